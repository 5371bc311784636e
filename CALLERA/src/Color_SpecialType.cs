namespace CALLERA {
    
    
    /// <summary>
    /// Special color values.
    /// </summary>
	public enum Color_SpecialType {
        
        /// <summary>
        /// Transparent color.
        /// </summary>
        Color_Transparent=-16777216,
        
        /// <summary>
        /// Microprint color.
        /// </summary>
        Color_Microprint=-16777215,
    }
}
