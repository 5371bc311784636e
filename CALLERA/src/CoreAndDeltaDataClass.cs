namespace CALLERA {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// CLSID_CoreAndDeltaDataClass
    /// </summary>
    [Guid("E9971839-85F6-4C3C-9C96-D8B2C73C036C")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
	public class CoreAndDeltaDataClass : IEPICoreAndDeltaData, CoreAndDeltaData, IEPIFingerMinutiaExtendedData {
        /// <summary>
        /// Attaches a core to a IEPIFingerMinutiData.
        /// </summary>
        /// <param name="XCoordinate">
        /// The x-coordinate of a core's location in pixels.
        /// </param>
        /// <param name="YCoordinate">
        /// The y-coordinate of a core's location in pixels.
        /// </param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddCore([In()] short XCoordinate, [In()] short YCoordinate);
        
        /// <summary>
        /// Attaches a core and a fiducial angle to a IEPIFingerMinutiaData.
        /// </summary>
        /// <param name="XCoordinate">
        /// The x-coordinate of a core's location in pixels.
        /// </param>
        /// <param name="YCoordinate">
        /// The y-coordinate of a core's location in pixels.
        /// </param>
        /// <param name="Angle">
        /// A value indicating a core's orientation or tangent, measured with respect
        /// to a horizontal line starting at the core and extending left or right.
        /// </param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddCoreAngular([In()] short XCoordinate, [In()] short YCoordinate, [In()] byte Angle);
        
        /// <summary>
        /// Attaches a delta to a IEPIFingerMinutiaData.
        /// </summary>
        /// <param name="XCoordinate">
        /// The x-coordinate of a delta's location in pixels.
        /// </param>
        /// <param name="YCoordinate">
        /// The y-coordinate of a delta's location in pixels.
        /// </param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddDelta([In()] short XCoordinate, [In()] short YCoordinate);
        
        /// <summary>
        /// Attaches a delta and three Fiducial angles to a IEPIFingerMinutiaData.
        /// </summary>
        /// <param name="XCoordinate">
        /// The x-coordinate of a delta's location in pixels.
        /// </param>
        /// <param name="YCoordinate">
        /// The y-coordinate of a delta's location in pixels.
        /// </param>
        /// <param name="ang1">
        /// A value indicating a delta's orientation or tangent, measured with respect
        /// to a horizontal line starting at the delta and extending left or right.
        /// </param>
        /// <param name="ang2">
        /// A value indicating a delta's orientation or tangent, measured with respect
        /// to a horizontal line starting at the delta and extending left or right.
        /// </param>
        /// <param name="ang3">
        /// A value indicating a delta's orientation or tangent, measured with respect
        /// to a horizontal line starting at the delta and extending left or right.
        /// </param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddDeltaAngular([In()] short XCoordinate, [In()] short YCoordinate, [In()] byte ang1, [In()] byte ang2, [In()] byte ang3);
    }
}
