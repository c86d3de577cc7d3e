/*
 * The menu camera's move script. While it is enabled, a coroutine turns its object about the
 * vertical axis through target (the menu's car stand) at speed degrees a second. DemoManager stops
 * its coroutines and switches it off when the car choice opens, and on again when the menu returns.
 */
using System.Collections;
using UnityEngine;

public class cameraMoveTest : MonoBehaviour
{
    public Transform target;
    public float speed = 10.0f;

    void OnEnable()
    {
        StartCoroutine(Move());
    }

    IEnumerator Move()
    {
        while (true)
        {
            yield return null;
            transform.RotateAround(target.position, Vector3.up, speed * Time.deltaTime);
        }
    }
}
