/*
 * Implements IPreferenceAgent as a client of the Services84 WCF preference service, turning each
 * interface call into one remote operation. Every working method passes Execute two delegates: the
 * first fills a typed request object from the method's arguments, and the second calls the
 * matching operation on the service with that request. Methods with a result take the Response of
 * what Execute returns and map it back to the CRM type through a Services84 converter, while void
 * methods discard the reply. Arguments go the other way through the converters' ToServices84
 * methods, and plain ints and strings are assigned to request fields unchanged.
 */
using ZenreTix.CRM.Services.Reflection;

namespace ZenreTix.CRM.Services.WcfProxy.Services84
{
	/// <summary>
	/// The attribute ties this class to IPreferenceAgent and ServiceAgentVersion.Services84, and
	/// the generic argument of the base class fixes the contract type that each second delegate
	/// receives as service.
	/// </summary>
	[AgentRemote(typeof(IPreferenceAgent), ServiceAgentVersion.Services84)]
	public class PreferenceAgentWcfProxy : ZenreTix.Net.SoWcfClient<ZenreTix.Services84.Wcf.IWcfPreferenceService>, IPreferenceAgent
	{
		public Preference CreateDefaultPreference()
		{
			// The request-filling delegate is left empty because this operation takes no
			// arguments, so no request field is set here; only the reply's Response is converted.
			return ZenreTix.Services84.Converters.PreferenceConverter.FromServices84(Execute(delegate(ZenreTix.Services84.Wcf.WcfPreferenceService.CreateDefaultPreferenceRequest request)
			{
			}, (service, request) => service.CreateDefaultPreference(request)).Response);
		}

		public PreferenceDescription CreateDefaultPreferenceDescription()
		{
			return ZenreTix.Services84.Converters.PreferenceDescriptionConverter.FromServices84(Execute(delegate(ZenreTix.Services84.Wcf.WcfPreferenceService.CreateDefaultPreferenceDescriptionRequest request)
			{
			}, (service, request) => service.CreateDefaultPreferenceDescription(request)).Response);
		}

		public PreferenceDescription SavePreferenceDescription(PreferenceDescription preferenceDescription)
		{
			// The result is built from the service's reply rather than from the argument, so
			// whatever the service sends back is what the caller receives.
			return ZenreTix.Services84.Converters.PreferenceDescriptionConverter.FromServices84(Execute(delegate(ZenreTix.Services84.Wcf.WcfPreferenceService.SavePreferenceDescriptionRequest request)
			{
				// The conversion sits inside the delegate, so it runs only when Execute invokes
				// that delegate, and any exception from the converter surfaces from inside the
				// Execute call.
				request.PreferenceDescription = ZenreTix.Services84.Converters.PreferenceDescriptionConverter.ToServices84(preferenceDescription);
			}, (service, request) => service.SavePreferenceDescription(request)).Response);
		}

		public void DeletePreferenceDescription(int preferenceDescriptionId)
		{
			// As a void method it ignores the value Execute returns, so nothing from the reply
			// reaches the caller.
			Execute(delegate(ZenreTix.Services84.Wcf.WcfPreferenceService.DeletePreferenceDescriptionRequest request)
			{
				request.PreferenceDescriptionId = preferenceDescriptionId;
			}, (service, request) => service.DeletePreferenceDescription(request));
		}

		public PreferenceDescriptionLine CreateDefaultPreferenceDescriptionLine()
		{
			return ZenreTix.Services84.Converters.PreferenceDescriptionLineConverter.FromServices84(Execute(delegate(ZenreTix.Services84.Wcf.WcfPreferenceService.CreateDefaultPreferenceDescriptionLineRequest request)
			{
			}, (service, request) => service.CreateDefaultPreferenceDescriptionLine(request)).Response);
		}

		public void SavePreference(Preference preference)
		{
			// Unlike SavePreferenceEntity, this save discards the reply and gives the caller no
			// converted Preference back.
			Execute(delegate(ZenreTix.Services84.Wcf.WcfPreferenceService.SavePreferenceRequest request)
			{
				request.Preference = ZenreTix.Services84.Converters.PreferenceConverter.ToServices84(preference);
			}, (service, request) => service.SavePreference(request));
		}

		public void SaveTabOrder(TabOrder tabOrder)
		{
			Execute(delegate(ZenreTix.Services84.Wcf.WcfPreferenceService.SaveTabOrderRequest request)
			{
				request.TabOrder = ZenreTix.Services84.Converters.TabOrderConverter.ToServices84(tabOrder);
			}, (service, request) => service.SaveTabOrder(request));
		}

		public TabOrder GetTabOrder(string tabName)
		{
			// The tab name is assigned as given, and the single-object
			// TabOrderConverter.FromServices84 overload maps the reply.
			return ZenreTix.Services84.Converters.TabOrderConverter.FromServices84(Execute(delegate(ZenreTix.Services84.Wcf.WcfPreferenceService.GetTabOrderRequest request)
			{
				request.TabName = tabName;
			}, (service, request) => service.GetTabOrder(request)).Response);
		}

		public Preference GetPreference(int id)
		{
			return ZenreTix.Services84.Converters.PreferenceConverter.FromServices84(Execute(delegate(ZenreTix.Services84.Wcf.WcfPreferenceService.GetPreferenceRequest request)
			{
				request.Id = id;
			}, (service, request) => service.GetPreference(request)).Response);
		}

		public Preference SavePreferenceEntity(Preference preference, bool removeLowerLevels)
		{
			return ZenreTix.Services84.Converters.PreferenceConverter.FromServices84(Execute(delegate(ZenreTix.Services84.Wcf.WcfPreferenceService.SavePreferenceEntityRequest request)
			{
				request.Preference = ZenreTix.Services84.Converters.PreferenceConverter.ToServices84(preference);
				// The flag is passed through unchanged alongside the converted preference.
				request.RemoveLowerLevels = removeLowerLevels;
			}, (service, request) => service.SavePreferenceEntity(request)).Response);
		}

		public void DeletePreference(int id)
		{
			Execute(delegate(ZenreTix.Services84.Wcf.WcfPreferenceService.DeletePreferenceRequest request)
			{
				request.Id = id;
			}, (service, request) => service.DeletePreference(request));
		}

		public void DeletePreferences(int[] ids)
		{
			Execute(delegate(ZenreTix.Services84.Wcf.WcfPreferenceService.DeletePreferencesRequest request)
			{
				// The id array is assigned as given with no converter, because the request carries
				// plain ints.
				request.Ids = ids;
			}, (service, request) => service.DeletePreferences(request));
		}

		public Preference GetPreferenceByName(string prefSection, string prefKey, ZenreTix.Data.PreferenceLevel prefLevel)
		{
			return ZenreTix.Services84.Converters.PreferenceConverter.FromServices84(Execute(delegate(ZenreTix.Services84.Wcf.WcfPreferenceService.GetPreferenceByNameRequest request)
			{
				request.PrefSection = prefSection;
				request.PrefKey = prefKey;
				// Section and key are plain strings, but the level is mapped through
				// PreferenceLevelConverter before being set on the request.
				request.PrefLevel = ZenreTix.Services84.Converters.PreferenceLevelConverter.ToServices84(prefLevel);
			}, (service, request) => service.GetPreferenceByName(request)).Response);
		}

		public string GetNetServicesStatusUrl()
		{
			// The Response is a string and is returned directly, with no converter involved.
			return Execute(delegate(ZenreTix.Services84.Wcf.WcfPreferenceService.GetNetServicesStatusUrlRequest request)
			{
			}, (service, request) => service.GetNetServicesStatusUrl(request)).Response;
		}

		public void UpdateNetServicesStatus(string xmlOrJson)
		{
			Execute(delegate(ZenreTix.Services84.Wcf.WcfPreferenceService.UpdateNetServicesStatusRequest request)
			{
				// The payload is passed on as a raw string; this proxy neither parses nor checks
				// whether it holds XML or JSON.
				request.XmlOrJson = xmlOrJson;
			}, (service, request) => service.UpdateNetServicesStatus(request));
		}

		public PreferenceDescription GetPreferenceDescription(int preferenceDescriptionId)
		{
			return ZenreTix.Services84.Converters.PreferenceDescriptionConverter.FromServices84(Execute(delegate(ZenreTix.Services84.Wcf.WcfPreferenceService.GetPreferenceDescriptionRequest request)
			{
				request.PreferenceDescriptionId = preferenceDescriptionId;
			}, (service, request) => service.GetPreferenceDescription(request)).Response);
		}

		public PreferenceDescription GetFromSectionAndKey(string section, string key)
		{
			return ZenreTix.Services84.Converters.PreferenceDescriptionConverter.FromServices84(Execute(delegate(ZenreTix.Services84.Wcf.WcfPreferenceService.GetFromSectionAndKeyRequest request)
			{
				request.Section = section;
				request.Key = key;
			}, (service, request) => service.GetFromSectionAndKey(request)).Response);
		}

		public PreferenceDescription[] GetAll()
		{
			// This uses the array overload of PreferenceDescriptionConverter.FromServices84, so
			// the reply's whole set is mapped in one call.
			return ZenreTix.Services84.Converters.PreferenceDescriptionConverter.FromServices84(Execute(delegate(ZenreTix.Services84.Wcf.WcfPreferenceService.GetAllRequest request)
			{
			}, (service, request) => service.GetAll(request)).Response);
		}

		public PreferenceDescription[] GetAllFromSection(string section)
		{
			return ZenreTix.Services84.Converters.PreferenceDescriptionConverter.FromServices84(Execute(delegate(ZenreTix.Services84.Wcf.WcfPreferenceService.GetAllFromSectionRequest request)
			{
				request.Section = section;
			}, (service, request) => service.GetAllFromSection(request)).Response);
		}

		public PreferenceDescription SaveFromSectionAndKey(string section, string key, PreferenceDescription preferenceDescription)
		{
			// Section and key travel beside the converted description, and the returned
			// description comes from the reply rather than from the argument.
			return ZenreTix.Services84.Converters.PreferenceDescriptionConverter.FromServices84(Execute(delegate(ZenreTix.Services84.Wcf.WcfPreferenceService.SaveFromSectionAndKeyRequest request)
			{
				request.Section = section;
				request.Key = key;
				request.PreferenceDescription = ZenreTix.Services84.Converters.PreferenceDescriptionConverter.ToServices84(preferenceDescription);
			}, (service, request) => service.SaveFromSectionAndKey(request)).Response);
		}

		public void DeleteFromSectionAndKey(string section, string key)
		{
			// Only section and key identify what is deleted; the reply is discarded.
			Execute(delegate(ZenreTix.Services84.Wcf.WcfPreferenceService.DeleteFromSectionAndKeyRequest request)
			{
				request.Section = section;
				request.Key = key;
			}, (service, request) => service.DeleteFromSectionAndKey(request));
		}

		public PreferenceDescriptionLine GetPreferenceDescriptionLine(int preferenceDescriptionLineId)
		{
			return ZenreTix.Services84.Converters.PreferenceDescriptionLineConverter.FromServices84(Execute(delegate(ZenreTix.Services84.Wcf.WcfPreferenceService.GetPreferenceDescriptionLineRequest request)
			{
				request.PreferenceDescriptionLineId = preferenceDescriptionLineId;
			}, (service, request) => service.GetPreferenceDescriptionLine(request)).Response);
		}

		public PreferenceDescriptionLine GetPreferenceDescriptionLineFromIdAndValue(int prefDescId, string prefValue)
		{
			// Both lookup values are assigned unchanged: the int description id and the string
			// value.
			return ZenreTix.Services84.Converters.PreferenceDescriptionLineConverter.FromServices84(Execute(delegate(ZenreTix.Services84.Wcf.WcfPreferenceService.GetPreferenceDescriptionLineFromIdAndValueRequest request)
			{
				request.PrefDescId = prefDescId;
				request.PrefValue = prefValue;
			}, (service, request) => service.GetPreferenceDescriptionLineFromIdAndValue(request)).Response);
		}

		public Preference[] GetPreferences(PreferenceSpec[] specifications)
		{
			// Conversion happens twice here: the specification array is mapped to Services84 form
			// for the request, and the returned preference array is mapped back.
			return ZenreTix.Services84.Converters.PreferenceConverter.FromServices84(Execute(delegate(ZenreTix.Services84.Wcf.WcfPreferenceService.GetPreferencesRequest request)
			{
				request.Specifications = ZenreTix.Services84.Converters.PreferenceSpecConverter.ToServices84(specifications);
			}, (service, request) => service.GetPreferences(request)).Response);
		}

		public void SavePreferences(Preference[] preferences)
		{
			Execute(delegate(ZenreTix.Services84.Wcf.WcfPreferenceService.SavePreferencesRequest request)
			{
				// The whole array goes through the array overload of ToServices84 and is sent in a
				// single request rather than one call per preference.
				request.Preferences = ZenreTix.Services84.Converters.PreferenceConverter.ToServices84(preferences);
			}, (service, request) => service.SavePreferences(request));
		}

		public Preference[] GetPreferencesWithDisplayValues(PreferenceSpec[] specifications)
		{
			// This follows the same two-way conversion as GetPreferences but calls the
			// display-value operation on the service.
			return ZenreTix.Services84.Converters.PreferenceConverter.FromServices84(Execute(delegate(ZenreTix.Services84.Wcf.WcfPreferenceService.GetPreferencesWithDisplayValuesRequest request)
			{
				request.Specifications = ZenreTix.Services84.Converters.PreferenceSpecConverter.ToServices84(specifications);
			}, (service, request) => service.GetPreferencesWithDisplayValues(request)).Response);
		}

		public TabOrder[] GetTabOrders()
		{
			// No arguments are needed, so the delegate is empty and the array overload of
			// TabOrderConverter.FromServices84 maps every returned tab order.
			return ZenreTix.Services84.Converters.TabOrderConverter.FromServices84(Execute(delegate(ZenreTix.Services84.Wcf.WcfPreferenceService.GetTabOrdersRequest request)
			{
			}, (service, request) => service.GetTabOrders(request)).Response);
		}

		public void SaveTabOrders(TabOrder[] tabOrders)
		{
			Execute(delegate(ZenreTix.Services84.Wcf.WcfPreferenceService.SaveTabOrdersRequest request)
			{
				// All tab orders are converted together and sent in one request, and the reply is
				// discarded.
				request.TabOrders = ZenreTix.Services84.Converters.TabOrderConverter.ToServices84(tabOrders);
			}, (service, request) => service.SaveTabOrders(request));
		}

		#region Not implemented in WCF yet.

		public PreferenceDescriptionLine SavePreferenceDescriptionLine(PreferenceDescriptionLine preferenceDescriptionLine)
		{
			throw new System.NotImplementedException();
		}

		public void DeletePreferenceDescriptionLine(int preferenceDescriptionLineId)
		{
			throw new System.NotImplementedException();
		}

		public Preference GetPreferenceByNameAndId(string prefSection, string prefKey, ZenreTix.Data.PreferenceLevel prefLevel, int ownerId)
		{
			throw new System.NotImplementedException();
		}

		public string[] GetXsrfPaths(string hostname)
		{
			throw new System.NotImplementedException();
		}

		public void SetXsrfPaths(string hostname, string[] paths)
		{
			throw new System.NotImplementedException();
		}

		public PreferenceDescriptionLine[] GetPreferenceDescriptionLinesByPrefDescId(int prefDescId)
		{
			throw new System.NotImplementedException();
		}

		public PreferenceDescriptionLine[] SavePreferenceDescriptionLines(PreferenceDescriptionLine[] preferenceDescriptionLines)
		{
			throw new System.NotImplementedException();
		}

		public void DeletePreferenceDescriptionLines(int[] prefDescLineIds)
		{
			throw new System.NotImplementedException();
		}

		public void DeletePrefDescLinesByPrefDescId(int prefDescId)
		{
			throw new System.NotImplementedException();
		}

		public void DeletePrefDescLinesByPrefDescIds(int[] prefDescIds)
		{
			throw new System.NotImplementedException();
		}

		public void SavePreferenceEntities(Preference[] preferences, bool removeLowerLevels)
		{
			throw new System.NotImplementedException();
		}
		#endregion
	}
}
