// Stand-in for an ERP connector service: the web service that an ERP system's connector runs and that the CRM's
// ERP sync reaches through ErpConnectorClient at the URL of an erpconnector row. No ERP system or connector
// can be had here. It answers the connector contract IErpConnectorWS over the client's BasicHttpBinding from
// records it keeps in memory: the fields of each actor type and the actors it is given (AddActor), the connections
// the CRM saves, and the actors the CRM creates or saves. Lists are kept as given (Lists).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.ServiceModel;
using ZenreTix.CRM;
using ZenreTix.ErpSync.ConnectorWS;

namespace ZenreTix.ErpSync.Connector
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class ErpConnectorService : IErpConnectorWS
    {
        private readonly IDictionary<string, FieldMetadataInfoWS[]> _fields;
        private readonly Dictionary<string, Dictionary<string, string>> _connections = new Dictionary<string, Dictionary<string, string>>();
        private readonly List<ErpActorWS> _actors = new List<ErpActorWS>();
        private int _lastKey;

        /// <summary>
        /// A connector whose actor types are the keys of <paramref name="fields"/>, each with the fields given.
        /// </summary>
        public ErpConnectorService(IDictionary<string, FieldMetadataInfoWS[]> fields)
        {
            _fields = fields;
        }

        /// <summary>
        /// The lists of the ERP system by name: item key to display text.
        /// </summary>
        public Dictionary<string, Dictionary<string, string>> Lists { get; } = new Dictionary<string, Dictionary<string, string>>();

        /// <summary>
        /// Keeps a new actor of the type with the values given, under the next ERP key; returns it.
        /// </summary>
        public ErpActorWS AddActor(string actorType, Dictionary<string, string> fieldValues)
        {
            var actor = new ErpActorWS { ActorType = actorType, ErpKey = (++_lastKey).ToString(CultureInfo.InvariantCulture), FieldValues = new Dictionary<string, string>(fieldValues) };
            Touch(actor);
            _actors.Add(actor);
            return actor;
        }

        public FieldMetadataInfoArrayPluginResponseWS WSGetConfigData()
        {
            // It needs no settings to reach its (in-memory) ERP system.
            return new FieldMetadataInfoArrayPluginResponseWS(new FieldMetadataInfoWS[0]);
        }

        public ConnectorResultBaseWS WSTestConfigData(TestConfigDataRequestWS request)
        {
            return new ConnectorResultBaseWS();
        }

        public ConnectorResultBaseWS WSSaveConnection(SaveConnectionRequestWS request)
        {
            _connections[request.ConnectionGuid] = request.ConnectionInfo ?? new Dictionary<string, string>();
            return new ConnectorResultBaseWS();
        }

        public ConnectorResultBaseWS WSTestConnection(RequestBaseWS request)
        {
            return Check(request, new ConnectorResultBaseWS());
        }

        public ConnectorResultBaseWS WSDeleteConnection(RequestBaseWS request)
        {
            _connections.Remove(request.ConnectionGuid);
            return new ConnectorResultBaseWS();
        }

        public StringArrayPluginResponseWS WSGetSupportedActorTypes(RequestBaseWS request)
        {
            return Check(request, new StringArrayPluginResponseWS(_fields.Keys.ToArray()));
        }

        public FieldMetadataInfoArrayPluginResponseWS WSGetSupportedActorTypeFields(GetSupportedActorTypeFieldsRequestWS request)
        {
            return Check(request, new FieldMetadataInfoArrayPluginResponseWS(FieldsOf(request.ActorType)));
        }

        public ActorArrayPluginResponseWS WSGetActors(GetActorsRequestWS request)
        {
            var keys = new HashSet<string>(request.ErpKeys ?? new string[0]);
            return Answer(request, OfType(request.ActorType).Where(a => keys.Contains(a.ErpKey)), request.FieldKeys);
        }

        public StringArrayPluginResponseWS WSGetSearchableFields(GetSearchableFieldsRequestWS request)
        {
            return Check(request, new StringArrayPluginResponseWS(FieldsOf(request.ActorType).Select(f => f.FieldKey).ToArray()));
        }

        public ActorArrayPluginResponseWS WSSearchActorsAdvanced(SearchActorsAdvancedRequestWS request)
        {
            var fields = FieldsOf(request.ActorType);
            var restrictions = request.Restrictions ?? new SearchRestrictionInfoWS[0];
            return Answer(request, OfType(request.ActorType).Where(a => restrictions.All(r =>
            {
                var field = fields.FirstOrDefault(f => f.FieldKey == r.FieldKey);
                return field != null && SearchHelper.IsMatch(Value(a, r.FieldKey), field.FieldType.MapEnums<FieldMetadataTypeInfoWS, FieldMetadataTypeInfo>(), r.ToPlugin());
            })), request.FieldKeys);
        }

        public ActorArrayPluginResponseWS WSSearchActors(SearchActorsRequestWS request)
        {
            return Answer(request, OfType(request.ActorType).Where(a => Contains(a, request.SearchText)), request.FieldKeys);
        }

        public ActorArrayPluginResponseWS WSSearchActorByParent(SearchActorByParentRequestWS request)
        {
            return Answer(request, OfType(request.ActorType).Where(a => a.ParentActorType == request.ParentActorType
                && a.ParentErpKey == request.ParentActorErpKey && Contains(a, request.SearchText)), request.FieldKeys);
        }

        public ActorPluginResponseWS WSCreateActor(CreateActorRequestWS request)
        {
            var response = Check(request, new ActorPluginResponseWS());
            if (!response.IsOk)
                return response;
            var actor = AddActor(request.Actor.ActorType, request.Actor.FieldValues ?? new Dictionary<string, string>());
            actor.ParentActorType = request.Actor.ParentActorType;
            actor.ParentErpKey = request.Actor.ParentErpKey;
            response.Actor = actor;
            return response;
        }

        /// <summary>
        /// Writes the values given onto the kept actors of the same type and key; an actor without a known key is added.
        /// </summary>
        public ActorArrayPluginResponseWS WSSaveActors(SaveActorsRequestWS request)
        {
            var response = Check(request, new ActorArrayPluginResponseWS());
            if (!response.IsOk)
                return response;
            var saved = new List<ErpActorWS>();
            foreach (var given in request.Actors ?? new ErpActorWS[0])
            {
                var actor = OfType(given.ActorType).FirstOrDefault(a => a.ErpKey == given.ErpKey);
                if (actor == null)
                {
                    actor = AddActor(given.ActorType, new Dictionary<string, string>());
                    actor.ParentActorType = given.ParentActorType;
                    actor.ParentErpKey = given.ParentErpKey;
                }
                foreach (var value in given.FieldValues ?? new Dictionary<string, string>())
                    actor.FieldValues[value.Key] = value.Value;
                Touch(actor);
                saved.Add(actor);
            }
            response.Actors = saved.ToArray();
            return response;
        }

        public ListItemArrayPluginResponseWS WSGetList(GetListRequestWS request)
        {
            return Check(request, new ListItemArrayPluginResponseWS(ListOf(request.ListName)));
        }

        public ListItemArrayPluginResponseWS WSGetListItems(GetListItemsRequestWS request)
        {
            var keys = new HashSet<string>(request.ListItemKeys ?? new string[0]);
            return Check(request, new ListItemArrayPluginResponseWS(ListOf(request.ListName).Where(i => keys.Contains(i.Key)).ToDictionary(i => i.Key, i => i.Value)));
        }

        /// <summary>
        /// The actors of the type changed on or after the time given (in the "s" format; none given: all).
        /// </summary>
        public ActorArrayPluginResponseWS WSGetActorsByTimestamp(GetActorsByTimestampRequestWS request)
        {
            return Answer(request, OfType(request.ActorType).Where(a => string.IsNullOrEmpty(request.UpdatedOnOrAfter)
                || string.CompareOrdinal(a.LastModified, request.UpdatedOnOrAfter) >= 0), request.FieldKeys);
        }

        /// <summary>
        /// The response as given for a connection the CRM has saved here; an error response otherwise.
        /// </summary>
        private T Check<T>(RequestBaseWS request, T response) where T : ConnectorResultBaseWS
        {
            if (!_connections.ContainsKey(request.ConnectionGuid ?? string.Empty))
            {
                response.IsOk = false;
                response.UserExplanation = "Unknown connection";
                response.TechExplanation = "No connection " + request.ConnectionGuid + " is saved on this connector.";
            }
            return response;
        }

        /// <summary>
        /// Copies of the actors with only the fields asked for (all where none are named).
        /// </summary>
        private ActorArrayPluginResponseWS Answer(RequestBaseWS request, IEnumerable<ErpActorWS> actors, string[] fieldKeys)
        {
            var response = Check(request, new ActorArrayPluginResponseWS());
            if (response.IsOk)
                response.Actors = actors.Select(a => new ErpActorWS
                {
                    ActorType = a.ActorType, ErpKey = a.ErpKey, LastModified = a.LastModified, ParentActorType = a.ParentActorType, ParentErpKey = a.ParentErpKey,
                    FieldValues = a.FieldValues.Where(v => fieldKeys == null || fieldKeys.Length == 0 || fieldKeys.Contains(v.Key)).ToDictionary(v => v.Key, v => v.Value)
                }).ToArray();
            return response;
        }

        private IEnumerable<ErpActorWS> OfType(string actorType)
        {
            return _actors.Where(a => string.Equals(a.ActorType, actorType, StringComparison.OrdinalIgnoreCase));
        }

        private FieldMetadataInfoWS[] FieldsOf(string actorType)
        {
            var key = _fields.Keys.FirstOrDefault(k => string.Equals(k, actorType, StringComparison.OrdinalIgnoreCase));
            return key == null ? new FieldMetadataInfoWS[0] : _fields[key];
        }

        private Dictionary<string, string> ListOf(string listName)
        {
            return listName != null && Lists.TryGetValue(listName, out var items) ? items : new Dictionary<string, string>();
        }

        private static string Value(ErpActorWS actor, string fieldKey)
        {
            return actor.FieldValues.TryGetValue(fieldKey, out var value) ? value : string.Empty;
        }

        private static bool Contains(ErpActorWS actor, string searchText)
        {
            return string.IsNullOrEmpty(searchText) || actor.FieldValues.Values.Any(v => v != null && v.IndexOf(searchText, StringComparison.OrdinalIgnoreCase) >= 0);
        }

        private static void Touch(ErpActorWS actor)
        {
            actor.LastModified = DateTime.Now.ToString("s", CultureInfo.InvariantCulture);
        }
    }
}
