/*
 * Contract, derived from IAgent, for screen configuration deltas, diary views, system events and
 * stored window positions and sizes, along with string lookups for configuration text and URLs.
 * Deltas can be fetched by id, by an example delta or by a DeltaQuery, and SaveAndPublish takes
 * and returns a delta in one call. Configuration getters are keyed by application and instance
 * strings, narrowed further by a page or by an item and type. WindowPosSize records are read
 * singly, by id array, for the caller, by person or by associate, and saved singly or in bulk.
 */
namespace ZenreTix.Services88
{
  [Agent("Configuration Agent", "Interface for the Configuration Agent. User interface configuration - XMLs and other elements such as inter-client URLs")]
  public interface IConfigurationAgent : IAgent
  {
    ConfigurableScreenDelta CreateDefaultConfigurableScreenDelta();

    ConfigurableScreenDelta SaveConfigurableScreenDelta(ConfigurableScreenDelta configurableScreenDelta);

    void DeleteConfigurableScreenDelta(int configurableScreenDeltaId);

    DiaryViewEntity CreateDefaultDiaryViewEntity();

    DiaryViewEntity SaveDiaryViewEntity(DiaryViewEntity diaryViewEntity);

    void DeleteDiaryViewEntity(int diaryViewEntityId);

    SystemEventEntity CreateDefaultSystemEventEntity();

    SystemEventEntity SaveSystemEventEntity(SystemEventEntity systemEventEntity);

    void DeleteSystemEventEntity(int systemEventEntityId);

    ConfigurableScreenDelta GetConfigurableScreenDelta(int configurableScreenDeltaId);

    string GetScreenConfigurationDeltas();

    /// <summary>
    /// Returns one delta string chosen by a DeltaType and DeltaState pair, whereas
    /// GetScreenConfigurationDeltas takes no filter at all.
    /// </summary>
    string GetScreenConfigurationDelta(DeltaType deltaType, DeltaState deltaState);

    ConfigurableScreenDelta[] GetConfigurableScreenDeltasByDelta(ConfigurableScreenDelta configurableScreenDelta);

    ConfigurableScreenDelta[] GetConfigurableScreenDeltasByQuery(DeltaQuery deltaQuery);

    void RebuildUdefDeltas();

    void RebuildWebpanelDeltas();

    ConfigurableScreenDelta SaveAndPublish(ConfigurableScreenDelta configurableScreenDelta);

    string GetApplicationConfiguration(string application, string instance);

    string GetPageConfiguration(string application, string instance, string page);

    string GetObjectMapping(string application, string instance);

    string GetFilterList(string application, string instance);

    void ClearConfigurationCache(string application, string instance, bool forAllAssociates);

    string GetAnyConfiguration(string application, string instance, string item, string type);

    string GetEMarketingUrl(string language);

    /// <summary>
    /// The program URL builders share one parameter list: a language, a program name, an action and
    /// a free-form extra parameters string.
    /// </summary>
    string GetCsProgramUrl(string language, string programName, string action, string extraParameters);

    string GetCSAuthUrl(string language, string programName, string action, string extraParameters);

    string GetCSRegistryValue(int entry);

    string GetCSWwwFolder();

    string GetRefreshedPageConfiguration(string application, string instance, string page);

    string GetWwwUrl(string client);

    string GetHelpDispatcherUrl();

    string GetWwwUrlForSMWeb();

    string GetCsCgiUrlInternal();

    /// <summary>
    /// Unlike the other URL getters, this one takes a protocol string, a currents string and a
    /// frameless flag instead of a language.
    /// </summary>
    string GetCRMUrl(string soProtocol, string currents, bool frameless);

    int GetEmailNumberOfDays();

    string GetCustomerUrl();

    DiaryViewEntity GetDiaryViewEntity(int diaryViewEntityId);

    SystemEventEntity GetSystemEventEntity(int systemEventEntityId);

    bool ExistsSystemEvent(string key);

    WindowPosSize GetWindowPosSize(int windowPosSizeId);

    WindowPosSize SaveWindowPosSize(WindowPosSize windowPosSize);

    void DeleteWindowPosSize(int windowPosSizeId);

    WindowPosSize[] GetWindowPosSizeList(int[] windowPosSizeIds);

    WindowPosSize[] GetMyWindowPosSizes();

    WindowPosSize[] GetWindowPosSizesOnPersonId(int personId);

    WindowPosSize[] GetWindowPosSizesOnAssociateId(int associateId);

    WindowPosSize[] SaveWindowPosSizes(WindowPosSize[] windowPosSizes);
  }
}
