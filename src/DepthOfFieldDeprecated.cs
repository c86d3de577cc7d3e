/*
 * Defines three serializable depth-of-field enums with explicitly set values that do not start at
 * zero; DofBlurriness skips 3.
 */
using System;
using UnityEngine;


[Serializable]
public enum Dof34QualitySetting
{
    OnlyBackground = 1,
    BackgroundAndForeground = 2
}

[Serializable]
public enum DofResolution
{
    High = 2,
    Medium = 3,
    Low = 4,
}

[Serializable]
public enum DofBlurriness
{
    Low = 1,
    High = 2,
    VeryHigh = 4,
}
