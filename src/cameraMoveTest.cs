/*
 * The menu camera's move script. DemoManager stops its coroutines and switches it off and on.
 */
using UnityEngine;

public class cameraMoveTest : MonoBehaviour
{
}
