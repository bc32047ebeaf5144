/*
 * Implements IConfigurationAgent as a thin proxy. Each member forwards its arguments unchanged and
 * in the same order to base.InnerAgent, the IConfigurationAgent held by AgentBase, and returns
 * that call's result as is. No method validates input, catches exceptions or transforms output, so
 * null handling, errors and the actual work all come from the inner agent. InnerAgent is read on
 * every call rather than stored here. The carriers passed through include ConfigurableScreenDelta,
 * DeltaQuery, DiaryViewEntity and WindowPosSize from Carriers.cs.
 */
namespace ZenreTix.CRM.Services {
    using System.Diagnostics.CodeAnalysis;
    using ZenreTix.CRM.Services.Reflection;
    /// <summary>
    /// Proxy for <see cref="ZenreTix.CRM.Services.IConfigurationAgent"/>.
    /// </summary>
    public class ConfigurationAgent : AgentBase<IConfigurationAgent>, IConfigurationAgent {
        
        /// <summary>
        /// The CreateDefault, Save and Delete groups for ConfigurableScreenDelta, DiaryViewEntity
        /// and SystemEventEntity follow one pattern. Save hands over the caller's carrier
        /// reference, which this layer does not copy, and returns whatever carrier the inner agent
        /// yields. Delete takes only the integer key.
        /// </summary>
        public ConfigurableScreenDelta CreateDefaultConfigurableScreenDelta() {
            return base.InnerAgent.CreateDefaultConfigurableScreenDelta();
        }
        
        public ConfigurableScreenDelta SaveConfigurableScreenDelta(ConfigurableScreenDelta configurableScreenDelta) {
            return base.InnerAgent.SaveConfigurableScreenDelta(configurableScreenDelta);
        }
        
        public void DeleteConfigurableScreenDelta(int configurableScreenDeltaId) {
            base.InnerAgent.DeleteConfigurableScreenDelta(configurableScreenDeltaId);
        }
        
        public DiaryViewEntity CreateDefaultDiaryViewEntity() {
            return base.InnerAgent.CreateDefaultDiaryViewEntity();
        }
        
        public DiaryViewEntity SaveDiaryViewEntity(DiaryViewEntity diaryViewEntity) {
            return base.InnerAgent.SaveDiaryViewEntity(diaryViewEntity);
        }
        
        public void DeleteDiaryViewEntity(int diaryViewEntityId) {
            base.InnerAgent.DeleteDiaryViewEntity(diaryViewEntityId);
        }
        
        public SystemEventEntity CreateDefaultSystemEventEntity() {
            return base.InnerAgent.CreateDefaultSystemEventEntity();
        }
        
        public SystemEventEntity SaveSystemEventEntity(SystemEventEntity systemEventEntity) {
            return base.InnerAgent.SaveSystemEventEntity(systemEventEntity);
        }
        
        public void DeleteSystemEventEntity(int systemEventEntityId) {
            base.InnerAgent.DeleteSystemEventEntity(systemEventEntityId);
        }
        
        public ConfigurableScreenDelta GetConfigurableScreenDelta(int configurableScreenDeltaId) {
            return base.InnerAgent.GetConfigurableScreenDelta(configurableScreenDeltaId);
        }
        
        public string GetScreenConfigurationDeltas() {
            return base.InnerAgent.GetScreenConfigurationDeltas();
        }
        
        /// <summary>
        /// Both enum values go through unchanged, and this proxy does not check that they are
        /// defined members of DeltaType or DeltaState.
        /// </summary>
        public string GetScreenConfigurationDelta(ZenreTix.Data.DeltaType deltaType, ZenreTix.Data.DeltaState deltaState) {
            return base.InnerAgent.GetScreenConfigurationDelta(deltaType, deltaState);
        }
        
        /// <summary>
        /// Takes a whole ConfigurableScreenDelta as the search input. The next method instead takes
        /// a DeltaQuery, whose DeltaStates, DeltaTypes and UserGroupIds arrays allow several values
        /// per field. Both return arrays.
        /// </summary>
        public ConfigurableScreenDelta[] GetConfigurableScreenDeltasByDelta(ConfigurableScreenDelta configurableScreenDelta) {
            return base.InnerAgent.GetConfigurableScreenDeltasByDelta(configurableScreenDelta);
        }
        
        public ConfigurableScreenDelta[] GetConfigurableScreenDeltasByQuery(DeltaQuery deltaQuery) {
            return base.InnerAgent.GetConfigurableScreenDeltasByQuery(deltaQuery);
        }
        
        /// <summary>
        /// This rebuild call and the one after it take no arguments and return nothing. Callers get
        /// no result to inspect, and any failure reaches them only as an exception from the inner
        /// agent.
        /// </summary>
        public void RebuildUdefDeltas() {
            base.InnerAgent.RebuildUdefDeltas();
        }
        
        public void RebuildWebpanelDeltas() {
            base.InnerAgent.RebuildWebpanelDeltas();
        }
        
        /// <summary>
        /// Saving and publishing happen in one inner-agent call; this proxy does not split it into
        /// a Save followed by a separate step.
        /// </summary>
        public ConfigurableScreenDelta SaveAndPublish(ConfigurableScreenDelta configurableScreenDelta) {
            return base.InnerAgent.SaveAndPublish(configurableScreenDelta);
        }
        
        /// <summary>
        /// The application and instance strings form the lookup pair shared with the page, object
        /// mapping, filter list, cache clearing and GetAnyConfiguration calls. They are forwarded
        /// as given, null or empty included.
        /// </summary>
        public string GetApplicationConfiguration(string application, string instance) {
            return base.InnerAgent.GetApplicationConfiguration(application, instance);
        }
        
        public string GetPageConfiguration(string application, string instance, string page) {
            return base.InnerAgent.GetPageConfiguration(application, instance, page);
        }
        
        public string GetObjectMapping(string application, string instance) {
            return base.InnerAgent.GetObjectMapping(application, instance);
        }
        
        public string GetFilterList(string application, string instance) {
            return base.InnerAgent.GetFilterList(application, instance);
        }
        
        /// <summary>
        /// forAllAssociates is passed straight through, so the scope of the clearing is decided by
        /// the inner agent.
        /// </summary>
        public void ClearConfigurationCache(string application, string instance, bool forAllAssociates) {
            base.InnerAgent.ClearConfigurationCache(application, instance, forAllAssociates);
        }
        
        public string GetAnyConfiguration(string application, string instance, string item, string type) {
            return base.InnerAgent.GetAnyConfiguration(application, instance, item, type);
        }
        
        public string GetEMarketingUrl(string language) {
            return base.InnerAgent.GetEMarketingUrl(language);
        }
        
        /// <summary>
        /// GetCsProgramUrl and GetCSAuthUrl take the same four strings, forwarded in the order
        /// language, programName, action, extraParameters. Because all four are strings, swapped
        /// arguments at a call site still compile.
        /// </summary>
        public string GetCsProgramUrl(string language, string programName, string action, string extraParameters) {
            return base.InnerAgent.GetCsProgramUrl(language, programName, action, extraParameters);
        }
        
        public string GetCSAuthUrl(string language, string programName, string action, string extraParameters) {
            return base.InnerAgent.GetCSAuthUrl(language, programName, action, extraParameters);
        }
        
        /// <summary>
        /// The entry number is forwarded without any range check at this layer.
        /// </summary>
        public string GetCSRegistryValue(int entry) {
            return base.InnerAgent.GetCSRegistryValue(entry);
        }
        
        public string GetCSWwwFolder() {
            return base.InnerAgent.GetCSWwwFolder();
        }
        
        public string GetRefreshedPageConfiguration(string application, string instance, string page) {
            return base.InnerAgent.GetRefreshedPageConfiguration(application, instance, page);
        }
        
        public string GetWwwUrl(string client) {
            return base.InnerAgent.GetWwwUrl(client);
        }
        
        public string GetHelpDispatcherUrl() {
            return base.InnerAgent.GetHelpDispatcherUrl();
        }
        
        public string GetWwwUrlForSMWeb() {
            return base.InnerAgent.GetWwwUrlForSMWeb();
        }
        
        public string GetCsCgiUrlInternal() {
            return base.InnerAgent.GetCsCgiUrlInternal();
        }
        
        /// <summary>
        /// frameless is forwarded with the two strings. The proxy does not build or encode the URL
        /// itself.
        /// </summary>
        public string GetCRMUrl(string soProtocol, string currents, bool frameless) {
            return base.InnerAgent.GetCRMUrl(soProtocol, currents, frameless);
        }
        
        /// <summary>
        /// Returns the inner agent's int directly, and zero or negative values are not filtered
        /// here.
        /// </summary>
        public int GetEmailNumberOfDays() {
            return base.InnerAgent.GetEmailNumberOfDays();
        }
        
        public string GetCustomerUrl() {
            return base.InnerAgent.GetCustomerUrl();
        }
        
        public DiaryViewEntity GetDiaryViewEntity(int diaryViewEntityId) {
            return base.InnerAgent.GetDiaryViewEntity(diaryViewEntityId);
        }
        
        public SystemEventEntity GetSystemEventEntity(int systemEventEntityId) {
            return base.InnerAgent.GetSystemEventEntity(systemEventEntityId);
        }
        
        public bool ExistsSystemEvent(string key) {
            return base.InnerAgent.ExistsSystemEvent(key);
        }
        
        public WindowPosSize GetWindowPosSize(int windowPosSizeId) {
            return base.InnerAgent.GetWindowPosSize(windowPosSizeId);
        }
        
        public WindowPosSize SaveWindowPosSize(WindowPosSize windowPosSize) {
            return base.InnerAgent.SaveWindowPosSize(windowPosSize);
        }
        
        public void DeleteWindowPosSize(int windowPosSizeId) {
            base.InnerAgent.DeleteWindowPosSize(windowPosSizeId);
        }
        
        /// <summary>
        /// The id array is passed on as the same reference, null or empty included. The result
        /// array comes back without any reordering or deduplication at this layer.
        /// </summary>
        public WindowPosSize[] GetWindowPosSizeList(int[] windowPosSizeIds) {
            return base.InnerAgent.GetWindowPosSizeList(windowPosSizeIds);
        }
        
        /// <summary>
        /// Takes no id, so the inner side alone decides whose positions come back.
        /// </summary>
        public WindowPosSize[] GetMyWindowPosSizes() {
            return base.InnerAgent.GetMyWindowPosSizes();
        }
        
        public WindowPosSize[] GetWindowPosSizesOnPersonId(int personId) {
            return base.InnerAgent.GetWindowPosSizesOnPersonId(personId);
        }
        
        public WindowPosSize[] GetWindowPosSizesOnAssociateId(int associateId) {
            return base.InnerAgent.GetWindowPosSizesOnAssociateId(associateId);
        }
        
        /// <summary>
        /// Batch counterpart of SaveWindowPosSize that hands over the whole array in one call.
        /// </summary>
        public WindowPosSize[] SaveWindowPosSizes(WindowPosSize[] windowPosSizes) {
            return base.InnerAgent.SaveWindowPosSizes(windowPosSizes);
        }
    }
}
