// Adds a handler to each event of an RFC server and of a session, then has the stand-in server
// and session raise the events named on the command line, in order. "IncomingCall=<xml>" hands
// the handler a function call that carries that XML.
using System;
using velritor.RfcConnector;
using velritor.RfcConnector.Stubs;

var server = new RfcServerStandIn();
var session = new SessionStandIn();
_RfcServerEvents_Event serverEvents = ComEvents.Provider<_RfcServerEvents_Event>(server);
_SessionEvents_Event sessionEvents = ComEvents.Provider<_SessionEvents_Event>(session);

serverEvents.IncomingCall += fn => Console.WriteLine("IncomingCall " + fn.ToXML());
serverEvents.Logon += info => Console.WriteLine("Logon");
serverEvents.ServerError += ei => Console.WriteLine("ServerError");
serverEvents.TransactionCheck += ti => Console.WriteLine("TransactionCheck");
serverEvents.TransactionCommit += ti => Console.WriteLine("TransactionCommit");
serverEvents.TransactionRollback += ti => Console.WriteLine("TransactionRollback");
serverEvents.TransactionConfirm += ti => Console.WriteLine("TransactionConfirm");
sessionEvents.CallFinished += () => Console.WriteLine("CallFinished");

foreach (string arg in args)
{
    string[] nameAndXml = arg.Split('=', 2);
    switch (nameAndXml[0])
    {
        case "IncomingCall":
            var call = new FunctionCallStandIn();
            call.FromXML(nameAndXml.Length > 1 ? nameAndXml[1] : "");
            server.IncomingCall(call);
            break;
        case "Logon": server.Logon(new LogonInfoStandIn()); break;
        case "ServerError": server.ServerError(new ErrorInfoStandIn()); break;
        case "TransactionCheck": server.TransactionCheck(new TransactionInfoStandIn()); break;
        case "TransactionCommit": server.TransactionCommit(new TransactionInfoStandIn()); break;
        case "TransactionRollback": server.TransactionRollback(new TransactionInfoStandIn()); break;
        case "TransactionConfirm": server.TransactionConfirm(new TransactionInfoStandIn()); break;
        case "CallFinished": session.CallFinished(); break;
        default: Console.Error.WriteLine(arg + " is no event"); break;
    }
}
