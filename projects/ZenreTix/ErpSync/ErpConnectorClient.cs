/*
 * Gives the CRM side one IErpConnector whose calls go either to an ERP connector loaded in this
 * process or to a remote connector service, chosen once in the constructor from the scheme of the
 * target URL. A "plugin" URL loads a connector by the URL's host name and stores it in the one
 * field. Any other scheme sets DefaultUrl, after optional rewriting by a resolver plugin. Every
 * interface method then follows the same pattern: use the local connector if there is one.
 * Otherwise it wraps the arguments in a request object, runs it through the base class's Execute,
 * converts the service result into the CRM response type with empty collections in place of null,
 * and turns any exception into an error response.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.ErpSync.ConnectorWS;

namespace ZenreTix.ErpSync {

        /// <summary>
        /// Only the constructor lets exceptions escape. Each interface method wraps its whole body
        /// in try/catch, so failures reach callers as response objects built by ResponseHelper.
        /// </summary>
        public class ErpConnectorClient : IntegrationServerWcfClientBase<IErpConnectorWS>, global::ZenreTix.CRM.IErpConnector {
                /// <summary>
                /// Set only by the constructor, and only for "plugin" URLs. When it is non-null,
                /// every method hands its arguments straight to this connector and returns its
                /// response unchanged, without the null-to-empty normalisation that the remote path
                /// applies.
                /// </summary>
                private global::ZenreTix.CRM.IErpConnector _localConnectorImplementation = null;

                /// <summary>
                /// Must be given an absolute URL. An invalid URL, or a plugin URL in process mode,
                /// throws here rather than producing an error response, so a client object exists
                /// only once its route is settled.
                /// </summary>
                public ErpConnectorClient(string targetUrl, global::ZenreTix.CRM.IConfiguration config) {
                        // Rejects relative strings such as "erp/connector" and strings that are
                        // not well formed, before new Uri is reached.
                        if (!Uri.IsWellFormedUriString(targetUrl, UriKind.Absolute))
                                throw new Exception("Target URL " + targetUrl + " is not a well-formed absolute URI");

                        var targetUri = new Uri(targetUrl);

                        if (targetUri.Scheme == "plugin") {
                                // A missing setting becomes "" through the null-coalescing
                                // operator, so it counts as not-process instead of throwing. The
                                // comparison is lower-cased, so "Process" and "PROCESS" are both
                                // refused.
                                if ((config.GetConfigString("ZenreTix/Data/Session/Mode") ?? "").ToLowerInvariant() == "process")
                                        throw new Exception("ERP Sync Connector URLs of type 'plugin' are not supported in local clients:\n" + targetUrl);

                                // DefaultUrl is left unset on this branch, since no remote call is
                                // ever made when the local connector is present.
                                _localConnectorImplementation = ConnectorWS.EisPluginLoader.Instance.GetConnector(targetUri.Host);
                        } else {
                                // The lower-cased scheme, for example "https", is the key for
                                // looking up an optional resolver that can map the configured URL
                                // to the address actually called.
                                var resolverPlugin = Factory.PluginFactory.Create<IErpConnectoUrlResolverPlugin>(targetUri.Scheme.ToLowerInvariant());

                                // With no resolver registered for the scheme, the URL is used
                                // exactly as given.
                                if (resolverPlugin != null)
                                        DefaultUrl = resolverPlugin.ResolveUrl(targetUrl, config);
                                else
                                        DefaultUrl = targetUrl;
                        }
                }

                /// <summary>
                /// The only operation with no connection or request object. The service call takes
                /// no arguments.
                /// </summary>
                public global::ZenreTix.CRM.FieldMetadataInfoArrayPluginResponse GetConfigData() {
                        try {
                                FieldMetadataInfoArrayPluginResponseWS servResp = null;

                                // The local call sits inside the try, so an exception thrown by
                                // the in-process connector is converted by the same catch as a
                                // remote failure.
                                if (_localConnectorImplementation != null)
                                        return _localConnectorImplementation.GetConfigData();

                                // Execute gives no return value to this code, so the lambda writes
                                // the service result into the captured local declared above.
                                // servResp must therefore be read only after Execute returns.
                                Execute(service => servResp = service.WSGetConfigData());

                                // The base response comes from the service result first, and the
                                // converted payload is filled in afterwards.
                                var resp = ResponseHelper.CreateResponse<global::ZenreTix.CRM.FieldMetadataInfoArrayPluginResponse>(servResp);

                                // A null field list from the service becomes a zero-length array,
                                // so callers can enumerate FieldMetaDataObjects without a null
                                // check. Each element is converted with ToPlugin.
                                resp.FieldMetaDataObjects = servResp.FieldMetaDataObjects == null ?
                                                                        new List<global::ZenreTix.CRM.FieldMetadataInfo>().ToArray() :
                                                                        servResp.FieldMetaDataObjects.Select(r => r.ToPlugin()).ToArray();

                                return resp;
                        } catch (Exception ex) {
                                // Any exception, whether from Execute, the conversion or the
                                // mapping, becomes a response of the same type built from the
                                // exception instead of being rethrown.
                                return ResponseHelper.CreateResponse<global::ZenreTix.CRM.FieldMetadataInfoArrayPluginResponse>(ex);
                        }
                }


                /// <summary>
                /// Sends the connection settings to be checked without saving them. The dictionary
                /// is placed in the request as it is, and only the base result is returned, with no
                /// payload.
                /// </summary>
                public global::ZenreTix.CRM.PluginResponseInfo TestConfigData(Dictionary<string, string> connectionInfo) {
                        try {
                                ConnectorResultBaseWS servResp = null;

                                if (_localConnectorImplementation != null)
                                        return _localConnectorImplementation.TestConfigData(connectionInfo);

                                var req = new TestConfigDataRequestWS() { ConnectionInfo = connectionInfo };

                                Execute(service => servResp = service.WSTestConfigData(req));

                                return ResponseHelper.CreateResponse<global::ZenreTix.CRM.PluginResponseInfo>(servResp);
                        } catch (Exception ex) {
                                return ResponseHelper.CreateResponse<global::ZenreTix.CRM.PluginResponseInfo>(ex);
                        }
                }

                /// <summary>
                /// The connection Guid crosses the service boundary as text. Guid.ToString() gives
                /// the 36-character hyphenated form, and every method below uses the same
                /// conversion.
                /// </summary>
                public global::ZenreTix.CRM.PluginResponseInfo SaveConnection(Guid connectionID, Dictionary<string, string> connectionInfo) {
                        try {
                                ConnectorResultBaseWS servResp = null;

                                if (_localConnectorImplementation != null)
                                        return _localConnectorImplementation.SaveConnection(connectionID, connectionInfo);

                                var req = new SaveConnectionRequestWS() {
                                        ConnectionGuid = connectionID.ToString(), ConnectionInfo = connectionInfo
                                };

                                Execute(service => servResp = service.WSSaveConnection(req));

                                return ResponseHelper.CreateResponse<global::ZenreTix.CRM.PluginResponseInfo>(servResp);
                        } catch (Exception ex) {
                                return ResponseHelper.CreateResponse<global::ZenreTix.CRM.PluginResponseInfo>(ex);
                        }
                }

                /// <summary>
                /// Needs only the connection identity, so it uses the plain RequestBaseWS rather
                /// than a dedicated request type.
                /// </summary>
                public global::ZenreTix.CRM.PluginResponseInfo TestConnection(Guid connectionID) {
                        try {
                                ConnectorResultBaseWS servResp = null;

                                if (_localConnectorImplementation != null)
                                        return _localConnectorImplementation.TestConnection(connectionID);

                                var req = new RequestBaseWS() { ConnectionGuid = connectionID.ToString() };

                                Execute(service => servResp = service.WSTestConnection(req));

                                return ResponseHelper.CreateResponse<global::ZenreTix.CRM.PluginResponseInfo>(servResp);
                        } catch (Exception ex) {
                                return ResponseHelper.CreateResponse<global::ZenreTix.CRM.PluginResponseInfo>(ex);
                        }
                }

                /// <summary>
                /// Same shape as TestConnection: a bare RequestBaseWS carrying the Guid string, and
                /// only the base result comes back.
                /// </summary>
                public global::ZenreTix.CRM.PluginResponseInfo DeleteConnection(Guid connectionID) {
                        try {
                                ConnectorResultBaseWS servResp = null;

                                if (_localConnectorImplementation != null)
                                        return _localConnectorImplementation.DeleteConnection(connectionID);

                                var req = new RequestBaseWS() { ConnectionGuid = connectionID.ToString() };

                                Execute(service => servResp = service.WSDeleteConnection(req));

                                return ResponseHelper.CreateResponse<global::ZenreTix.CRM.PluginResponseInfo>(servResp);
                        } catch (Exception ex) {
                                return ResponseHelper.CreateResponse<global::ZenreTix.CRM.PluginResponseInfo>(ex);
                        }
                }

                /// <summary>
                /// Returns the actor type names the connection offers. Those names are the
                /// actorType values that the field, search and actor methods take.
                /// </summary>
                public global::ZenreTix.CRM.StringArrayPluginResponse GetSupportedActorTypes(Guid connectionID) {
                        try {
                                StringArrayPluginResponseWS servResp = null;

                                if (_localConnectorImplementation != null)
                                        return _localConnectorImplementation.GetSupportedActorTypes(connectionID);

                                var req = new RequestBaseWS() { ConnectionGuid = connectionID.ToString() };

                                Execute(service => servResp = service.WSGetSupportedActorTypes(req));

                                var resp = ResponseHelper.CreateResponse<global::ZenreTix.CRM.StringArrayPluginResponse>(servResp);

                                // An absent list becomes new string[0], so callers always get an
                                // array on the remote path.
                                resp.Items = servResp.Items ?? new string[0];

                                return resp;
                        } catch (Exception ex) {
                                return ResponseHelper.CreateResponse<global::ZenreTix.CRM.StringArrayPluginResponse>(ex);
                        }
                }

                /// <summary>
                /// Same mapping as GetConfigData, but scoped to one connection and one actor type.
                /// </summary>
                public global::ZenreTix.CRM.FieldMetadataInfoArrayPluginResponse GetSupportedActorTypeFields(Guid connectionID, string actorType) {
                        try {
                                FieldMetadataInfoArrayPluginResponseWS servResp = null;

                                if (_localConnectorImplementation != null)
                                        return _localConnectorImplementation.GetSupportedActorTypeFields(connectionID, actorType);

                                var req = new GetSupportedActorTypeFieldsRequestWS() {
                                        ConnectionGuid = connectionID.ToString(), ActorType = actorType
                                };

                                Execute(service => servResp = service.WSGetSupportedActorTypeFields(req));

                                var resp = ResponseHelper.CreateResponse<global::ZenreTix.CRM.FieldMetadataInfoArrayPluginResponse>(servResp);

                                resp.FieldMetaDataObjects = servResp.FieldMetaDataObjects == null ?
                                                                        new List<global::ZenreTix.CRM.FieldMetadataInfo>().ToArray() :
                                                                        servResp.FieldMetaDataObjects.Select(r => r.ToPlugin()).ToArray();

                                return resp;
                        } catch (Exception ex) {
                                return ResponseHelper.CreateResponse<global::ZenreTix.CRM.FieldMetadataInfoArrayPluginResponse>(ex);
                        }
                }


                /// <summary>
                /// erpKeys and fieldKeys are copied into the request as given. The service decides
                /// how a null or empty array is treated.
                /// </summary>
                public global::ZenreTix.CRM.ActorArrayPluginResponse GetActors(Guid connectionID, string actorType, string[] erpKeys, string[] fieldKeys) {
                        try {
                                ActorArrayPluginResponseWS servResp = null;

                                if (_localConnectorImplementation != null)
                                        return _localConnectorImplementation.GetActors(connectionID, actorType, erpKeys, fieldKeys);

                                var req = new GetActorsRequestWS() {
                                        ConnectionGuid = connectionID.ToString(), ActorType = actorType, ErpKeys = erpKeys, FieldKeys = fieldKeys
                                };

                                Execute(service => servResp = service.WSGetActors(req));

                                var resp = ResponseHelper.CreateResponse<global::ZenreTix.CRM.ActorArrayPluginResponse>(servResp);

                                // A null actor list from the service becomes an empty ErpActor
                                // array. Otherwise each actor is converted with ToPlugin and the
                                // order is kept.
                                resp.Actors = servResp.Actors == null ?
                                                        new global::ZenreTix.CRM.ErpActor[0] :
                                                        servResp.Actors.Select(a => a.ToPlugin()).ToArray();

                                return resp;
                        } catch (Exception ex) {
                                return ResponseHelper.CreateResponse<global::ZenreTix.CRM.ActorArrayPluginResponse>(ex);
                        }
                }

                /// <summary>
                /// Returns field names for one actor type, with null replaced by an empty array as
                /// in GetSupportedActorTypes.
                /// </summary>
                public global::ZenreTix.CRM.StringArrayPluginResponse GetSearchableFields(Guid connectionID, string actorType) {
                        try {
                                StringArrayPluginResponseWS servResp = null;

                                if (_localConnectorImplementation != null)
                                        return _localConnectorImplementation.GetSearchableFields(connectionID, actorType);

                                var req = new GetSearchableFieldsRequestWS() {
                                        ConnectionGuid = connectionID.ToString(), ActorType = actorType
                                };

                                Execute(service => servResp = service.WSGetSearchableFields(req));

                                var resp = ResponseHelper.CreateResponse<global::ZenreTix.CRM.StringArrayPluginResponse>(servResp);

                                resp.Items = servResp.Items ?? new string[0];

                                return resp;
                        } catch (Exception ex) {
                                return ResponseHelper.CreateResponse<global::ZenreTix.CRM.StringArrayPluginResponse>(ex);
                        }
                }

                /// <summary>
                /// The only search whose criteria must be converted to service types before
                /// sending, rather than passed through.
                /// </summary>
                public global::ZenreTix.CRM.ActorArrayPluginResponse SearchActorsAdvanced(Guid connectionID, string actorType, global::ZenreTix.CRM.SearchRestrictionInfo[] restrictions, string[] fieldKeys) {
                        try {
                                ActorArrayPluginResponseWS servResp = null;

                                if (_localConnectorImplementation != null)
                                        return _localConnectorImplementation.SearchActorsAdvanced(connectionID, actorType, restrictions, fieldKeys);

                                // The restrictions are converted one by one with FromPlugin. If
                                // restrictions is null, LINQ's Select throws
                                // ArgumentNullException, and the catch returns that as an error
                                // response.
                                var req = new SearchActorsAdvancedRequestWS() {
                                        ConnectionGuid = connectionID.ToString(), ActorType = actorType, Restrictions = restrictions.Select(r => r.FromPlugin()).ToArray(), FieldKeys = fieldKeys
                                };

                                Execute(service => servResp = service.WSSearchActorsAdvanced(req));

                                var resp = ResponseHelper.CreateResponse<global::ZenreTix.CRM.ActorArrayPluginResponse>(servResp);

                                resp.Actors = servResp.Actors == null ?
                                                        new global::ZenreTix.CRM.ErpActor[0] :
                                                        servResp.Actors.Select(a => a.ToPlugin()).ToArray();

                                return resp;
                        } catch (Exception ex) {
                                return ResponseHelper.CreateResponse<global::ZenreTix.CRM.ActorArrayPluginResponse>(ex);
                        }
                }

                /// <summary>
                /// Free-text search. searchText is sent unchanged and matching is done by the
                /// service, not here.
                /// </summary>
                public global::ZenreTix.CRM.ActorArrayPluginResponse SearchActors(Guid connectionID, string actorType, string searchText, string[] fieldKeys) {
                        try {
                                ActorArrayPluginResponseWS servResp = null;

                                if (_localConnectorImplementation != null)
                                        return _localConnectorImplementation.SearchActors(connectionID, actorType, searchText, fieldKeys);

                                var req = new SearchActorsRequestWS() {
                                        ConnectionGuid = connectionID.ToString(), ActorType = actorType, SearchText = searchText, FieldKeys = fieldKeys
                                };

                                Execute(service => servResp = service.WSSearchActors(req));

                                var resp = ResponseHelper.CreateResponse<global::ZenreTix.CRM.ActorArrayPluginResponse>(servResp);

                                resp.Actors = servResp.Actors == null ?
                                                        new global::ZenreTix.CRM.ErpActor[0] :
                                                        servResp.Actors.Select(a => a.ToPlugin()).ToArray();

                                return resp;
                        } catch (Exception ex) {
                                return ResponseHelper.CreateResponse<global::ZenreTix.CRM.ActorArrayPluginResponse>(ex);
                        }
                }


                /// <summary>
                /// Narrows the search to children of one parent actor. The parent is identified by
                /// its type together with its ERP key, and both are sent as given.
                /// </summary>
                public global::ZenreTix.CRM.ActorArrayPluginResponse SearchActorByParent(Guid connectionID, string actorType, string searchText, string parentActorType, string parentActorErpKey, string[] fieldKeys) {
                        try {
                                ActorArrayPluginResponseWS servResp = null;

                                if (_localConnectorImplementation != null)
                                        return _localConnectorImplementation.SearchActorByParent(connectionID, actorType, searchText, parentActorType, parentActorErpKey, fieldKeys);

                                var req = new SearchActorByParentRequestWS() {
                                        ConnectionGuid = connectionID.ToString(), ActorType = actorType, SearchText = searchText,
                                        ParentActorType = parentActorType, ParentActorErpKey = parentActorErpKey, FieldKeys = fieldKeys
                                };

                                Execute(service => servResp = service.WSSearchActorByParent(req));

                                var resp = ResponseHelper.CreateResponse<global::ZenreTix.CRM.ActorArrayPluginResponse>(servResp);

                                resp.Actors = servResp.Actors == null ?
                                                        new global::ZenreTix.CRM.ErpActor[0] :
                                                        servResp.Actors.Select(a => a.ToPlugin()).ToArray();

                                return resp;
                        } catch (Exception ex) {
                                return ResponseHelper.CreateResponse<global::ZenreTix.CRM.ActorArrayPluginResponse>(ex);
                        }
                }

                /// <summary>
                /// Sends a single actor converted with FromPlugin and converts the returned actor
                /// back with ToPlugin. Unlike the array methods, there is no null-to-empty
                /// substitution for the result.
                /// </summary>
                public global::ZenreTix.CRM.ActorPluginResponse CreateActor(Guid connectionID, global::ZenreTix.CRM.ErpActor act) {
                        try {
                                ActorPluginResponseWS servResp = null;

                                if (_localConnectorImplementation != null)
                                        return _localConnectorImplementation.CreateActor(connectionID, act);

                                var req = new CreateActorRequestWS() {
                                        ConnectionGuid = connectionID.ToString(), Actor = act.FromPlugin()
                                };

                                Execute(service => servResp = service.WSCreateActor(req));

                                var resp = ResponseHelper.CreateResponse<global::ZenreTix.CRM.ActorPluginResponse>(servResp);

                                // The actor in the response comes from the service reply, not from
                                // the act argument.
                                resp.Actor = servResp.Actor.ToPlugin();

                                return resp;
                        } catch (Exception ex) {
                                return ResponseHelper.CreateResponse<global::ZenreTix.CRM.ActorPluginResponse>(ex);
                        }
                }

                /// <summary>
                /// Saves a batch in one service call. The reply's actor list is mapped the same way
                /// as in the search methods, with null becoming an empty array.
                /// </summary>
                public global::ZenreTix.CRM.ActorArrayPluginResponse SaveActors(Guid connectionID, global::ZenreTix.CRM.ErpActor[] actors) {
                        try {
                                ActorArrayPluginResponseWS servResp = null;

                                if (_localConnectorImplementation != null)
                                        return _localConnectorImplementation.SaveActors(connectionID, actors);

                                // A null actors array makes Select throw ArgumentNullException,
                                // which the catch turns into an error response.
                                var req = new SaveActorsRequestWS() {
                                        ConnectionGuid = connectionID.ToString(), Actors = actors.Select(a => a.FromPlugin()).ToArray()
                                };

                                Execute(service => servResp = service.WSSaveActors(req));

                                var resp = ResponseHelper.CreateResponse<global::ZenreTix.CRM.ActorArrayPluginResponse>(servResp);

                                resp.Actors = servResp.Actors == null ?
                                                        new global::ZenreTix.CRM.ErpActor[0] :
                                                        servResp.Actors.Select(a => a.ToPlugin()).ToArray();

                                return resp;
                        } catch (Exception ex) {
                                return ResponseHelper.CreateResponse<global::ZenreTix.CRM.ActorArrayPluginResponse>(ex);
                        }
                }

                /// <summary>
                /// Fetches a whole named list as key/value pairs.
                /// </summary>
                public global::ZenreTix.CRM.ListItemArrayPluginResponse GetList(Guid connectionID, string listName) {
                        try {
                                ListItemArrayPluginResponseWS servResp = null;

                                if (_localConnectorImplementation != null)
                                        return _localConnectorImplementation.GetList(connectionID, listName);

                                var req = new GetListRequestWS() {
                                        ConnectionGuid = connectionID.ToString(), ListName = listName
                                };

                                Execute(service => servResp = service.WSGetList(req));

                                var resp = ResponseHelper.CreateResponse<global::ZenreTix.CRM.ListItemArrayPluginResponse>(servResp);

                                // A null dictionary from the service becomes a new, empty
                                // Dictionary<string, string>, so ListItems is never null on the
                                // remote path.
                                resp.ListItems = servResp.ListItems ?? new Dictionary<string, string>(0);

                                return resp;
                        } catch (Exception ex) {
                                return ResponseHelper.CreateResponse<global::ZenreTix.CRM.ListItemArrayPluginResponse>(ex);
                        }
                }

                /// <summary>
                /// Like GetList, but limited to the given item keys. The keys are sent as given,
                /// and the same empty-dictionary substitution applies to the reply.
                /// </summary>
                public global::ZenreTix.CRM.ListItemArrayPluginResponse GetListItems(Guid connectionID, string listName, string[] listItemKeys) {
                        try {
                                ListItemArrayPluginResponseWS servResp = null;

                                if (_localConnectorImplementation != null)
                                        return _localConnectorImplementation.GetListItems(connectionID, listName, listItemKeys);

                                var req = new GetListItemsRequestWS() {
                                        ConnectionGuid = connectionID.ToString(), ListName = listName, ListItemKeys = listItemKeys
                                };

                                Execute(service => servResp = service.WSGetListItems(req));

                                var resp = ResponseHelper.CreateResponse<global::ZenreTix.CRM.ListItemArrayPluginResponse>(servResp);

                                resp.ListItems = servResp.ListItems ?? new Dictionary<string, string>(0);

                                return resp;
                        } catch (Exception ex) {
                                return ResponseHelper.CreateResponse<global::ZenreTix.CRM.ListItemArrayPluginResponse>(ex);
                        }
                }

                /// <summary>
                /// updatedOnOrAfter is a string that is not parsed or checked here. It is copied
                /// into the request, and the service interprets it.
                /// </summary>
                public global::ZenreTix.CRM.ActorArrayPluginResponse GetActorsByTimestamp(Guid connectionID, string updatedOnOrAfter, string actorType, string[] fieldKeys) {
                        try {
                                ActorArrayPluginResponseWS servResp = null;

                                if (_localConnectorImplementation != null)
                                        return _localConnectorImplementation.GetActorsByTimestamp(connectionID, updatedOnOrAfter, actorType, fieldKeys);

                                var req = new GetActorsByTimestampRequestWS() {
                                        ConnectionGuid = connectionID.ToString(), UpdatedOnOrAfter = updatedOnOrAfter, ActorType = actorType, FieldKeys = fieldKeys
                                };

                                Execute(service => servResp = service.WSGetActorsByTimestamp(req));

                                var resp = ResponseHelper.CreateResponse<global::ZenreTix.CRM.ActorArrayPluginResponse>(servResp);

                                // Same actor mapping as the other array methods. A null list from
                                // the service becomes an empty array, and the converted actors
                                // keep the service's order.
                                resp.Actors = servResp.Actors == null ?
                                                        new global::ZenreTix.CRM.ErpActor[0] :
                                                        servResp.Actors.Select(a => a.ToPlugin()).ToArray();

                                return resp;
                        } catch (Exception ex) {
                                return ResponseHelper.CreateResponse<global::ZenreTix.CRM.ActorArrayPluginResponse>(ex);
                        }
                }

        }
}
