/*
 * Finds the Player-tagged object at Start. Each frame it looks at the target's x and z at its own
 * height, so it only turns horizontally and never tilts.
 */
using UnityEngine;

public class CameraLook : MonoBehaviour
{

    public Transform target;
    // Use this for initialization
    void Start()
    {
        target = GameObject.FindWithTag("Player").transform;
    }

    // Update is called once per frame
    void Update()
    {
        Vector3 targetOffset = target.transform.position - transform.position;
        targetOffset.x = targetOffset.z = 0;
        transform.LookAt(target.transform.position - targetOffset);
    }
}
