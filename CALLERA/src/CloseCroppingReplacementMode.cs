namespace CALLERA {
    
    
    /// <summary>
    /// Describes how to remove objects too close to the edge when appropriate for
    /// the window.
    /// </summary>
	public enum CloseCroppingReplacementMode {
        
        /// <summary>
        /// Replace with a solid color
        /// </summary>
        ccrmColorSolid=0,
        
        /// <summary>
        /// Replace with a color dithered in the same pattern as the original color
        /// </summary>
        ccrmColor=1,
        
        /// <summary>
        /// Replace with a rendering of an image
        /// </summary>
        ccrmImage=2,
    }
}
