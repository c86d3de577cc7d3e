/*
 * Defines three serializable bloom settings: a screen blend mode, an HDR mode and a lens flare
 * style.
 */
using System;

[Serializable]
public enum BloomScreenBlendMode
{
    Screen = 0,
    Add = 1,
}

[Serializable]
public enum HDRBloomMode
{
    Auto = 0,
    On = 1,
    Off = 2,
}

[Serializable]
public enum LensflareStyle34
{
    Ghosting = 0,
    Anamorphic = 1,
    Combined = 2,
}
