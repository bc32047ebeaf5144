 /*
  * Implements IConfigurationAgent for the Services88 service version by forwarding each call over
  * a WCF channel typed as IWcfConfigurationService. Every method passes two delegates to the
  * inherited Execute: a fill delegate that copies or converts the arguments onto a Services88
  * request object, and a call delegate that invokes the matching operation on the service. The
  * method then reads .Response from what Execute returns. Entity values go through the Services88
  * converters, ToServices88 outward and FromServices88 back, while strings, ints, bools and id
  * arrays are assigned and returned as they are. The class declares no fields of its own, imposes
  * no order between calls, and its Create, Save, Get and Delete groups are linked only by the
  * entity types and int ids that callers pass between them.
  */
 using System;
using System.Security.Principal;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Channels;
using System.Runtime.Serialization.Json;
using ZenreTix.CRM.Services.Reflection;
namespace ZenreTix.CRM.Services.WcfProxy.Services88
{
    /// <summary>
    /// The attribute ties this proxy to IConfigurationAgent and to ServiceAgentVersion.Services88,
    /// so every request and response type used below must come from the matching Services88
    /// namespace; mixing in types from another version's contract would not compile against
    /// IWcfConfigurationService.
    /// </summary>
    [AgentRemoteAttribute(typeof(IConfigurationAgent), ServiceAgentVersion.Services88)]
    public class ConfigurationAgentWcfProxy : SoWcfClient<ZenreTix.Services88.Wcf.IWcfConfigurationService>, IConfigurationAgent
    {

		/// <summary>
		/// This asks the service for a new screen delta with default values. Nothing is stored by
		/// this call alone.
		/// </summary>
		public ConfigurableScreenDelta CreateDefaultConfigurableScreenDelta()
		{
			// Every call in this class has the same shape. The first delegate fills the request
			// that Execute supplies, and the second sends it through the channel. Execute returns
			// the response wrapper, and .Response holds the payload. Here the fill delegate is
			// empty on purpose, because the default is created by the service, not built locally.
			return ZenreTix.Services88.Converters.ConfigurableScreenDeltaConverter.FromServices88(this.Execute<ZenreTix.Services88.Wcf.WcfConfigurationService.CreateDefaultConfigurableScreenDeltaRequest, ZenreTix.Services88.Wcf.WcfConfigurationService.CreateDefaultConfigurableScreenDeltaResponse> (delegate(ZenreTix.Services88.Wcf.WcfConfigurationService.CreateDefaultConfigurableScreenDeltaRequest request) {}, delegate(ZenreTix.Services88.Wcf.IWcfConfigurationService service, ZenreTix.Services88.Wcf.WcfConfigurationService.CreateDefaultConfigurableScreenDeltaRequest request) { return service.CreateDefaultConfigurableScreenDelta(request); }).Response);
		}
		/// <summary>
		/// A delta from CreateDefaultConfigurableScreenDelta can be passed here, because both use
		/// the same local type. The object this call returns, not the default passed in, is the one
		/// to read before calling GetConfigurableScreenDelta or DeleteConfigurableScreenDelta.
		/// </summary>
		public ConfigurableScreenDelta SaveConfigurableScreenDelta(ConfigurableScreenDelta configurableScreenDelta)
		{
			// The argument is converted to the Services88 form inside the fill delegate, so the
			// conversion happens when Execute builds the request rather than before the call. The
			// value returned is the service's copy converted back, so callers should use the
			// result instead of the object they passed in.
			return ZenreTix.Services88.Converters.ConfigurableScreenDeltaConverter.FromServices88(this.Execute<ZenreTix.Services88.Wcf.WcfConfigurationService.SaveConfigurableScreenDeltaRequest, ZenreTix.Services88.Wcf.WcfConfigurationService.SaveConfigurableScreenDeltaResponse> (delegate(ZenreTix.Services88.Wcf.WcfConfigurationService.SaveConfigurableScreenDeltaRequest request) {request.ConfigurableScreenDelta = ZenreTix.Services88.Converters.ConfigurableScreenDeltaConverter.ToServices88(configurableScreenDelta);}, delegate(ZenreTix.Services88.Wcf.IWcfConfigurationService service, ZenreTix.Services88.Wcf.WcfConfigurationService.SaveConfigurableScreenDeltaRequest request) { return service.SaveConfigurableScreenDelta(request); }).Response);
		}
		/// <summary>
		/// The fill delegate captures the configurableScreenDeltaId parameter, so the value copied
		/// onto the request is the one given to this call. No range check is made here, so zero or
		/// negative ids reach the service unchanged.
		/// </summary>
		public void DeleteConfigurableScreenDelta(int configurableScreenDeltaId)
		{
			// Delete has nothing to return, so the response from Execute is discarded. Only the id
			// crosses the wire, and any failure reported by the service comes back through Execute
			// rather than through a return value.
			this.Execute<ZenreTix.Services88.Wcf.WcfConfigurationService.DeleteConfigurableScreenDeltaRequest, ZenreTix.Services88.Wcf.WcfConfigurationService.DeleteConfigurableScreenDeltaResponse> (delegate(ZenreTix.Services88.Wcf.WcfConfigurationService.DeleteConfigurableScreenDeltaRequest request) {request.ConfigurableScreenDeltaId = configurableScreenDeltaId;}, delegate(ZenreTix.Services88.Wcf.IWcfConfigurationService service, ZenreTix.Services88.Wcf.WcfConfigurationService.DeleteConfigurableScreenDeltaRequest request) { return service.DeleteConfigurableScreenDelta(request); });
		}
		/// <summary>
		/// Like the screen-delta default, this creates the entity on the service side and converts
		/// it back.
		/// </summary>
		public DiaryViewEntity CreateDefaultDiaryViewEntity()
		{
			// The empty fill delegate sends the request with whatever values its type holds by
			// default. The service builds the DiaryViewEntity, and
			// DiaryViewEntityConverter.FromServices88 maps the payload to the local type.
			return ZenreTix.Services88.Converters.DiaryViewEntityConverter.FromServices88(this.Execute<ZenreTix.Services88.Wcf.WcfConfigurationService.CreateDefaultDiaryViewEntityRequest, ZenreTix.Services88.Wcf.WcfConfigurationService.CreateDefaultDiaryViewEntityResponse> (delegate(ZenreTix.Services88.Wcf.WcfConfigurationService.CreateDefaultDiaryViewEntityRequest request) {}, delegate(ZenreTix.Services88.Wcf.IWcfConfigurationService service, ZenreTix.Services88.Wcf.WcfConfigurationService.CreateDefaultDiaryViewEntityRequest request) { return service.CreateDefaultDiaryViewEntity(request); }).Response);
		}
		/// <summary>
		/// This is the same round trip as SaveConfigurableScreenDelta, but it goes through
		/// DiaryViewEntityConverter in both directions. Keep the two converter calls in step: a
		/// field that ToServices88 maps but FromServices88 does not would be sent to the service
		/// yet be missing from the returned object.
		/// </summary>
		public DiaryViewEntity SaveDiaryViewEntity(DiaryViewEntity diaryViewEntity)
		{
			// The diaryViewEntity argument is converted only when Execute runs the fill delegate.
			// DiaryViewEntity is the only field this method sets on the request.
			return ZenreTix.Services88.Converters.DiaryViewEntityConverter.FromServices88(this.Execute<ZenreTix.Services88.Wcf.WcfConfigurationService.SaveDiaryViewEntityRequest, ZenreTix.Services88.Wcf.WcfConfigurationService.SaveDiaryViewEntityResponse> (delegate(ZenreTix.Services88.Wcf.WcfConfigurationService.SaveDiaryViewEntityRequest request) {request.DiaryViewEntity = ZenreTix.Services88.Converters.DiaryViewEntityConverter.ToServices88(diaryViewEntity);}, delegate(ZenreTix.Services88.Wcf.IWcfConfigurationService service, ZenreTix.Services88.Wcf.WcfConfigurationService.SaveDiaryViewEntityRequest request) { return service.SaveDiaryViewEntity(request); }).Response);
		}
		/// <summary>
		/// Only the id is placed on the request. DeleteDiaryViewEntityResponse is named in the type
		/// arguments so Execute has the right return type, but the returned value is never read.
		/// </summary>
		public void DeleteDiaryViewEntity(int diaryViewEntityId)
		{
			// The explicit type arguments tie Execute to this request and response pair. The call
			// delegate must return DeleteDiaryViewEntityResponse, so swapping in a service
			// operation with another response type would fail to compile rather than send the
			// wrong request.
			this.Execute<ZenreTix.Services88.Wcf.WcfConfigurationService.DeleteDiaryViewEntityRequest, ZenreTix.Services88.Wcf.WcfConfigurationService.DeleteDiaryViewEntityResponse> (delegate(ZenreTix.Services88.Wcf.WcfConfigurationService.DeleteDiaryViewEntityRequest request) {request.DiaryViewEntityId = diaryViewEntityId;}, delegate(ZenreTix.Services88.Wcf.IWcfConfigurationService service, ZenreTix.Services88.Wcf.WcfConfigurationService.DeleteDiaryViewEntityRequest request) { return service.DeleteDiaryViewEntity(request); });
		}
		/// <summary>
		/// SystemEventEntity follows the same create, save, delete and get pattern as the two
		/// entity types above, and every step goes through SystemEventEntityConverter.
		/// </summary>
		public SystemEventEntity CreateDefaultSystemEventEntity()
		{
			// .Response is handed to FromServices88 without any check here, so whatever payload
			// the service returns, including a null one, is dealt with by the converter alone.
			return ZenreTix.Services88.Converters.SystemEventEntityConverter.FromServices88(this.Execute<ZenreTix.Services88.Wcf.WcfConfigurationService.CreateDefaultSystemEventEntityRequest, ZenreTix.Services88.Wcf.WcfConfigurationService.CreateDefaultSystemEventEntityResponse> (delegate(ZenreTix.Services88.Wcf.WcfConfigurationService.CreateDefaultSystemEventEntityRequest request) {}, delegate(ZenreTix.Services88.Wcf.IWcfConfigurationService service, ZenreTix.Services88.Wcf.WcfConfigurationService.CreateDefaultSystemEventEntityRequest request) { return service.CreateDefaultSystemEventEntity(request); }).Response);
		}
		/// <summary>
		/// The systemEventEntity argument is read only through
		/// SystemEventEntityConverter.ToServices88. No other request field is set, and the caller
		/// gets back the converted reply.
		/// </summary>
		public SystemEventEntity SaveSystemEventEntity(SystemEventEntity systemEventEntity)
		{
			return ZenreTix.Services88.Converters.SystemEventEntityConverter.FromServices88(this.Execute<ZenreTix.Services88.Wcf.WcfConfigurationService.SaveSystemEventEntityRequest, ZenreTix.Services88.Wcf.WcfConfigurationService.SaveSystemEventEntityResponse> (delegate(ZenreTix.Services88.Wcf.WcfConfigurationService.SaveSystemEventEntityRequest request) {request.SystemEventEntity = ZenreTix.Services88.Converters.SystemEventEntityConverter.ToServices88(systemEventEntity);}, delegate(ZenreTix.Services88.Wcf.IWcfConfigurationService service, ZenreTix.Services88.Wcf.WcfConfigurationService.SaveSystemEventEntityRequest request) { return service.SaveSystemEventEntity(request); }).Response);
		}
		/// <summary>
		/// Deletion works by int id, while ExistsSystemEvent takes a string key. This proxy offers
		/// no way to turn one into the other.
		/// </summary>
		public void DeleteSystemEventEntity(int systemEventEntityId)
		{
			// As with the other deletes, the Execute result is discarded, so this method cannot
			// tell its caller whether a record was removed.
			this.Execute<ZenreTix.Services88.Wcf.WcfConfigurationService.DeleteSystemEventEntityRequest, ZenreTix.Services88.Wcf.WcfConfigurationService.DeleteSystemEventEntityResponse> (delegate(ZenreTix.Services88.Wcf.WcfConfigurationService.DeleteSystemEventEntityRequest request) {request.SystemEventEntityId = systemEventEntityId;}, delegate(ZenreTix.Services88.Wcf.IWcfConfigurationService service, ZenreTix.Services88.Wcf.WcfConfigurationService.DeleteSystemEventEntityRequest request) { return service.DeleteSystemEventEntity(request); });
		}
		/// <summary>
		/// Reads one delta by id. The id is copied as given, so the service alone decides what
		/// happens when no delta has that id.
		/// </summary>
		public ConfigurableScreenDelta GetConfigurableScreenDelta(int configurableScreenDeltaId)
		{
			// The single-item FromServices88 overload is chosen here because the response holds
			// one delta, unlike the two query methods below that return arrays.
			return ZenreTix.Services88.Converters.ConfigurableScreenDeltaConverter.FromServices88(this.Execute<ZenreTix.Services88.Wcf.WcfConfigurationService.GetConfigurableScreenDeltaRequest, ZenreTix.Services88.Wcf.WcfConfigurationService.GetConfigurableScreenDeltaResponse> (delegate(ZenreTix.Services88.Wcf.WcfConfigurationService.GetConfigurableScreenDeltaRequest request) {request.ConfigurableScreenDeltaId = configurableScreenDeltaId;}, delegate(ZenreTix.Services88.Wcf.IWcfConfigurationService service, ZenreTix.Services88.Wcf.WcfConfigurationService.GetConfigurableScreenDeltaRequest request) { return service.GetConfigurableScreenDelta(request); }).Response);
		}
		/// <summary>
		/// Unlike GetConfigurableScreenDelta, which returns a typed object, this takes no arguments
		/// and returns a string, so the request goes out empty.
		/// </summary>
		public string GetScreenConfigurationDeltas()
		{
			// The response string is passed through unchanged, with no converter. Whatever text
			// format the service produces reaches the caller as it is, and this proxy never parses
			// it.
			return this.Execute<ZenreTix.Services88.Wcf.WcfConfigurationService.GetScreenConfigurationDeltasRequest, ZenreTix.Services88.Wcf.WcfConfigurationService.GetScreenConfigurationDeltasResponse> (delegate(ZenreTix.Services88.Wcf.WcfConfigurationService.GetScreenConfigurationDeltasRequest request) {}, delegate(ZenreTix.Services88.Wcf.IWcfConfigurationService service, ZenreTix.Services88.Wcf.WcfConfigurationService.GetScreenConfigurationDeltasRequest request) { return service.GetScreenConfigurationDeltas(request); }).Response;
		}
		/// <summary>
		/// This narrows the string result to one type and state pair, while
		/// GetScreenConfigurationDeltas takes no filter. Both return the service's text without
		/// parsing it.
		/// </summary>
		public string GetScreenConfigurationDelta(ZenreTix.Data.DeltaType deltaType, ZenreTix.Data.DeltaState deltaState)
		{
			// Both enums are translated separately, through DeltaTypeConverter and
			// DeltaStateConverter, because the request carries the Services88 enum types. Adding a
			// member to either local enum needs a matching case in its converter.
			return this.Execute<ZenreTix.Services88.Wcf.WcfConfigurationService.GetScreenConfigurationDeltaRequest, ZenreTix.Services88.Wcf.WcfConfigurationService.GetScreenConfigurationDeltaResponse> (delegate(ZenreTix.Services88.Wcf.WcfConfigurationService.GetScreenConfigurationDeltaRequest request) {request.DeltaType = ZenreTix.Services88.Converters.DeltaTypeConverter.ToServices88(deltaType);request.DeltaState = ZenreTix.Services88.Converters.DeltaStateConverter.ToServices88(deltaState);}, delegate(ZenreTix.Services88.Wcf.IWcfConfigurationService service, ZenreTix.Services88.Wcf.WcfConfigurationService.GetScreenConfigurationDeltaRequest request) { return service.GetScreenConfigurationDelta(request); }).Response;
		}
		/// <summary>
		/// The filter here is a whole ConfigurableScreenDelta, whereas
		/// GetConfigurableScreenDeltasByQuery takes a DeltaQuery. Both return arrays through the
		/// same array overload of FromServices88.
		/// </summary>
		public ConfigurableScreenDelta[] GetConfigurableScreenDeltasByDelta(ConfigurableScreenDelta configurableScreenDelta)
		{
			// The whole delta is sent as a query example. The array overload of FromServices88
			// converts the returned list, so the result is an array even though a single delta was
			// passed in.
			return ZenreTix.Services88.Converters.ConfigurableScreenDeltaConverter.FromServices88(this.Execute<ZenreTix.Services88.Wcf.WcfConfigurationService.GetConfigurableScreenDeltasByDeltaRequest, ZenreTix.Services88.Wcf.WcfConfigurationService.GetConfigurableScreenDeltasByDeltaResponse> (delegate(ZenreTix.Services88.Wcf.WcfConfigurationService.GetConfigurableScreenDeltasByDeltaRequest request) {request.ConfigurableScreenDelta = ZenreTix.Services88.Converters.ConfigurableScreenDeltaConverter.ToServices88(configurableScreenDelta);}, delegate(ZenreTix.Services88.Wcf.IWcfConfigurationService service, ZenreTix.Services88.Wcf.WcfConfigurationService.GetConfigurableScreenDeltasByDeltaRequest request) { return service.GetConfigurableScreenDeltasByDelta(request); }).Response);
		}
		/// <summary>
		/// Both query methods share that result path, so any change to the array FromServices88
		/// overload changes what they return.
		/// </summary>
		public ConfigurableScreenDelta[] GetConfigurableScreenDeltasByQuery(DeltaQuery deltaQuery)
		{
			// DeltaQuery has its own converter. Its fields reach the service only if that
			// converter maps them.
			return ZenreTix.Services88.Converters.ConfigurableScreenDeltaConverter.FromServices88(this.Execute<ZenreTix.Services88.Wcf.WcfConfigurationService.GetConfigurableScreenDeltasByQueryRequest, ZenreTix.Services88.Wcf.WcfConfigurationService.GetConfigurableScreenDeltasByQueryResponse> (delegate(ZenreTix.Services88.Wcf.WcfConfigurationService.GetConfigurableScreenDeltasByQueryRequest request) {request.DeltaQuery = ZenreTix.Services88.Converters.DeltaQueryConverter.ToServices88(deltaQuery);}, delegate(ZenreTix.Services88.Wcf.IWcfConfigurationService service, ZenreTix.Services88.Wcf.WcfConfigurationService.GetConfigurableScreenDeltasByQueryRequest request) { return service.GetConfigurableScreenDeltasByQuery(request); }).Response);
		}
		/// <summary>
		/// RebuildUdefDeltas and RebuildWebpanelDeltas differ only in the service operation they
		/// call, and neither sets any request field.
		/// </summary>
		public void RebuildUdefDeltas()
		{
			// There is no argument and no result. The rebuild runs entirely on the service side,
			// and this call only sends the trigger.
			this.Execute<ZenreTix.Services88.Wcf.WcfConfigurationService.RebuildUdefDeltasRequest, ZenreTix.Services88.Wcf.WcfConfigurationService.RebuildUdefDeltasResponse> (delegate(ZenreTix.Services88.Wcf.WcfConfigurationService.RebuildUdefDeltasRequest request) {}, delegate(ZenreTix.Services88.Wcf.IWcfConfigurationService service, ZenreTix.Services88.Wcf.WcfConfigurationService.RebuildUdefDeltasRequest request) { return service.RebuildUdefDeltas(request); });
		}
		/// <summary>
		/// The return type is void and the response is not read, so nothing from the rebuild's
		/// reply reaches the caller.
		/// </summary>
		public void RebuildWebpanelDeltas()
		{
			// The fill delegate is empty, so the request is sent with its default values, just as
			// in RebuildUdefDeltas.
			this.Execute<ZenreTix.Services88.Wcf.WcfConfigurationService.RebuildWebpanelDeltasRequest, ZenreTix.Services88.Wcf.WcfConfigurationService.RebuildWebpanelDeltasResponse> (delegate(ZenreTix.Services88.Wcf.WcfConfigurationService.RebuildWebpanelDeltasRequest request) {}, delegate(ZenreTix.Services88.Wcf.IWcfConfigurationService service, ZenreTix.Services88.Wcf.WcfConfigurationService.RebuildWebpanelDeltasRequest request) { return service.RebuildWebpanelDeltas(request); });
		}
		/// <summary>
		/// This takes and returns the same type as SaveConfigurableScreenDelta, so a caller can
		/// switch between plain save and save-and-publish without changing anything else.
		/// </summary>
		public ConfigurableScreenDelta SaveAndPublish(ConfigurableScreenDelta configurableScreenDelta)
		{
			// This follows the same conversion path as SaveConfigurableScreenDelta but calls a
			// separate service operation. Which of the two gets called decides whether the publish
			// step runs on the server.
			return ZenreTix.Services88.Converters.ConfigurableScreenDeltaConverter.FromServices88(this.Execute<ZenreTix.Services88.Wcf.WcfConfigurationService.SaveAndPublishRequest, ZenreTix.Services88.Wcf.WcfConfigurationService.SaveAndPublishResponse> (delegate(ZenreTix.Services88.Wcf.WcfConfigurationService.SaveAndPublishRequest request) {request.ConfigurableScreenDelta = ZenreTix.Services88.Converters.ConfigurableScreenDeltaConverter.ToServices88(configurableScreenDelta);}, delegate(ZenreTix.Services88.Wcf.IWcfConfigurationService service, ZenreTix.Services88.Wcf.WcfConfigurationService.SaveAndPublishRequest request) { return service.SaveAndPublish(request); }).Response);
		}
		/// <summary>
		/// Configuration text is keyed here by application and instance. GetObjectMapping,
		/// GetFilterList and ClearConfigurationCache use the same pair, and GetPageConfiguration
		/// adds a page.
		/// </summary>
		public string GetApplicationConfiguration(string application, string instance)
		{
			// Both strings are copied onto the request without checks, so null or empty values
			// reach the service as given. The string reply is returned without conversion.
			return this.Execute<ZenreTix.Services88.Wcf.WcfConfigurationService.GetApplicationConfigurationRequest, ZenreTix.Services88.Wcf.WcfConfigurationService.GetApplicationConfigurationResponse> (delegate(ZenreTix.Services88.Wcf.WcfConfigurationService.GetApplicationConfigurationRequest request) {request.Application = application;request.Instance = instance;}, delegate(ZenreTix.Services88.Wcf.IWcfConfigurationService service, ZenreTix.Services88.Wcf.WcfConfigurationService.GetApplicationConfigurationRequest request) { return service.GetApplicationConfiguration(request); }).Response;
		}
		/// <summary>
		/// GetPageConfiguration and GetRefreshedPageConfiguration fill the same three fields,
		/// application, instance and page, and differ only in the operation they call.
		/// </summary>
		public string GetPageConfiguration(string application, string instance, string page)
		{
			return this.Execute<ZenreTix.Services88.Wcf.WcfConfigurationService.GetPageConfigurationRequest, ZenreTix.Services88.Wcf.WcfConfigurationService.GetPageConfigurationResponse> (delegate(ZenreTix.Services88.Wcf.WcfConfigurationService.GetPageConfigurationRequest request) {request.Application = application;request.Instance = instance;request.Page = page;}, delegate(ZenreTix.Services88.Wcf.IWcfConfigurationService service, ZenreTix.Services88.Wcf.WcfConfigurationService.GetPageConfigurationRequest request) { return service.GetPageConfiguration(request); }).Response;
		}
		/// <summary>
		/// This uses the same two-field request as GetApplicationConfiguration. Only the operation
		/// and the response type change.
		/// </summary>
		public string GetObjectMapping(string application, string instance)
		{
			return this.Execute<ZenreTix.Services88.Wcf.WcfConfigurationService.GetObjectMappingRequest, ZenreTix.Services88.Wcf.WcfConfigurationService.GetObjectMappingResponse> (delegate(ZenreTix.Services88.Wcf.WcfConfigurationService.GetObjectMappingRequest request) {request.Application = application;request.Instance = instance;}, delegate(ZenreTix.Services88.Wcf.IWcfConfigurationService service, ZenreTix.Services88.Wcf.WcfConfigurationService.GetObjectMappingRequest request) { return service.GetObjectMapping(request); }).Response;
		}
		/// <summary>
		/// This has the same shape as GetObjectMapping: application and instance go out, and a
		/// string comes back unparsed.
		/// </summary>
		public string GetFilterList(string application, string instance)
		{
			return this.Execute<ZenreTix.Services88.Wcf.WcfConfigurationService.GetFilterListRequest, ZenreTix.Services88.Wcf.WcfConfigurationService.GetFilterListResponse> (delegate(ZenreTix.Services88.Wcf.WcfConfigurationService.GetFilterListRequest request) {request.Application = application;request.Instance = instance;}, delegate(ZenreTix.Services88.Wcf.IWcfConfigurationService service, ZenreTix.Services88.Wcf.WcfConfigurationService.GetFilterListRequest request) { return service.GetFilterList(request); }).Response;
		}
		/// <summary>
		/// The method is void and the ClearConfigurationCacheResponse is not read, so the caller
		/// gets no count or status back from the clear.
		/// </summary>
		public void ClearConfigurationCache(string application, string instance, bool forAllAssociates)
		{
			// forAllAssociates travels as a plain bool together with application and instance. The
			// scope of the clear is decided by the service from these three values.
			this.Execute<ZenreTix.Services88.Wcf.WcfConfigurationService.ClearConfigurationCacheRequest, ZenreTix.Services88.Wcf.WcfConfigurationService.ClearConfigurationCacheResponse> (delegate(ZenreTix.Services88.Wcf.WcfConfigurationService.ClearConfigurationCacheRequest request) {request.Application = application;request.Instance = instance;request.ForAllAssociates = forAllAssociates;}, delegate(ZenreTix.Services88.Wcf.IWcfConfigurationService service, ZenreTix.Services88.Wcf.WcfConfigurationService.ClearConfigurationCacheRequest request) { return service.ClearConfigurationCache(request); });
		}
		public string GetAnyConfiguration(string application, string instance, string item, string type)
		{
			// The four strings are copied straight onto the request with no checks, so null or
			// empty values reach the service as they are. Item and type pick what comes back.
			return this.Execute<ZenreTix.Services88.Wcf.WcfConfigurationService.GetAnyConfigurationRequest, ZenreTix.Services88.Wcf.WcfConfigurationService.GetAnyConfigurationResponse> (delegate(ZenreTix.Services88.Wcf.WcfConfigurationService.GetAnyConfigurationRequest request) {request.Application = application;request.Instance = instance;request.Item = item;request.Type = type;}, delegate(ZenreTix.Services88.Wcf.IWcfConfigurationService service, ZenreTix.Services88.Wcf.WcfConfigurationService.GetAnyConfigurationRequest request) { return service.GetAnyConfiguration(request); }).Response;
		}
		/// <summary>
		/// The language string is the only request field, and the URL text comes back unchanged.
		/// </summary>
		public string GetEMarketingUrl(string language)
		{
			return this.Execute<ZenreTix.Services88.Wcf.WcfConfigurationService.GetEMarketingUrlRequest, ZenreTix.Services88.Wcf.WcfConfigurationService.GetEMarketingUrlResponse> (delegate(ZenreTix.Services88.Wcf.WcfConfigurationService.GetEMarketingUrlRequest request) {request.Language = language;}, delegate(ZenreTix.Services88.Wcf.IWcfConfigurationService service, ZenreTix.Services88.Wcf.WcfConfigurationService.GetEMarketingUrlRequest request) { return service.GetEMarketingUrl(request); }).Response;
		}
		public string GetCsProgramUrl(string language, string programName, string action, string extraParameters)
		{
			// GetCsProgramUrl and GetCSAuthUrl fill identical fields and differ only in which
			// service operation they call. Keep the field mapping in step if either request type
			// changes.
			return this.Execute<ZenreTix.Services88.Wcf.WcfConfigurationService.GetCsProgramUrlRequest, ZenreTix.Services88.Wcf.WcfConfigurationService.GetCsProgramUrlResponse> (delegate(ZenreTix.Services88.Wcf.WcfConfigurationService.GetCsProgramUrlRequest request) {request.Language = language;request.ProgramName = programName;request.Action = action;request.ExtraParameters = extraParameters;}, delegate(ZenreTix.Services88.Wcf.IWcfConfigurationService service, ZenreTix.Services88.Wcf.WcfConfigurationService.GetCsProgramUrlRequest request) { return service.GetCsProgramUrl(request); }).Response;
		}
		/// <summary>
		/// This mirrors GetCsProgramUrl field for field. Repeat any change to that method's field
		/// mapping here, or the two URLs will be built from different inputs.
		/// </summary>
		public string GetCSAuthUrl(string language, string programName, string action, string extraParameters)
		{
			// Language, programName, action and extraParameters are copied as given, with no
			// encoding or checks in this proxy.
			return this.Execute<ZenreTix.Services88.Wcf.WcfConfigurationService.GetCSAuthUrlRequest, ZenreTix.Services88.Wcf.WcfConfigurationService.GetCSAuthUrlResponse> (delegate(ZenreTix.Services88.Wcf.WcfConfigurationService.GetCSAuthUrlRequest request) {request.Language = language;request.ProgramName = programName;request.Action = action;request.ExtraParameters = extraParameters;}, delegate(ZenreTix.Services88.Wcf.IWcfConfigurationService service, ZenreTix.Services88.Wcf.WcfConfigurationService.GetCSAuthUrlRequest request) { return service.GetCSAuthUrl(request); }).Response;
		}
		public string GetCSRegistryValue(int entry)
		{
			// Entry is sent as a raw int. Its meaning is defined by the service and is not checked
			// here.
			return this.Execute<ZenreTix.Services88.Wcf.WcfConfigurationService.GetCSRegistryValueRequest, ZenreTix.Services88.Wcf.WcfConfigurationService.GetCSRegistryValueResponse> (delegate(ZenreTix.Services88.Wcf.WcfConfigurationService.GetCSRegistryValueRequest request) {request.Entry = entry;}, delegate(ZenreTix.Services88.Wcf.IWcfConfigurationService service, ZenreTix.Services88.Wcf.WcfConfigurationService.GetCSRegistryValueRequest request) { return service.GetCSRegistryValue(request); }).Response;
		}
		/// <summary>
		/// No request fields are set. The string from the response is returned as received.
		/// </summary>
		public string GetCSWwwFolder()
		{
			return this.Execute<ZenreTix.Services88.Wcf.WcfConfigurationService.GetCSWwwFolderRequest, ZenreTix.Services88.Wcf.WcfConfigurationService.GetCSWwwFolderResponse> (delegate(ZenreTix.Services88.Wcf.WcfConfigurationService.GetCSWwwFolderRequest request) {}, delegate(ZenreTix.Services88.Wcf.IWcfConfigurationService service, ZenreTix.Services88.Wcf.WcfConfigurationService.GetCSWwwFolderRequest request) { return service.GetCSWwwFolder(request); }).Response;
		}
		/// <summary>
		/// This uses the same fields as GetPageConfiguration. The difference between the two lies
		/// only in which service operation runs.
		/// </summary>
		public string GetRefreshedPageConfiguration(string application, string instance, string page)
		{
			return this.Execute<ZenreTix.Services88.Wcf.WcfConfigurationService.GetRefreshedPageConfigurationRequest, ZenreTix.Services88.Wcf.WcfConfigurationService.GetRefreshedPageConfigurationResponse> (delegate(ZenreTix.Services88.Wcf.WcfConfigurationService.GetRefreshedPageConfigurationRequest request) {request.Application = application;request.Instance = instance;request.Page = page;}, delegate(ZenreTix.Services88.Wcf.IWcfConfigurationService service, ZenreTix.Services88.Wcf.WcfConfigurationService.GetRefreshedPageConfigurationRequest request) { return service.GetRefreshedPageConfiguration(request); }).Response;
		}
		/// <summary>
		/// client is the only request field, and the string reply is returned unchanged.
		/// </summary>
		public string GetWwwUrl(string client)
		{
			return this.Execute<ZenreTix.Services88.Wcf.WcfConfigurationService.GetWwwUrlRequest, ZenreTix.Services88.Wcf.WcfConfigurationService.GetWwwUrlResponse> (delegate(ZenreTix.Services88.Wcf.WcfConfigurationService.GetWwwUrlRequest request) {request.Client = client;}, delegate(ZenreTix.Services88.Wcf.IWcfConfigurationService service, ZenreTix.Services88.Wcf.WcfConfigurationService.GetWwwUrlRequest request) { return service.GetWwwUrl(request); }).Response;
		}
		/// <summary>
		/// This is one of several parameterless URL getters, along with GetWwwUrlForSMWeb,
		/// GetCsCgiUrlInternal and GetCustomerUrl. Each has an empty fill delegate and returns the
		/// response string directly.
		/// </summary>
		public string GetHelpDispatcherUrl()
		{
			return this.Execute<ZenreTix.Services88.Wcf.WcfConfigurationService.GetHelpDispatcherUrlRequest, ZenreTix.Services88.Wcf.WcfConfigurationService.GetHelpDispatcherUrlResponse> (delegate(ZenreTix.Services88.Wcf.WcfConfigurationService.GetHelpDispatcherUrlRequest request) {}, delegate(ZenreTix.Services88.Wcf.IWcfConfigurationService service, ZenreTix.Services88.Wcf.WcfConfigurationService.GetHelpDispatcherUrlRequest request) { return service.GetHelpDispatcherUrl(request); }).Response;
		}
		/// <summary>
		/// Same pattern as GetHelpDispatcherUrl. Nothing is sent, and the string is returned as
		/// received.
		/// </summary>
		public string GetWwwUrlForSMWeb()
		{
			return this.Execute<ZenreTix.Services88.Wcf.WcfConfigurationService.GetWwwUrlForSMWebRequest, ZenreTix.Services88.Wcf.WcfConfigurationService.GetWwwUrlForSMWebResponse> (delegate(ZenreTix.Services88.Wcf.WcfConfigurationService.GetWwwUrlForSMWebRequest request) {}, delegate(ZenreTix.Services88.Wcf.IWcfConfigurationService service, ZenreTix.Services88.Wcf.WcfConfigurationService.GetWwwUrlForSMWebRequest request) { return service.GetWwwUrlForSMWeb(request); }).Response;
		}
		/// <summary>
		/// Same pattern again. The request is empty and the response string is not checked.
		/// </summary>
		public string GetCsCgiUrlInternal()
		{
			return this.Execute<ZenreTix.Services88.Wcf.WcfConfigurationService.GetCsCgiUrlInternalRequest, ZenreTix.Services88.Wcf.WcfConfigurationService.GetCsCgiUrlInternalResponse> (delegate(ZenreTix.Services88.Wcf.WcfConfigurationService.GetCsCgiUrlInternalRequest request) {}, delegate(ZenreTix.Services88.Wcf.IWcfConfigurationService service, ZenreTix.Services88.Wcf.WcfConfigurationService.GetCsCgiUrlInternalRequest request) { return service.GetCsCgiUrlInternal(request); }).Response;
		}
		public string GetCRMUrl(string soProtocol, string currents, bool frameless)
		{
			// All three arguments are sent unchanged. The URL is built by the service, not by this
			// proxy.
			return this.Execute<ZenreTix.Services88.Wcf.WcfConfigurationService.GetCRMUrlRequest, ZenreTix.Services88.Wcf.WcfConfigurationService.GetCRMUrlResponse> (delegate(ZenreTix.Services88.Wcf.WcfConfigurationService.GetCRMUrlRequest request) {request.SoProtocol = soProtocol;request.Currents = currents;request.Frameless = frameless;}, delegate(ZenreTix.Services88.Wcf.IWcfConfigurationService service, ZenreTix.Services88.Wcf.WcfConfigurationService.GetCRMUrlRequest request) { return service.GetCRMUrl(request); }).Response;
		}
		public int GetEmailNumberOfDays()
		{
			// The int result is returned directly, with no conversion step.
			return this.Execute<ZenreTix.Services88.Wcf.WcfConfigurationService.GetEmailNumberOfDaysRequest, ZenreTix.Services88.Wcf.WcfConfigurationService.GetEmailNumberOfDaysResponse> (delegate(ZenreTix.Services88.Wcf.WcfConfigurationService.GetEmailNumberOfDaysRequest request) {}, delegate(ZenreTix.Services88.Wcf.IWcfConfigurationService service, ZenreTix.Services88.Wcf.WcfConfigurationService.GetEmailNumberOfDaysRequest request) { return service.GetEmailNumberOfDays(request); }).Response;
		}
		/// <summary>
		/// No arguments are sent, and the string from the response is returned without conversion.
		/// </summary>
		public string GetCustomerUrl()
		{
			return this.Execute<ZenreTix.Services88.Wcf.WcfConfigurationService.GetCustomerUrlRequest, ZenreTix.Services88.Wcf.WcfConfigurationService.GetCustomerUrlResponse> (delegate(ZenreTix.Services88.Wcf.WcfConfigurationService.GetCustomerUrlRequest request) {}, delegate(ZenreTix.Services88.Wcf.IWcfConfigurationService service, ZenreTix.Services88.Wcf.WcfConfigurationService.GetCustomerUrlRequest request) { return service.GetCustomerUrl(request); }).Response;
		}
		/// <summary>
		/// This reads by id through DiaryViewEntityConverter, the converter SaveDiaryViewEntity
		/// also uses, so reads and saves hand back the same local shape.
		/// </summary>
		public DiaryViewEntity GetDiaryViewEntity(int diaryViewEntityId)
		{
			return ZenreTix.Services88.Converters.DiaryViewEntityConverter.FromServices88(this.Execute<ZenreTix.Services88.Wcf.WcfConfigurationService.GetDiaryViewEntityRequest, ZenreTix.Services88.Wcf.WcfConfigurationService.GetDiaryViewEntityResponse> (delegate(ZenreTix.Services88.Wcf.WcfConfigurationService.GetDiaryViewEntityRequest request) {request.DiaryViewEntityId = diaryViewEntityId;}, delegate(ZenreTix.Services88.Wcf.IWcfConfigurationService service, ZenreTix.Services88.Wcf.WcfConfigurationService.GetDiaryViewEntityRequest request) { return service.GetDiaryViewEntity(request); }).Response);
		}
		/// <summary>
		/// This reads by id through SystemEventEntityConverter, matching
		/// CreateDefaultSystemEventEntity and SaveSystemEventEntity.
		/// </summary>
		public SystemEventEntity GetSystemEventEntity(int systemEventEntityId)
		{
			return ZenreTix.Services88.Converters.SystemEventEntityConverter.FromServices88(this.Execute<ZenreTix.Services88.Wcf.WcfConfigurationService.GetSystemEventEntityRequest, ZenreTix.Services88.Wcf.WcfConfigurationService.GetSystemEventEntityResponse> (delegate(ZenreTix.Services88.Wcf.WcfConfigurationService.GetSystemEventEntityRequest request) {request.SystemEventEntityId = systemEventEntityId;}, delegate(ZenreTix.Services88.Wcf.IWcfConfigurationService service, ZenreTix.Services88.Wcf.WcfConfigurationService.GetSystemEventEntityRequest request) { return service.GetSystemEventEntity(request); }).Response);
		}
		public bool ExistsSystemEvent(string key)
		{
			// The bool comes straight from the response, with no local lookup or cache.
			return this.Execute<ZenreTix.Services88.Wcf.WcfConfigurationService.ExistsSystemEventRequest, ZenreTix.Services88.Wcf.WcfConfigurationService.ExistsSystemEventResponse> (delegate(ZenreTix.Services88.Wcf.WcfConfigurationService.ExistsSystemEventRequest request) {request.Key = key;}, delegate(ZenreTix.Services88.Wcf.IWcfConfigurationService service, ZenreTix.Services88.Wcf.WcfConfigurationService.ExistsSystemEventRequest request) { return service.ExistsSystemEvent(request); }).Response;
		}
		public WindowPosSize GetWindowPosSize(int windowPosSizeId)
		{
			// The single-item and array overloads of WindowPosSizeConverter are both used in this
			// class. Changing one without the other makes single and batch results disagree.
			return ZenreTix.Services88.Converters.WindowPosSizeConverter.FromServices88(this.Execute<ZenreTix.Services88.Wcf.WcfConfigurationService.GetWindowPosSizeRequest, ZenreTix.Services88.Wcf.WcfConfigurationService.GetWindowPosSizeResponse> (delegate(ZenreTix.Services88.Wcf.WcfConfigurationService.GetWindowPosSizeRequest request) {request.WindowPosSizeId = windowPosSizeId;}, delegate(ZenreTix.Services88.Wcf.IWcfConfigurationService service, ZenreTix.Services88.Wcf.WcfConfigurationService.GetWindowPosSizeRequest request) { return service.GetWindowPosSize(request); }).Response);
		}
		/// <summary>
		/// The single-item ToServices88 overload is used here, while SaveWindowPosSizes uses the
		/// array overload for the same data.
		/// </summary>
		public WindowPosSize SaveWindowPosSize(WindowPosSize windowPosSize)
		{
			return ZenreTix.Services88.Converters.WindowPosSizeConverter.FromServices88(this.Execute<ZenreTix.Services88.Wcf.WcfConfigurationService.SaveWindowPosSizeRequest, ZenreTix.Services88.Wcf.WcfConfigurationService.SaveWindowPosSizeResponse> (delegate(ZenreTix.Services88.Wcf.WcfConfigurationService.SaveWindowPosSizeRequest request) {request.WindowPosSize = ZenreTix.Services88.Converters.WindowPosSizeConverter.ToServices88(windowPosSize);}, delegate(ZenreTix.Services88.Wcf.IWcfConfigurationService service, ZenreTix.Services88.Wcf.WcfConfigurationService.SaveWindowPosSizeRequest request) { return service.SaveWindowPosSize(request); }).Response);
		}
		/// <summary>
		/// Only the id goes on the request. The response is dropped, so nothing reports whether a
		/// record existed.
		/// </summary>
		public void DeleteWindowPosSize(int windowPosSizeId)
		{
			this.Execute<ZenreTix.Services88.Wcf.WcfConfigurationService.DeleteWindowPosSizeRequest, ZenreTix.Services88.Wcf.WcfConfigurationService.DeleteWindowPosSizeResponse> (delegate(ZenreTix.Services88.Wcf.WcfConfigurationService.DeleteWindowPosSizeRequest request) {request.WindowPosSizeId = windowPosSizeId;}, delegate(ZenreTix.Services88.Wcf.IWcfConfigurationService service, ZenreTix.Services88.Wcf.WcfConfigurationService.DeleteWindowPosSizeRequest request) { return service.DeleteWindowPosSize(request); });
		}
		/// <summary>
		/// For example, passing the ids {4, 4} sends both entries, and whether the result holds one
		/// item or two is up to the service. An empty array is sent as it is.
		/// </summary>
		public WindowPosSize[] GetWindowPosSizeList(int[] windowPosSizeIds)
		{
			// The id array is assigned to the request as the same reference, with no conversion or
			// copy. Emptiness and duplicates in it are left to the service.
			return ZenreTix.Services88.Converters.WindowPosSizeConverter.FromServices88(this.Execute<ZenreTix.Services88.Wcf.WcfConfigurationService.GetWindowPosSizeListRequest, ZenreTix.Services88.Wcf.WcfConfigurationService.GetWindowPosSizeListResponse> (delegate(ZenreTix.Services88.Wcf.WcfConfigurationService.GetWindowPosSizeListRequest request) {request.WindowPosSizeIds = windowPosSizeIds;}, delegate(ZenreTix.Services88.Wcf.IWcfConfigurationService service, ZenreTix.Services88.Wcf.WcfConfigurationService.GetWindowPosSizeListRequest request) { return service.GetWindowPosSizeList(request); }).Response);
		}
		public WindowPosSize[] GetMyWindowPosSizes()
		{
			// The request carries no person or associate id. Which records are "mine" is decided
			// by the service from the caller's session.
			return ZenreTix.Services88.Converters.WindowPosSizeConverter.FromServices88(this.Execute<ZenreTix.Services88.Wcf.WcfConfigurationService.GetMyWindowPosSizesRequest, ZenreTix.Services88.Wcf.WcfConfigurationService.GetMyWindowPosSizesResponse> (delegate(ZenreTix.Services88.Wcf.WcfConfigurationService.GetMyWindowPosSizesRequest request) {}, delegate(ZenreTix.Services88.Wcf.IWcfConfigurationService service, ZenreTix.Services88.Wcf.WcfConfigurationService.GetMyWindowPosSizesRequest request) { return service.GetMyWindowPosSizes(request); }).Response);
		}
		/// <summary>
		/// personId is copied as given. For example, a call with 0 sends 0 and returns whatever
		/// array the service builds for it, converted by the array overload.
		/// </summary>
		public WindowPosSize[] GetWindowPosSizesOnPersonId(int personId)
		{
			return ZenreTix.Services88.Converters.WindowPosSizeConverter.FromServices88(this.Execute<ZenreTix.Services88.Wcf.WcfConfigurationService.GetWindowPosSizesOnPersonIdRequest, ZenreTix.Services88.Wcf.WcfConfigurationService.GetWindowPosSizesOnPersonIdResponse> (delegate(ZenreTix.Services88.Wcf.WcfConfigurationService.GetWindowPosSizesOnPersonIdRequest request) {request.PersonId = personId;}, delegate(ZenreTix.Services88.Wcf.IWcfConfigurationService service, ZenreTix.Services88.Wcf.WcfConfigurationService.GetWindowPosSizesOnPersonIdRequest request) { return service.GetWindowPosSizesOnPersonId(request); }).Response);
		}
		/// <summary>
		/// Same shape as GetWindowPosSizesOnPersonId, but filtered by associate id. Both pass their
		/// int through without checks.
		/// </summary>
		public WindowPosSize[] GetWindowPosSizesOnAssociateId(int associateId)
		{
			return ZenreTix.Services88.Converters.WindowPosSizeConverter.FromServices88(this.Execute<ZenreTix.Services88.Wcf.WcfConfigurationService.GetWindowPosSizesOnAssociateIdRequest, ZenreTix.Services88.Wcf.WcfConfigurationService.GetWindowPosSizesOnAssociateIdResponse> (delegate(ZenreTix.Services88.Wcf.WcfConfigurationService.GetWindowPosSizesOnAssociateIdRequest request) {request.AssociateId = associateId;}, delegate(ZenreTix.Services88.Wcf.IWcfConfigurationService service, ZenreTix.Services88.Wcf.WcfConfigurationService.GetWindowPosSizesOnAssociateIdRequest request) { return service.GetWindowPosSizesOnAssociateId(request); }).Response);
		}
		/// <summary>
		/// This is the batch form of SaveWindowPosSize, making one request for the whole array
		/// instead of one per item. The caller receives the converted reply array, not the array it
		/// passed in.
		/// </summary>
		public WindowPosSize[] SaveWindowPosSizes(WindowPosSize[] windowPosSizes)
		{
			// The array form of the converter is used in both directions, so the whole batch goes
			// out in one request and comes back in one response.
			return ZenreTix.Services88.Converters.WindowPosSizeConverter.FromServices88(this.Execute<ZenreTix.Services88.Wcf.WcfConfigurationService.SaveWindowPosSizesRequest, ZenreTix.Services88.Wcf.WcfConfigurationService.SaveWindowPosSizesResponse> (delegate(ZenreTix.Services88.Wcf.WcfConfigurationService.SaveWindowPosSizesRequest request) {request.WindowPosSizes = ZenreTix.Services88.Converters.WindowPosSizeConverter.ToServices88(windowPosSizes);}, delegate(ZenreTix.Services88.Wcf.IWcfConfigurationService service, ZenreTix.Services88.Wcf.WcfConfigurationService.SaveWindowPosSizesRequest request) { return service.SaveWindowPosSizes(request); }).Response);
		}
    }
}
