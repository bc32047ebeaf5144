/*
 * Implements the preference agent interface by forwarding calls to a WCF preference service
 * through the base client's generic Execute helper. Each forwarded method passes Execute two
 * lambdas. The first fills a fresh request object, converting CRM-side arguments to the wire types
 * with the converter classes. The second calls the matching operation on the service contract.
 * Methods with a result read the Response of what Execute returns and convert it back to the CRM
 * type. Void methods discard it. Nine operations at the end throw NotSupportedException without
 * contacting the service.
 */
using System;
using ZenreTix.CRM.Services.Reflection;
namespace ZenreTix.CRM.Services.WcfProxy.Services87 {
	#region Proxy
	/// <summary>
	/// The attribute pairs this class with IPreferenceAgent and the Services87 agent version. The
	/// base client is generic over IWcfPreferenceService, which is the type of the service object
	/// passed to each call lambda below.
	/// </summary>
	[AgentRemote(typeof(IPreferenceAgent), ServiceAgentVersion.Services87)]
	public class PreferenceAgentWcfProxy : ZenreTix.Util.SoWcfClient<ZenreTix.Services87.Wcf.IWcfPreferenceService>, ZenreTix.CRM.Services.IPreferenceAgent {

		/// <summary>
		/// The request-filling lambda is empty because this operation takes no arguments. The
		/// generic arguments to Execute name the request and response types, so they must match the
		/// service operation the second lambda invokes.
		/// </summary>
		public ZenreTix.CRM.Services.Preference CreateDefaultPreference () {
			// The conversion runs on the result after Execute returns, so callers get a CRM
			// Preference rather than the wire type.
			return ZenreTix.Services87.Converters.PreferenceConverter.FromServices87(
					Execute<ZenreTix.Services87.Wcf.WcfPreferenceService.CreateDefaultPreferenceRequest, ZenreTix.Services87.Wcf.WcfPreferenceService.CreateDefaultPreferenceResponse>(
					request => {	},
					(service, request) => service.CreateDefaultPreference(request))
					.Response);
		}
		
		/// <summary>
		/// This follows the same argument-less pattern as CreateDefaultPreference, with
		/// PreferenceDescriptionConverter on the way back.
		/// </summary>
		public ZenreTix.CRM.Services.PreferenceDescription CreateDefaultPreferenceDescription () {
			return ZenreTix.Services87.Converters.PreferenceDescriptionConverter.FromServices87(
					Execute<ZenreTix.Services87.Wcf.WcfPreferenceService.CreateDefaultPreferenceDescriptionRequest, ZenreTix.Services87.Wcf.WcfPreferenceService.CreateDefaultPreferenceDescriptionResponse>(
					request => {	},
					(service, request) => service.CreateDefaultPreferenceDescription(request))
					.Response);
		}
		
		/// <summary>
		/// The method returns the converted response, not the instance passed in, so a caller that
		/// needs what the service stored should use the return value.
		/// </summary>
		public ZenreTix.CRM.Services.PreferenceDescription SavePreferenceDescription (ZenreTix.CRM.Services.PreferenceDescription preferenceDescription) {
			return ZenreTix.Services87.Converters.PreferenceDescriptionConverter.FromServices87(
					Execute<ZenreTix.Services87.Wcf.WcfPreferenceService.SavePreferenceDescriptionRequest, ZenreTix.Services87.Wcf.WcfPreferenceService.SavePreferenceDescriptionResponse>(
					request => { 
						// Conversion to the wire type happens inside the fill lambda, so it runs
						// while Execute is building the request rather than before the call.
						request.PreferenceDescription = ZenreTix.Services87.Converters.PreferenceDescriptionConverter.ToServices87(preferenceDescription);
					},
					(service, request) => service.SavePreferenceDescription(request))
					.Response);
		}
		
		/// <summary>
		/// The result of Execute is discarded, so the caller learns nothing about the deletion
		/// beyond an exception propagating from Execute.
		/// </summary>
		public void DeletePreferenceDescription (int preferenceDescriptionId) {
			 Execute<ZenreTix.Services87.Wcf.WcfPreferenceService.DeletePreferenceDescriptionRequest, ZenreTix.Services87.Wcf.WcfPreferenceService.DeletePreferenceDescriptionResponse>(
					request => { 
						request.PreferenceDescriptionId = preferenceDescriptionId;
					},
					(service, request) => service.DeletePreferenceDescription(request));
		}
		
		/// <summary>
		/// A default description line can be created through this proxy, but the save and delete
		/// operations for description lines further down throw instead of calling the service.
		/// </summary>
		public ZenreTix.CRM.Services.PreferenceDescriptionLine CreateDefaultPreferenceDescriptionLine () {
			return ZenreTix.Services87.Converters.PreferenceDescriptionLineConverter.FromServices87(
					Execute<ZenreTix.Services87.Wcf.WcfPreferenceService.CreateDefaultPreferenceDescriptionLineRequest, ZenreTix.Services87.Wcf.WcfPreferenceService.CreateDefaultPreferenceDescriptionLineResponse>(
					request => {	},
					(service, request) => service.CreateDefaultPreferenceDescriptionLine(request))
					.Response);
		}
		
		/// <summary>
		/// Unlike SavePreferenceEntity, this save returns nothing, so any values the service sets
		/// on the saved preference are not passed back to the caller.
		/// </summary>
		public void SavePreference (ZenreTix.CRM.Services.Preference preference) {
			 Execute<ZenreTix.Services87.Wcf.WcfPreferenceService.SavePreferenceRequest, ZenreTix.Services87.Wcf.WcfPreferenceService.SavePreferenceResponse>(
					request => { 
						request.Preference = ZenreTix.Services87.Converters.PreferenceConverter.ToServices87(preference);
					},
					(service, request) => service.SavePreference(request));
		}
		
		/// <summary>
		/// The tab order is converted to the wire type inside the fill lambda. Nothing is returned.
		/// </summary>
		public void SaveTabOrder (ZenreTix.CRM.Services.TabOrder tabOrder) {
			 Execute<ZenreTix.Services87.Wcf.WcfPreferenceService.SaveTabOrderRequest, ZenreTix.Services87.Wcf.WcfPreferenceService.SaveTabOrderResponse>(
					request => { 
						request.TabOrder = ZenreTix.Services87.Converters.TabOrderConverter.ToServices87(tabOrder);
					},
					(service, request) => service.SaveTabOrder(request));
		}
		
		/// <summary>
		/// The tab name string goes into the request unchanged, and the response is converted with
		/// the single-item TabOrderConverter overload.
		/// </summary>
		public ZenreTix.CRM.Services.TabOrder GetTabOrder (string tabName) {
			return ZenreTix.Services87.Converters.TabOrderConverter.FromServices87(
					Execute<ZenreTix.Services87.Wcf.WcfPreferenceService.GetTabOrderRequest, ZenreTix.Services87.Wcf.WcfPreferenceService.GetTabOrderResponse>(
					request => { 
						request.TabName = tabName;
					},
					(service, request) => service.GetTabOrder(request))
					.Response);
		}
		
		/// <summary>
		/// The id is copied into the request as given. This proxy applies no range check, so any
		/// int, including zero or a negative value, is sent to the service.
		/// </summary>
		public ZenreTix.CRM.Services.Preference GetPreference (int id) {
			return ZenreTix.Services87.Converters.PreferenceConverter.FromServices87(
					Execute<ZenreTix.Services87.Wcf.WcfPreferenceService.GetPreferenceRequest, ZenreTix.Services87.Wcf.WcfPreferenceService.GetPreferenceResponse>(
					request => { 
						request.Id = id;
					},
					(service, request) => service.GetPreference(request))
					.Response);
		}
		
		/// <summary>
		/// This is the returning counterpart of SavePreference. It also carries the
		/// removeLowerLevels flag, and the service's response is converted back with
		/// PreferenceConverter.
		/// </summary>
		public ZenreTix.CRM.Services.Preference SavePreferenceEntity (ZenreTix.CRM.Services.Preference preference, bool removeLowerLevels) {
			return ZenreTix.Services87.Converters.PreferenceConverter.FromServices87(
					Execute<ZenreTix.Services87.Wcf.WcfPreferenceService.SavePreferenceEntityRequest, ZenreTix.Services87.Wcf.WcfPreferenceService.SavePreferenceEntityResponse>(
					request => { 
						request.Preference = ZenreTix.Services87.Converters.PreferenceConverter.ToServices87(preference);
						// The flag is passed through unchanged. Its effect is decided by the
						// service, not here.
						request.RemoveLowerLevels = removeLowerLevels;
					},
					(service, request) => service.SavePreferenceEntity(request))
					.Response);
		}
		
		/// <summary>
		/// The single-id delete sends one int and discards the response, like
		/// DeletePreferenceDescription.
		/// </summary>
		public void DeletePreference (int id) {
			 Execute<ZenreTix.Services87.Wcf.WcfPreferenceService.DeletePreferenceRequest, ZenreTix.Services87.Wcf.WcfPreferenceService.DeletePreferenceResponse>(
					request => { 
						request.Id = id;
					},
					(service, request) => service.DeletePreference(request));
		}
		
		/// <summary>
		/// The array reference is assigned to the request as-is, with no conversion, copying or
		/// filtering of duplicates in this proxy.
		/// </summary>
		public void DeletePreferences (int[] ids) {
			 Execute<ZenreTix.Services87.Wcf.WcfPreferenceService.DeletePreferencesRequest, ZenreTix.Services87.Wcf.WcfPreferenceService.DeletePreferencesResponse>(
					request => { 
						request.Ids = ids;
					},
					(service, request) => service.DeletePreferences(request));
		}
		
		/// <summary>
		/// The section and key strings pass through unchanged, while the level enum needs its own
		/// converter because the CRM and wire enums are different types.
		/// </summary>
		public ZenreTix.CRM.Services.Preference GetPreferenceByName (string prefSection, string prefKey, ZenreTix.Data.PreferenceLevel prefLevel) {
			return ZenreTix.Services87.Converters.PreferenceConverter.FromServices87(
					Execute<ZenreTix.Services87.Wcf.WcfPreferenceService.GetPreferenceByNameRequest, ZenreTix.Services87.Wcf.WcfPreferenceService.GetPreferenceByNameResponse>(
					request => { 
						request.PrefSection = prefSection;
						request.PrefKey = prefKey;
						// PreferenceLevelConverter maps the CRM PreferenceLevel to the Services87
						// value the request expects.
						request.PrefLevel = ZenreTix.Services87.Converters.PreferenceLevelConverter.ToServices87(prefLevel);
					},
					(service, request) => service.GetPreferenceByName(request))
					.Response);
		}
		
		/// <summary>
		/// This matches GetPreferenceByName plus an owner id, which is copied into the request
		/// unchanged.
		/// </summary>
		public ZenreTix.CRM.Services.Preference GetPreferenceByNameAndId (string prefSection, string prefKey, ZenreTix.Data.PreferenceLevel prefLevel, int ownerId) {
			return ZenreTix.Services87.Converters.PreferenceConverter.FromServices87(
					Execute<ZenreTix.Services87.Wcf.WcfPreferenceService.GetPreferenceByNameAndIdRequest, ZenreTix.Services87.Wcf.WcfPreferenceService.GetPreferenceByNameAndIdResponse>(
					request => { 
						request.PrefSection = prefSection;
						request.PrefKey = prefKey;
						request.PrefLevel = ZenreTix.Services87.Converters.PreferenceLevelConverter.ToServices87(prefLevel);
						request.OwnerId = ownerId;
					},
					(service, request) => service.GetPreferenceByNameAndId(request))
					.Response);
		}
		
		/// <summary>
		/// The response is returned directly without a converter, because the result is a plain
		/// string and needs no mapping.
		/// </summary>
		public string GetNetServicesStatusUrl () {
			return Execute<ZenreTix.Services87.Wcf.WcfPreferenceService.GetNetServicesStatusUrlRequest, ZenreTix.Services87.Wcf.WcfPreferenceService.GetNetServicesStatusUrlResponse>(
					request => {	},
					(service, request) => service.GetNetServicesStatusUrl(request))
					.Response;
		}
		
		/// <summary>
		/// The payload is sent as a raw string. This proxy neither parses nor checks whether it is
		/// XML or JSON.
		/// </summary>
		public void UpdateNetServicesStatus (string xmlOrJson) {
			 Execute<ZenreTix.Services87.Wcf.WcfPreferenceService.UpdateNetServicesStatusRequest, ZenreTix.Services87.Wcf.WcfPreferenceService.UpdateNetServicesStatusResponse>(
					request => { 
						request.XmlOrJson = xmlOrJson;
					},
					(service, request) => service.UpdateNetServicesStatus(request));
		}

		/// <summary>
		/// This fetches one description by id and converts it with the single-item
		/// PreferenceDescriptionConverter overload.
		/// </summary>
		public ZenreTix.CRM.Services.PreferenceDescription GetPreferenceDescription(System.Int32 preferenceDescriptionId) {
			return ZenreTix.Services87.Converters.PreferenceDescriptionConverter.FromServices87(
					Execute<ZenreTix.Services87.Wcf.WcfPreferenceService.GetPreferenceDescriptionRequest, ZenreTix.Services87.Wcf.WcfPreferenceService.GetPreferenceDescriptionResponse>(
					request => { 
						request.PreferenceDescriptionId = preferenceDescriptionId;
					},
					(service, request) => service.GetPreferenceDescription(request))
					.Response);
		}
		/// <summary>
		/// The section and key are both copied into the request. The response is one description,
		/// converted back.
		/// </summary>
		public ZenreTix.CRM.Services.PreferenceDescription GetFromSectionAndKey(System.String section, System.String key) {
			return ZenreTix.Services87.Converters.PreferenceDescriptionConverter.FromServices87(
					Execute<ZenreTix.Services87.Wcf.WcfPreferenceService.GetFromSectionAndKeyRequest, ZenreTix.Services87.Wcf.WcfPreferenceService.GetFromSectionAndKeyResponse>(
					request => { 
						request.Section = section;
						request.Key = key;
					},
					(service, request) => service.GetFromSectionAndKey(request))
					.Response);
		}
		/// <summary>
		/// The array return type selects the array overload of
		/// PreferenceDescriptionConverter.FromServices87 for the converted response.
		/// </summary>
		public ZenreTix.CRM.Services.PreferenceDescription[] GetAll() {
			return ZenreTix.Services87.Converters.PreferenceDescriptionConverter.FromServices87(
					Execute<ZenreTix.Services87.Wcf.WcfPreferenceService.GetAllRequest, ZenreTix.Services87.Wcf.WcfPreferenceService.GetAllResponse>(
					request => {	},
					(service, request) => service.GetAll(request))
					.Response);
		}
		/// <summary>
		/// This is like GetAll but narrowed by the section string, which is copied into the request
		/// unchanged.
		/// </summary>
		public ZenreTix.CRM.Services.PreferenceDescription[] GetAllFromSection(System.String section) {
			return ZenreTix.Services87.Converters.PreferenceDescriptionConverter.FromServices87(
					Execute<ZenreTix.Services87.Wcf.WcfPreferenceService.GetAllFromSectionRequest, ZenreTix.Services87.Wcf.WcfPreferenceService.GetAllFromSectionResponse>(
					request => { 
						request.Section = section;
					},
					(service, request) => service.GetAllFromSection(request))
					.Response);
		}
		/// <summary>
		/// The section, key and converted description all go into one request. The service's
		/// response description, not the argument, is converted and returned.
		/// </summary>
		public ZenreTix.CRM.Services.PreferenceDescription SaveFromSectionAndKey(System.String section, System.String key, ZenreTix.CRM.Services.PreferenceDescription preferenceDescription) {
			return ZenreTix.Services87.Converters.PreferenceDescriptionConverter.FromServices87(
					Execute<ZenreTix.Services87.Wcf.WcfPreferenceService.SaveFromSectionAndKeyRequest, ZenreTix.Services87.Wcf.WcfPreferenceService.SaveFromSectionAndKeyResponse>(
					request => { 
						request.Section = section;
						request.Key = key;
						request.PreferenceDescription = ZenreTix.Services87.Converters.PreferenceDescriptionConverter.ToServices87(preferenceDescription);
					},
					(service, request) => service.SaveFromSectionAndKey(request))
					.Response);
		}
		/// <summary>
		/// This deletes by section and key. Both strings are sent unchanged and the response is
		/// discarded.
		/// </summary>
		public void DeleteFromSectionAndKey(System.String section, System.String key) {
			 Execute<ZenreTix.Services87.Wcf.WcfPreferenceService.DeleteFromSectionAndKeyRequest, ZenreTix.Services87.Wcf.WcfPreferenceService.DeleteFromSectionAndKeyResponse>(
					request => { 
						request.Section = section;
						request.Key = key;
					},
					(service, request) => service.DeleteFromSectionAndKey(request));
		}
		/// <summary>
		/// This fetches one description line by its id, converting with
		/// PreferenceDescriptionLineConverter.
		/// </summary>
		public ZenreTix.CRM.Services.PreferenceDescriptionLine GetPreferenceDescriptionLine(System.Int32 preferenceDescriptionLineId) {
			return ZenreTix.Services87.Converters.PreferenceDescriptionLineConverter.FromServices87(
					Execute<ZenreTix.Services87.Wcf.WcfPreferenceService.GetPreferenceDescriptionLineRequest, ZenreTix.Services87.Wcf.WcfPreferenceService.GetPreferenceDescriptionLineResponse>(
					request => { 
						request.PreferenceDescriptionLineId = preferenceDescriptionLineId;
					},
					(service, request) => service.GetPreferenceDescriptionLine(request))
					.Response);
		}
		/// <summary>
		/// The description id and the value string together select the line. Both are copied into
		/// the request unchanged.
		/// </summary>
		public ZenreTix.CRM.Services.PreferenceDescriptionLine GetPreferenceDescriptionLineFromIdAndValue(System.Int32 prefDescId, System.String prefValue) {
			return ZenreTix.Services87.Converters.PreferenceDescriptionLineConverter.FromServices87(
					Execute<ZenreTix.Services87.Wcf.WcfPreferenceService.GetPreferenceDescriptionLineFromIdAndValueRequest, ZenreTix.Services87.Wcf.WcfPreferenceService.GetPreferenceDescriptionLineFromIdAndValueResponse>(
					request => { 
						request.PrefDescId = prefDescId;
						request.PrefValue = prefValue;
					},
					(service, request) => service.GetPreferenceDescriptionLineFromIdAndValue(request))
					.Response);
		}
		/// <summary>
		/// Both directions use array overloads. The specifications go out through
		/// PreferenceSpecConverter and the preferences come back through PreferenceConverter.
		/// </summary>
		public ZenreTix.CRM.Services.Preference[] GetPreferences(ZenreTix.CRM.Services.PreferenceSpec[] specifications) {
			return ZenreTix.Services87.Converters.PreferenceConverter.FromServices87(
					Execute<ZenreTix.Services87.Wcf.WcfPreferenceService.GetPreferencesRequest, ZenreTix.Services87.Wcf.WcfPreferenceService.GetPreferencesResponse>(
					request => { 
						request.Specifications = ZenreTix.Services87.Converters.PreferenceSpecConverter.ToServices87(specifications);
					},
					(service, request) => service.GetPreferences(request))
					.Response);
		}
		/// <summary>
		/// This is the batch form of SavePreference: the whole array is converted in one call to
		/// the array overload and sent in a single request.
		/// </summary>
		public void SavePreferences(ZenreTix.CRM.Services.Preference[] preferences) {
			 Execute<ZenreTix.Services87.Wcf.WcfPreferenceService.SavePreferencesRequest, ZenreTix.Services87.Wcf.WcfPreferenceService.SavePreferencesResponse>(
					request => { 
						request.Preferences = ZenreTix.Services87.Converters.PreferenceConverter.ToServices87(preferences);
					},
					(service, request) => service.SavePreferences(request));
		}
		/// <summary>
		/// The request shape matches GetPreferences, but it calls the service's display-values
		/// operation. Any difference in the returned data comes from the service.
		/// </summary>
		public ZenreTix.CRM.Services.Preference[] GetPreferencesWithDisplayValues(ZenreTix.CRM.Services.PreferenceSpec[] specifications) {
			return ZenreTix.Services87.Converters.PreferenceConverter.FromServices87(
					Execute<ZenreTix.Services87.Wcf.WcfPreferenceService.GetPreferencesWithDisplayValuesRequest, ZenreTix.Services87.Wcf.WcfPreferenceService.GetPreferencesWithDisplayValuesResponse>(
					request => { 
						request.Specifications = ZenreTix.Services87.Converters.PreferenceSpecConverter.ToServices87(specifications);
					},
					(service, request) => service.GetPreferencesWithDisplayValues(request))
					.Response);
		}
		/// <summary>
		/// This takes no arguments, and the response array is converted with the array overload of
		/// TabOrderConverter.
		/// </summary>
		public ZenreTix.CRM.Services.TabOrder[] GetTabOrders() {
			return ZenreTix.Services87.Converters.TabOrderConverter.FromServices87(
					Execute<ZenreTix.Services87.Wcf.WcfPreferenceService.GetTabOrdersRequest, ZenreTix.Services87.Wcf.WcfPreferenceService.GetTabOrdersResponse>(
					request => {	},
					(service, request) => service.GetTabOrders(request))
					.Response);
		}
		/// <summary>
		/// The batch counterpart of SaveTabOrder converts the whole array at once and discards the
		/// response.
		/// </summary>
		public void SaveTabOrders(ZenreTix.CRM.Services.TabOrder[] tabOrders) {
			 Execute<ZenreTix.Services87.Wcf.WcfPreferenceService.SaveTabOrdersRequest, ZenreTix.Services87.Wcf.WcfPreferenceService.SaveTabOrdersResponse>(
					request => { 
						request.TabOrders = ZenreTix.Services87.Converters.TabOrderConverter.ToServices87(tabOrders);
					},
					(service, request) => service.SaveTabOrders(request));
		}
		/// <summary>
		/// The batch counterpart of SavePreferenceEntity shares one removeLowerLevels flag across
		/// all preferences. Unlike the single-item version, it returns nothing.
		/// </summary>
		public void SavePreferenceEntities(ZenreTix.CRM.Services.Preference[] preferences, System.Boolean removeLowerLevels) {
			 Execute<ZenreTix.Services87.Wcf.WcfPreferenceService.SavePreferenceEntitiesRequest, ZenreTix.Services87.Wcf.WcfPreferenceService.SavePreferenceEntitiesResponse>(
					request => { 
						request.Preferences = ZenreTix.Services87.Converters.PreferenceConverter.ToServices87(preferences);
						request.RemoveLowerLevels = removeLowerLevels;
					},
					(service, request) => service.SavePreferenceEntities(request));
		}
		/// <summary>
		/// Saving a single description line is not forwarded. The exception is thrown before any
		/// request is built, so nothing reaches the service.
		/// </summary>
		public ZenreTix.CRM.Services.PreferenceDescriptionLine SavePreferenceDescriptionLine(ZenreTix.CRM.Services.PreferenceDescriptionLine preferenceDescriptionLine) {
			throw new NotSupportedException();
		}
		/// <summary>
		/// Deleting a single description line also throws NotSupportedException through this proxy.
		/// </summary>
		public void DeletePreferenceDescriptionLine(System.Int32 preferenceDescriptionLineId) {
			throw new NotSupportedException();
		}
		/// <summary>
		/// Reading XSRF paths for a hostname is not available through this proxy, and callers get
		/// NotSupportedException.
		/// </summary>
		public System.String[] GetXsrfPaths(System.String hostname) {
			throw new NotSupportedException();
		}
		/// <summary>
		/// Setting XSRF paths throws as well, so no path list is sent for the hostname.
		/// </summary>
		public void SetXsrfPaths(System.String hostname, System.String[] paths) {
			throw new NotSupportedException();
		}
		/// <summary>
		/// Listing lines by description id throws NotSupportedException. A single line can still be
		/// read with GetPreferenceDescriptionLine or GetPreferenceDescriptionLineFromIdAndValue.
		/// </summary>
		public ZenreTix.CRM.Services.PreferenceDescriptionLine[] GetPreferenceDescriptionLinesByPrefDescId(System.Int32 prefDescId) {
			throw new NotSupportedException();
		}
		/// <summary>
		/// The batch save for description lines throws, matching the single-line save.
		/// </summary>
		public ZenreTix.CRM.Services.PreferenceDescriptionLine[] SavePreferenceDescriptionLines(ZenreTix.CRM.Services.PreferenceDescriptionLine[] preferenceDescriptionLines) {
			throw new NotSupportedException();
		}
		/// <summary>
		/// The batch delete of description lines by their own ids throws NotSupportedException.
		/// </summary>
		public void DeletePreferenceDescriptionLines(System.Int32[] prefDescLineIds) {
			throw new NotSupportedException();
		}
		/// <summary>
		/// Deleting the lines that belong to one description id is not forwarded and throws.
		/// </summary>
		public void DeletePrefDescLinesByPrefDescId(System.Int32 prefDescId) {
			throw new NotSupportedException();
		}
		/// <summary>
		/// The multi-description form of the previous delete throws NotSupportedException too.
		/// </summary>
		public void DeletePrefDescLinesByPrefDescIds(System.Int32[] prefDescIds) {
			throw new NotSupportedException();
		}
	}
	#endregion
}
