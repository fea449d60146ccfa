using System;
using System.Drawing;
using System.Windows.Forms;

namespace TORLEZA.Win32
{
    #region Enum's
    /// <summary>
    /// Size of the System Image List
    /// </summary>
    public enum SystemImageListSize
    {
        /// <summary>
        /// Large Icon (32px)
        /// </summary>
        LargeIcons = 0x0,
        /// <summary>
        /// Small Icon (16px)
        /// </summary>
        SmallIcons = 0x1,
        /// <summary>
        /// Extra Large Icon (48px -> XP only)
        /// </summary>
        ExtraLargeIcons = 0x2
    }

    /// <summary>
    /// State's for shell icons (i.e. selected, open, etc.)
    /// </summary>
    [Flags]
    public enum ShellIconStateConstants
    {
        /// <summary>
        /// Values follow the shell's SHGFI flag bits, so they may be combined with a bitwise OR.
        /// </summary>
        ShellIconStateNormal = 0x00000000,
        ShellIconStateLinkOverlay = 0x00008000,
        ShellIconStateSelected = 0x00010000,
        /// <summary>
        /// Open is a low bit, separate from the overlay and selected bits, so it can combine with
        /// either one.
        /// </summary>
        ShellIconStateOpen = 0x00000002,
        ShellIconAddOverlays = 0x00000020
    }
    /// <summary>
    /// Drawing Styles For Image List
    /// </summary>
    [Flags]
    public enum ImageListDrawItemConstants
    {
        /// <summary>
        /// Draws the image using the background color for the image list.  
        /// </summary>
        ILD_NORMAL = 0,
        /// <summary>
        /// Draws the image transparently using the mask.
        /// </summary>
        ILD_TRANSPARENT = 1,
        /// <summary>
        /// Draws the image by using the Foreground color for the image list.
        /// </summary>
        ILD_BLEND25 = 2,
        /// <summary>
        /// Draws the icon using the highlight color.
        /// </summary>
        ILD_SELECTED = 4,
        /// <summary>
        /// Draws the image using a mask.
        /// </summary>
        ILD_MASK = 16,
        /// <summary>
        /// The image overlay style is not supported by the Microsoft Windows Common Control Library.
        /// </summary>
        ILD_IMAGE = 32,
        /// <summary>
        /// Draws the image using the raster operation code.  The code is specified in the dwRop member.
        /// </summary>
        ILD_ROP = 64,
        /// <summary>
        /// Higher draw flags that sit above ILD_ROP and can be OR'd with the lower styles.
        /// </summary>
        ILD_PRESERVEALPHA = 4096,
        ILD_SCALE = 8192,
        /// <summary>
        /// DPI scaling flag; set it on its own or together with ILD_SCALE as the drawing call
        /// expects.
        /// </summary>
        ILD_DPISCALE = 16384
    }

    /// <summary>
    /// Drawing Style's for an Image List
    /// </summary>
    [Flags]
    public enum ImageListDrawStateConstants
    {
        /// <summary>
        /// Draws the item normally.
        /// </summary>
        ILS_NORMAL = 0,
        /// <summary>
        /// Draws the item blended with 25% of the glow color, which can be passed with the red component of the rgbValue member.  
        /// </summary>
        ILS_GLOW = 1,
        /// <summary>
        /// Draws the item blended with 25% of the shadow color, which can be passed with the red component of the crEffect member.  
        /// </summary>
        ILS_SHADOW = 2,
        /// <summary>
        /// Version 4.70. Draws the item blended with 50% of the saturatecolor, which can be passed with the red component of the crEffect member.  
        /// </summary>
        ILS_SATURATE = 4,
        /// <summary>
        /// Version 4.70. Draws the item blended with the specified alpha blend value, which can be passed with the red component of the crColor member.  
        /// </summary>
        ILS_ALPHA = 8
    }
    #endregion
}
