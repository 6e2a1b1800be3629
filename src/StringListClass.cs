using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace velritor.RfcConnector
{
    /// <summary>
    /// COM-imported coclass: the runtime creates the native object by this GUID, and every member
    /// call goes through the native component. The GUID must match the registered class or creation
    /// fails. No managed state lives here, so behaviour on a bad index or a missing item is
    /// whatever the native list does.
    /// </summary>
    [ComImport]
    [Guid("02B53644-AC8B-41AB-9E9B-C8676F07D066")]
    [ClassInterface(ClassInterfaceType.None)]
    public class StringListClass : IStringList, StringList, IEnumerable
    {
        //
        // Summary:
        //     Adds a new string at the end of the collection.
        //
        // Parameters:
        //   Item:
        //     String to be added.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void Add([In][MarshalAs(UnmanagedType.BStr)] string Item);

        //
        // Summary:
        //     Removes the string located at the specified position(index).
        //
        // Parameters:
        //   index:
        //     Index of the string to be removed.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void Remove([In] int index);

        //
        // Summary:
        //     Removes all strings.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void RemoveAll();

        //
        // Summary:
        //     Finds the index of the first occurrence of an item.
        //
        // Parameters:
        //   Item:
        //     String to search.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern int IndexOf([In][MarshalAs(UnmanagedType.BStr)] string Item);

        //
        // Summary:
        //     Provides access to the enumerator supporting iteration.
        //
        // Returns:
        //     Iterator.
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
    }
}
