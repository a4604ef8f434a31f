using UnityEngine;

/// <summary>
/// Tiling flags.
/// </summary>
[System.Flags]
public enum tk2dTileFlags
{
    None = 0,
    FlipX = 01 << 24,
    FlipY = 01 << 25,
    Rot90 = 01 << 26
}
