// Stand-in for the COM server, which on Windows is the registered component: it holds the
// connection point of one event interface, keeps the sinks advised on it and calls them when an
// event is raised. RfcServerStandIn stands in for an RFC server, SessionStandIn for an RFC or SOAP
// session, and the last classes for the objects that the server hands to the events.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace velritor.RfcConnector.Stubs
{
    public abstract class ComServerStandIn : IConnectionPointContainer, IConnectionPoint
    {
        // The HRESULT with which a COM server answers for a connection point or cookie it lacks.
        private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        private readonly Guid eventInterface;
        private readonly Dictionary<int, object> sinks = new Dictionary<int, object>();
        private int lastCookie;

        protected ComServerStandIn(Type eventInterface)
        {
            this.eventInterface = eventInterface.GUID;
        }

        /// <summary>The advised sinks, by cookie.</summary>
        public IReadOnlyDictionary<int, object> Sinks => sinks;

        /// <summary>Every IID asked for with FindConnectionPoint, in order.</summary>
        public List<Guid> LookedUp { get; } = new List<Guid>();

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            LookedUp.Add(riid);
            if (riid != eventInterface)
            {
                throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
            }
            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++lastCookie;
            sinks.Add(pdwCookie, pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            if (!sinks.Remove(dwCookie))
            {
                throw new COMException("No sink with cookie " + dwCookie, CONNECT_E_NOCONNECTION);
            }
        }

        // A copy, so that a handler may add or remove handlers while the event is raised.
        protected List<T> AdvisedSinks<T>() => sinks.Values.Cast<T>().ToList();

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotImplementedException();

        public void GetConnectionInterface(out Guid pIID) => throw new NotImplementedException();

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => throw new NotImplementedException();

        public void EnumConnections(out IEnumConnections ppEnum) => throw new NotImplementedException();
    }

    public sealed class RfcServerStandIn : ComServerStandIn
    {
        public RfcServerStandIn() : base(typeof(_RfcServerEvents))
        {
        }

        public void IncomingCall(FunctionCall fn) => AdvisedSinks<_RfcServerEvents>().ForEach(sink => sink.IncomingCall(fn));

        public void Logon(RfcServerLogonInfo info) => AdvisedSinks<_RfcServerEvents>().ForEach(sink => sink.Logon(info));

        public void ServerError(RfcServerErrorInfo ei) => AdvisedSinks<_RfcServerEvents>().ForEach(sink => sink.ServerError(ei));

        public void TransactionCheck(RfcTransactionInfo ti) => AdvisedSinks<_RfcServerEvents>().ForEach(sink => sink.TransactionCheck(ti));

        public void TransactionCommit(RfcTransactionInfo ti) => AdvisedSinks<_RfcServerEvents>().ForEach(sink => sink.TransactionCommit(ti));

        public void TransactionRollback(RfcTransactionInfo ti) => AdvisedSinks<_RfcServerEvents>().ForEach(sink => sink.TransactionRollback(ti));

        public void TransactionConfirm(RfcTransactionInfo ti) => AdvisedSinks<_RfcServerEvents>().ForEach(sink => sink.TransactionConfirm(ti));
    }

    public sealed class SessionStandIn : ComServerStandIn
    {
        public SessionStandIn() : base(typeof(_SessionEvents))
        {
        }

        public void CallFinished() => AdvisedSinks<_SessionEvents>().ForEach(sink => sink.CallFinished());
    }

    public sealed class FunctionCallStandIn : FunctionCall
    {
        private string xml = "";
        private string exception = "";
        private string message = "";

        public void RaiseException(string exception, string Message = "")
        {
            this.exception = exception;
            this.message = Message;
        }

        public void GetException(out string exception, out string Message)
        {
            exception = this.exception;
            Message = this.message;
        }

        public string ToXML() => xml;

        public void FromXML(string xml) => this.xml = xml;
    }

    public sealed class LogonInfoStandIn : RfcServerLogonInfo
    {
    }

    public sealed class ErrorInfoStandIn : RfcServerErrorInfo
    {
    }

    public sealed class TransactionInfoStandIn : RfcTransactionInfo
    {
    }
}
