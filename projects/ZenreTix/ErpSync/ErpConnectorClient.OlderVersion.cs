/*
 * Implements the ERP connector contract in one of two modes, chosen once in the constructor. A
 * target URL with the 'plugin' scheme binds an in-process connector obtained from the plugin
 * loader. Any other absolute URL becomes the default endpoint of a WCF service client. Every
 * interface method first forwards to the in-process connector when one is bound. Otherwise it
 * builds a request object where the operation takes arguments, calls the matching WS operation
 * through Execute, converts the result with ResponseHelper and Converters, and replaces a null
 * result collection with an empty one. Exceptions inside a member method are returned as a
 * response of that method's type rather than thrown.
 */
using System;
using System.ServiceModel;


using System.Collections.Generic;
using System.IdentityModel.Selectors;
using System.Linq;
using ZenreTix.CRM;
using ZenreTix.ErpSync.ConnectorWS;

namespace ZenreTix.ErpSync
{
  /// <summary>
  /// The WCF base class is parameterised with the service contract, while the class itself
  /// implements IErpConnector. That is also the type of the wrapped in-process connector, so both
  /// paths hand back the same response types.
  /// </summary>
  public class ErpConnectorClient : WcfClientBase<IErpConnectorWS>, IErpConnector
  {
    /// <summary>
    /// Set only in the constructor's plugin branch. When non-null, every method forwards to it and
    /// no service call is made; when null, the endpoint stored in DefaultUrl is used instead.
    /// </summary>
    IErpConnector _localConnectorImplementation;

    /// <summary>
    /// Unlike the member methods, construction reports problems by throwing, so a bad URL or a
    /// forbidden plugin mode fails here and not on the first call.
    /// </summary>
    public ErpConnectorClient(string targetUrl, IConfiguration config)
    {
      // With UriKind.Absolute, a relative string such as 'connector/ws' is rejected before
      // parsing, so the Uri constructor below only receives absolute strings.
      if (!Uri.IsWellFormedUriString(targetUrl, UriKind.Absolute))
        throw new Exception("Target URL " + targetUrl + " is not a well-formed absolute URI");

      Uri uri = new Uri(targetUrl);

      if (uri.Scheme == "plugin")
      {
        // A missing setting yields null, which is coalesced to an empty string so that
        // ToLowerInvariant below cannot throw.
        string mode = config.GetConfigString("ZenreTix/Data/Session/Mode") ?? "";
        // The comparison ignores case, so 'Process' or 'PROCESS' also forbid plugin URLs; any
        // other value, including the empty default, lets the plugin branch continue.
        if (mode.ToLowerInvariant() == "process")
        {
          throw new Exception("ERP Sync Connector URLs of type 'plugin' are not supported in local clients:\n" + targetUrl);
        }
        // The connector is looked up by the URI host through the loader's shared instance, and the
        // result is kept for the object's lifetime.
        _localConnectorImplementation = EisPluginLoader.Instance.GetConnector(uri.Host);
      }
      else
        DefaultUrl = targetUrl;
    }

    #region IErpConnector Members

    /// <summary>
    /// This operation takes no connection ID, so no request object is built and the WS operation is
    /// called without arguments.
    /// </summary>
    public FieldMetadataInfoArrayPluginResponse GetConfigData()
    {
      try
      {
        if (_localConnectorImplementation != null)
          return _localConnectorImplementation.GetConfigData();

        FieldMetadataInfoArrayPluginResponseWS servResp = null;

        // servResp is assigned inside the lambda, so it holds the service result only once Execute
        // has run the delegate. If it is still null, the member access below throws and the catch
        // returns an error response.
        Execute(service => servResp = service.WSGetConfigData());

        //Convert to client class
        FieldMetadataInfoArrayPluginResponse resp = ResponseHelper.CreateResponse<FieldMetadataInfoArrayPluginResponse>(servResp);
        // A null metadata array becomes an empty array. Otherwise each WS item is mapped through
        // Converters.ToPlugin in order, so three service items give three client items.
        resp.FieldMetaDataObjects = servResp.FieldMetaDataObjects == null ? new List<FieldMetadataInfo>().ToArray() : servResp.FieldMetaDataObjects.Select(r => Converters.ToPlugin(r)).ToArray();

        return resp;
      }
      catch (Exception ex)
      {
        // Any exception from the local connector, the service call or the conversion ends here and
        // is reported as a response built from the exception.
        return ResponseHelper.CreateResponse<FieldMetadataInfoArrayPluginResponse>(ex);
      }
    }

    /// <summary>
    /// The settings dictionary is forwarded as given. Only ResponseHelper fills the returned
    /// response, because this result carries no collection to convert.
    /// </summary>
    public PluginResponseInfo TestConfigData(Dictionary<string, string> connectionInfo)
    {
      try
      {
        if (_localConnectorImplementation != null)
          return _localConnectorImplementation.TestConfigData(connectionInfo);

        ConnectorResultBaseWS servResp = null;
        TestConfigDataRequestWS req = new TestConfigDataRequestWS()
        {
          ConnectionInfo = connectionInfo,
        };

        Execute(service => servResp = service.WSTestConfigData(req));

        //Convert to client class
        PluginResponseInfo resp = ResponseHelper.CreateResponse<PluginResponseInfo>(servResp);

        return resp;
      }
      catch (Exception ex)
      {
        return ResponseHelper.CreateResponse<PluginResponseInfo>(ex);
      }
    }

    /// <summary>
    /// The Guid is sent in its default string form, for example
    /// 'd3b07384-d9a0-4c5e-9e3b-2f1a6c7e8b90' with hyphens and no braces, together with the
    /// settings to store under it.
    /// </summary>
    public PluginResponseInfo SaveConnection(Guid connectionID, Dictionary<string, string> connectionInfo)
    {
      try
      {
        if (_localConnectorImplementation != null)
          return _localConnectorImplementation.SaveConnection(connectionID, connectionInfo);

        ConnectorResultBaseWS servResp = null;
        SaveConnectionRequestWS req = new SaveConnectionRequestWS()
        {
          ConnectionGuid = connectionID.ToString(),
          ConnectionInfo = connectionInfo,
        };

        Execute(service => servResp = service.WSSaveConnection(req));

        //Convert to client class
        PluginResponseInfo resp = ResponseHelper.CreateResponse<PluginResponseInfo>(servResp);

        return resp;
      }
      catch (Exception ex)
      {
        return ResponseHelper.CreateResponse<PluginResponseInfo>(ex);
      }
    }

    /// <summary>
    /// Only the connection is identified, so the plain base request with just the GUID string is
    /// enough.
    /// </summary>
    public PluginResponseInfo TestConnection(Guid connectionID)
    {
      try
      {
        if (_localConnectorImplementation != null)
          return _localConnectorImplementation.TestConnection(connectionID);

        ConnectorResultBaseWS servResp = null;
        RequestBaseWS req = new RequestBaseWS() { ConnectionGuid = connectionID.ToString() };

        Execute(service => servResp = service.WSTestConnection(req));

        //Convert to client class
        PluginResponseInfo resp = ResponseHelper.CreateResponse<PluginResponseInfo>(servResp);

        return resp;
      }
      catch (Exception ex)
      {
        return ResponseHelper.CreateResponse<PluginResponseInfo>(ex);
      }
    }

    /// <summary>
    /// This uses the same base request shape as TestConnection and maps the result the same way;
    /// only the WS operation differs.
    /// </summary>
    public PluginResponseInfo DeleteConnection(Guid connectionID)
    {
      try
      {
        if (_localConnectorImplementation != null)
          return _localConnectorImplementation.DeleteConnection(connectionID);

        ConnectorResultBaseWS servResp = null;
        RequestBaseWS req = new RequestBaseWS() { ConnectionGuid = connectionID.ToString() };

        Execute(service => servResp = service.WSDeleteConnection(req));

        //Convert to client class
        PluginResponseInfo resp = ResponseHelper.CreateResponse<PluginResponseInfo>(servResp);

        return resp;
      }
      catch (Exception ex)
      {
        return ResponseHelper.CreateResponse<PluginResponseInfo>(ex);
      }
    }

    public StringArrayPluginResponse GetSupportedActorTypes(Guid connectionID)
    {
      try
      {
        if (_localConnectorImplementation != null)
          return _localConnectorImplementation.GetSupportedActorTypes(connectionID);

        StringArrayPluginResponseWS servResp = null;
        RequestBaseWS req = new RequestBaseWS() { ConnectionGuid = connectionID.ToString() };

        Execute(service => servResp = service.WSGetSupportedActorTypes(req));

        //Convert to client class
        StringArrayPluginResponse resp = ResponseHelper.CreateResponse<StringArrayPluginResponse>(servResp);
        // A null item list from the service becomes a zero-length string array, so callers can
        // enumerate the result without a null check.
        resp.Items = servResp.Items ?? new string[0];

        return resp;
      }
      catch (Exception ex)
      {
        return ResponseHelper.CreateResponse<StringArrayPluginResponse>(ex);
      }
    }

    /// <summary>
    /// This works like GetConfigData, but the request names a connection and an actor type, so the
    /// field metadata returned is scoped to that pair.
    /// </summary>
    public FieldMetadataInfoArrayPluginResponse GetSupportedActorTypeFields(Guid connectionID, string actorType)
    {
      try
      {
        if (_localConnectorImplementation != null)
          return _localConnectorImplementation.GetSupportedActorTypeFields(connectionID, actorType);

        FieldMetadataInfoArrayPluginResponseWS servResp = null;
        GetSupportedActorTypeFieldsRequestWS req = new GetSupportedActorTypeFieldsRequestWS()
        {
          ConnectionGuid = connectionID.ToString(),
          ActorType = actorType,
        };

        Execute(service => servResp = service.WSGetSupportedActorTypeFields(req));

        //Convert to client class
        FieldMetadataInfoArrayPluginResponse resp = ResponseHelper.CreateResponse<FieldMetadataInfoArrayPluginResponse>(servResp);
        // The same null-to-empty rule and per-item conversion are used as in GetConfigData.
        resp.FieldMetaDataObjects = servResp.FieldMetaDataObjects == null ? new List<FieldMetadataInfo>().ToArray() : servResp.FieldMetaDataObjects.Select(r => Converters.ToPlugin(r)).ToArray();

        return resp;
      }
      catch (Exception ex)
      {
        return ResponseHelper.CreateResponse<FieldMetadataInfoArrayPluginResponse>(ex);
      }
    }

    /// <summary>
    /// erpKeys and fieldKeys are forwarded unchanged, null included. Only the returned actor array
    /// is normalised on this side.
    /// </summary>
    public ActorArrayPluginResponse GetActors(Guid connectionID, string actorType, string[] erpKeys, string[] fieldKeys)
    {
      try
      {
        if (_localConnectorImplementation != null)
          return _localConnectorImplementation.GetActors(connectionID, actorType, erpKeys, fieldKeys);

        ActorArrayPluginResponseWS servResp = null;
        GetActorsRequestWS req = new GetActorsRequestWS()
        {
          ConnectionGuid = connectionID.ToString(),
          ActorType = actorType,
          ErpKeys = erpKeys,
          FieldKeys = fieldKeys,
        };

        Execute(service => servResp = service.WSGetActors(req));

        //Convert to client class
        ActorArrayPluginResponse resp = ResponseHelper.CreateResponse<ActorArrayPluginResponse>(servResp);
        // Actors are mapped one by one through Converters.ToPlugin; a null list yields new
        // ErpActor[0] instead.
        resp.Actors = servResp.Actors == null ? new ErpActor[0] : servResp.Actors.Select(a => Converters.ToPlugin(a)).ToArray();

        return resp;
      }
      catch (Exception ex)
      {
        return ResponseHelper.CreateResponse<ActorArrayPluginResponse>(ex);
      }
    }

    public StringArrayPluginResponse GetSearchableFields(Guid connectionID, string actorType)
    {
      try
      {
        if (_localConnectorImplementation != null)
          return _localConnectorImplementation.GetSearchableFields(connectionID, actorType);

        StringArrayPluginResponseWS servResp = null;
        GetSearchableFieldsRequestWS req = new GetSearchableFieldsRequestWS()
        {
          ConnectionGuid = connectionID.ToString(),
          ActorType = actorType,
        };

        Execute(service => servResp = service.WSGetSearchableFields(req));

        //Convert to client class
        StringArrayPluginResponse resp = ResponseHelper.CreateResponse<StringArrayPluginResponse>(servResp);
        // This applies the same null-to-empty rule as GetSupportedActorTypes, here to the
        // searchable field names.
        resp.Items = servResp.Items ?? new string[0];
        return resp;
      }
      catch (Exception ex)
      {
        return ResponseHelper.CreateResponse<StringArrayPluginResponse>(ex);
      }
    }

    public ActorArrayPluginResponse SearchActorsAdvanced(Guid connectionID, string actorType, SearchRestrictionInfo[] restrictions, string[] fieldKeys)
    {
      try
      {
        if (_localConnectorImplementation != null)
          return _localConnectorImplementation.SearchActorsAdvanced(connectionID, actorType, restrictions, fieldKeys);

        ActorArrayPluginResponseWS servResp = null;
        // Restrictions are converted to WS types before the call. A null array makes Select throw
        // ArgumentNullException, which the catch returns as an error response, so no service call
        // happens.
        SearchActorsAdvancedRequestWS req = new SearchActorsAdvancedRequestWS()
        {
          ConnectionGuid = connectionID.ToString(),
          ActorType = actorType,
          Restrictions = restrictions.Select(r => Converters.FromPlugin(r)).ToArray(),
          FieldKeys = fieldKeys,
        };

        Execute(service => servResp = service.WSSearchActorsAdvanced(req));

        //Convert to client class
        ActorArrayPluginResponse resp = ResponseHelper.CreateResponse<ActorArrayPluginResponse>(servResp);
        resp.Actors = servResp.Actors == null ? new ErpActor[0] : servResp.Actors.Select(a => Converters.ToPlugin(a)).ToArray();

        return resp;
      }
      catch (Exception ex)
      {
        return ResponseHelper.CreateResponse<ActorArrayPluginResponse>(ex);
      }
    }

    public ActorArrayPluginResponse SearchActors(Guid connectionID, string actorType, string searchText, string[] fieldKeys)
    {
      try
      {
        if (_localConnectorImplementation != null)
          return _localConnectorImplementation.SearchActors(connectionID, actorType, searchText, fieldKeys);

        ActorArrayPluginResponseWS servResp = null;
        // searchText travels as a plain string. Any matching against fields is left to the service
        // or the local connector.
        SearchActorsRequestWS req = new SearchActorsRequestWS()
        {
          ConnectionGuid = connectionID.ToString(),
          ActorType = actorType,
          SearchText = searchText,
          FieldKeys = fieldKeys,
        };

        Execute(service => servResp = service.WSSearchActors(req));

        //Convert to client class
        ActorArrayPluginResponse resp = ResponseHelper.CreateResponse<ActorArrayPluginResponse>(servResp);
        resp.Actors = servResp.Actors == null ? new ErpActor[0] : servResp.Actors.Select(a => Converters.ToPlugin(a)).ToArray();

        return resp;
      }
      catch (Exception ex)
      {
        return ResponseHelper.CreateResponse<ActorArrayPluginResponse>(ex);
      }
    }

    public ActorArrayPluginResponse SearchActorByParent(Guid connectionID, string actorType, string searchText, string parentActorType, string parentActorErpKey, string[] fieldKeys)
    {
      try
      {
        if (_localConnectorImplementation != null)
          return _localConnectorImplementation.SearchActorByParent(connectionID, actorType, searchText, parentActorType, parentActorErpKey, fieldKeys);

        ActorArrayPluginResponseWS servResp = null;
        // Both parent values are forwarded as given. The parent type and ERP key together pick the
        // parent whose related actors are searched.
        SearchActorByParentRequestWS req = new SearchActorByParentRequestWS()
        {
          ConnectionGuid = connectionID.ToString(),
          ActorType = actorType,
          SearchText = searchText,
          ParentActorType = parentActorType,
          ParentActorErpKey = parentActorErpKey,
          FieldKeys = fieldKeys,
        };

        Execute(service => servResp = service.WSSearchActorByParent(req));

        //Convert to client class
        ActorArrayPluginResponse resp = ResponseHelper.CreateResponse<ActorArrayPluginResponse>(servResp);
        resp.Actors = servResp.Actors == null ? new ErpActor[0] : servResp.Actors.Select(a => Converters.ToPlugin(a)).ToArray();

        return resp;
      }
      catch (Exception ex)
      {
        return ResponseHelper.CreateResponse<ActorArrayPluginResponse>(ex);
      }
    }

    public ActorPluginResponse CreateActor(Guid connectionID, ErpActor act)
    {
      try
      {
        if (_localConnectorImplementation != null)
          return _localConnectorImplementation.CreateActor(connectionID, act);

        ActorPluginResponseWS servResp = null;
        // The plugin actor is converted to its WS form before the call, so a conversion failure is
        // reported through the catch like a service error.
        CreateActorRequestWS req = new CreateActorRequestWS()
        {
          ConnectionGuid = connectionID.ToString(),
          Actor = Converters.FromPlugin(act)
        };

        Execute(service => servResp = service.WSCreateActor(req));

        //Convert to client class
        ActorPluginResponse resp = ResponseHelper.CreateResponse<ActorPluginResponse>(servResp);
        // The single returned actor is converted directly, with no empty-value substitution like
        // the array methods use.
        resp.Actor = Converters.ToPlugin(servResp.Actor);

        return resp;
      }
      catch (Exception ex)
      {
        return ResponseHelper.CreateResponse<ActorPluginResponse>(ex);
      }
    }

    public ActorArrayPluginResponse SaveActors(Guid connectionID, ErpActor[] actors)
    {
      try
      {
        if (_localConnectorImplementation != null)
          return _localConnectorImplementation.SaveActors(connectionID, actors);

        ActorArrayPluginResponseWS servResp = null;
        // Every actor is converted eagerly by ToArray. A null array throws ArgumentNullException
        // in Select, which the catch turns into an error response.
        SaveActorsRequestWS req = new SaveActorsRequestWS()
        {
          ConnectionGuid = connectionID.ToString(),
          Actors = actors.Select(a => Converters.FromPlugin(a)).ToArray()
        };

        Execute(service => servResp = service.WSSaveActors(req));

        //Convert to client class
        ActorArrayPluginResponse resp = ResponseHelper.CreateResponse<ActorArrayPluginResponse>(servResp);
        resp.Actors = servResp.Actors == null ? new ErpActor[0] : servResp.Actors.Select(a => Converters.ToPlugin(a)).ToArray();

        return resp;
      }
      catch (Exception ex)
      {
        return ResponseHelper.CreateResponse<ActorArrayPluginResponse>(ex);
      }
    }

    public ListItemArrayPluginResponse GetList(Guid connectionID, string listName)
    {
      try
      {
        if (_localConnectorImplementation != null)
          return _localConnectorImplementation.GetList(connectionID, listName);

        ListItemArrayPluginResponseWS servResp = null;
        GetListRequestWS req = new GetListRequestWS()
        {
          ConnectionGuid = connectionID.ToString(),
          ListName = listName
        };

        Execute(service => servResp = service.WSGetList(req));

        //Convert to client class
        ListItemArrayPluginResponse resp = ResponseHelper.CreateResponse<ListItemArrayPluginResponse>(servResp);
        // A null dictionary from the service becomes an empty Dictionary created with capacity 0.
        resp.ListItems = servResp.ListItems ?? new Dictionary<string, string>(0);

        return resp;
      }
      catch (Exception ex)
      {
        return ResponseHelper.CreateResponse<ListItemArrayPluginResponse>(ex);
      }
    }

    public ListItemArrayPluginResponse GetListItems(Guid connectionID, string listName, string[] listItemKeys)
    {
      try
      {
        if (_localConnectorImplementation != null)
          return _localConnectorImplementation.GetListItems(connectionID, listName, listItemKeys);

        ListItemArrayPluginResponseWS servResp = null;
        // listItemKeys limits the result to those keys of the named list and is forwarded
        // unchanged, null included.
        GetListItemsRequestWS req = new GetListItemsRequestWS()
        {
          ConnectionGuid = connectionID.ToString(),
          ListName = listName,
          ListItemKeys = listItemKeys
        };

        Execute(service => servResp = service.WSGetListItems(req));

        //Convert to client class
        ListItemArrayPluginResponse resp = ResponseHelper.CreateResponse<ListItemArrayPluginResponse>(servResp);
        resp.ListItems = servResp.ListItems ?? new Dictionary<string, string>(0);

        return resp;
      }
      catch (Exception ex)
      {
        return ResponseHelper.CreateResponse<ListItemArrayPluginResponse>(ex);
      }
    }

    public ActorArrayPluginResponse GetActorsByTimestamp(Guid connectionID, string updatedOnOrAfter, string actorType, string[] fieldKeys)
    {
      try
      {
        if (_localConnectorImplementation != null)
          return _localConnectorImplementation.GetActorsByTimestamp(connectionID, updatedOnOrAfter, actorType, fieldKeys);

        ActorArrayPluginResponseWS servResp = null;
        // updatedOnOrAfter is forwarded as a string, so no parsing or format check of the
        // timestamp happens on this side.
        GetActorsByTimestampRequestWS req = new GetActorsByTimestampRequestWS()
        {
          ConnectionGuid = connectionID.ToString(),
          UpdatedOnOrAfter = updatedOnOrAfter,
          ActorType = actorType,
          FieldKeys = fieldKeys
        };

        Execute(service => servResp = service.WSGetActorsByTimestamp(req));

        ActorArrayPluginResponse resp = ResponseHelper.CreateResponse<ActorArrayPluginResponse>(servResp);
        resp.Actors = servResp.Actors == null ? new ErpActor[0] : servResp.Actors.Select(a => Converters.ToPlugin(a)).ToArray();

        return resp;
      }
      catch (Exception ex)
      {
        return ResponseHelper.CreateResponse<ActorArrayPluginResponse>(ex);
      }
    }

    #endregion
  }
}
