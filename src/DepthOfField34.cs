/*
 * Defines two serializable depth-of-field enums; in BokehDestination, 3 equals Background 1 plus
 * Foreground 2.
 */
using System;
using UnityEngine;


[Serializable]
public enum TweakMode34
{
    Basic = 0,
    Complex = 1,
}

[Serializable]
public enum BokehDestination
{
    Background = 1,
    Foreground = 2,
    BackgroundAndForeground = 3,
}
