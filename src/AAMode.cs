/*
 * Defines AAMode, the serializable antialiasing modes, numbered 0 to 6.
 */
using System;
using UnityEngine;


[Serializable]
public enum AAMode
{
    FXAA2 = 0,
    FXAA3Console = 1,
    FXAA1PresetA = 2,
    FXAA1PresetB = 3,
    NFAA = 4,
    SSAA = 5,
    DLAA = 6,
}
