/*
 * Defines Axis, choosing X (0), Y (1) or both (2).
 */
using UnityEngine;


public enum Axis
{
    X = 0,
    Y = 1,
    XY = 2,
}
