namespace CALLERA {
    
    
    /// <summary>
    /// Possible data types to be stored in a BIR
    /// </summary>
	public enum EPIBIRDataType {
        
        /// <summary>
        /// Raw data, no feature extraction, no templates, not copyrightable
        /// </summary>
        datatypeRAW=1,
        
        /// <summary>
        /// Unspecified, Not defined
        /// </summary>
        datatypeIntermediate=2,
        
        /// <summary>
        /// Data has been tailored for this matcher, includes features,
        /// templates, etc, not copyrightable.
        /// </summary>
        datatypeProcessed=4,
        
        /// <summary>
        /// Data has been encrypted for privacy purpose, used as bit flag.
        /// </summary>
        datatypeEncrypted=16,
        
        /// <summary>
        /// Data has been digitaly signed by the providing application.
        /// </summary>
        datatypeSigned=32,
    }
}
