namespace CALLERA {
    
    
    /// <summary>
    /// Used to indicate what action to take on the found EPI card at startup.
    /// Set to actionPrint to simply print your template on the card.  Set to
    /// actionEncode to detect and automatically encode you template to any
    /// special encoding elements determined by the associated .CBF file.
    /// </summary>
	public enum Action {
        
        /// <summary>
        /// Action is to print only.
        /// </summary>
        actionPrint=0,
        
        /// <summary>
        /// Action is to print and encode.
        /// </summary>
        actionEncode=1,
    }
}
