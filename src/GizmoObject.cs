/*
 * Draws an editor marker in GColor: a half-unit ray along the object's forward axis, and a cube
 * turned with the object. GSize is applied both in the matrix and in the cube size, so a GSize of
 * 2 gives an edge of 4.
 */
using UnityEngine;
public class GizmoObject : MonoBehaviour
{
    public Color GColor = Color.white;
    public float GSize = 1.0f;

     void OnDrawGizmos()
     {
       Gizmos.color = GColor;
        Gizmos.DrawRay(transform.position, transform.TransformDirection(Vector3.forward) / 2);
         Gizmos.matrix = Matrix4x4.TRS(transform.position, transform.rotation, Vector3.one * GSize);
         Gizmos.DrawCube(Vector3.zero, Vector3.one * GSize);
    }
}
