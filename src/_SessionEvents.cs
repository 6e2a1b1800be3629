using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace velritor.RfcConnector
{
    //
    // Summary:
    //     This interface defines functions, that are called by Session's events. You should
    //     refine this interface methods to handle events from Session.
    [ComImport]
    [Guid("BC0163AC-4FF4-474E-8421-BCF335CB7D2F")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _SessionEvents
    {
        //
        // Summary:
        //     Called when method finishes the call.
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void CallFinished();
    }
}
