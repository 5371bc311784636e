namespace CALLERA {
    
    
    /// <summary>
    /// authentication factors (see BioAPI specification)
    /// </summary>
	public enum EPIBioBIRAuthFactors {
        
        /// <summary>
        /// Multiple factors
        /// </summary>
        factorMultiple=1,
        
        /// <summary>
        /// Facial features
        /// </summary>
        factorFacialFeatures=2,
        
        /// <summary>
        /// Voice
        /// </summary>
        factorVoice=4,
        
        /// <summary>
        /// Fingerprint
        /// </summary>
        factorFingerPrint=8,
        
        /// <summary>
        /// IRIS
        /// </summary>
        factorIRIS=16,
        
        /// <summary>
        /// Retina
        /// </summary>
        factorRetina=32,
        
        /// <summary>
        /// Hand geometry
        /// </summary>
        factorHandGeometry=64,
        
        /// <summary>
        /// Signature dynamics
        /// </summary>
        factorSignatureDynamics=128,
        
        /// <summary>
        /// Keystroke dynamics
        /// </summary>
        factorKeystrokeDynamics=256,
        
        /// <summary>
        /// Lip movement
        /// </summary>
        factorLipMovement=512,
        
        /// <summary>
        /// Thermal face image
        /// </summary>
        factorThermalFaceImage=1024,
        
        /// <summary>
        /// Thermal hand image
        /// </summary>
        factorThermalHandImage=2048,
        
        /// <summary>
        /// Gait
        /// </summary>
        factorGait=4096,
        
        /// <summary>
        /// Password
        /// </summary>
        factorPassword=-2147483648,
    }
}
