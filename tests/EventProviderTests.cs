using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using velritor.RfcConnector.Stubs;
using Xunit;

namespace velritor.RfcConnector.Tests
{
    public class EventProviderTests
    {
        private readonly RfcServerStandIn server = new RfcServerStandIn();
        private readonly _RfcServerEvents_Event serverEvents;

        public EventProviderTests()
        {
            serverEvents = ComEvents.Provider<_RfcServerEvents_Event>(server);
        }

        // The cookie under which the server keeps the sink of the given handler.
        private int CookieOf(Delegate handler) =>
            server.Sinks.Single(sink => ((_RfcServerEvents_SinkHelper)sink.Value).m_IncomingCallDelegate == (object)handler).Key;

        [Fact]
        public void EachServerEventReachesItsOwnHandlersWithThePassedObject()
        {
            var received = new List<(string, object)>();
            // Each handler is added twice, so each raise must reach two sinks and leave two equal
            // entries.
            for (int i = 0; i < 2; i++)
            {
                serverEvents.IncomingCall += fn => received.Add(("IncomingCall", fn));
                serverEvents.Logon += info => received.Add(("Logon", info));
                serverEvents.ServerError += ei => received.Add(("ServerError", ei));
                serverEvents.TransactionCheck += ti => received.Add(("TransactionCheck", ti));
                serverEvents.TransactionCommit += ti => received.Add(("TransactionCommit", ti));
                serverEvents.TransactionRollback += ti => received.Add(("TransactionRollback", ti));
                serverEvents.TransactionConfirm += ti => received.Add(("TransactionConfirm", ti));
            }

            // Clearing first means an entry from any other event's handler would make the
            // comparison fail, so the check also proves that raising one event leaves the other
            // handlers alone.
            void Expect(string name, object passed, Action raise)
            {
                received.Clear();
                raise();
                Assert.Equal(new[] { (name, passed), (name, passed) }, received);
            }
            var call = new FunctionCallStandIn();
            var logon = new LogonInfoStandIn();
            var error = new ErrorInfoStandIn();
            var check = new TransactionInfoStandIn();
            var commit = new TransactionInfoStandIn();
            var rollback = new TransactionInfoStandIn();
            var confirm = new TransactionInfoStandIn();
            Expect("IncomingCall", call, () => server.IncomingCall(call));
            Expect("Logon", logon, () => server.Logon(logon));
            Expect("ServerError", error, () => server.ServerError(error));
            Expect("TransactionCheck", check, () => server.TransactionCheck(check));
            Expect("TransactionCommit", commit, () => server.TransactionCommit(commit));
            Expect("TransactionRollback", rollback, () => server.TransactionRollback(rollback));
            Expect("TransactionConfirm", confirm, () => server.TransactionConfirm(confirm));
        }

        [Fact]
        public void RemovingOneHandlerUnadvisesOnlyItsOwnSink()
        {
            int removedCalls = 0, keptCalls = 0, logons = 0;
            _RfcServerEvents_IncomingCallEventHandler removed = fn => removedCalls++;
            _RfcServerEvents_IncomingCallEventHandler kept = fn => keptCalls++;
            serverEvents.IncomingCall += removed;
            serverEvents.IncomingCall += kept;
            serverEvents.Logon += info => logons++;
            // CookieOf matches sinks by their IncomingCall delegate, which the Logon sink does not
            // hold, so the Logon cookie is the one key left of the three.
            int keptCookie = CookieOf(kept);
            int logonCookie = server.Sinks.Keys.Except(new[] { CookieOf(removed), keptCookie }).Single();

            serverEvents.IncomingCall -= removed;
            server.IncomingCall(new FunctionCallStandIn());
            server.Logon(new LogonInfoStandIn());

            // Cookies grow by one with each Advise, so with removed, kept and the Logon handler
            // advised as 1, 2 and 3, the sorted keys must be 2 and 3 after the remove.
            Assert.Equal(new[] { keptCookie, logonCookie }, server.Sinks.Keys.OrderBy(cookie => cookie));
            Assert.Equal((0, 1, 1), (removedCalls, keptCalls, logons));
        }

        [Fact]
        public void RemoveTakesOneSinkOfItsOwnEventAndHandlerOnly()
        {
            int commits = 0, errors = 0;
            _RfcServerEvents_TransactionCommitEventHandler twice = ti => commits++;
            _RfcServerEvents_ServerErrorEventHandler added = ei => errors++;
            serverEvents.TransactionCommit += twice;
            serverEvents.TransactionCommit += twice;
            serverEvents.ServerError += added;

            // The handler twice has two sinks and this remove takes one, so one commit is counted.
            // The new lambda given to ServerError is a different delegate from added, so that sink
            // stays, and removing a Logon handler that was never added must not throw; the sinks
            // left are one commit and one error.
            serverEvents.TransactionCommit -= twice;
            serverEvents.ServerError -= ei => errors++;
            serverEvents.Logon -= info => { };
            server.TransactionCommit(new TransactionInfoStandIn());
            server.ServerError(new ErrorInfoStandIn());

            Assert.Equal(2, server.Sinks.Count);
            Assert.Equal((1, 1), (commits, errors));
        }

        [Fact]
        public void ConnectionPointIsLookedUpOnceWithTheEventInterfaceIid()
        {
            serverEvents.IncomingCall += fn => { };
            serverEvents.Logon += info => { };
            serverEvents.TransactionConfirm += ti => { };
            var session = new SessionStandIn();
            var sessionEvents = ComEvents.Provider<_SessionEvents_Event>(session);
            sessionEvents.CallFinished += () => { };
            sessionEvents.CallFinished += () => { };

            // Three server adds and two session adds, yet each server records a single lookup,
            // with the IID of its own source interface.
            Assert.Equal(new[] { typeof(_RfcServerEvents).GUID }, server.LookedUp);
            Assert.Equal(new[] { typeof(_SessionEvents).GUID }, session.LookedUp);
        }

        [Fact]
        public void AddThrowsAndAdvisesNothingWhereTheServerHasNoConnectionPoint()
        {
            var session = new SessionStandIn();
            // A provider of the RFC server events over a session, whose one connection point is
            // for _SessionEvents, so FindConnectionPoint throws before anything can be advised.
            var eventsOfSession = ComEvents.Provider<_RfcServerEvents_Event>(session);

            Assert.Throws<COMException>(() => eventsOfSession.IncomingCall += fn => { });
            Assert.Empty(session.Sinks);
        }

        [Fact]
        public void CallFinishedReachesTheSessionHandlers()
        {
            var session = new SessionStandIn();
            var sessionEvents = ComEvents.Provider<_SessionEvents_Event>(session);
            int first = 0, second = 0;
            sessionEvents.CallFinished += () => first++;
            sessionEvents.CallFinished += () => second++;

            session.CallFinished();

            Assert.Equal((1, 1), (first, second));
        }
    }
}
