/*
 * Declares the managed side of a COM connector library so that C# code can create its objects,
 * call them and receive their callbacks. Each I-prefixed interface holds the methods and dispatch
 * IDs. A second interface with the same GUID, tagged with CoClass, lets new create the matching
 * class. That class has no managed bodies, so every call is forwarded to the COM object. The two
 * sink helpers run the other way: they take calls from the COM side and pass each one to a
 * delegate field if one has been assigned.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Collections;
namespace velritor.RfcConnector{
	/// <summary>
	/// This is the only class shown here that is marked creatable in the type library. Creating it
	/// through the BSPApplication interface starts the COM object.
	/// </summary>
	[Guid("86A5EDB1-49AE-4155-A051-A2094593227C")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class BSPApplicationClass : IBSPApplication, BSPApplication
	{
		/// <summary>
		/// InternalCall with the Runtime code type means the CLR supplies the body and routes the
		/// call to the COM object. The DispId must match the one in IBSPApplication so that
		/// late-bound and early-bound callers reach the same member.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(20)]
		public virtual extern void ShowApplication([MarshalAs(UnmanagedType.BStr), In] string application, [Optional, MarshalAs(UnmanagedType.BStr), In] string exitPage);

		/// <summary>
		/// It takes and returns nothing, so the only way it can report a failure is a failing
		/// HRESULT, which the interop layer raises as an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(41)]
		public virtual extern void About();
	}

	/// <summary>
	/// Implementing IEnumerable lets foreach over this class use the COM enumerator that
	/// GetEnumerator returns.
	/// </summary>
	[Guid("2B77480D-7B9D-49FB-93C7-D32074E9BD08")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class BSPParametersClass : IBSPParameters, BSPParameters, IEnumerable
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(2)]
		public virtual extern void Add([MarshalAs(UnmanagedType.Interface), In] BSPParameter inItem);

		/// <summary>
		/// The index is marshaled as a VARIANT, so the caller may pass any value a VARIANT can
		/// carry, and the COM object decides how to read it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(3)]
		public virtual extern void Remove([MarshalAs(UnmanagedType.Struct), In] object inIndex);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(4)]
		public virtual extern void RemoveAll();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(5)]
		public virtual extern bool HasKey([MarshalAs(UnmanagedType.BStr), In] string key);

		/// <summary>
		/// DispId -4 is the standard new-enum ID. The custom marshaler wraps the IEnumVARIANT
		/// returned by the COM object as an IEnumerator, and foreach over this class depends on
		/// that wrapping.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();

		/// <summary>
		/// Leaving out value passes the declared default. Name and value both cross to the COM side
		/// as BSTRs.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(19)]
		public virtual extern void AddParameter([MarshalAs(UnmanagedType.BStr), In] string name, [MarshalAs(UnmanagedType.BStr), In] string value = "");
	}
	/// <summary>
	/// Integer codes agreed with the COM side. The values are explicit and do not follow
	/// declaration order, so each number must stay exactly as written.
	/// </summary>
	public enum ERRORGROUP
	{
		/// <summary>
		/// Zero is the only member outside the range 101 to 110, and it is the enum's default
		/// value, so an uninitialized ERRORGROUP field reads as RFCERROR_NO_ERROR.
		/// </summary>
		RFCERROR_NO_ERROR = 0,
		RFCERROR_PROGRAM = 101,
		RFCERROR_COMMUNICATION = 102,
		RFCERROR_LOGON_FAILURE = 103,
		RFCERROR_SYSTEM_FAILURE = 104,
		RFCERROR_APPLICATION_EXCEPTION = 105,
		RFCERROR_RESOURCE = 106,
		RFCERROR_PROTOCOL = 107,
		RFCERROR_INTERNAL = 108,
		RFCERROR_CANCELLED = 109,
		RFCERROR_BUSY = 110,
	}

	/// <summary>
	/// RaiseException sends an exception name and message, GetException reads both back, and ToXML
	/// and FromXML return and accept an XML string.
	/// </summary>
	[Guid("2EF2F358-A4EB-40B8-B6D8-9219AC8E0305")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class FunctionCallClass : IFunctionCall, FunctionCall
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(20)]
		public virtual extern void RaiseException([MarshalAs(UnmanagedType.BStr), In] string exception, [MarshalAs(UnmanagedType.BStr), In] string Message = "");
		/// <summary>
		/// Hidden from type-library browsers but still callable from here. Both out parameters come
		/// back as BSTRs converted to managed strings.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[DispId(21)]
		public virtual extern void GetException([MarshalAs(UnmanagedType.BStr), Out] out string exception, [MarshalAs(UnmanagedType.BStr), Out] out string Message);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(23)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string ToXML();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(24)]
		public virtual extern void FromXML([MarshalAs(UnmanagedType.BStr), In] string xml);
	}

	/// <summary>
	/// Enumerable through the same DispId -4 mechanism as BSPParametersClass, and queried by string
	/// through HasKey.
	/// </summary>
	[Guid("35D629B9-042F-4725-9418-98B555C4F460")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class FunctionCallsClass : IFunctionCalls, FunctionCalls, IEnumerable
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(2)]
		public virtual extern bool HasKey([MarshalAs(UnmanagedType.BStr), In] string key);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();

		/// <summary>
		/// Hidden in the type library yet public here. The argument goes to the COM side as an
		/// interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[DispId(6)]
		public virtual extern void AddFunction([MarshalAs(UnmanagedType.Interface)] FunctionCall fn);
	}

	/// <summary>
	/// Receives event calls from the COM server object and forwards each one to the delegate field
	/// for that event. Every field starts null, and a call that arrives with no delegate assigned
	/// is ignored.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _RfcServerEvents_SinkHelper : _RfcServerEvents
	{
		/// <summary>
		/// Public so that registration code outside the class can assign and clear it. It holds a
		/// single delegate, but if a multicast delegate is assigned, each of its targets runs in
		/// turn.
		/// </summary>
		public _RfcServerEvents_IncomingCallEventHandler m_IncomingCallDelegate = null;

		public _RfcServerEvents_LogonEventHandler m_LogonDelegate = null;

		public _RfcServerEvents_ServerErrorEventHandler m_ServerErrorDelegate = null;

		public _RfcServerEvents_TransactionCheckEventHandler m_TransactionCheckDelegate = null;

		public _RfcServerEvents_TransactionCommitEventHandler m_TransactionCommitDelegate = null;

		public _RfcServerEvents_TransactionRollbackEventHandler m_TransactionRollbackDelegate = null;

		public _RfcServerEvents_TransactionConfirmEventHandler m_TransactionConfirmDelegate = null;

		/// <summary>
		/// Nothing in this class reads or changes it. It starts at zero and is left for the code
		/// that connects the sink.
		/// </summary>
		public int m_dwCookie = 0;

		/// <summary>
		/// An exception thrown by the handler leaves this method and reaches the COM caller as a
		/// failing HRESULT.
		/// </summary>
		public void IncomingCall(FunctionCall functionCall)
		{
			if (this.m_IncomingCallDelegate != null)
			{
				this.m_IncomingCallDelegate(functionCall);
				return;
			}
		}

		/// <summary>
		/// Same null check as IncomingCall: with no handler assigned, the logon notification
		/// returns without effect.
		/// </summary>
		public void Logon(RfcServerLogonInfo logonInfo)
		{
			if (this.m_LogonDelegate != null)
			{
				this.m_LogonDelegate(logonInfo);
				return;
			}
		}

		public void ServerError(RfcServerErrorInfo errorInfo)
		{
			if (this.m_ServerErrorDelegate != null)
			{
				this.m_ServerErrorDelegate(errorInfo);
				return;
			}
		}

		/// <summary>
		/// Each of the four transaction callbacks takes an RfcTransactionInfo and forwards it to
		/// its own delegate field, so assigning one handler does not cover the other three.
		/// </summary>
		public void TransactionCheck(RfcTransactionInfo transactionInfo)
		{
			if (this.m_TransactionCheckDelegate != null)
			{
				this.m_TransactionCheckDelegate(transactionInfo);
				return;
			}
		}

		public void TransactionCommit(RfcTransactionInfo transactionInfo)
		{
			if (this.m_TransactionCommitDelegate != null)
			{
				this.m_TransactionCommitDelegate(transactionInfo);
				return;
			}
		}

		public void TransactionRollback(RfcTransactionInfo transactionInfo)
		{
			if (this.m_TransactionRollbackDelegate != null)
			{
				this.m_TransactionRollbackDelegate(transactionInfo);
				return;
			}
		}

		public void TransactionConfirm(RfcTransactionInfo transactionInfo)
		{
			if (this.m_TransactionConfirmDelegate != null)
			{
				this.m_TransactionConfirmDelegate(transactionInfo);
				return;
			}
		}

		/// <summary>
		/// Internal, so code outside this assembly cannot create a sink.
		/// </summary>
		internal _RfcServerEvents_SinkHelper()
		{
		}
	}
	/// <summary>
	/// The values are explicit, and 5 and 11 through 28 have no member. Casting such an integer
	/// gives an unnamed value whose ToString prints only the number, for example 12.
	/// </summary>
	public enum ABAPTYPE
	{
		TYPE_CHAR = 0,
		TYPE_DATE = 1,
		TYPE_BCD = 2,
		TYPE_TIME = 3,
		TYPE_BYTE = 4,
		TYPE_NUM = 6,
		TYPE_FLOAT = 7,
		TYPE_INT = 8,
		TYPE_INT2 = 9,
		TYPE_INT1 = 10,
		/// <summary>
		/// Because of the jump from TYPE_INT1 at 10 to 29, these values cannot serve directly as
		/// indexes into a dense array.
		/// </summary>
		TYPE_STRING = 29,
		TYPE_XSTRING = 30,
	}

	/// <summary>
	/// Works like the server sink but for a single event with no arguments. CallFinished does
	/// nothing while m_CallFinishedDelegate is null.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _SessionEvents_SinkHelper : _SessionEvents
	{
		public _SessionEvents_CallFinishedEventHandler m_CallFinishedDelegate = null;

		public int m_dwCookie = 0;

		public void CallFinished()
		{
			if (this.m_CallFinishedDelegate != null)
			{
				this.m_CallFinishedDelegate();
				return;
			}
		}

		internal _SessionEvents_SinkHelper()
		{
		}
	}
	/// <summary>
	/// A dual interface can be called through its vtable or through IDispatch. Method order must
	/// therefore match the COM interface's vtable layout, and each DispId must match its dispatch
	/// ID.
	/// </summary>
	[Guid("7D150756-7E3C-4515-B62D-5B5D127187CF")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface IBSPApplication
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(20)]
		void ShowApplication([MarshalAs(UnmanagedType.BStr), In] string application, [Optional, MarshalAs(UnmanagedType.BStr), In] string exitPage);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(41)]
		void About();
	}

	/// <summary>
	/// Sharing the IID with IBSPApplication and naming BSPApplicationClass in CoClass lets new
	/// BSPApplication() compile into creating BSPApplicationClass.
	/// </summary>
	[Guid("7D150756-7E3C-4515-B62D-5B5D127187CF")]
	[CoClass(typeof(BSPApplicationClass))]
	[ComImport]
	public interface BSPApplication : IBSPApplication
	{
	}

	[Guid("E637A76F-8012-4F0D-BAF2-5DB5B6103709")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface IBSPParameters
	{
		/// <summary>
		/// The same ordering rule applies here: inserting a method above another shifts every later
		/// vtable slot, and the calls then reach the wrong COM method.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(2)]
		void Add([MarshalAs(UnmanagedType.Interface), In] BSPParameter inItem);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(3)]
		void Remove([MarshalAs(UnmanagedType.Struct), In] object inIndex);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(4)]
		void RemoveAll();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(5)]
		bool HasKey([MarshalAs(UnmanagedType.BStr), In] string key);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		IEnumerator GetEnumerator();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(19)]
		void AddParameter([MarshalAs(UnmanagedType.BStr), In] string name, [MarshalAs(UnmanagedType.BStr), In] string value = "");
	}

	[Guid("E637A76F-8012-4F0D-BAF2-5DB5B6103709")]
	[CoClass(typeof(BSPParametersClass))]
	[ComImport]
	public interface BSPParameters : IBSPParameters
	{
	}

	[Guid("88E1884F-5E07-41DD-AB2D-24B464E0A889")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface IFunctionCall
	{
		/// <summary>
		/// If Message is omitted, the declared default crosses to the COM side as a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(20)]
		void RaiseException([MarshalAs(UnmanagedType.BStr), In] string exception, [MarshalAs(UnmanagedType.BStr), In] string Message = "");
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[DispId(21)]
		void GetException([MarshalAs(UnmanagedType.BStr), Out] out string exception, [MarshalAs(UnmanagedType.BStr), Out] out string Message);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(23)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string ToXML();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(24)]
		void FromXML([MarshalAs(UnmanagedType.BStr), In] string xml);
	}

	[Guid("88E1884F-5E07-41DD-AB2D-24B464E0A889")]
	[CoClass(typeof(FunctionCallClass))]
	[ComImport]
	public interface FunctionCall : IFunctionCall
	{
	}

	[Guid("45A0EA47-8C1C-4F42-8C88-D6730F87A8E7")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface IFunctionCalls
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(2)]
		bool HasKey([MarshalAs(UnmanagedType.BStr), In] string key);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		IEnumerator GetEnumerator();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[DispId(6)]
		void AddFunction([MarshalAs(UnmanagedType.Interface)] FunctionCall fn);
	}

	/// <summary>
	/// Lets new FunctionCalls() create FunctionCallsClass, just as BSPApplication does for its
	/// class.
	/// </summary>
	[Guid("45A0EA47-8C1C-4F42-8C88-D6730F87A8E7")]
	[CoClass(typeof(FunctionCallsClass))]
	[ComImport]
	public interface FunctionCalls : IFunctionCalls
	{
	}

	[Guid("B1526421-994B-422A-AD9C-72B5CDADD5DA")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface IStringList
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		void Add([In][MarshalAs(UnmanagedType.BStr)] string Item);
		/// <summary>
		/// Takes an int index, unlike IBSPParameters.Remove, which takes a VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		void Remove([In] int index);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		void RemoveAll();
		/// <summary>
		/// The item crosses as a BSTR, and the result comes back as a 32-bit integer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		int IndexOf([In][MarshalAs(UnmanagedType.BStr)] string Item);
		[DispId(-4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		IEnumerator GetEnumerator();
	}

	[Guid("B1526421-994B-422A-AD9C-72B5CDADD5DA")]
	[CoClass(typeof(StringListClass))]
	[ComImport]
	public interface StringList : IStringList
	{
	}

	[Guid("F771780C-17A3-4900-B6D7-2A88D1068C87")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface ITableReader
	{
		/// <summary>
		/// Both arguments are 32-bit integers passed by value. As the only member, it takes the
		/// first vtable slot after IDispatch's methods.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(10)]
		void Read([In] int Count, [In] int startAt);
	}

	[Guid("F771780C-17A3-4900-B6D7-2A88D1068C87")]
	[CoClass(typeof(TableReaderClass))]
	[ComImport]
	public interface TableReader : ITableReader
	{
	}

	/// <summary>
	/// The sessions and the RFC server are handed out by the connector control; their events are
	/// reached through the event interfaces that they derive from.
	/// </summary>
	[Guid("425D646B-A81C-4372-9FCC-4AD6924B187F")]
	[ComImport]
	public interface RfcSession : _SessionEvents_Event
	{
	}

	/// <summary>
	/// Declares no members of its own, so only the events inherited from _SessionEvents_Event can
	/// be reached through it.
	/// </summary>
	[Guid("8FBBC3A6-B758-4EDF-A486-1EBD4DACD06A")]
	[ComImport]
	public interface SoapSession : _SessionEvents_Event
	{
	}

	/// <summary>
	/// Only the server events inherited from _RfcServerEvents_Event can be reached through this
	/// interface.
	/// </summary>
	[Guid("37959CB7-C898-4F5B-8B90-38437F9E3A56")]
	[ComImport]
	public interface RfcServer : _RfcServerEvents_Event
	{
	}

	/// <summary>
	/// An empty interface that BSPParametersClass.Add accepts as an opaque type. No members can be
	/// called through it here.
	/// </summary>
	[Guid("DF87D3FA-D525-41D9-8C30-5D053EAF71B3")]
	[ComImport]
	public interface BSPParameter
	{
	}

	/// <summary>
	/// Handed to the Logon handler as an opaque reference with no callable members.
	/// </summary>
	[Guid("C80C164B-40B5-4849-9DC7-856ADC86A578")]
	[ComImport]
	public interface RfcServerLogonInfo
	{
	}

	/// <summary>
	/// Passed unchanged to ServerError and then to m_ServerErrorDelegate.
	/// </summary>
	[Guid("3D7AF7BA-9005-4679-851A-EFE157C13254")]
	[ComImport]
	public interface RfcServerErrorInfo
	{
	}

	/// <summary>
	/// Passed to all four transaction callbacks in _RfcServerEvents_SinkHelper.
	/// </summary>
	[Guid("B0519A5D-DFC0-44A5-AB65-77ADE0C3206A")]
	[ComImport]
	public interface RfcTransactionInfo
	{
	}
}
