namespace TORLEZA.Win32 {
    using System;
    
    
    /// <summary>
    /// Image list states.
    /// </summary>
    [Flags()]
    public enum ImageListDrawStateConstants {
        
        /// <summary>
        /// Normal.
        /// </summary>
        ILS_NORMAL = 0x0,
        
        /// <summary>
        /// Glow always whites out the color and saturate always blackens the color.  Alpha usually kills any color to make stencil fonts.  
        /// They are all mutally exclusive where GLOW is the strongest, SATURATE is weakest and alpha is in the middle.
        /// </summary>
        ILS_GLOW = 0x1,
        
        /// <summary>
        /// Shadow.
        /// </summary>
        ILS_SHADOW = 0x2,
        
        /// <summary>
        /// Saturate always blackens the color except for where there's already black.
        /// </summary>
        ILS_SATURATE = 0x4,
        
        /// <summary>
        /// Forces drawing with an Alpha channel.
        /// </summary>
        /// <remarks>
        /// There must be an alpha channel present for this to work
        /// </remarks>
        ILS_ALPHA = 0x8,
    }
}
