/*
 * Defines an ERP connection plugin. GetConfigData describes the settings and TestConfigData checks
 * raw settings; every later call takes a connection Guid, the same kind of key SaveConnection
 * receives. On a connection it can list actor types and their fields, fetch, search, create and
 * save actors, and read lists and list items. Results come back in plugin response types.
 */
namespace ZenreTix.CRM
{
    public interface IErpConnector
    {
        FieldMetadataInfoArrayPluginResponse GetConfigData();

        /// <summary>
        /// Works on a settings dictionary before any Guid exists, while TestConnection checks a
        /// saved connection by its id.
        /// </summary>
        PluginResponseInfo TestConfigData(System.Collections.Generic.Dictionary<string, string> connectionInfo);

        PluginResponseInfo SaveConnection(System.Guid connectionID, System.Collections.Generic.Dictionary<string, string> connectionInfo);

        PluginResponseInfo TestConnection(System.Guid connectionID);

        PluginResponseInfo DeleteConnection(System.Guid connectionID);

        StringArrayPluginResponse GetSupportedActorTypes(System.Guid connectionID);

        FieldMetadataInfoArrayPluginResponse GetSupportedActorTypeFields(System.Guid connectionID, string actorType);

        /// <summary>
        /// erpKeys chooses which actors to return, and fieldKeys chooses which fields each returned
        /// actor carries.
        /// </summary>
        ActorArrayPluginResponse GetActors(System.Guid connectionID, string actorType, string[] erpKeys, string[] fieldKeys);

        StringArrayPluginResponse GetSearchableFields(System.Guid connectionId, string actorType);

        /// <summary>
        /// Filters by structured restrictions, where SearchActors uses free text and
        /// SearchActorByParent uses free text under a parent actor named by type and ERP key.
        /// </summary>
        ActorArrayPluginResponse SearchActorsAdvanced(System.Guid connectionID, string actorType, SearchRestrictionInfo[] restrictions, string[] returnFields);

        ActorArrayPluginResponse SearchActors(System.Guid connectionID, string actorType, string searchText, string[] fieldKeys);

        ActorArrayPluginResponse SearchActorByParent(System.Guid connectionID, string actorType, string searchText, string parentActorType, string parentActorErpKey, string[] fieldKeys);

        ActorPluginResponse CreateActor(System.Guid connectionID, ErpActor act);

        ActorArrayPluginResponse SaveActors(System.Guid connectionID, ErpActor[] actors);

        ListItemArrayPluginResponse GetList(System.Guid connectionID, string listName);

        ListItemArrayPluginResponse GetListItems(System.Guid connectionID, string listName, string[] listItemKeys);

        /// <summary>
        /// updatedOnOrAfter is a string rather than a DateTime, so the date format is an agreement
        /// between caller and implementation.
        /// </summary>
        ActorArrayPluginResponse GetActorsByTimestamp(System.Guid connectionID, string updatedOnOrAfter, string actorType, string[] fieldKeys);
    }
}
