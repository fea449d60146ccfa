using System;

namespace TORLEZA.Win32
{
    /// <summary>
    /// Icon states.
    /// </summary>
    [Flags()]
    public enum ShellIconStateConstants
    {

        /// <summary>
        /// Normal.
        /// </summary>
        ShellIconStateNormal = 0,
        /// <summary>
        /// Shortcut Overlay
        /// </summary>
        ShellIconStateLinkOverlay = 0x8000,
        /// <summary>
        /// Selected.
        /// </summary>
        ShellIconStateSelected = 0x10000,
        /// <summary>
        /// Open.
        /// </summary>
        ShellIconStateOpen = 0x2,
        /// <summary>
        /// Adds overlay icons
        /// </summary>
        ShellIconAddOverlays = 0x20
    }
}
