namespace CALLERA {
    
    
    /// <summary>
    /// Used by EPIEncoder.AddImageField to set the printer chroma value.
    /// Different printers support different chroma settings.  Please
    /// consult a printer manual for more detailed information.  Also,
    /// not all card types can be encoded with chroma enabled.  Generally,
    /// only color capable printers will work with a full chroma setting.
    /// </summary>
	public enum ChromaType {
        
        /// <summary>
        /// No chroma is applied (monochrome printers, not typical solid color printers).
        /// </summary>
        ChromaNone=0,
        
        /// <summary>
        /// Same as ChromaRGB.  Black text/ink.
        /// </summary>
        ChromaSolid=1,
        
        /// <summary>
        /// Same as ChromaSolid.  Black text/ink.
        /// </summary>
        ChromaRGB=1,
        
        /// <summary>
        /// Same as ChromaFull.  Grayscale, good for rendering image into a text field
        /// or other situations where grayscale is desired and color printing is
        /// not support on the printing device.
        /// 
        /// Replaces: ChromaGreyScale
        /// </summary>
        ChromaCameo=2,
        
        /// <summary>
        /// Same as ChromaHue.  Full color, only use where permitted.
        /// </summary>
        ChromaFull=3,
        
        /// <summary>
        /// Same as ChromaFull
        /// </summary>
        ChromaHue=3,
    }
}
