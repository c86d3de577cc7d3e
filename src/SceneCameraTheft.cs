/*
 * On Start, sets the object's rotation to the identity and moves it to its
 * parent's origin.
 */
using UnityEngine;

public class SceneCameraTheft : MonoBehaviour
{
    public bool runInPlayMode;
    private Camera targetCamera;
    public GameObject targetObject;
    // Use this for initialization
    void Start()
    {
        transform.rotation=Quaternion.identity;
        transform.localPosition = new Vector3(0f, 0f, 0f);
    }
}
