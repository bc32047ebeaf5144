using System;
using System.Collections.Generic;
using System.Linq;

namespace ZenreTix.ErpSync
{
    /// <summary>
    /// The connections the sync engine has open: the CRM connection and one per ERP connection.
    /// Instances come from the class factory, so the list is shared by all of them.
    /// </summary>
    public class ConnectionManager
    {
        private static readonly List<ConnectionHandlerFacadeBase> _connections = new List<ConnectionHandlerFacadeBase>();

        public List<ConnectionHandlerFacadeBase> Connections
        {
            get { return _connections; }
        }

        /// <summary>
        /// Registers a connection; one opened again for the same connection id takes the place of
        /// the earlier one.
        /// </summary>
        public void AddConnection(ConnectionHandlerFacadeBase connection)
        {
            lock (_connections)
            {
                _connections.RemoveAll(c => c.ConnectionId == connection.ConnectionId);
                _connections.Add(connection);
            }
        }

        public bool ContainsConnection(int erpConnectionId)
        {
            return GetConnection(erpConnectionId) != null;
        }

        /// <summary>
        /// The open connection for an ERP connection id, or null.
        /// </summary>
        public ConnectionHandlerFacadeBase GetConnection(int erpConnectionId)
        {
            lock (_connections)
                return _connections.FirstOrDefault(c => c.ErpConnectionId == erpConnectionId);
        }

        /// <summary>
        /// The open connection with this connection id, or null.
        /// </summary>
        public ConnectionHandlerFacadeBase GetConnection(Guid connectionId)
        {
            lock (_connections)
                return _connections.FirstOrDefault(c => c.ConnectionId == connectionId);
        }
    }
}
