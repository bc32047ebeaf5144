/*
 * Forwards each IPreferenceAgent call to a remote preference service over WCF, for the Services88
 * service version. Every method has the same shape: a first lambda copies the arguments into the
 * fields of a typed request object, and a second lambda hands that request to the matching
 * IWcfPreferenceService operation, with the inherited Execute running both. Application objects
 * are mapped to wire types with ToServices88 before sending, and results are read from Response
 * and mapped back with FromServices88. Ints, strings and their arrays pass through unchanged, and
 * the class holds no fields of its own between calls.
 */
using WcfPreferenceService = ZenreTix.Services88.Wcf.WcfPreferenceService;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services88;
using ZenreTix.Services88.Wcf;
using ZenreTix.Services88.Converters;

namespace ZenreTix.CRM.Services.WcfProxy.Services88
{
    /// <summary>
    /// The attribute ties this proxy to the IPreferenceAgent contract and the Services88 version as
    /// metadata on the class; the methods below supply that interface's members.
    /// </summary>
    [AgentRemote(typeof(IPreferenceAgent), ServiceAgentVersion.Services88)]
    public class PreferenceAgentWcfProxy : SoWcfClient<IWcfPreferenceService>, IPreferenceAgent
    {
        /// <summary>
        /// Takes no input, so the request initializer is empty; only the returned wire Preference
        /// is converted back.
        /// </summary>
        public Preference CreateDefaultPreference()
        {
            // Giving the second lambda's parameters explicit types fixes the request type that
            // both lambdas share, which lets the untyped first lambda compile against that
            // request's properties.
            return Execute(request => { }, (IWcfPreferenceService service, WcfPreferenceService.CreateDefaultPreferenceRequest request) =>
                service.CreateDefaultPreference(request)).Response.FromServices88();
        }

        /// <summary>
        /// Same pattern as CreateDefaultPreference, but it returns a wire PreferenceDescription
        /// that FromServices88 converts.
        /// </summary>
        public PreferenceDescription CreateDefaultPreferenceDescription()
        {
            return Execute(request => { }, (IWcfPreferenceService service, WcfPreferenceService.CreateDefaultPreferenceDescriptionRequest request) =>
                service.CreateDefaultPreferenceDescription(request)).Response.FromServices88();
        }

        /// <summary>
        /// The description is converted before sending, and the description the service returns is
        /// converted back and returned rather than the argument.
        /// </summary>
        public PreferenceDescription SavePreferenceDescription(PreferenceDescription preferenceDescription)
        {
            return Execute(request =>
                {
                    request.PreferenceDescription = preferenceDescription.ToServices88();
                }, (IWcfPreferenceService service, WcfPreferenceService.SavePreferenceDescriptionRequest request) =>
                service.SavePreferenceDescription(request)).Response.FromServices88();
        }

        /// <summary>
        /// A void operation: the result of Execute is discarded, and the id is sent as a plain int.
        /// </summary>
        public void DeletePreferenceDescription(int preferenceDescriptionId)
        {
            Execute(request =>
                {
                    request.PreferenceDescriptionId = preferenceDescriptionId;
                }, (IWcfPreferenceService service, WcfPreferenceService.DeletePreferenceDescriptionRequest request) =>
                service.DeletePreferenceDescription(request));
        }

        /// <summary>
        /// No input fields are set; the line built by the service comes back through Response.
        /// </summary>
        public PreferenceDescriptionLine CreateDefaultPreferenceDescriptionLine()
        {
            return Execute(request => { }, (IWcfPreferenceService service, WcfPreferenceService.CreateDefaultPreferenceDescriptionLineRequest request) =>
                service.CreateDefaultPreferenceDescriptionLine(request)).Response.FromServices88();
        }

        /// <summary>
        /// The line is converted to its wire form for the request, and the saved line is converted
        /// back from the reply.
        /// </summary>
        public PreferenceDescriptionLine SavePreferenceDescriptionLine(PreferenceDescriptionLine preferenceDescriptionLine)
        {
            return Execute(request =>
                {
                    request.PreferenceDescriptionLine = preferenceDescriptionLine.ToServices88();
                }, (IWcfPreferenceService service, WcfPreferenceService.SavePreferenceDescriptionLineRequest request) =>
                service.SavePreferenceDescriptionLine(request)).Response.FromServices88();
        }

        /// <summary>
        /// Sends only the line id; nothing is read from the reply.
        /// </summary>
        public void DeletePreferenceDescriptionLine(int preferenceDescriptionLineId)
        {
            Execute(request =>
                {
                    request.PreferenceDescriptionLineId = preferenceDescriptionLineId;
                }, (IWcfPreferenceService service, WcfPreferenceService.DeletePreferenceDescriptionLineRequest request) =>
                service.DeletePreferenceDescriptionLine(request));
        }

        /// <summary>
        /// Unlike SavePreferenceEntity, the service's reply is ignored here, so callers get no
        /// saved copy back.
        /// </summary>
        public void SavePreference(Preference preference)
        {
            Execute(request =>
                {
                    request.Preference = preference.ToServices88();
                }, (IWcfPreferenceService service, WcfPreferenceService.SavePreferenceRequest request) =>
                service.SavePreference(request));
        }

        /// <summary>
        /// The tab order is converted to its wire form; the reply is not read.
        /// </summary>
        public void SaveTabOrder(TabOrder tabOrder)
        {
            Execute(request =>
                {
                    request.TabOrder = tabOrder.ToServices88();
                }, (IWcfPreferenceService service, WcfPreferenceService.SaveTabOrderRequest request) =>
                service.SaveTabOrder(request));
        }

        /// <summary>
        /// The tab name is sent as-is, and the wire TabOrder in the reply is converted on return.
        /// </summary>
        public TabOrder GetTabOrder(string tabName)
        {
            return Execute(request =>
                {
                    request.TabName = tabName;
                }, (IWcfPreferenceService service, WcfPreferenceService.GetTabOrderRequest request) =>
                service.GetTabOrder(request)).Response.FromServices88();
        }

        /// <summary>
        /// Looks up a preference by numeric id and converts the wire result back.
        /// </summary>
        public Preference GetPreference(int id)
        {
            return Execute(request =>
                {
                    request.Id = id;
                }, (IWcfPreferenceService service, WcfPreferenceService.GetPreferenceRequest request) =>
                service.GetPreference(request)).Response.FromServices88();
        }

        /// <summary>
        /// Sends the preference together with the removeLowerLevels flag in the same request, and
        /// returns the converted preference from the reply.
        /// </summary>
        public Preference SavePreferenceEntity(Preference preference, bool removeLowerLevels)
        {
            return Execute(request =>
                {
                    // Both request fields are independent assignments, so their order inside the
                    // initializer does not matter.
                    request.Preference = preference.ToServices88();
                    request.RemoveLowerLevels = removeLowerLevels;
                }, (IWcfPreferenceService service, WcfPreferenceService.SavePreferenceEntityRequest request) =>
                service.SavePreferenceEntity(request)).Response.FromServices88();
        }

        /// <summary>
        /// Sends a single id; see DeletePreferences for the array form.
        /// </summary>
        public void DeletePreference(int id)
        {
            Execute(request =>
                {
                    request.Id = id;
                }, (IWcfPreferenceService service, WcfPreferenceService.DeletePreferenceRequest request) =>
                service.DeletePreference(request));
        }

        /// <summary>
        /// The int array is assigned directly, with no conversion; for example, new[] { 4, 9 } goes
        /// out as the request's Ids.
        /// </summary>
        public void DeletePreferences(int[] ids)
        {
            Execute(request =>
                {
                    request.Ids = ids;
                }, (IWcfPreferenceService service, WcfPreferenceService.DeletePreferencesRequest request) =>
                service.DeletePreferences(request));
        }

        /// <summary>
        /// The level enum belongs to ZenreTix.Data. It must be converted to the Services88 wire
        /// enum, because the request does not carry the application's enum type.
        /// </summary>
        public Preference GetPreferenceByName(string prefSection, string prefKey, ZenreTix.Data.PreferenceLevel prefLevel)
        {
            // Section and key go out as plain strings; only the level needs mapping.
            return Execute(request =>
                {
                    request.PrefSection = prefSection;
                    request.PrefKey = prefKey;
                    request.PrefLevel = prefLevel.ToServices88();
                }, (IWcfPreferenceService service, WcfPreferenceService.GetPreferenceByNameRequest request) =>
                service.GetPreferenceByName(request)).Response.FromServices88();
        }

        /// <summary>
        /// Sends the same three lookup fields as GetPreferenceByName, plus the owner id as a fourth
        /// field.
        /// </summary>
        public Preference GetPreferenceByNameAndId(string prefSection, string prefKey, ZenreTix.Data.PreferenceLevel prefLevel, int ownerId)
        {
            return Execute(request =>
                {
                    request.PrefSection = prefSection;
                    request.PrefKey = prefKey;
                    // The level is mapped to its wire enum here as well, for the same reason given
                    // on GetPreferenceByName.
                    request.PrefLevel = prefLevel.ToServices88();
                    request.OwnerId = ownerId;
                }, (IWcfPreferenceService service, WcfPreferenceService.GetPreferenceByNameAndIdRequest request) =>
                service.GetPreferenceByNameAndId(request)).Response.FromServices88();
        }

        /// <summary>
        /// Response is already a string, so it is returned without a FromServices88 call.
        /// </summary>
        public string GetNetServicesStatusUrl()
        {
            return Execute(request => { }, (IWcfPreferenceService service, WcfPreferenceService.GetNetServicesStatusUrlRequest request) =>
                service.GetNetServicesStatusUrl(request)).Response;
        }

        /// <summary>
        /// The text payload is sent unchanged in XmlOrJson; this proxy does not parse or check it.
        /// </summary>
        public void UpdateNetServicesStatus(string xmlOrJson)
        {
            Execute(request =>
                {
                    request.XmlOrJson = xmlOrJson;
                }, (IWcfPreferenceService service, WcfPreferenceService.UpdateNetServicesStatusRequest request) =>
                service.UpdateNetServicesStatus(request));
        }

        /// <summary>
        /// The reply's string array is returned directly, with no conversion step.
        /// </summary>
        public string[] GetXsrfPaths(string hostname)
        {
            return Execute(request =>
                {
                    request.Hostname = hostname;
                }, (IWcfPreferenceService service, WcfPreferenceService.GetXsrfPathsRequest request) =>
                service.GetXsrfPaths(request)).Response;
        }

        /// <summary>
        /// Hostname and paths are sent together in one request; the paths array is assigned as
        /// given.
        /// </summary>
        public void SetXsrfPaths(string hostname, string[] paths)
        {
            Execute(request =>
                {
                    request.Hostname = hostname;
                    request.Paths = paths;
                }, (IWcfPreferenceService service, WcfPreferenceService.SetXsrfPathsRequest request) =>
                service.SetXsrfPaths(request));
        }

        /// <summary>
        /// Fetches a description by id and converts the wire result back.
        /// </summary>
        public PreferenceDescription GetPreferenceDescription(int preferenceDescriptionId)
        {
            return Execute(request =>
                {
                    request.PreferenceDescriptionId = preferenceDescriptionId;
                }, (IWcfPreferenceService service, WcfPreferenceService.GetPreferenceDescriptionRequest request) =>
                service.GetPreferenceDescription(request)).Response.FromServices88();
        }

        /// <summary>
        /// Section and key together select one description, which is converted on return.
        /// </summary>
        public PreferenceDescription GetFromSectionAndKey(string section, string key)
        {
            return Execute(request =>
                {
                    request.Section = section;
                    request.Key = key;
                }, (IWcfPreferenceService service, WcfPreferenceService.GetFromSectionAndKeyRequest request) =>
                service.GetFromSectionAndKey(request)).Response.FromServices88();
        }

        /// <summary>
        /// The reply is an array, so the array form of FromServices88 converts the whole set.
        /// </summary>
        public PreferenceDescription[] GetAll()
        {
            return Execute(request => { }, (IWcfPreferenceService service, WcfPreferenceService.GetAllRequest request) =>
                service.GetAll(request)).Response.FromServices88();
        }

        /// <summary>
        /// Like GetAll, but the request carries a section name to narrow the set returned.
        /// </summary>
        public PreferenceDescription[] GetAllFromSection(string section)
        {
            return Execute(request =>
                {
                    request.Section = section;
                }, (IWcfPreferenceService service, WcfPreferenceService.GetAllFromSectionRequest request) =>
                service.GetAllFromSection(request)).Response.FromServices88();
        }

        /// <summary>
        /// Sends section, key and the converted description in one request, and returns the
        /// description from the reply.
        /// </summary>
        public PreferenceDescription SaveFromSectionAndKey(string section, string key, PreferenceDescription preferenceDescription)
        {
            return Execute(request =>
                {
                    request.Section = section;
                    request.Key = key;
                    request.PreferenceDescription = preferenceDescription.ToServices88();
                }, (IWcfPreferenceService service, WcfPreferenceService.SaveFromSectionAndKeyRequest request) =>
                service.SaveFromSectionAndKey(request)).Response.FromServices88();
        }

        /// <summary>
        /// Deletes by section and key rather than by id; the reply is not read.
        /// </summary>
        public void DeleteFromSectionAndKey(string section, string key)
        {
            Execute(request =>
                {
                    request.Section = section;
                    request.Key = key;
                }, (IWcfPreferenceService service, WcfPreferenceService.DeleteFromSectionAndKeyRequest request) =>
                service.DeleteFromSectionAndKey(request));
        }

        /// <summary>
        /// Fetches a single description line by id and converts the wire result back.
        /// </summary>
        public PreferenceDescriptionLine GetPreferenceDescriptionLine(int preferenceDescriptionLineId)
        {
            return Execute(request =>
                {
                    request.PreferenceDescriptionLineId = preferenceDescriptionLineId;
                }, (IWcfPreferenceService service, WcfPreferenceService.GetPreferenceDescriptionLineRequest request) =>
                service.GetPreferenceDescriptionLine(request)).Response.FromServices88();
        }

        /// <summary>
        /// Combines a description id with a value string to select one line, which is converted
        /// back on return.
        /// </summary>
        public PreferenceDescriptionLine GetPreferenceDescriptionLineFromIdAndValue(int prefDescId, string prefValue)
        {
            return Execute(request =>
                {
                    request.PrefDescId = prefDescId;
                    request.PrefValue = prefValue;
                }, (IWcfPreferenceService service, WcfPreferenceService.GetPreferenceDescriptionLineFromIdAndValueRequest request) =>
                service.GetPreferenceDescriptionLineFromIdAndValue(request)).Response.FromServices88();
        }

        /// <summary>
        /// Returns every line for one description id, converted as an array.
        /// </summary>
        public PreferenceDescriptionLine[] GetPreferenceDescriptionLinesByPrefDescId(int prefDescId)
        {
            return Execute(request =>
                {
                    request.PrefDescId = prefDescId;
                }, (IWcfPreferenceService service, WcfPreferenceService.GetPreferenceDescriptionLinesByPrefDescIdRequest request) =>
                service.GetPreferenceDescriptionLinesByPrefDescId(request)).Response.FromServices88();
        }

        /// <summary>
        /// The array form of ToServices88 converts the whole batch for sending, and the saved lines
        /// are converted back as an array.
        /// </summary>
        public PreferenceDescriptionLine[] SavePreferenceDescriptionLines(PreferenceDescriptionLine[] preferenceDescriptionLines)
        {
            return Execute(request =>
                {
                    request.PreferenceDescriptionLines = preferenceDescriptionLines.ToServices88();
                }, (IWcfPreferenceService service, WcfPreferenceService.SavePreferenceDescriptionLinesRequest request) =>
                service.SavePreferenceDescriptionLines(request)).Response.FromServices88();
        }

        /// <summary>
        /// Takes line ids as an int array and sends them unchanged, with no conversion step.
        /// </summary>
        public void DeletePreferenceDescriptionLines(int[] prefDescLineIds)
        {
            Execute(request =>
                {
                    request.PrefDescLineIds = prefDescLineIds;
                }, (IWcfPreferenceService service, WcfPreferenceService.DeletePreferenceDescriptionLinesRequest request) =>
                service.DeletePreferenceDescriptionLines(request));
        }

        /// <summary>
        /// Deletes lines by their parent description id instead of by line ids.
        /// </summary>
        public void DeletePrefDescLinesByPrefDescId(int prefDescId)
        {
            Execute(request =>
                {
                    request.PrefDescId = prefDescId;
                }, (IWcfPreferenceService service, WcfPreferenceService.DeletePrefDescLinesByPrefDescIdRequest request) =>
                service.DeletePrefDescLinesByPrefDescId(request));
        }

        /// <summary>
        /// Batch form of DeletePrefDescLinesByPrefDescId; the array of parent ids is sent as given.
        /// </summary>
        public void DeletePrefDescLinesByPrefDescIds(int[] prefDescIds)
        {
            Execute(request =>
                {
                    request.PrefDescIds = prefDescIds;
                }, (IWcfPreferenceService service, WcfPreferenceService.DeletePrefDescLinesByPrefDescIdsRequest request) =>
                service.DeletePrefDescLinesByPrefDescIds(request));
        }

        /// <summary>
        /// Each preference spec is converted to wire form as an array, and the matching preferences
        /// return as a converted array.
        /// </summary>
        public Preference[] GetPreferences(PreferenceSpec[] specifications)
        {
            return Execute(request =>
                {
                    request.Specifications = specifications.ToServices88();
                }, (IWcfPreferenceService service, WcfPreferenceService.GetPreferencesRequest request) =>
                service.GetPreferences(request)).Response.FromServices88();
        }

        /// <summary>
        /// Batch counterpart of SavePreference; the converted array is sent and the reply is
        /// ignored.
        /// </summary>
        public void SavePreferences(Preference[] preferences)
        {
            Execute(request =>
                {
                    request.Preferences = preferences.ToServices88();
                }, (IWcfPreferenceService service, WcfPreferenceService.SavePreferencesRequest request) =>
                service.SavePreferences(request));
        }

        /// <summary>
        /// Sends the same converted specs as GetPreferences but calls a separate service operation,
        /// whose results are converted the same way.
        /// </summary>
        public Preference[] GetPreferencesWithDisplayValues(PreferenceSpec[] specifications)
        {
            return Execute(request =>
                {
                    request.Specifications = specifications.ToServices88();
                }, (IWcfPreferenceService service, WcfPreferenceService.GetPreferencesWithDisplayValuesRequest request) =>
                service.GetPreferencesWithDisplayValues(request)).Response.FromServices88();
        }

        /// <summary>
        /// Takes no input, so the initializer is empty; the returned array of tab orders is
        /// converted back.
        /// </summary>
        public TabOrder[] GetTabOrders()
        {
            return Execute(request => { }, (IWcfPreferenceService service, WcfPreferenceService.GetTabOrdersRequest request) =>
                service.GetTabOrders(request)).Response.FromServices88();
        }

        /// <summary>
        /// Batch counterpart of SaveTabOrder; nothing is returned.
        /// </summary>
        public void SaveTabOrders(TabOrder[] tabOrders)
        {
            Execute(request =>
                {
                    request.TabOrders = tabOrders.ToServices88();
                }, (IWcfPreferenceService service, WcfPreferenceService.SaveTabOrdersRequest request) =>
                service.SaveTabOrders(request));
        }

        /// <summary>
        /// Batch form of SavePreferenceEntity: one removeLowerLevels flag covers the whole array,
        /// and unlike the single form, no saved copies are returned.
        /// </summary>
        public void SavePreferenceEntities(Preference[] preferences, bool removeLowerLevels)
        {
            Execute(request =>
                {
                    request.Preferences = preferences.ToServices88();
                    request.RemoveLowerLevels = removeLowerLevels;
                }, (IWcfPreferenceService service, WcfPreferenceService.SavePreferenceEntitiesRequest request) =>
                service.SavePreferenceEntities(request));
        }
    }
}
