namespace ZenreTix.Services87
{
    [Agent("Configuration Agent", "Interface for the Configuration Agent. User interface configuration - XMLs and other elements such as inter-client URLs")]
    public interface IConfigurationAgent : IAgent
    {
        ZenreTix.Services87.DiaryViewEntity CreateDefaultDiaryViewEntity();
        ZenreTix.Services87.DiaryViewEntity SaveDiaryViewEntity(ZenreTix.Services87.DiaryViewEntity diaryViewEntity);
        void DeleteDiaryViewEntity(int diaryViewEntityId);
        ZenreTix.Services87.SystemEventEntity CreateDefaultSystemEventEntity();
        ZenreTix.Services87.SystemEventEntity SaveSystemEventEntity(ZenreTix.Services87.SystemEventEntity systemEventEntity);
        void DeleteSystemEventEntity(int systemEventEntityId);
        string GetApplicationConfiguration(string application, string instance);
        string GetPageConfiguration(string application, string instance, string page);
        string GetObjectMapping(string application, string instance);
        string GetFilterList(string application, string instance);
        void ClearConfigurationCache(string application, string instance, bool forAllAssociates);
        string GetAnyConfiguration(string application, string instance, string item, string type);
        string GetEMarketingUrl(string language);
        string GetCsProgramUrl(string language, string programName, string action, string extraParameters);
        string GetCSAuthUrl(string language, string programName, string action, string extraParameters);
        string GetCSRegistryValue(int entry);
        string GetCSWwwFolder();
        string GetRefreshedPageConfiguration(string application, string instance, string page);
        string GetWwwUrl(string client);
        string GetHelpDispatcherUrl();
        string GetWwwUrlForSMWeb();
        string GetCsCgiUrlInternal();
        string GetCRMUrl(string soProtocol, string currents, bool frameless);
        int GetEmailNumberOfDays();
        string GetCustomerUrl();
        ZenreTix.Services87.DiaryViewEntity GetDiaryViewEntity(int diaryViewEntityId);
        ZenreTix.Services87.WindowPosSize GetWindowPosSize(int windowPosSizeId);
        ZenreTix.Services87.WindowPosSize SaveWindowPosSize(ZenreTix.Services87.WindowPosSize windowPosSize);
        void DeleteWindowPosSize(int windowPosSizeId);
        ZenreTix.Services87.WindowPosSize[] GetWindowPosSizeList(int[] windowPosSizeIds);
        ZenreTix.Services87.WindowPosSize[] GetMyWindowPosSizes();
        ZenreTix.Services87.WindowPosSize[] GetWindowPosSizesOnPersonId(int personId);
        ZenreTix.Services87.WindowPosSize[] GetWindowPosSizesOnAssociateId(int associateId);
        ZenreTix.Services87.WindowPosSize[] SaveWindowPosSizes(ZenreTix.Services87.WindowPosSize[] windowPosSizes);
        ZenreTix.Services87.SystemEventEntity GetSystemEventEntity(int systemEventEntityId);
        bool ExistsSystemEvent(string key);
    }
}
