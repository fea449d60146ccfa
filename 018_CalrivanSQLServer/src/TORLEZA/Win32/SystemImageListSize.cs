namespace TORLEZA.Win32 {
    /// <summary>
    /// System image list size.
    /// </summary>
    public enum SystemImageListSize {
        
        /// <summary>
        /// Large icons.
        /// </summary>
        LargeIcons = 0x0,
        
        /// <summary>
        /// Small icons.
        /// </summary>
        SmallIcons = 0x1,
        
        /// <summary>
        /// Extra large icons.
        /// </summary>
        ExtraLargeIcons = 0x2,
    }
}
