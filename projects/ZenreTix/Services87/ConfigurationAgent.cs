/*
 * Serves diary view, system event, window position and configuration lookups for the version 87
 * contract, adding nothing beyond type conversion. Each method makes exactly one InnerAgent call.
 * Object arguments are converted to the inner types first and object results are converted back,
 * so a failed input conversion stops the call before InnerAgent runs. String, int and bool values,
 * including every configuration and URL lookup, come back exactly as InnerAgent produces them. No
 * field is declared here, so calls may arrive in any order and nothing is held between them.
 */
namespace ZenreTix.Services87
{
    /// <summary>
    /// Adapter that serves the version 87 configuration contract by passing each call to InnerAgent
    /// and converting entities between the version 87 types and the ZenreTix.CRM.Services types.
    /// </summary>
    public class ConfigurationAgent : AgentBase<ZenreTix.CRM.Services.IConfigurationAgent>, IConfigurationAgent
    {
        public DiaryViewEntity CreateDefaultDiaryViewEntity()
        {
        return ZenreTix.Services87.Converters.DiaryViewEntityConverter.ToServices87(
            InnerAgent.CreateDefaultDiaryViewEntity());
        }
        
        public DiaryViewEntity SaveDiaryViewEntity(DiaryViewEntity diaryViewEntity)
        {
        // The cast to ZenreTix.CRM.Services.DiaryViewEntity means a converter result of another
        // runtime type throws InvalidCastException before the save is attempted.
        return ZenreTix.Services87.Converters.DiaryViewEntityConverter.ToServices87(
            InnerAgent.SaveDiaryViewEntity(
                (ZenreTix.CRM.Services.DiaryViewEntity)ZenreTix.Services87.Converters.DiaryViewEntityConverter.FromServices87(diaryViewEntity)));
        }

        public void DeleteDiaryViewEntity(int diaryViewEntityId)
        {
            InnerAgent.DeleteDiaryViewEntity(diaryViewEntityId);
        }

        public SystemEventEntity CreateDefaultSystemEventEntity()
        {
        return ZenreTix.Services87.Converters.SystemEventEntityConverter.ToServices87(
            InnerAgent.CreateDefaultSystemEventEntity());
        }
        
        public SystemEventEntity SaveSystemEventEntity(SystemEventEntity systemEventEntity)
        {
        // Unlike the diary view save, the converter result is passed without a cast, so its
        // declared type must already match what InnerAgent.SaveSystemEventEntity accepts; a
        // mismatch fails at compile time rather than at runtime.
        return ZenreTix.Services87.Converters.SystemEventEntityConverter.ToServices87(
            InnerAgent.SaveSystemEventEntity(
                ZenreTix.Services87.Converters.SystemEventEntityConverter.FromServices87(systemEventEntity)));
        }

        public void DeleteSystemEventEntity(int systemEventEntityId)
        {
            InnerAgent.DeleteSystemEventEntity(systemEventEntityId);
        }

        public string GetApplicationConfiguration(string application, string instance)
        {
            return InnerAgent.GetApplicationConfiguration(application, instance);
        }

        public string GetPageConfiguration(string application, string instance, string page)
        {
            return InnerAgent.GetPageConfiguration(application, instance, page);
        }

        public string GetObjectMapping(string application, string instance)
        {
            return InnerAgent.GetObjectMapping(application, instance);
        }

        public string GetFilterList(string application, string instance)
        {
            return InnerAgent.GetFilterList(application, instance);
        }

        /// <summary>
        /// forAllAssociates is forwarded unchanged, and this adapter neither interprets it nor
        /// clears any cache itself.
        /// </summary>
        public void ClearConfigurationCache(string application, string instance, bool forAllAssociates)
        {
            InnerAgent.ClearConfigurationCache(application, instance, forAllAssociates);
        }

        /// <summary>
        /// item and type are plain strings passed straight through, so any meaning they carry
        /// belongs to InnerAgent.
        /// </summary>
        public string GetAnyConfiguration(string application, string instance, string item,
            string type)
        {
            return InnerAgent.GetAnyConfiguration(application, instance, item, type);
        }

        public string GetEMarketingUrl(string language)
        {
            return InnerAgent.GetEMarketingUrl(language);
        }

        public string GetCsProgramUrl(string language, string programName, string action,
            string extraParameters)
        {
            return InnerAgent.GetCsProgramUrl(language, programName, action, extraParameters);
        }

        public string GetCSAuthUrl(string language, string programName, string action,
            string extraParameters)
        {
            return InnerAgent.GetCSAuthUrl(language, programName, action, extraParameters);
        }

        /// <summary>
        /// entry is forwarded with no range check here, so handling of an unknown entry is left
        /// entirely to InnerAgent.
        /// </summary>
        public string GetCSRegistryValue(int entry)
        {
            return InnerAgent.GetCSRegistryValue(entry);
        }

        public string GetCSWwwFolder()
        {
            return InnerAgent.GetCSWwwFolder();
        }

        /// <summary>
        /// This method takes the same arguments as GetPageConfiguration but calls a separate
        /// InnerAgent method. The adapter keeps no cached page of its own to refresh.
        /// </summary>
        public string GetRefreshedPageConfiguration(string application, string instance,
            string page)
        {
            return InnerAgent.GetRefreshedPageConfiguration(application, instance, page);
        }

        public string GetWwwUrl(string client)
        {
            return InnerAgent.GetWwwUrl(client);
        }

        public string GetHelpDispatcherUrl()
        {
            return InnerAgent.GetHelpDispatcherUrl();
        }

        public string GetWwwUrlForSMWeb()
        {
            return InnerAgent.GetWwwUrlForSMWeb();
        }

        public string GetCsCgiUrlInternal()
        {
            return InnerAgent.GetCsCgiUrlInternal();
        }

        /// <summary>
        /// soProtocol, currents and frameless go to InnerAgent unchanged, and the returned URL
        /// string is not altered here.
        /// </summary>
        public string GetCRMUrl(string soProtocol, string currents, bool frameless)
        {
            return InnerAgent.GetCRMUrl(soProtocol, currents, frameless);
        }

        public int GetEmailNumberOfDays()
        {
            return InnerAgent.GetEmailNumberOfDays();
        }

        public string GetCustomerUrl()
        {
            return InnerAgent.GetCustomerUrl();
        }

        public DiaryViewEntity GetDiaryViewEntity(int diaryViewEntityId)
        {
        return ZenreTix.Services87.Converters.DiaryViewEntityConverter.ToServices87(
            InnerAgent.GetDiaryViewEntity(diaryViewEntityId));
        }
        
        public WindowPosSize GetWindowPosSize(int windowPosSizeId)
        {
        return ZenreTix.Services87.Converters.WindowPosSizeConverter.ToServices87(
            InnerAgent.GetWindowPosSize(windowPosSizeId));
        }
        
        public WindowPosSize SaveWindowPosSize(WindowPosSize windowPosSize)
        {
        return ZenreTix.Services87.Converters.WindowPosSizeConverter.ToServices87(
            InnerAgent.SaveWindowPosSize(
                (ZenreTix.CRM.Services.WindowPosSize)ZenreTix.Services87.Converters.WindowPosSizeConverter.FromServices87(windowPosSize)));
        }

        public void DeleteWindowPosSize(int windowPosSizeId)
        {
            InnerAgent.DeleteWindowPosSize(windowPosSizeId);
        }

        /// <summary>
        /// The id array is passed unchanged. The returned array is converted as a whole by the
        /// array overload of WindowPosSizeConverter.ToServices87.
        /// </summary>
        public WindowPosSize[] GetWindowPosSizeList(int[] windowPosSizeIds)
        {
        return ZenreTix.Services87.Converters.WindowPosSizeConverter.ToServices87(
            InnerAgent.GetWindowPosSizeList(windowPosSizeIds));
        }
        
        public WindowPosSize[] GetMyWindowPosSizes()
        {
        return ZenreTix.Services87.Converters.WindowPosSizeConverter.ToServices87(
            InnerAgent.GetMyWindowPosSizes());
        }
        
        public WindowPosSize[] GetWindowPosSizesOnPersonId(int personId)
        {
        return ZenreTix.Services87.Converters.WindowPosSizeConverter.ToServices87(
            InnerAgent.GetWindowPosSizesOnPersonId(personId));
        }
        
        public WindowPosSize[] GetWindowPosSizesOnAssociateId(int associateId)
        {
        return ZenreTix.Services87.Converters.WindowPosSizeConverter.ToServices87(
            InnerAgent.GetWindowPosSizesOnAssociateId(associateId));
        }
        
        /// <summary>
        /// Both directions use the array overloads of WindowPosSizeConverter. No cast is written
        /// here, whereas the single-item SaveWindowPosSize casts its converted argument.
        /// </summary>
        public WindowPosSize[] SaveWindowPosSizes(WindowPosSize[] windowPosSizes)
        {
        return ZenreTix.Services87.Converters.WindowPosSizeConverter.ToServices87(
            InnerAgent.SaveWindowPosSizes(
                ZenreTix.Services87.Converters.WindowPosSizeConverter.FromServices87(windowPosSizes)));
        }
        
        public SystemEventEntity GetSystemEventEntity(int systemEventEntityId)
        {
            return ZenreTix.Services87.Converters.SystemEventEntityConverter.ToServices87(
                InnerAgent.GetSystemEventEntity(systemEventEntityId));
        }
        
        /// <summary>
        /// key is forwarded as is, and the bool answer comes straight from InnerAgent with no
        /// conversion.
        /// </summary>
        public bool ExistsSystemEvent(string key)
        {
            return InnerAgent.ExistsSystemEvent(key);
        }
    }
}
