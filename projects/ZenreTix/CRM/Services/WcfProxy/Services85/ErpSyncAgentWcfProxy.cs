/*
 * Implements IErpSyncAgent by forwarding each call to the Services85 IWcfErpSyncService contract
 * through the Execute helper inherited from SoWcfClient. Every method follows the same path. Local
 * arguments are copied into a typed request object, with enums, entities, arrays of entities and
 * StringDictionary values converted by the Services85 converters. The matching service operation
 * is then invoked with that request. Finally, the Response value of the returned message is
 * converted back into the local type, or ignored for void methods. Each call builds its own
 * request, so at this layer no call depends on another having run first.
 */
using ZenreTix.Services;
using System;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.CRM.Services.WcfProxy;
using ZenreTix.Services85.Wcf;
using S85 = ZenreTix.Services85;
using ZenreTix.Data;
using D = ZenreTix.Data;
using ZenreTix.Services85.Converters;
using ZenreTix.Plugins;
using System.Collections.Specialized;


namespace ZenreTix.CRM.Services.WcfProxy.Services85
{
	[AgentRemote(typeof(IErpSyncAgent), ZenreTix.CRM.Services.Reflection.ServiceAgentVersion.Services85)]
	public partial class ErpSyncAgentWcfProxy : SoWcfClient<IWcfErpSyncService>, IErpSyncAgent
	{
		#region IErpSyncAgent Members

		/// <summary>
		/// Execute is given two delegates. The first fills the request and is empty here because
		/// the operation takes no arguments. The second sends that request through the
		/// IWcfErpSyncService contract. The payload is then mapped back from its Services85 form by
		/// ErpSyncConnectorEntityConverter.FromServices85.
		/// </summary>
		public ZenreTix.CRM.Services.ErpSyncConnectorEntity CreateDefaultErpSyncConnectorEntity()
		{
			// The two generic arguments name the request and response message types. The value
			// Execute returns exposes Response, which is the payload handed to the converter.
			return ErpSyncConnectorEntityConverter.FromServices85(Execute<S85.Wcf.WcfErpSyncService.CreateDefaultErpSyncConnectorEntityRequest, S85.Wcf.WcfErpSyncService.CreateDefaultErpSyncConnectorEntityResponse>(
				 delegate(S85.Wcf.WcfErpSyncService.CreateDefaultErpSyncConnectorEntityRequest request)
				 {
				 },
				 delegate(IWcfErpSyncService service, S85.Wcf.WcfErpSyncService.CreateDefaultErpSyncConnectorEntityRequest request)
				 {
					 return service.CreateDefaultErpSyncConnectorEntity(request);
				 }
			).Response);
		}
		/// <summary>
		/// The method returns the object converted from the service response, not the argument it
		/// was given. Any values the service sets while saving are only seen through that return
		/// value.
		/// </summary>
		public ZenreTix.CRM.Services.ErpSyncConnectorEntity SaveErpSyncConnectorEntity(ZenreTix.CRM.Services.ErpSyncConnectorEntity erpSyncConnectorEntity)
		{
			return ErpSyncConnectorEntityConverter.FromServices85(Execute<S85.Wcf.WcfErpSyncService.SaveErpSyncConnectorEntityRequest, S85.Wcf.WcfErpSyncService.SaveErpSyncConnectorEntityResponse>(
				 delegate(S85.Wcf.WcfErpSyncService.SaveErpSyncConnectorEntityRequest request)
				 {
					 // The local entity is converted to its Services85 form inside the initializer
					 // delegate, so the conversion runs when Execute calls that delegate, not
					 // before.
					 request.ErpSyncConnectorEntity = ErpSyncConnectorEntityConverter.ToServices85(erpSyncConnectorEntity);
				 },
				 delegate(IWcfErpSyncService service, S85.Wcf.WcfErpSyncService.SaveErpSyncConnectorEntityRequest request)
				 {
					 return service.SaveErpSyncConnectorEntity(request);
                 }
			).Response);
		}
		/// <summary>
		/// The DeleteErpSyncConnectorEntityResponse produced by Execute is discarded. The caller
		/// gets no return value, so any failure can only surface through Execute itself.
		/// </summary>
		public void DeleteErpSyncConnectorEntity(int erpSyncConnectorEntityId)
		{
			Execute<S85.Wcf.WcfErpSyncService.DeleteErpSyncConnectorEntityRequest, S85.Wcf.WcfErpSyncService.DeleteErpSyncConnectorEntityResponse>(
				 delegate(S85.Wcf.WcfErpSyncService.DeleteErpSyncConnectorEntityRequest request)
				 {
                     request.ErpSyncConnectorEntityId = erpSyncConnectorEntityId;
				 },
				 delegate(IWcfErpSyncService service, S85.Wcf.WcfErpSyncService.DeleteErpSyncConnectorEntityRequest request)
				 {
					 return service.DeleteErpSyncConnectorEntity(request);
                 }
			);
		}
		/// <summary>
		/// The integer id is copied as is. The ErpActorType argument goes through
		/// ErpActorTypeConverter.ToServices85 because the request field uses the Services85 enum.
		/// The mapping in the response is rebuilt with ErpSyncActorTypeMappingConverter.
		/// </summary>
		public ZenreTix.CRM.Services.ErpSyncActorTypeMapping GetActorTypeMapping(System.Int32 erpConnectionId, ZenreTix.Data.ErpActorType actorType)
		{
			return ErpSyncActorTypeMappingConverter.FromServices85(Execute<S85.Wcf.WcfErpSyncService.GetActorTypeMappingRequest, S85.Wcf.WcfErpSyncService.GetActorTypeMappingResponse>(
				 delegate(S85.Wcf.WcfErpSyncService.GetActorTypeMappingRequest request)
				 {
					 request.ErpConnectionId = erpConnectionId;
					 request.ActorType = ErpActorTypeConverter.ToServices85(actorType);
				 },
				 delegate(IWcfErpSyncService service, S85.Wcf.WcfErpSyncService.GetActorTypeMappingRequest request)
				 {
					 return service.GetActorTypeMapping(request);
				 }
			).Response);
		}
		/// <summary>
		/// Five values are sent: connection id, CRM record id and ERP key are copied directly,
		/// while the CRM and ERP actor types each pass through their own converter. The Boolean
		/// answer is read straight from Response with no converter.
		/// </summary>
		public System.Boolean CreateActorLink(System.Int32 erpConnectionId, System.Int32 crmRecordId, D.CrmActorType crmActorType, System.String erpKey, D.ErpActorType erpActorType)
		{
			return Execute<S85.Wcf.WcfErpSyncService.CreateActorLinkRequest, S85.Wcf.WcfErpSyncService.CreateActorLinkResponse>(
				 delegate(S85.Wcf.WcfErpSyncService.CreateActorLinkRequest request)
				 {
					 request.ErpConnectionId = erpConnectionId;
					 request.CrmRecordId = crmRecordId;
					 request.CrmActorType = CrmActorTypeConverter.ToServices85(crmActorType);
					 request.ErpKey = erpKey;
					 request.ErpActorType = ErpActorTypeConverter.ToServices85(erpActorType);
				 },
				 delegate(IWcfErpSyncService service, S85.Wcf.WcfErpSyncService.CreateActorLinkRequest request)
				 {
					 return service.CreateActorLink(request);
				 }
			).Response;
		}
		/// <summary>
		/// Unlike CreateActorLink, this request carries no ERP key or ERP actor type. The link is
		/// addressed only by connection id, CRM record id and CRM actor type.
		/// </summary>
		public System.Boolean BreakActorLink(System.Int32 erpConnectionId, System.Int32 crmRecordId, D.CrmActorType crmActorType)
		{
			return Execute<S85.Wcf.WcfErpSyncService.BreakActorLinkRequest, S85.Wcf.WcfErpSyncService.BreakActorLinkResponse>(
				 delegate(S85.Wcf.WcfErpSyncService.BreakActorLinkRequest request)
				 {
					 request.ErpConnectionId = erpConnectionId;
					 request.CrmRecordId = crmRecordId;
					 request.CrmActorType = CrmActorTypeConverter.ToServices85(crmActorType);
				 },
				 delegate(IWcfErpSyncService service, S85.Wcf.WcfErpSyncService.BreakActorLinkRequest request)
				 {
					 return service.BreakActorLink(request);
				 }
			).Response;
		}
		/// <summary>
		/// The same kinds of values as CreateActorLink are sent, except the ERP key. The field
		/// values arrive as a StringDictionary, which must be converted into the request's own
		/// representation before sending.
		/// </summary>
		public System.Boolean CreateErpActorFromCrm(System.Int32 connectionId, System.Int32 crmEntityId, D.ErpActorType erpActorType, D.CrmActorType crmActorType, System.Collections.Specialized.StringDictionary erpFieldKeyValues)
		{
			return Execute<S85.Wcf.WcfErpSyncService.CreateErpActorFromCrmRequest, S85.Wcf.WcfErpSyncService.CreateErpActorFromCrmResponse>(
				 delegate(S85.Wcf.WcfErpSyncService.CreateErpActorFromCrmRequest request)
				 {
					 request.ConnectionId = connectionId;
					 request.CrmEntityId = crmEntityId;
					 request.ErpActorType = ErpActorTypeConverter.ToServices85(erpActorType);
					 request.CrmActorType = CrmActorTypeConverter.ToServices85(crmActorType);
					 // The converter comes from CustomConverters, not a type-specific converter
					 // class. The reverse conversion in GetErpConnectionConfigFields uses the same
					 // class.
					 request.ErpFieldKeyValues = ZenreTix.Services85.Converters.CustomConverters.ToServices85(erpFieldKeyValues);
				 },
				 delegate(IWcfErpSyncService service, S85.Wcf.WcfErpSyncService.CreateErpActorFromCrmRequest request)
				 {
					 return service.CreateErpActorFromCrm(request);
				 }
			).Response;
		}
		/// <summary>
		/// This is the same round trip as SaveErpSyncConnectorEntity, with
		/// ErpSyncActorTypeMappingConverter used in both directions. The mapping handed back is
		/// rebuilt from the service response, not the one passed in.
		/// </summary>
		public ZenreTix.CRM.Services.ErpSyncActorTypeMapping SaveActorTypeMapping(ZenreTix.CRM.Services.ErpSyncActorTypeMapping mapping)
		{
			return ErpSyncActorTypeMappingConverter.FromServices85(Execute<S85.Wcf.WcfErpSyncService.SaveActorTypeMappingRequest, S85.Wcf.WcfErpSyncService.SaveActorTypeMappingResponse>(
				 delegate(S85.Wcf.WcfErpSyncService.SaveActorTypeMappingRequest request)
				 {
					 request.Mapping = ErpSyncActorTypeMappingConverter.ToServices85(mapping);
				 },
				 delegate(IWcfErpSyncService service, S85.Wcf.WcfErpSyncService.SaveActorTypeMappingRequest request)
				 {
					 return service.SaveActorTypeMapping(request);
				 }
				).Response);
		}
		/// <summary>
		/// listOwner is a plain string copied without conversion. The response is dropped, so on
		/// success the caller receives nothing back.
		/// </summary>
		public void ValidateArchiveColumnConfig(System.String listOwner, System.Int32 erpConnectionId)
		{
			Execute<S85.Wcf.WcfErpSyncService.ValidateArchiveColumnConfigRequest, S85.Wcf.WcfErpSyncService.ValidateArchiveColumnConfigResponse>(
				 delegate(S85.Wcf.WcfErpSyncService.ValidateArchiveColumnConfigRequest request)
				 {
					 request.ListOwner = listOwner;
					 request.ErpConnectionId = erpConnectionId;
				 },
				 delegate(IWcfErpSyncService service, S85.Wcf.WcfErpSyncService.ValidateArchiveColumnConfigRequest request)
				 {
					 return service.ValidateArchiveColumnConfig(request);
				 }
			);
		}
		/// <summary>
		/// Only the connection id is sent, and the Boolean result is passed through unconverted.
		/// </summary>
		public System.Boolean UpdateConnectionFields(System.Int32 erpConnectionId)
		{
			return Execute<S85.Wcf.WcfErpSyncService.UpdateConnectionFieldsRequest, S85.Wcf.WcfErpSyncService.UpdateConnectionFieldsResponse>(
				 delegate(S85.Wcf.WcfErpSyncService.UpdateConnectionFieldsRequest request)
				 {
					 request.ErpConnectionId = erpConnectionId;
				 },
				 delegate(IWcfErpSyncService service, S85.Wcf.WcfErpSyncService.UpdateConnectionFieldsRequest request)
				 {
					 return service.UpdateConnectionFields(request);
				 }
			).Response;
		}
		/// <summary>
		/// The conversion directions are reversed from most calls here: an ErpActorType goes in and
		/// a CrmActorType comes back. ErpActorTypeConverter.ToServices85 is applied to the
		/// argument, and CrmActorTypeConverter.FromServices85 to the response.
		/// </summary>
		public D.CrmActorType GetCrmActorType(System.Int32 erpConnectionId, D.ErpActorType erpActorType)
		{
			return CrmActorTypeConverter.FromServices85(Execute<S85.Wcf.WcfErpSyncService.GetCrmActorTypeRequest, S85.Wcf.WcfErpSyncService.GetCrmActorTypeResponse>(
				 delegate(S85.Wcf.WcfErpSyncService.GetCrmActorTypeRequest request)
				 {
					 request.ErpConnectionId = erpConnectionId;
					 request.ErpActorType = ErpActorTypeConverter.ToServices85(erpActorType);
				 },
				 delegate(IWcfErpSyncService service, S85.Wcf.WcfErpSyncService.GetCrmActorTypeRequest request)
				 {
					 return service.GetCrmActorType(request);
				 }
			).Response);
		}
		/// <summary>
		/// With no arguments, the initializer stays empty. The status object in the response is
		/// mapped by ErpSyncEngineStatusConverter, the same converter ChangeEngineStatus uses.
		/// </summary>
		public ZenreTix.CRM.Services.ErpSyncEngineStatus GetEngineStatus()
		{
			return ErpSyncEngineStatusConverter.FromServices85(Execute<S85.Wcf.WcfErpSyncService.GetEngineStatusRequest, S85.Wcf.WcfErpSyncService.GetEngineStatusResponse>(
				 delegate(S85.Wcf.WcfErpSyncService.GetEngineStatusRequest request)
				 {
				 },
				 delegate(IWcfErpSyncService service, S85.Wcf.WcfErpSyncService.GetEngineStatusRequest request)
				 {
					 return service.GetEngineStatus(request);
				 }
			).Response);
		}
		/// <summary>
		/// run is copied as a Boolean into request.Run. The status returned is whatever the service
		/// puts in the response after handling the request, converted exactly as in
		/// GetEngineStatus.
		/// </summary>
		public ZenreTix.CRM.Services.ErpSyncEngineStatus ChangeEngineStatus(System.Boolean run)
		{
			return ErpSyncEngineStatusConverter.FromServices85(Execute<S85.Wcf.WcfErpSyncService.ChangeEngineStatusRequest, S85.Wcf.WcfErpSyncService.ChangeEngineStatusResponse>(
				 delegate(S85.Wcf.WcfErpSyncService.ChangeEngineStatusRequest request)
				 {
					 request.Run = run;
				 },
				 delegate(IWcfErpSyncService service, S85.Wcf.WcfErpSyncService.ChangeEngineStatusRequest request)
				 {
					 return service.ChangeEngineStatus(request);
				 }
			).Response);
		}
		/// <summary>
		/// The TimeSpan is assigned without a converter, so the request's Interval field holds the
		/// System.TimeSpan value directly. The response is discarded.
		/// </summary>
		public void ChangeEngineInterval(System.TimeSpan interval)
		{
			Execute<S85.Wcf.WcfErpSyncService.ChangeEngineIntervalRequest, S85.Wcf.WcfErpSyncService.ChangeEngineIntervalResponse>(
				 delegate(S85.Wcf.WcfErpSyncService.ChangeEngineIntervalRequest request)
				 {
					 request.Interval = interval;
				 },
				 delegate(IWcfErpSyncService service, S85.Wcf.WcfErpSyncService.ChangeEngineIntervalRequest request)
				 {
					 return service.ChangeEngineInterval(request);
				 }
			);
		}
		/// <summary>
		/// The entity is read by id and converted with the same converter used by the create and
		/// save calls. All three therefore return the same local ErpSyncConnectorEntity type.
		/// </summary>
		public ZenreTix.CRM.Services.ErpSyncConnectorEntity GetErpSyncConnectorEntity(System.Int32 erpSyncConnectorEntityId)
		{
			return ErpSyncConnectorEntityConverter.FromServices85(Execute<S85.Wcf.WcfErpSyncService.GetErpSyncConnectorEntityRequest, S85.Wcf.WcfErpSyncService.GetErpSyncConnectorEntityResponse>(
				 delegate(S85.Wcf.WcfErpSyncService.GetErpSyncConnectorEntityRequest request)
				 {
					 request.ErpSyncConnectorEntityId = erpSyncConnectorEntityId;
				 },
				 delegate(IWcfErpSyncService service, S85.Wcf.WcfErpSyncService.GetErpSyncConnectorEntityRequest request)
				 {
					 return service.GetErpSyncConnectorEntity(request);
				 }
			).Response);
		}
		/// <summary>
		/// The id lands in request.ErpSyncConnectorId, not ErpSyncConnectorEntityId as in the Get
		/// and Delete calls. The answer is an ErpSyncResponseCode mapped by
		/// ErpSyncResponseCodeConverter, not a Boolean.
		/// </summary>
		public ZenreTix.Data.ErpSyncResponseCode CanDeleteErpSyncConnectorEntity(System.Int32 erpSyncConnectorId)
		{
			return ErpSyncResponseCodeConverter.FromServices85(Execute<S85.Wcf.WcfErpSyncService.CanDeleteErpSyncConnectorEntityRequest, S85.Wcf.WcfErpSyncService.CanDeleteErpSyncConnectorEntityResponse>(
				 delegate(S85.Wcf.WcfErpSyncService.CanDeleteErpSyncConnectorEntityRequest request)
				 {
					 request.ErpSyncConnectorId = erpSyncConnectorId;
				 },
				 delegate(IWcfErpSyncService service, S85.Wcf.WcfErpSyncService.CanDeleteErpSyncConnectorEntityRequest request)
				 {
					 return service.CanDeleteErpSyncConnectorEntity(request);
				 }
			).Response);
		}
		/// <summary>
		/// url is sent as a raw string; nothing on this side parses or checks it. The outcome comes
		/// back as the same ErpSyncResponseCode type used by CanDeleteErpSyncConnectorEntity.
		/// </summary>
		public ZenreTix.Data.ErpSyncResponseCode TestConnectorUrl(System.String url)
		{
			return ErpSyncResponseCodeConverter.FromServices85(Execute<S85.Wcf.WcfErpSyncService.TestConnectorUrlRequest, S85.Wcf.WcfErpSyncService.TestConnectorUrlResponse>(
				 delegate(S85.Wcf.WcfErpSyncService.TestConnectorUrlRequest request)
				 {
					 request.Url = url;
				 },
				 delegate(IWcfErpSyncService service, S85.Wcf.WcfErpSyncService.TestConnectorUrlRequest request)
				 {
					 return service.TestConnectorUrl(request);
				 }
			).Response);
		}
		/// <summary>
		/// A single connection id goes in, and the summary object in the response is mapped by
		/// ErpSyncConnectionSummaryConverter.
		/// </summary>
		public ZenreTix.CRM.Services.ErpSyncConnectionSummary GetErpSyncConnectionSummary(System.Int32 erpSyncConnectionId)
		{
			return ErpSyncConnectionSummaryConverter.FromServices85(Execute<S85.Wcf.WcfErpSyncService.GetErpSyncConnectionSummaryRequest, S85.Wcf.WcfErpSyncService.GetErpSyncConnectionSummaryResponse>(
				 delegate(S85.Wcf.WcfErpSyncService.GetErpSyncConnectionSummaryRequest request)
				 {
					 request.ErpSyncConnectionId = erpSyncConnectionId;
				 },
				 delegate(IWcfErpSyncService service, S85.Wcf.WcfErpSyncService.GetErpSyncConnectionSummaryRequest request)
				 {
					 return service.GetErpSyncConnectionSummary(request);
				 }
			).Response);
		}
		/// <summary>
		/// ErpSyncDefaultValueConverter builds the request and also reads the response. This
		/// mirrors GetDefaultValueInfo, so the two calls exchange the same local type.
		/// </summary>
		public ZenreTix.CRM.Services.ErpSyncDefaultValue SaveDefaultValueInfo(ZenreTix.CRM.Services.ErpSyncDefaultValue erpSyncDefaultValue)
		{
			return ErpSyncDefaultValueConverter.FromServices85(Execute<S85.Wcf.WcfErpSyncService.SaveDefaultValueInfoRequest, S85.Wcf.WcfErpSyncService.SaveDefaultValueInfoResponse>(
				 delegate(S85.Wcf.WcfErpSyncService.SaveDefaultValueInfoRequest request)
				 {
					 request.ErpSyncDefaultValue = ErpSyncDefaultValueConverter.ToServices85(erpSyncDefaultValue);
				 },
				 delegate(IWcfErpSyncService service, S85.Wcf.WcfErpSyncService.SaveDefaultValueInfoRequest request)
				 {
					 return service.SaveDefaultValueInfo(request);
				 }
			).Response);
		}
		/// <summary>
		/// The lookup key is an ERP field id, not a connection id as in most other calls here.
		/// </summary>
		public ZenreTix.CRM.Services.ErpSyncDefaultValue GetDefaultValueInfo(System.Int32 erpFieldId)
		{
			return ErpSyncDefaultValueConverter.FromServices85(Execute<S85.Wcf.WcfErpSyncService.GetDefaultValueInfoRequest, S85.Wcf.WcfErpSyncService.GetDefaultValueInfoResponse>(
				 delegate(S85.Wcf.WcfErpSyncService.GetDefaultValueInfoRequest request)
				 {
					 request.ErpFieldId = erpFieldId;
				 },
				 delegate(IWcfErpSyncService service, S85.Wcf.WcfErpSyncService.GetDefaultValueInfoRequest request)
				 {
					 return service.GetDefaultValueInfo(request);
				 }
			).Response);
		}
		/// <summary>
		/// The request carries a CRM actor type and an entity id but no connection id.
		/// ErpConnectionDataConverter.FromServices85 is applied to the response array as a whole,
		/// so mapping each element is left to that converter.
		/// </summary>
		public ZenreTix.CRM.Services.ErpConnectionData[] GetConnectionsAndDisplayFields(D.CrmActorType crmActorType, System.Int32 entityId)
		{
			return ErpConnectionDataConverter.FromServices85(Execute<S85.Wcf.WcfErpSyncService.GetConnectionsAndDisplayFieldsRequest, S85.Wcf.WcfErpSyncService.GetConnectionsAndDisplayFieldsResponse>(
				 delegate(S85.Wcf.WcfErpSyncService.GetConnectionsAndDisplayFieldsRequest request)
				 {
					 request.CrmActorType = CrmActorTypeConverter.ToServices85(crmActorType);
					 request.EntityId = entityId;
				 },
				 delegate(IWcfErpSyncService service, S85.Wcf.WcfErpSyncService.GetConnectionsAndDisplayFieldsRequest request)
				 {
					 return service.GetConnectionsAndDisplayFields(request);
				 }
			).Response);

		}
		/// <summary>
		/// Neither fieldKeys nor the string array result needs conversion, so both pass through as
		/// they are. The request field holds the caller's array itself.
		/// </summary>
		public System.String[] GetErpFieldValues(System.Int32 erpConnectionId, D.CrmActorType crmActorType, System.Int32 entityId, System.String[] fieldKeys)
		{
			return Execute<S85.Wcf.WcfErpSyncService.GetErpFieldValuesRequest, S85.Wcf.WcfErpSyncService.GetErpFieldValuesResponse>(
				delegate(S85.Wcf.WcfErpSyncService.GetErpFieldValuesRequest request)
				{
					request.ErpConnectionId = erpConnectionId;
					request.CrmActorType = CrmActorTypeConverter.ToServices85(crmActorType);
					request.EntityId = entityId;
					request.FieldKeys = fieldKeys;
				},
				delegate(IWcfErpSyncService service, S85.Wcf.WcfErpSyncService.GetErpFieldValuesRequest request)
				{
					return service.GetErpFieldValues(request);
				}
			).Response;
		}
		/// <summary>
		/// This uses the same FieldMetadataConverter as GetConfigurationFields, but the lookup is
		/// keyed by connection id and a converted ERP actor type.
		/// </summary>
		public ZenreTix.CRM.Services.FieldMetadata[] GetFieldsForNewErpActor(System.Int32 erpConnectionId, ZenreTix.Data.ErpActorType erpActorType)
		{
			return FieldMetadataConverter.FromServices85(Execute<S85.Wcf.WcfErpSyncService.GetFieldsForNewErpActorRequest, S85.Wcf.WcfErpSyncService.GetFieldsForNewErpActorResponse>(
				 delegate(S85.Wcf.WcfErpSyncService.GetFieldsForNewErpActorRequest request)
				 {
					 request.ErpConnectionId = erpConnectionId;
					 request.ErpActorType = ErpActorTypeConverter.ToServices85(erpActorType);
				 },
				 delegate(IWcfErpSyncService service, S85.Wcf.WcfErpSyncService.GetFieldsForNewErpActorRequest request)
				 {
					 return service.GetFieldsForNewErpActor(request);
				 }
			).Response);
		}
		/// <summary>
		/// The connection is read by id and mapped with ErpConnectionConverter, which
		/// SaveConnection also uses in both directions.
		/// </summary>
		public ZenreTix.CRM.Services.ErpConnection GetConnection(System.Int32 erpConnectionId)
		{
			return ErpConnectionConverter.FromServices85(Execute<S85.Wcf.WcfErpSyncService.GetConnectionRequest, S85.Wcf.WcfErpSyncService.GetConnectionResponse>(
				 delegate(S85.Wcf.WcfErpSyncService.GetConnectionRequest request)
				 {
					 request.ErpConnectionId = erpConnectionId;
				 },
				 delegate(IWcfErpSyncService service, S85.Wcf.WcfErpSyncService.GetConnectionRequest request)
				 {
					 return service.GetConnection(request);
				 }
			).Response);
		}
		/// <summary>
		/// As with the other Save calls, the argument is converted into the request and the
		/// returned connection is rebuilt from the response.
		/// </summary>
		public ZenreTix.CRM.Services.ErpConnection SaveConnection(ZenreTix.CRM.Services.ErpConnection connection)
		{
			return ErpConnectionConverter.FromServices85(Execute<S85.Wcf.WcfErpSyncService.SaveConnectionRequest, S85.Wcf.WcfErpSyncService.SaveConnectionResponse>(
				 delegate(S85.Wcf.WcfErpSyncService.SaveConnectionRequest request)
				 {
					 request.Connection = ErpConnectionConverter.ToServices85(connection);
				 },
				 delegate(IWcfErpSyncService service, S85.Wcf.WcfErpSyncService.SaveConnectionRequest request)
				 {
					 return service.SaveConnection(request);
				 }
			).Response);
		}
		/// <summary>
		/// The response is discarded, so the caller gets no indication of what was deleted.
		/// </summary>
		public void DeleteConnection(System.Int32 erpConnectionId)
		{
			Execute<S85.Wcf.WcfErpSyncService.DeleteConnectionRequest, S85.Wcf.WcfErpSyncService.DeleteConnectionResponse>(
				 delegate(S85.Wcf.WcfErpSyncService.DeleteConnectionRequest request)
				 {
					 request.ErpConnectionId = erpConnectionId;
				 },
				 delegate(IWcfErpSyncService service, S85.Wcf.WcfErpSyncService.DeleteConnectionRequest request)
				 {
					 return service.DeleteConnection(request);
				 }
			);
		}
		/// <summary>
		/// The key is a connector id (erpConnectorId), not a connection id like most calls in this
		/// class. It is sent unconverted, and the field list comes back through
		/// FieldMetadataConverter.
		/// </summary>
		public ZenreTix.CRM.Services.FieldMetadata[] GetConfigurationFields(System.Int32 erpConnectorId)
		{
			return FieldMetadataConverter.FromServices85(Execute<S85.Wcf.WcfErpSyncService.GetConfigurationFieldsRequest, S85.Wcf.WcfErpSyncService.GetConfigurationFieldsResponse>(
				 delegate(S85.Wcf.WcfErpSyncService.GetConfigurationFieldsRequest request)
				 {
					 request.ErpConnectorId = erpConnectorId;
				 },
				 delegate(IWcfErpSyncService service, S85.Wcf.WcfErpSyncService.GetConfigurationFieldsRequest request)
				 {
					 return service.GetConfigurationFields(request);
				 }
			).Response);
		}
		/// <summary>
		/// The StringDictionary is rebuilt by CustomConverters.FromServices85. This is the reverse
		/// of the conversion applied when dictionaries are sent in CreateErpActorFromCrm and
		/// TestConnectionByConfig.
		/// </summary>
		public System.Collections.Specialized.StringDictionary GetErpConnectionConfigFields(System.Int32 erpConnectionId)
		{
			return ZenreTix.Services85.Converters.CustomConverters.FromServices85(Execute<S85.Wcf.WcfErpSyncService.GetErpConnectionConfigFieldsRequest, S85.Wcf.WcfErpSyncService.GetErpConnectionConfigFieldsResponse>(
				 delegate(S85.Wcf.WcfErpSyncService.GetErpConnectionConfigFieldsRequest request)
				 {
					 request.ErpConnectionId = erpConnectionId;
				 },
				 delegate(IWcfErpSyncService service, S85.Wcf.WcfErpSyncService.GetErpConnectionConfigFieldsRequest request)
				 {
					 return service.GetErpConnectionConfigFields(request);
				 }
			).Response);
		}
		/// <summary>
		/// The string array in the response is returned as it is, with no converter applied.
		/// </summary>
		public System.String[] ToggleErpConnectionActive(System.Int32 erpConnectionId)
		{
			return Execute<S85.Wcf.WcfErpSyncService.ToggleErpConnectionActiveRequest, S85.Wcf.WcfErpSyncService.ToggleErpConnectionActiveResponse>(
				 delegate(S85.Wcf.WcfErpSyncService.ToggleErpConnectionActiveRequest request)
				 {
					 request.ErpConnectionId = erpConnectionId;
				 },
				 delegate(IWcfErpSyncService service, S85.Wcf.WcfErpSyncService.ToggleErpConnectionActiveRequest request)
				 {
					 return service.ToggleErpConnectionActive(request);
				 }
			).Response;
		}
		/// <summary>
		/// Only the stored connection id is sent. TestConnectionByConfig, by contrast, also sends
		/// configuration values.
		/// </summary>
		public System.Boolean TestConnectionById(System.Int32 erpConnectionId)
		{
			return Execute<S85.Wcf.WcfErpSyncService.TestConnectionByIdRequest, S85.Wcf.WcfErpSyncService.TestConnectionByIdResponse>(
				 delegate(S85.Wcf.WcfErpSyncService.TestConnectionByIdRequest request)
				 {
					 request.ErpConnectionId = erpConnectionId;
				 },
				 delegate(IWcfErpSyncService service, S85.Wcf.WcfErpSyncService.TestConnectionByIdRequest request)
				 {
					 return service.TestConnectionById(request);
				 }
			).Response;
		}
		/// <summary>
		/// configFields is converted with CustomConverters.ToServices85 and sent alongside the
		/// connection id. The Boolean result is returned unconverted.
		/// </summary>
		public System.Boolean TestConnectionByConfig(System.Int32 erpConnectionId, System.Collections.Specialized.StringDictionary configFields)
		{
			return Execute<S85.Wcf.WcfErpSyncService.TestConnectionByConfigRequest, S85.Wcf.WcfErpSyncService.TestConnectionByConfigResponse>(
				 delegate(S85.Wcf.WcfErpSyncService.TestConnectionByConfigRequest request)
				 {
					 request.ErpConnectionId = erpConnectionId;
					 request.ConfigFields = ZenreTix.Services85.Converters.CustomConverters.ToServices85(configFields);
				 },
				 delegate(IWcfErpSyncService service, S85.Wcf.WcfErpSyncService.TestConnectionByConfigRequest request)
				 {
					 return service.TestConnectionByConfig(request);
				 }
			).Response;
		}
		/// <summary>
		/// The integer array is assigned unchanged, so the order in which the caller lists the ids
		/// is the order placed in the request.
		/// </summary>
		public System.Boolean SaveErpConnectionSyncPriorities(System.Int32[] erpConnectionIds)
		{
			return Execute<S85.Wcf.WcfErpSyncService.SaveErpConnectionSyncPrioritiesRequest, S85.Wcf.WcfErpSyncService.SaveErpConnectionSyncPrioritiesResponse>(
				 delegate(S85.Wcf.WcfErpSyncService.SaveErpConnectionSyncPrioritiesRequest request)
				 {
					 request.ErpConnectionIds = erpConnectionIds;
				 },
				 delegate(IWcfErpSyncService service, S85.Wcf.WcfErpSyncService.SaveErpConnectionSyncPrioritiesRequest request)
				 {
					 return service.SaveErpConnectionSyncPriorities(request);
				 }
			).Response;
		}
		/// <summary>
		/// direction is copied as an Int32, and nothing here checks or maps it, so any value is
		/// forwarded. Only the ERP actor type needs conversion; the response is discarded.
		/// </summary>
		public void MoveErpFieldItem(System.Int32 erpFieldId, System.Int32 direction, System.Int32 erpConnectionId, D.ErpActorType erpActorType)
		{
			Execute<S85.Wcf.WcfErpSyncService.MoveErpFieldItemRequest, S85.Wcf.WcfErpSyncService.MoveErpFieldItemResponse>(
				 delegate(S85.Wcf.WcfErpSyncService.MoveErpFieldItemRequest request)
				 {
					 request.ErpFieldId = erpFieldId;
					 request.Direction = direction;
					 request.ErpConnectionId = erpConnectionId;
					 request.ErpActorType = ErpActorTypeConverter.ToServices85(erpActorType);
				 },
				 delegate(IWcfErpSyncService service, S85.Wcf.WcfErpSyncService.MoveErpFieldItemRequest request)
				 {
					 return service.MoveErpFieldItem(request);
				 }
			);
		}
		/// <summary>
		/// A Boolean per connection and ERP actor type is read from the response without
		/// conversion.
		/// </summary>
		public System.Boolean SupportsAdvancedSearch(System.Int32 erpConnectionId, ZenreTix.Data.ErpActorType erpActorType)
		{
			return Execute<S85.Wcf.WcfErpSyncService.SupportsAdvancedSearchRequest, S85.Wcf.WcfErpSyncService.SupportsAdvancedSearchResponse>(
				 delegate(S85.Wcf.WcfErpSyncService.SupportsAdvancedSearchRequest request)
				 {
					 request.ErpConnectionId = erpConnectionId;
					 request.ErpActorType = ErpActorTypeConverter.ToServices85(erpActorType);
				 },
				 delegate(IWcfErpSyncService service, S85.Wcf.WcfErpSyncService.SupportsAdvancedSearchRequest request)
				 {
					 return service.SupportsAdvancedSearch(request);
				 }
			).Response;
		}
		/// <summary>
		/// This call carries the most arguments in the class: the five values CreateActorLink sends
		/// plus an ErpSyncFieldValue array. Unlike CreateActorLink, it returns nothing, so the
		/// response is dropped.
		/// </summary>
		public void ConnectActor(System.Int32 erpConnectionId, System.Int32 crmRecordId, D.CrmActorType crmActorType, System.String erpKey, D.ErpActorType erpActorType, ZenreTix.CRM.Services.ErpSyncFieldValue[] fieldValues)
		{
			Execute<S85.Wcf.WcfErpSyncService.ConnectActorRequest, S85.Wcf.WcfErpSyncService.ConnectActorResponse>(
				 delegate(S85.Wcf.WcfErpSyncService.ConnectActorRequest request)
				 {
					 request.ErpConnectionId = erpConnectionId;
					 request.CrmRecordId = crmRecordId;
					 request.CrmActorType = CrmActorTypeConverter.ToServices85(crmActorType);
					 request.ErpKey = erpKey;
					 request.ErpActorType = ErpActorTypeConverter.ToServices85(erpActorType);
					 // The field value array goes through ErpSyncFieldValueConverter.ToServices85.
					 // The same converter class maps the arrays returned by GetFieldValuesFromCrm
					 // and GetFieldValuesFromErp.
					 request.FieldValues = ErpSyncFieldValueConverter.ToServices85(fieldValues);
				 },
				 delegate(IWcfErpSyncService service, S85.Wcf.WcfErpSyncService.ConnectActorRequest request)
				 {
					 return service.ConnectActor(request);
				 }
			);
		}
		/// <summary>
		/// Values are read from the CRM side for one record, identified by record id and a
		/// converted CRM actor type. The request property names here are RecordId and ActorTypeCrm.
		/// </summary>
		public ZenreTix.CRM.Services.ErpSyncFieldValue[] GetFieldValuesFromCrm(System.Int32 recordId, D.CrmActorType actorTypeCrm)
		{
			return ErpSyncFieldValueConverter.FromServices85(Execute<S85.Wcf.WcfErpSyncService.GetFieldValuesFromCrmRequest, S85.Wcf.WcfErpSyncService.GetFieldValuesFromCrmResponse>(
				 delegate(S85.Wcf.WcfErpSyncService.GetFieldValuesFromCrmRequest request)
				 {
					 request.RecordId = recordId;
					 request.ActorTypeCrm = CrmActorTypeConverter.ToServices85(actorTypeCrm);
				 },
				 delegate(IWcfErpSyncService service, S85.Wcf.WcfErpSyncService.GetFieldValuesFromCrmRequest request)
				 {
					 return service.GetFieldValuesFromCrm(request);
				 }
			).Response);
		}
		/// <summary>
		/// On the ERP side, the record is identified by connection id, converted ERP actor type and
		/// the erpKey string. The values come back through
		/// ErpSyncFieldValueConverter.FromServices85.
		/// </summary>
		public ZenreTix.CRM.Services.ErpSyncFieldValue[] GetFieldValuesFromErp(System.Int32 erpConnectionId, D.ErpActorType actorTypeErp, System.String erpKey)
		{
			return ErpSyncFieldValueConverter.FromServices85(Execute<S85.Wcf.WcfErpSyncService.GetFieldValuesFromErpRequest, S85.Wcf.WcfErpSyncService.GetFieldValuesFromErpResponse>(
				 delegate(S85.Wcf.WcfErpSyncService.GetFieldValuesFromErpRequest request)
				 {
					 request.ErpConnectionId = erpConnectionId;
					 request.ActorTypeErp = ErpActorTypeConverter.ToServices85(actorTypeErp);
					 request.ErpKey = erpKey;
				 },
				 delegate(IWcfErpSyncService service, S85.Wcf.WcfErpSyncService.GetFieldValuesFromErpRequest request)
				 {
					 return service.GetFieldValuesFromErp(request);
				 }
			).Response);
		}
		/// <summary>
		/// The initializer is empty because no arguments are sent. This is the only call here whose
		/// result goes through PluginResponseConverter.
		/// </summary>
		public PluginResponse SyncAll()
		{
			return PluginResponseConverter.FromServices85(Execute<S85.Wcf.WcfErpSyncService.SyncAllRequest, S85.Wcf.WcfErpSyncService.SyncAllResponse>(
				 delegate(S85.Wcf.WcfErpSyncService.SyncAllRequest request)
				 {
				 },
				 delegate(IWcfErpSyncService service, S85.Wcf.WcfErpSyncService.SyncAllRequest request)
				 {
					 return service.SyncAll(request);
				 }
			).Response);
		}

        #endregion
    }
}
