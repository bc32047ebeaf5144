/*
 * Forwards configuration, URL and window layout calls to the inner configuration agent. Diary
 * views, system events and window position and size records are converted to and from the
 * Services84 types. Everything else, including configuration text, URLs and registry values, is
 * returned as the string InnerAgent produces. No fields are kept, so no configuration is cached
 * here, and any cache that ClearConfigurationCache affects lies in InnerAgent.
 */
using ZenreTix.Services84.Converters;


namespace ZenreTix.Services84;

public class ConfigurationAgent : AgentBase<ZenreTix.CRM.Services.IConfigurationAgent>, IConfigurationAgent, IAgent
{
    public DiaryViewEntity CreateDefaultDiaryViewEntity()
    {
        // The default diary view is built by InnerAgent and only converted here, like
        // CreateDefaultSystemEventEntity below.
        return DiaryViewEntityConverter.ToServices84(this.InnerAgent.CreateDefaultDiaryViewEntity());
    }

    public DiaryViewEntity SaveDiaryViewEntity(DiaryViewEntity diaryViewEntity)
    {
        // The saved entity returned is a fresh conversion of InnerAgent's result rather than the
        // argument object.
        return DiaryViewEntityConverter.ToServices84(this.InnerAgent.SaveDiaryViewEntity(DiaryViewEntityConverter.FromServices84(diaryViewEntity)));
    }

    public void DeleteDiaryViewEntity(int diaryViewEntityId)
    {
        this.InnerAgent.DeleteDiaryViewEntity(diaryViewEntityId);
    }

    public SystemEventEntity CreateDefaultSystemEventEntity()
    {
        return SystemEventEntityConverter.ToServices84(this.InnerAgent.CreateDefaultSystemEventEntity());
    }

    public SystemEventEntity SaveSystemEventEntity(SystemEventEntity systemEventEntity)
    {
        return SystemEventEntityConverter.ToServices84(this.InnerAgent.SaveSystemEventEntity(SystemEventEntityConverter.FromServices84(systemEventEntity)));
    }

    public void DeleteSystemEventEntity(int systemEventEntityId)
    {
        this.InnerAgent.DeleteSystemEventEntity(systemEventEntityId);
    }

    public string GetApplicationConfiguration(string application, string instance)
    {
        // Configuration comes back as one string that this class does not parse; the other Get
        // configuration methods keyed by application and instance behave the same way.
        return this.InnerAgent.GetApplicationConfiguration(application, instance);
    }

    public string GetPageConfiguration(string application, string instance, string page)
    {
        return this.InnerAgent.GetPageConfiguration(application, instance, page);
    }

    public string GetObjectMapping(string application, string instance)
    {
        return this.InnerAgent.GetObjectMapping(application, instance);
    }

    public string GetFilterList(string application, string instance)
    {
        return this.InnerAgent.GetFilterList(application, instance);
    }

    public void ClearConfigurationCache(string application, string instance, bool forAllAssociates)
    {
        // The forAllAssociates flag is passed through as given, so its effect is decided entirely
        // by InnerAgent.
        this.InnerAgent.ClearConfigurationCache(application, instance, forAllAssociates);
    }

    public string GetAnyConfiguration(string application, string instance, string item, string type)
    {
        // The item and type strings select the configuration inside InnerAgent; no lookup or
        // fallback happens here.
        return this.InnerAgent.GetAnyConfiguration(application, instance, item, type);
    }

    public string GetEMarketingUrl(string language)
    {
        return this.InnerAgent.GetEMarketingUrl(language);
    }

    public string GetCsProgramUrl(string language, string programName, string action, string extraParameters)
    {
        // The CsProgram and CSAuth URL methods take the same four arguments, and extraParameters
        // is forwarded verbatim without encoding.
        return this.InnerAgent.GetCsProgramUrl(language, programName, action, extraParameters);
    }

    public string GetCSAuthUrl(string language, string programName, string action, string extraParameters)
    {
        return this.InnerAgent.GetCSAuthUrl(language, programName, action, extraParameters);
    }

    public string GetCSRegistryValue(int entry)
    {
        // The entry number is forwarded with no range check here.
        return this.InnerAgent.GetCSRegistryValue(entry);
    }

    public string GetCSWwwFolder()
    {
        return this.InnerAgent.GetCSWwwFolder();
    }

    public string GetRefreshedPageConfiguration(string application, string instance, string page)
    {
        // Takes the same three arguments as GetPageConfiguration and differs only in which
        // InnerAgent method it calls.
        return this.InnerAgent.GetRefreshedPageConfiguration(application, instance, page);
    }

    public string GetWwwUrl(string client)
    {
        return this.InnerAgent.GetWwwUrl(client);
    }

    public string GetHelpDispatcherUrl()
    {
        return this.InnerAgent.GetHelpDispatcherUrl();
    }

    public string GetWwwUrlForSMWeb()
    {
        return this.InnerAgent.GetWwwUrlForSMWeb();
    }

    public string GetCsCgiUrlInternal()
    {
        return this.InnerAgent.GetCsCgiUrlInternal();
    }

    public string GetCRMUrl(string soProtocol, string currents, bool frameless)
    {
        // The soProtocol, currents and frameless values are forwarded as given; the URL is built
        // by InnerAgent.
        return this.InnerAgent.GetCRMUrl(soProtocol, currents, frameless);
    }

    public int GetEmailNumberOfDays()
    {
        // The day count is returned as InnerAgent gives it, with no default applied here.
        return this.InnerAgent.GetEmailNumberOfDays();
    }

    public DiaryViewEntity GetDiaryViewEntity(int diaryViewEntityId)
    {
        return DiaryViewEntityConverter.ToServices84(this.InnerAgent.GetDiaryViewEntity(diaryViewEntityId));
    }

    public WindowPosSize GetWindowPosSize(int windowPosSizeId)
    {
        return WindowPosSizeConverter.ToServices84(this.InnerAgent.GetWindowPosSize(windowPosSizeId));
    }

    public WindowPosSize SaveWindowPosSize(WindowPosSize windowPosSize)
    {
        // A single record is converted inward and the saved result converted outward, so callers
        // should use the returned WindowPosSize.
        return WindowPosSizeConverter.ToServices84(this.InnerAgent.SaveWindowPosSize(WindowPosSizeConverter.FromServices84(windowPosSize)));
    }

    public void DeleteWindowPosSize(int windowPosSizeId)
    {
        this.InnerAgent.DeleteWindowPosSize(windowPosSizeId);
    }

    public WindowPosSize[] GetWindowPosSizeList(int[] windowPosSizeIds)
    {
        // The id array goes in unchanged, and the returned records are converted as one array.
        return WindowPosSizeConverter.ToServices84(this.InnerAgent.GetWindowPosSizeList(windowPosSizeIds));
    }

    public WindowPosSize[] GetMyWindowPosSizes()
    {
        // GetMyWindowPosSizes takes no argument; which user's records it returns is decided by
        // InnerAgent.
        return WindowPosSizeConverter.ToServices84(this.InnerAgent.GetMyWindowPosSizes());
    }

    public WindowPosSize[] GetWindowPosSizesOnPersonId(int personId)
    {
        return WindowPosSizeConverter.ToServices84(this.InnerAgent.GetWindowPosSizesOnPersonId(personId));
    }

    public WindowPosSize[] GetWindowPosSizesOnAssociateId(int associateId)
    {
        return WindowPosSizeConverter.ToServices84(this.InnerAgent.GetWindowPosSizesOnAssociateId(associateId));
    }

    public WindowPosSize[] SaveWindowPosSizes(WindowPosSize[] windowPosSizes)
    {
        // The batch save converts the whole array in one FromServices84 call and the returned
        // array in one ToServices84 call.
        return WindowPosSizeConverter.ToServices84(this.InnerAgent.SaveWindowPosSizes(WindowPosSizeConverter.FromServices84(windowPosSizes)));
    }

    public SystemEventEntity GetSystemEventEntity(int systemEventEntityId)
    {
        return SystemEventEntityConverter.ToServices84(this.InnerAgent.GetSystemEventEntity(systemEventEntityId));
    }

    public bool ExistsSystemEvent(string key)
    {
        // The bool from InnerAgent is returned directly, and no SystemEventEntity is fetched or
        // converted for this check.
        return this.InnerAgent.ExistsSystemEvent(key);
    }
}
