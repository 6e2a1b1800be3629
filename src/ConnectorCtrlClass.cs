/*
 * Declares the managed view of a COM control that creates RFC sessions, SOAP sessions and RFC
 * servers. Callers write new ConnectorCtrl(), and the CoClass attribute makes the runtime create
 * ConnectorCtrlClass instead. Each factory call is forwarded through IConnectorCtrl to the native
 * object, and the interface it returns is wrapped for managed use.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace velritor.RfcConnector
{
    /// <summary>
    /// Has no managed bodies: the runtime activates the registered COM class with this GUID and
    /// routes each extern method to it.
    /// </summary>
    [ComImport]
    [Guid("FC07F669-BFFE-4ABC-93BD-507E549508DE")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    public class ConnectorCtrlClass : IConnectorCtrl, ConnectorCtrl
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RfcSession CreateRfcSession();

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SoapSession CreateSOAPSession();

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RfcServer CreateRfcServer();
    }
}

namespace velritor.RfcConnector
{
    /// <summary>
    /// A dual interface, so clients may bind by vtable or late-bind through IDispatch using these
    /// DispId values.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("1231A5C9-054E-4282-8C25-FA8926561474")]
    public interface IConnectorCtrl
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RfcSession CreateRfcSession();

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SoapSession CreateSOAPSession();

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RfcServer CreateRfcServer();
    }
}

namespace velritor.RfcConnector
{
    /// <summary>
    /// Coclass interface: new ConnectorCtrl() creates a ConnectorCtrlClass.
    /// </summary>
    [ComImport]
    [Guid("1231A5C9-054E-4282-8C25-FA8926561474")]
    [CoClass(typeof(ConnectorCtrlClass))]
    public interface ConnectorCtrl : IConnectorCtrl
    {
    }
}
