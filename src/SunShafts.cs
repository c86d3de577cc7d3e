/*
 * Defines serializable sun shaft blend modes and three resolutions, numbered Low 0 to High 2.
 */
using System;

[Serializable]
public enum ShaftsScreenBlendMode
{
    Screen = 0,
    Add = 1,
}

[Serializable]
public enum SunShaftsResolution
{
    Low = 0,
    Normal = 1,
    High = 2,
}
