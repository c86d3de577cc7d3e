/*
 * On Start, sets the object's rotation to the default Quaternion value and moves it to its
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
        transform.rotation=default;
        transform.localPosition = new Vector3(0f, 0f, 0f);
    }
}
