using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace velritor.RfcConnector
{
    //
    // Summary:
    //     This interface defines functions, that are called by RFC server's events. You
    //     should refine this interface methods to handle events from RFC server.
    [ComImport]
    [Guid("DAE825D0-0DEE-496F-87D9-FD46FCDB30D9")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _RfcServerEvents
    {
        //
        // Summary:
        //     Called when method on a callable object is being executed remotely and providing
        //     additional parameter information.
        //
        // Parameters:
        //   fn:
        //     Consumer's idea of the remote function to be invoked.
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void IncomingCall([In][MarshalAs(UnmanagedType.Interface)] FunctionCall fn);

        //
        // Summary:
        //     Called when initialization is complete and an instance of a callable object can
        //     be destroyed, providing additional logon information.
        //
        // Parameters:
        //   fn:
        //     A RfcServerLogonInfo containing logon information.
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        void Logon([In][MarshalAs(UnmanagedType.Interface)] RfcServerLogonInfo fn);

        //
        // Summary:
        //     Called for error handling on server processes, providing additional information
        //     about abnormalities.
        //
        // Parameters:
        //   ei:
        //     A RfcServerErrorInfo containing error information.
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        void ServerError([In][MarshalAs(UnmanagedType.Interface)] RfcServerErrorInfo ei);

        //
        // Summary:
        //     Called to check certain information about the current transaction.
        //
        // Parameters:
        //   ti:
        //     A [Out]RfcTransactionInfo object containing transaction information.
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        void TransactionCheck([In][MarshalAs(UnmanagedType.Interface)] RfcTransactionInfo ti);

        //
        // Summary:
        //     Called to commit a transaction.
        //
        // Parameters:
        //   ti:
        //     A [Out]RfcTransactionInfo object containing transaction information.
        //
        // Remarks:
        //     Normally, [Out]TransactionConfirm is called after the application server returned
        //     its output data to the RFC server. This method has no return value and cannot
        //     affect the processing.
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        void TransactionCommit([In][MarshalAs(UnmanagedType.Interface)] RfcTransactionInfo ti);

        //
        // Summary:
        //     Called to roll back a transaction.
        //
        // Parameters:
        //   ti:
        //     A [Out]RfcTransactionInfo object containing transaction information.
        //
        // Remarks:
        //     Normally, [Out]TransactionConfirm is called after the application server returned
        //     its output data to the RFC server. This method has no return value and cannot
        //     affect the processing. Use this method to reset all changes made by previous
        //     actions.
        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void TransactionRollback([In][MarshalAs(UnmanagedType.Interface)] RfcTransactionInfo ti);

        //
        // Summary:
        //     Called to clean up resources reserved for the transaction.
        //
        // Parameters:
        //   ti:
        //     A [Out]RfcTransactionInfo object containing transaction information.
        //
        // Remarks:
        //     Normally, [Out]TransactionConfirm is called after the application server returned
        //     its output data to the RFC server. This method has no return value and cannot
        //     affect the processing.
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        void TransactionConfirm([In][MarshalAs(UnmanagedType.Interface)] RfcTransactionInfo ti);
    }
}
