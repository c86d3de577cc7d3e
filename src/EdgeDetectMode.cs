/*
 * Defines EdgeDetectMode, four serializable edge-detection modes numbered 0 to 3.
 */
using System;
using UnityEngine;


[Serializable]
public enum EdgeDetectMode
{
    TriangleDepthNormals = 0,
    RobertsCrossDepthNormals = 1,
    SobelDepth = 2,
    SobelDepthThin = 3,
}
