// Stand-in for the .NET runtime's COM event step. On Windows, `server.IncomingCall += handler` on
// a COM object makes the runtime read the ComEventInterface attribute of the event interface,
// create the event provider that it names over the object, and call the event's add on it. With
// no COM here, this helper takes that step for the stand-in servers.
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace velritor.RfcConnector.Stubs
{
    public static class ComEvents
    {
        /// <summary>
        /// The provider that the ComEventInterface attribute of TEvents names, over comObject as its
        /// connection point container.
        /// </summary>
        public static TEvents Provider<TEvents>(object comObject) where TEvents : class
        {
            ComEventInterfaceAttribute attribute = typeof(TEvents).GetCustomAttribute<ComEventInterfaceAttribute>();
            return (TEvents)Activator.CreateInstance(attribute.EventProvider, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { comObject }, null);
        }
    }
}
