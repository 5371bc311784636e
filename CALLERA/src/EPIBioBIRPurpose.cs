namespace CALLERA {
    
    
    /// <summary>
    /// Biometric purpose (see BioAPI specification)
    /// </summary>
	public enum EPIBioBIRPurpose {
        
        /// <summary>
        /// Verify
        /// </summary>
        purposeVerify=1,
        
        /// <summary>
        /// Identify
        /// </summary>
        purposeIdentify=2,
        
        /// <summary>
        /// Enroll
        /// </summary>
        purposeEnroll=3,
        
        /// <summary>
        /// Enroll for verification only
        /// </summary>
        purposeEnrollForVerificationOnly=4,
        
        /// <summary>
        /// Enroll for identification only
        /// </summary>
        purposeEnrollForIdentificationOnly=5,
        
        /// <summary>
        /// Audit
        /// </summary>
        purposeAudit=6,
    }
}
