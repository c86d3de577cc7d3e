/*
 * Defines FlareType, with Negative as 0 and Positive as 1.
 */
using UnityEngine;


public enum FlareType
{
    Negative = 0,
    Positive = 1,
}
