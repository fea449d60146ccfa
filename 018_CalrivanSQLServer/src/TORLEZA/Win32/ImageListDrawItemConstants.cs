/*
 * Bit flags for drawing image-list items, combined with bitwise OR; for example, ILD_TRANSPARENT |
 * ILD_SELECTED is 0x5.
 */
using System;

namespace TORLEZA.Win32
{
    [Flags]
    public enum ImageListDrawItemConstants
    {
        ILD_NORMAL = 0x0,
        ILD_TRANSPARENT = 0x1,
        ILD_BLEND25 = 0x2,
        ILD_SELECTED = 0x4,
        ILD_MASK = 0x10,
        ILD_IMAGE = 0x20,
        ILD_ROP = 0x40,
        ILD_PRESERVEALPHA = 0x1000,
        ILD_SCALE = 0x2000,
        ILD_DPISCALE = 0x4000,
    }
}
