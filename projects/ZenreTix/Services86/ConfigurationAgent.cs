/*
 * Forwards configuration calls to InnerAgent from AgentBase: diary views, system events, window
 * positions and sizes, configuration and URL lookups, and cache clearing. Entities and
 * WindowPosSize values and arrays go through their converter's FromServices86 on the way in and
 * ToServices86 on the way out. Strings, ints and bools, including int id arrays, are passed and
 * returned unchanged. No method keeps state or calls another method of this class, so calls need
 * no particular order here.
 */
using System;

namespace ZenreTix.Services86
{
    using ZenreTix.CRM.Services;
    using ZenreTix.Services86.Converters;

    /// <summary>
    /// Only the base type argument is fully qualified. The unqualified interface and entity names
    /// resolve to ZenreTix.Services86 types before same-named types imported by the using
    /// directive.
    /// </summary>
    public class ConfigurationAgent : AgentBase<ZenreTix.CRM.Services.IConfigurationAgent>, IConfigurationAgent
    {
        #region IConfigurationAgent Members

        public DiaryViewEntity CreateDefaultDiaryViewEntity()
        {
            return DiaryViewEntityConverter.ToServices86(InnerAgent.CreateDefaultDiaryViewEntity());
        }

        public DiaryViewEntity SaveDiaryViewEntity(DiaryViewEntity diaryViewEntity)
        {
            // The entity is converted to the inner type and saved, and the inner agent's returned
            // entity is converted back. The DiaryViewEntity, SystemEventEntity and WindowPosSize
            // saves all follow this shape.
            return DiaryViewEntityConverter.ToServices86(InnerAgent.SaveDiaryViewEntity(DiaryViewEntityConverter.FromServices86(diaryViewEntity)));
        }

        public void DeleteDiaryViewEntity(System.Int32 diaryViewEntityId)
        {
            InnerAgent.DeleteDiaryViewEntity(diaryViewEntityId);
        }

        public SystemEventEntity CreateDefaultSystemEventEntity()
        {
            return SystemEventEntityConverter.ToServices86(InnerAgent.CreateDefaultSystemEventEntity());
        }

        public SystemEventEntity SaveSystemEventEntity(SystemEventEntity systemEventEntity)
        {
            return SystemEventEntityConverter.ToServices86(InnerAgent.SaveSystemEventEntity(SystemEventEntityConverter.FromServices86(systemEventEntity)));
        }

        public void DeleteSystemEventEntity(System.Int32 systemEventEntityId)
        {
            InnerAgent.DeleteSystemEventEntity(systemEventEntityId);
        }

        /// <summary>
        /// Application and instance pass straight through, and the configuration comes back as the
        /// inner agent's string with no conversion. The other configuration, object mapping and
        /// filter list getters work the same way.
        /// </summary>
        public System.String GetApplicationConfiguration(System.String application, System.String instance)
        {
            return InnerAgent.GetApplicationConfiguration(application, instance);
        }

        public System.String GetPageConfiguration(System.String application, System.String instance, System.String page)
        {
            return InnerAgent.GetPageConfiguration(application, instance, page);
        }

        public System.String GetObjectMapping(System.String application, System.String instance)
        {
            return InnerAgent.GetObjectMapping(application, instance);
        }

        public System.String GetFilterList(System.String application, System.String instance)
        {
            return InnerAgent.GetFilterList(application, instance);
        }

        /// <summary>
        /// forAllAssociates is handed on unchanged; the scope of the clearing is decided by the
        /// inner agent.
        /// </summary>
        public void ClearConfigurationCache(System.String application, System.String instance, System.Boolean forAllAssociates)
        {
            InnerAgent.ClearConfigurationCache(application, instance, forAllAssociates);
        }

        public System.String GetAnyConfiguration(System.String application, System.String instance, System.String item, System.String type)
        {
            return InnerAgent.GetAnyConfiguration(application, instance, item, type);
        }

        public System.String GetEMarketingUrl(System.String language)
        {
            return InnerAgent.GetEMarketingUrl(language);
        }

        /// <summary>
        /// All four string arguments are passed to the inner agent in the same order. GetCSAuthUrl
        /// below uses the identical argument list.
        /// </summary>
        public System.String GetCsProgramUrl(System.String language, System.String programName, System.String action, System.String extraParameters)
        {
            return InnerAgent.GetCsProgramUrl(language, programName, action, extraParameters);
        }

        public System.String GetCSAuthUrl(System.String language, System.String programName, System.String action, System.String extraParameters)
        {
            return InnerAgent.GetCSAuthUrl(language, programName, action, extraParameters);
        }

        /// <summary>
        /// entry is an int forwarded as is; this layer does no range check.
        /// </summary>
        public System.String GetCSRegistryValue(System.Int32 entry)
        {
            return InnerAgent.GetCSRegistryValue(entry);
        }

        public System.String GetCSWwwFolder()
        {
            return InnerAgent.GetCSWwwFolder();
        }

        public System.String GetRefreshedPageConfiguration(System.String application, System.String instance, System.String page)
        {
            return InnerAgent.GetRefreshedPageConfiguration(application, instance, page);
        }

        public System.String GetWwwUrl(System.String client)
        {
            return InnerAgent.GetWwwUrl(client);
        }

        public System.String GetHelpDispatcherUrl()
        {
            return InnerAgent.GetHelpDispatcherUrl();
        }

        public System.String GetWwwUrlForSMWeb()
        {
            return InnerAgent.GetWwwUrlForSMWeb();
        }

        public System.String GetCsCgiUrlInternal()
        {
            return InnerAgent.GetCsCgiUrlInternal();
        }

        /// <summary>
        /// soProtocol, currents and frameless are forwarded unchanged, and the URL string is
        /// returned exactly as the inner agent builds it.
        /// </summary>
        public System.String GetCRMUrl(System.String soProtocol, System.String currents, System.Boolean frameless)
        {
            return InnerAgent.GetCRMUrl(soProtocol, currents, frameless);
        }

        public System.Int32 GetEmailNumberOfDays()
        {
            return InnerAgent.GetEmailNumberOfDays();
        }

        public System.String GetCustomerUrl()
        {
            return InnerAgent.GetCustomerUrl();
        }

        public DiaryViewEntity GetDiaryViewEntity(System.Int32 diaryViewEntityId)
        {
            return DiaryViewEntityConverter.ToServices86(InnerAgent.GetDiaryViewEntity(diaryViewEntityId));
        }

        public WindowPosSize GetWindowPosSize(System.Int32 windowPosSizeId)
        {
            return WindowPosSizeConverter.ToServices86(InnerAgent.GetWindowPosSize(windowPosSizeId));
        }

        public WindowPosSize SaveWindowPosSize(WindowPosSize windowPosSize)
        {
            return WindowPosSizeConverter.ToServices86(InnerAgent.SaveWindowPosSize(WindowPosSizeConverter.FromServices86(windowPosSize)));
        }

        public void DeleteWindowPosSize(System.Int32 windowPosSizeId)
        {
            InnerAgent.DeleteWindowPosSize(windowPosSizeId);
        }

        /// <summary>
        /// The id array goes in without conversion. Only the returned array is converted, by
        /// WindowPosSizeConverter's array overload of ToServices86.
        /// </summary>
        public WindowPosSize[] GetWindowPosSizeList(System.Int32[] windowPosSizeIds)
        {
            return WindowPosSizeConverter.ToServices86(InnerAgent.GetWindowPosSizeList(windowPosSizeIds));
        }

        /// <summary>
        /// This method takes no arguments, so which positions belong to the caller is resolved by
        /// the inner agent. The person and associate variants below pass an explicit id instead.
        /// </summary>
        public WindowPosSize[] GetMyWindowPosSizes()
        {
            return WindowPosSizeConverter.ToServices86(InnerAgent.GetMyWindowPosSizes());
        }

        public WindowPosSize[] GetWindowPosSizesOnPersonId(System.Int32 personId)
        {
            return WindowPosSizeConverter.ToServices86(InnerAgent.GetWindowPosSizesOnPersonId(personId));
        }

        public WindowPosSize[] GetWindowPosSizesOnAssociateId(System.Int32 associateId)
        {
            return WindowPosSizeConverter.ToServices86(InnerAgent.GetWindowPosSizesOnAssociateId(associateId));
        }

        /// <summary>
        /// Batch save: the whole array is converted in one FromServices86 call and saved in one
        /// inner call. The returned array is then converted back in one ToServices86 call.
        /// </summary>
        public WindowPosSize[] SaveWindowPosSizes(WindowPosSize[] windowPosSizes)
        {
            return WindowPosSizeConverter.ToServices86(InnerAgent.SaveWindowPosSizes(WindowPosSizeConverter.FromServices86(windowPosSizes)));
        }

        public SystemEventEntity GetSystemEventEntity(System.Int32 systemEventEntityId)
        {
            return SystemEventEntityConverter.ToServices86(InnerAgent.GetSystemEventEntity(systemEventEntityId));
        }

        /// <summary>
        /// The key string and the bool result both pass through unconverted.
        /// </summary>
        public System.Boolean ExistsSystemEvent(System.String key)
        {
            return InnerAgent.ExistsSystemEvent(key);
        }
        #endregion
    }
}
