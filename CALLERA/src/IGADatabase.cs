/*
 * Declares a vtable-bound COM interface over a connection, SQL execution, transactions, attributes
 * and schema objects. No member has PreserveSig, so a failing HRESULT becomes an exception and the
 * callee's final out value becomes the return value; strings cross as BSTRs and object arguments
 * as VARIANTs.
 */
namespace CALLERA
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// With an IUnknown-based layout each method maps to the vtable slot given by its position, so
    /// reordering, inserting or removing a declaration shifts every later call onto the wrong slot.
    /// </summary>
    [ComImport, Guid("7CF6F93F-2598-4A1B-B5FA-BF7F5997ABDB"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGADatabase
    {
        void Open([MarshalAs(UnmanagedType.BStr), In] string bstrConnect, [In] int lOptions, [In, Optional] int hwndParent, [MarshalAs(UnmanagedType.BStr), In, Optional] string bstrQualifier, [In, Optional, MarshalAs(UnmanagedType.BStr)] string bstrOwner);
        void Close();
        [return: MarshalAs(UnmanagedType.Interface)]
        GARecordset CreateRecordSet();
        int ExecuteSQL([MarshalAs(UnmanagedType.BStr), In] string bstrSQL);
        void BeginTransaction();
        void CommitTransaction();
        void RollbackTransaction();
        /// <summary>
        /// The attribute accessors are two plain methods rather than a property, so they occupy two
        /// consecutive slots in this order, and the value crosses as a VARIANT in both directions.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_ODBCAttribute([In] int lAttribute);
        void set_ODBCAttribute([In] int lAttribute, [MarshalAs(UnmanagedType.Struct), In] ref object pvarAttribute);
        /// <summary>
        /// Both optional VARIANT arguments are In and Out, so what the caller passes is sent and
        /// then replaced by whatever the callee writes back.
        /// </summary>
        void Test([In] int lOp, [In, Optional, MarshalAs(UnmanagedType.Struct), Out] ref object pvar1, [Out, Optional, In, MarshalAs(UnmanagedType.Struct)] ref object pvar2);
        void CreateColumn([MarshalAs(UnmanagedType.Interface), In] GAColumnDef pColumnDef);
        void CreateTable([MarshalAs(UnmanagedType.Interface), In] GAColumnDefs pColumnDefs);
        void CreateIndex([MarshalAs(UnmanagedType.BStr), In] string bstrIndexName, [MarshalAs(UnmanagedType.Interface), In] GAColumnDefs pColumnDefs, [In] bool fUnique);
        void DeleteTable([In, MarshalAs(UnmanagedType.BStr)] string bstrTableName);
        void DeleteIndex([MarshalAs(UnmanagedType.BStr), In] string bstrTableName, [MarshalAs(UnmanagedType.BStr), In] string bstrIndexName);
        void CreatePrimaryKey([MarshalAs(UnmanagedType.Interface), In] GAColumnDefs pPrimaryKeyColumnDefs);
        [return: MarshalAs(UnmanagedType.Interface)]
        GAColumnDefs GetPrimaryKey([MarshalAs(UnmanagedType.BStr), In] string bstrTableName, [In, Optional, MarshalAs(UnmanagedType.BStr)] string bstrOwner, [Optional, MarshalAs(UnmanagedType.BStr), In] string bstrQualifier);
        void CreateForeignKey([MarshalAs(UnmanagedType.Interface), In] GAColumnDefs pKeyColumnDefs, [In, MarshalAs(UnmanagedType.Interface)] GAColumnDefs pRefKeysColumnDefs);
        /// <summary>
        /// Yields two results through out interface pointers; C# callers must supply both variables
        /// even if one is unused.
        /// </summary>
        void GetForeignKeys([MarshalAs(UnmanagedType.BStr), In] string bstrTableName, [MarshalAs(UnmanagedType.BStr), In] string bstrOwner, [In, MarshalAs(UnmanagedType.BStr)] string bstrQualifier, [MarshalAs(UnmanagedType.Interface)] out GATableDefs ppPk, [MarshalAs(UnmanagedType.Interface)] out GATableDefs ppFk);
        [return: MarshalAs(UnmanagedType.Interface)]
        GATableDefs TableDefs([MarshalAs(UnmanagedType.BStr), In, Optional] string bstrOwner, [MarshalAs(UnmanagedType.BStr), In, Optional] string bstrQualifier);
        [return: MarshalAs(UnmanagedType.BStr)]
        string VTTypeToDBType([In] int vartype);
        void OpenISAM([MarshalAs(UnmanagedType.BStr), In] string bstrConnect, [In] int lOptions, [Optional, In] int hwndParent, [MarshalAs(UnmanagedType.BStr), Optional, In] string bstrQualifier, [In, Optional, MarshalAs(UnmanagedType.BStr)] string bstrOwner, [MarshalAs(UnmanagedType.BStr), Optional, In] string bstrISAM);
        /// <summary>
        /// The three connection strings are In and Out BSTRs: current values go in, and the
        /// variables hold the callee's strings after the call.
        /// </summary>
        void OpenDatabaseDialog([In] int hwndParent, [In] bool fAllowODBCOverride, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string pbstrDBConnect, [MarshalAs(UnmanagedType.BStr), In, Out] ref string pbstrDBQualifier, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string pbstrDBOwner);
    }
}
