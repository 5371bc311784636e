namespace CALLERA {
    
    
    /// <summary>
    /// Used to direct Builder what to do once the EBN has been found to our
    /// install folder.
    /// </summary>
	public enum ActionToTake {
        
        /// <summary>
        /// This value is never returned from builder, it is
        /// simply a default value that you should not encounter
        /// unless it is used incorrectly.
        /// </summary>
        actionUnhandled=-1,
        
        /// <summary>
        /// Continue finding build.ebns until we find one with a matching
        /// EBN name.
        /// </summary>
        actionContinue=1,
        
        /// <summary>
        /// Stop finding build.ebns.  The EBN does not exist or is not valid.
        /// </summary>
        actionAbort=2,
    }
}
