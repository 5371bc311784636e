/*
 * Redeclares the standard COM persistence and stream interfaces with their system-defined IIDs, so
 * objects can be saved to and loaded from COM streams through IPersistStream and IStream. Each
 * member maps to one vtable slot in declaration order. Derived interfaces repeat their base
 * members first, because .NET interop does not place inherited methods into the derived
 * interface's vtable.
 */
namespace CALLERA {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// This is the IID of the system IPersist interface; a cast from a COM wrapper succeeds only if
    /// the object answers QueryInterface for it.
    /// </summary>
    [Guid("0000010C-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport()]
    public interface IPersist {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetClassID(
            out System.Guid pClassID);
    }
    
    [Guid("00000109-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport()]
    public interface IPersistStream : IPersist {
        
        /// <summary>
        /// Repeated because the derived vtable begins with the base slots; dropping it would move
        /// IsDirty and every later call down one slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetClassID(
            out System.Guid pClassID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void IsDirty();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Load(
            [In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        
        /// <summary>
        /// fClearDirty is a 32-bit BOOL, and under the IPersistStream contract a nonzero value asks
        /// the object to clear its dirty state after saving.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Save(
            [In, MarshalAs(UnmanagedType.Interface)] IStream pstm, 
            [In] int fClearDirty);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetSizeMax(
            out _ULARGE_INTEGER pcbSize);
    }
    
    [Guid("0C733A30-2A1C-11CE-ADE5-00AA0044773D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport()]
    public interface ISequentialStream {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteRead(
            out byte pv, 
            [In] uint cb, 
            out uint pcbRead);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteWrite(
            [In] ref byte pv, 
            [In] uint cb, 
            out uint pcbWritten);
    }
    
    [Guid("0000000C-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport()]
    public interface IStream : ISequentialStream {
        
        /// <summary>
        /// RemoteRead and RemoteWrite are repeated so the ISequentialStream slots come before the
        /// IStream members, as the vtable layout requires.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteRead(
            out byte pv, 
            [In] uint cb, 
            out uint pcbRead);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteWrite(
            [In] ref byte pv, 
            [In] uint cb, 
            out uint pcbWritten);
        
        /// <summary>
        /// dwOrigin takes the STREAM_SEEK values, 0 from the start, 1 from the current position and
        /// 2 from the end, and the resulting absolute position comes back in plibNewPosition.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteSeek(
            [In] _LARGE_INTEGER dlibMove, 
            [In] uint dwOrigin, 
            out _ULARGE_INTEGER plibNewPosition);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetSize(
            [In] _ULARGE_INTEGER libNewSize);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteCopyTo(
            [In, MarshalAs(UnmanagedType.Interface)] IStream pstm, 
            [In] _ULARGE_INTEGER cb, 
            out _ULARGE_INTEGER pcbRead, 
            out _ULARGE_INTEGER pcbWritten);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Commit(
            [In] uint grfCommitFlags);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Revert();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LockRegion(
            [In] _ULARGE_INTEGER libOffset, 
            [In] _ULARGE_INTEGER cb, 
            [In] uint dwLockType);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UnlockRegion(
            [In] _ULARGE_INTEGER libOffset, 
            [In] _ULARGE_INTEGER cb, 
            [In] uint dwLockType);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Stat(
            out tagSTATSTG pstatstg, 
            [In] uint grfStatFlag);
        
        /// <summary>
        /// Under the IStream contract, the clone reads the same bytes but keeps its own seek
        /// pointer, starting at the source's current position.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clone(
            [Out, MarshalAs(UnmanagedType.Interface)] out IStream ppstm);
    }
}
