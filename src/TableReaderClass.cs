using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace velritor.RfcConnector
{
    /// <summary>
    /// COM-imported coclass resolved by this GUID; Read has no managed body, so range checks on
    /// Count and startAt belong to the native reader. Count is the number of rows and startAt the
    /// first row index, so Read(100, 200) asks for the 100 rows beginning at index 200.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("CECB9FE0-B88C-43CF-9E27-A71F9431CF5C")]
    public class TableReaderClass : ITableReader, TableReader
    {
        //
        // Summary:
        //     Reads the table and retrieves the specified range of the rows.
        //
        // Parameters:
        //   Count:
        //     Number of rows to retrieve.
        //
        //   startAt:
        //     Index of the first row to retrieve.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern void Read([In] int Count, [In] int startAt);
    }
}
