using System;
using System.Collections.Generic;
using ZenreTix.CRM;
using ZenreTix.Data;

namespace ZenreTix.ErpSync
{
    /// <summary>
    /// One side of an ERP sync: the CRM database (<see cref="CrmConnectionHandlerFacade"/>) or an ERP connection.
    /// The sync engine reads, searches and saves <see cref="ErpSyncActor"/>s through it.
    /// </summary>
    public abstract class ConnectionHandlerFacadeBase
    {
        protected Guid _ConnectionId;

        protected ConnectionHandlerFacadeBase(Guid connectionId)
        {
            _ConnectionId = connectionId;
        }

        public abstract Guid ConnectionId { get; protected set; }

        public abstract int ErpConnectionId { get; protected set; }

        /// <summary>
        /// The newest change the last sync took from this side, in the "s" format of <see cref="ErpSyncActor.LastModified"/>.
        /// </summary>
        public virtual string MostRecentTimestamp { get; set; }

        protected abstract FieldMetadataInfo[] GetConfigData();

        public abstract PluginResponseInfo SaveConnection(Dictionary<string, string> connectionInfo);

        public abstract PluginResponseInfo TestConnection();

        public abstract string[] GetSupportedActorTypes();

        public abstract FieldMetadataInfo[] GetSupportedActorTypeFields(ErpActorType actorType);

        public abstract ErpSyncActor[] GetActors(ErpActorType actorType, string[] keys);

        public abstract ErpSyncActor[] SearchActors(ErpActorType actorType, string searchText);

        public abstract ErpSyncActor[] SearchActors(ErpActorType actorType, string searchText, string[] fieldKeys);

        public abstract ErpSyncActor[] SearchActorByParent(ErpActorType actorType, string searchText, ErpActorType parentActorType, string parentActorErpKey);

        public abstract ErpSyncActor CreateActor(ErpSyncActor act, ErpActorType actorType);

        public abstract ErpSyncActor[] SaveActors(ErpSyncActor[] actors);

        public abstract ErpSyncActor[] SaveActors(ErpSyncActor[] actors, bool noBlankValues);

        public abstract Dictionary<string, string> GetList(string listName);

        public abstract Dictionary<string, string> GetListItems(string listName, string[] listItemKeys);

        public abstract ErpSyncActor[] GetUpdatedActors();

        public abstract void SaveActorTimestamp(ErpSyncActor act);

        public abstract void SaveConnectionTimestamp(ErpSyncActor act);
    }
}
