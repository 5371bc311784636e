namespace CALLERA {
    
    
    /// <summary>
    /// Document side enumeration
    /// </summary>
	public enum DocSidesEnum {
        
        /// <summary>
        /// Write to the front of the card.
        /// </summary>
        sideFront=0,
        
        /// <summary>
        /// Write to the back of the card.
        /// </summary>
        sideBack=1,
        
        /// <summary>
        /// Write to both sides of the card.
        /// </summary>
        sideFrontAndBack=2,
    }
}
