namespace CALLERA {
    
    
    /// <summary>
    /// Type of template to return
    /// </summary>
	public enum EPIBIRTemplateType {
        
        /// <summary>
        /// All templates
        /// </summary>
        templateAll=1,
        
        /// <summary>
        /// Smaller templates
        /// </summary>
        templateSmall=2,
        
        /// <summary>
        /// Larger templates
        /// </summary>
        templateLarge=4,
    }
}
