namespace CALLERA {
    
    
    /// <summary>
    /// Drawing tool enumeration.
    /// </summary>
	public enum DrawTool {
        
        /// <summary>
        /// Select objects.
        /// </summary>
        toolSelect=0,
        
        /// <summary>
        /// Draw a line.
        /// </summary>
        toolLine=1,
        
        /// <summary>
        /// Draw a rectangle.
        /// </summary>
        toolRect=2,
        
        /// <summary>
        /// Draw a round rectangle.
        /// </summary>
        toolRoundRect=3,
        
        /// <summary>
        /// Draw an ellipse.
        /// </summary>
        toolEllipse=4,
        
        /// <summary>
        /// Draw a cameo (grey text).
        /// </summary>
        toolText=5,
        
        /// <summary>
        /// Draw an image.
        /// </summary>
        toolImage=6,
        
        /// <summary>
        /// Draw a dynamic text field.
        /// </summary>
        toolDynamicText=7,
        
        /// <summary>
        /// Draw a dynamic image field.
        /// </summary>
        toolDynamicImage=8,
        
        /// <summary>
        /// Draw a barcode.
        /// </summary>
        toolBarCode=9,
        
        /// <summary>
        /// Number of possible tools.
        /// </summary>
        toolNumTools=10,
    }
}
