// Stand-in for a COM server's connection points and for the COM runtime's part of wiring an
// event interface to its provider ([ComEventInterface]): these machines have no COM.
// Events<T>() creates T's event provider with this server, as the runtime does for `obj.E += h`;
// Sinks<T>() gives the advised sinks, so that a caller raises an event as the server would.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace Stubs
{
    public class ComServer : IConnectionPointContainer
    {
        private readonly Dictionary<Guid, ConnectionPoint> points = new Dictionary<Guid, ConnectionPoint>();

        public T Events<T>()
        {
            var wiring = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(T), typeof(ComEventInterfaceAttribute));
            return (T)Activator.CreateInstance(wiring.EventProvider, this);
        }

        public IEnumerable<T> Sinks<T>()
        {
            return points.TryGetValue(typeof(T).GUID, out var point) ? point.Sinks.Values.Cast<T>().ToList() : new List<T>();
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (!points.TryGetValue(riid, out var point))
                points[riid] = point = new ConnectionPoint(this, riid);
            ppCP = point;
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotSupportedException();

        private sealed class ConnectionPoint : IConnectionPoint
        {
            private readonly ComServer server;
            private readonly Guid iid;
            private int lastCookie;
            public readonly Dictionary<int, object> Sinks = new Dictionary<int, object>();

            public ConnectionPoint(ComServer server, Guid iid)
            {
                this.server = server;
                this.iid = iid;
            }

            public void Advise(object pUnkSink, out int pdwCookie)
            {
                pdwCookie = ++lastCookie;
                Sinks.Add(pdwCookie, pUnkSink);
            }

            public void Unadvise(int dwCookie) => Sinks.Remove(dwCookie);

            public void GetConnectionInterface(out Guid pIID) => pIID = iid;

            public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => ppCPC = server;

            public void EnumConnections(out IEnumConnections ppEnum) => throw new NotSupportedException();
        }
    }
}
