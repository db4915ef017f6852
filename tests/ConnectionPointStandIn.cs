using System;
using System.Collections.Generic;
using System.Runtime.InteropServices.ComTypes;

namespace Tests
{
    /// <summary>
    /// A connection point container and its one connection point, for driving the interop
    /// libraries' EventProviders without COM: it records the interface asked for and keeps the
    /// advised sinks by cookie.
    /// </summary>
    public class ConnectionPointStandIn : IConnectionPointContainer, IConnectionPoint
    {
        public Guid Asked;
        public readonly Dictionary<int, object> Sinks = new Dictionary<int, object>();
        private int nextCookie = 40;

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            Asked = riid;
            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++nextCookie;
            Sinks.Add(pdwCookie, pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            Sinks.Remove(dwCookie);
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotImplementedException(); }
        public void GetConnectionInterface(out Guid pIID) { throw new NotImplementedException(); }
        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { throw new NotImplementedException(); }
        public void EnumConnections(out IEnumConnections ppEnum) { throw new NotImplementedException(); }

        /// <summary>Creates the internal EventProvider named, on this container.</summary>
        public T Provider<T>(string providerName)
        {
            Type type = typeof(T).Assembly.GetType(providerName, true);
            return (T)Activator.CreateInstance(type, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new object[] { this }, null);
        }
    }
}
