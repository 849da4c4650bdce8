/*
 * Declares the COM-imported view of a cleanup-group dictionary and the event interface through
 * which its entries report changes. IAecCleanupGroups declares each of its members with a fixed
 * DispId, so late-bound callers reach every member by number through IDispatch. Item and Add hand
 * back AecCleanupGroup, whose Modified event is routed by the ComEventInterface attribute on
 * IAcadObjectEvents_Event to IAcadObjectEvents_EventProvider. No member has a body: InternalCall
 * lets the runtime forward each call to the underlying COM object.
 */
namespace Autodesk.AEC.Interop.ArchBase
{
    using Autodesk.AEC.Interop.Base;
    using Autodesk.AutoCAD.Interop.Common;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// A cleanup group, as IAecCleanupGroups.Item and Add return it. Callers subscribe to its
    /// Modified notifications through IAcadObjectEvents_Event. No GUID is known for it, so it is
    /// not ComImport.
    /// </summary>
    public interface AecCleanupGroup : IAcadObjectEvents_Event
    {
    }

    /// <summary>
    /// ComEventInterface is what leads the runtime from a COM object to the provider that
    /// connects its handlers to the IAcadObjectEvents connection point.
    /// </summary>
    [ComEventInterface(typeof(IAcadObjectEvents), typeof(IAcadObjectEvents_EventProvider)), ComVisible(false)]
    public interface IAcadObjectEvents_Event
    {
        /// <summary>
        /// Adding or removing a handler on a COM object cast to this interface goes through the
        /// provider named in the attribute, which opens one connection-point subscription for each
        /// handler added.
        /// </summary>
        event IAcadObjectEvents_ModifiedEventHandler Modified;
    }

    /// <summary>
    /// DefaultMember("Item") makes Item the default member, matching its DispId 0, the standard
    /// number for the default value; the Guid is the IID the runtime passes to QueryInterface, so
    /// it must stay as it is.
    /// </summary>
    [ComImport, DefaultMember("Item"), Guid("E8CDE44D-BF69-431B-9153-1FF0DEF8F613"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IAecCleanupGroups : IAecDictionary
    {
        /// <summary>
        /// DispIds 0x400 through 0x40b and 0x475 are the numbers an IDispatch caller invokes by, so
        /// changing one makes late-bound calls reach a different member or none.
        /// </summary>
        [DispId(0x400)]
        string Handle { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0x400)] get; }
        [DispId(0x401)]
        string ObjectName { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0x401)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x402)]
        void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x403)]
        void SetXData([In, MarshalAs(UnmanagedType.Struct)] object XDataType, [In, MarshalAs(UnmanagedType.Struct)] object XDataValue);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x404)]
        void Delete();
        [ComAliasName("AXDBLib.LONG_PTR"), DispId(0x405)]
        long ObjectID { [return: ComAliasName("AXDBLib.LONG_PTR")] [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0x405)] get; }
        [DispId(0x406)]
        object Application { [return: MarshalAs(UnmanagedType.IDispatch)] [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0x406)] get; }
        [DispId(0x407)]
        AcadDatabase Database { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable), DispId(0x407)] get; }
        [DispId(0x408)]
        bool HasExtensionDictionary { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0x408)] get; }
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x409)]
        AcadDictionary GetExtensionDictionary();
        [ComAliasName("AXDBLib.LONG_PTR"), DispId(0x40a)]
        long OwnerID { [return: ComAliasName("AXDBLib.LONG_PTR")] [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0x40a)] get; }
        [DispId(0x40b)]
        object Document { [return: MarshalAs(UnmanagedType.IDispatch)] [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0x40b)] get; }
        [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall), DispId(0x475)]
        void Erase();
        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM; the custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator, which lets foreach walk the collection.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        IEnumerator GetEnumerator();
        [DispId(0x10b00)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10b00)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10b01)]
        void Remove([In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// Has can be called before Remove or Rename to learn whether a name is present; what
        /// Remove or Rename do with an absent name is up to the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10b02)]
        bool Has([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10b03)]
        void Rename([In, MarshalAs(UnmanagedType.BStr)] string OrigName, [In, MarshalAs(UnmanagedType.BStr)] string NewName);
        /// <summary>
        /// Index is marshaled as a VARIANT, so the key type is whatever the COM object accepts; the
        /// result arrives as an interface pointer typed as AecCleanupGroup.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
        AecCleanupGroup Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
        /// <summary>
        /// Add takes the new entry's name as a BSTR and returns the entry as AecCleanupGroup, ready
        /// for a Modified subscription.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall), DispId(0x21a01)]
        AecCleanupGroup Add([In, MarshalAs(UnmanagedType.BStr)] string Name);
    }
}
