namespace CALLERA {
    
    
    /// <summary>
    /// BioAPI data table definition
    /// </summary>
	[System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
	public struct BioAPIBIR {
        
        /// <summary>
        /// Size of the container
        /// </summary>
		public int size;
        
        /// <summary>
        /// BIR header version
        /// </summary>
		public System.Byte Version;
        
        /// <summary>
        /// BIR data type
        /// </summary>
		public System.Byte Type;
        
        /// <summary>
        /// Owner of format specification
        /// </summary>
		public System.UInt16 formatOwner;
        
        /// <summary>
        /// Identifies specific format
        /// </summary>
		public System.UInt16 formatID;
        
        /// <summary>
        /// Quality of data, range of 0 to 100, set to MAXBYTE if raw/unknown quality
        /// </summary>
		public System.Byte quality;
        
        /// <summary>
        /// Primary intended purpose
        /// </summary>
		public System.Byte purposeMask;
        
        /// <summary>
        /// Biometric factors
        /// </summary>
		public int factorsMask;
	}
}
