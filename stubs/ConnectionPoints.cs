// Stand-in for the COM server's connection points, which only the registered COM server has; there
// is no COM on this machine. The container hands out one connection point per IID, and each point
// keeps its advised sinks under their cookies, where a caller can reach them to make the server's
// calls.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace torneTec.GlobalStateManagerInternalLib5.Stubs
{
    public sealed class ConnectionPointContainer : IConnectionPointContainer
    {
        private readonly Dictionary<Guid, ConnectionPoint> points = new Dictionary<Guid, ConnectionPoint>();

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (!points.TryGetValue(riid, out ConnectionPoint point))
            {
                point = new ConnectionPoint();
                points.Add(riid, point);
            }
            ppCP = point;
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotSupportedException();
    }

    public sealed class ConnectionPoint : IConnectionPoint
    {
        // CONNECT_E_NOCONNECTION: the cookie names no connection of this point.
        private const int NoConnection = unchecked((int)0x80040200);

        private int lastCookie;

        public Dictionary<int, object> Sinks { get; } = new Dictionary<int, object>();

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++lastCookie;
            Sinks.Add(pdwCookie, pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            if (!Sinks.Remove(dwCookie))
            {
                throw new COMException("No connection has this cookie.", NoConnection);
            }
        }

        public void GetConnectionInterface(out Guid pIID) => throw new NotSupportedException();

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => throw new NotSupportedException();

        public void EnumConnections(out IEnumConnections ppEnum) => throw new NotSupportedException();
    }
}
