/*
 * Exposes configuration operations in Services88 types by forwarding each call to InnerAgent from
 * the AgentBase base class. The operations cover screen deltas, diary views, system events, window
 * positions and sizes, and a range of configuration strings and URLs. Entity, enum, query and
 * array arguments go through FromServices88 converters before the call, and returned entities or
 * arrays through ToServices88 after it. Strings, ints, bools and int arrays are passed and
 * returned as they are. The class declares no fields, so caching and publishing state live behind
 * InnerAgent.
 */
using System.Web;
using System.Xml.Serialization;


using SO = ZenreTix;
using SOS = ZenreTix.Services;
using CRM = ZenreTix.CRM;

using BraviVan =  ZenreTix.CRM.Services;

namespace ZenreTix.Services88
{
    #region Agents
    #region ConfigurationAgent
    /// <summary>
    /// Each member is one InnerAgent call; converter choice is the only per-method difference in
    /// behaviour.
    /// </summary>
    public class ConfigurationAgent : AgentBase<ZenreTix.CRM.Services.IConfigurationAgent>, IConfigurationAgent
    {
        /// <summary>
        /// Default delta template from InnerAgent, translated with
        /// ConfigurableScreenDeltaConverter.
        /// </summary>
        public ConfigurableScreenDelta CreateDefaultConfigurableScreenDelta()
        {
                        
ConfigurableScreenDelta result = Converters.ConfigurableScreenDeltaConverter.ToServices88(
                InnerAgent.CreateDefaultConfigurableScreenDelta());
                        return result;
        }
	    /// <summary>
	    /// Two-way conversion around the inner save; use the returned delta for server-side values.
	    /// Compare SaveAndPublish, which uses the same conversions but a different inner call.
	    /// </summary>
	    public ConfigurableScreenDelta SaveConfigurableScreenDelta(ConfigurableScreenDelta  configurableScreenDelta)
	    {
                        
ConfigurableScreenDelta result = Converters.ConfigurableScreenDeltaConverter.ToServices88(
                InnerAgent.SaveConfigurableScreenDelta(
		Converters.ConfigurableScreenDeltaConverter.FromServices88(configurableScreenDelta)));
                        return result;
        }
        /// <summary>
        /// Id only, no return value.
        /// </summary>
        public void DeleteConfigurableScreenDelta(int configurableScreenDeltaId)
        {
            
        InnerAgent.DeleteConfigurableScreenDelta(configurableScreenDeltaId);
                    }
        /// <summary>
        /// Default diary view template, translated only.
        /// </summary>
        public DiaryViewEntity CreateDefaultDiaryViewEntity()
        {
                        
DiaryViewEntity result = Converters.DiaryViewEntityConverter.ToServices88(
                InnerAgent.CreateDefaultDiaryViewEntity());
                        return result;
        }
	    /// <summary>
	    /// Two-way conversion with DiaryViewEntityConverter around the save.
	    /// </summary>
	    public DiaryViewEntity SaveDiaryViewEntity(DiaryViewEntity  diaryViewEntity)
	    {
                        
DiaryViewEntity result = Converters.DiaryViewEntityConverter.ToServices88(
                InnerAgent.SaveDiaryViewEntity(
		Converters.DiaryViewEntityConverter.FromServices88(diaryViewEntity)));
                        return result;
        }
        public void DeleteDiaryViewEntity(int diaryViewEntityId)
        {
            
        InnerAgent.DeleteDiaryViewEntity(diaryViewEntityId);
                    }
        /// <summary>
        /// Default system event template, translated only.
        /// </summary>
        public SystemEventEntity CreateDefaultSystemEventEntity()
        {
                        
SystemEventEntity result = Converters.SystemEventEntityConverter.ToServices88(
                InnerAgent.CreateDefaultSystemEventEntity());
                        return result;
        }
	    /// <summary>
	    /// Two-way conversion with SystemEventEntityConverter around the save.
	    /// </summary>
	    public SystemEventEntity SaveSystemEventEntity(SystemEventEntity  systemEventEntity)
	    {
                        
SystemEventEntity result = Converters.SystemEventEntityConverter.ToServices88(
                InnerAgent.SaveSystemEventEntity(
		Converters.SystemEventEntityConverter.FromServices88(systemEventEntity)));
                        return result;
        }
        public void DeleteSystemEventEntity(int systemEventEntityId)
        {
            
        InnerAgent.DeleteSystemEventEntity(systemEventEntityId);
                    }
        /// <summary>
        /// Fetch one delta by id.
        /// </summary>
        public ConfigurableScreenDelta GetConfigurableScreenDelta(int configurableScreenDeltaId)
        {
                        
ConfigurableScreenDelta result = Converters.ConfigurableScreenDeltaConverter.ToServices88(
                InnerAgent.GetConfigurableScreenDelta(configurableScreenDeltaId));
                        return result;
        }
        /// <summary>
        /// Returns the inner string untouched; any parsing of its content is left to the caller.
        /// </summary>
        public string GetScreenConfigurationDeltas()
        {
                        
string result = 
                InnerAgent.GetScreenConfigurationDeltas()
            ;
                        return result;
        }
        /// <summary>
        /// Within this class, only this method converts enum arguments, using DeltaTypeConverter
        /// and DeltaStateConverter in that argument order; the resulting string is returned
        /// unconverted.
        /// </summary>
        public string GetScreenConfigurationDelta(DeltaType deltaType, DeltaState deltaState)
        {
                        
string result = 
                InnerAgent.GetScreenConfigurationDelta(
            Converters.DeltaTypeConverter.FromServices88(deltaType), 
            Converters.DeltaStateConverter.FromServices88(deltaState))
            ;
                        return result;
        }
        /// <summary>
        /// A whole delta is used as the search input, converted down, and the matching deltas come
        /// back as a converted array.
        /// </summary>
        public ConfigurableScreenDelta[] GetConfigurableScreenDeltasByDelta(ConfigurableScreenDelta configurableScreenDelta)
        {
                        
ConfigurableScreenDelta[] result = Converters.ConfigurableScreenDeltaConverter.ToServices88(
                InnerAgent.GetConfigurableScreenDeltasByDelta(Converters.ConfigurableScreenDeltaConverter.FromServices88(configurableScreenDelta)));
                        return result;
        }
        /// <summary>
        /// The query object has its own DeltaQueryConverter; the result array uses the delta
        /// converter.
        /// </summary>
        public ConfigurableScreenDelta[] GetConfigurableScreenDeltasByQuery(DeltaQuery deltaQuery)
        {
                        
ConfigurableScreenDelta[] result = Converters.ConfigurableScreenDeltaConverter.ToServices88(
                InnerAgent.GetConfigurableScreenDeltasByQuery(Converters.DeltaQueryConverter.FromServices88(deltaQuery)));
                        return result;
        }
        /// <summary>
        /// No arguments and no result; the rebuild work and any failure reporting happen inside
        /// InnerAgent.
        /// </summary>
        public void RebuildUdefDeltas()
        {
            
        InnerAgent.RebuildUdefDeltas();
                    }
        /// <summary>
        /// Same shape as RebuildUdefDeltas, forwarding to the webpanel rebuild.
        /// </summary>
        public void RebuildWebpanelDeltas()
        {
            
        InnerAgent.RebuildWebpanelDeltas();
                    }
        /// <summary>
        /// Conversions match SaveConfigurableScreenDelta, but the inner call is SaveAndPublish, so
        /// choose between the two by the inner behaviour wanted.
        /// </summary>
        public ConfigurableScreenDelta SaveAndPublish(ConfigurableScreenDelta configurableScreenDelta)
        {
                        
ConfigurableScreenDelta result = Converters.ConfigurableScreenDeltaConverter.ToServices88(
                InnerAgent.SaveAndPublish(Converters.ConfigurableScreenDeltaConverter.FromServices88(configurableScreenDelta)));
                        return result;
        }
        /// <summary>
        /// This and the following configuration getters pass every string argument through
        /// unchanged and return the inner string as is, with no converter.
        /// </summary>
        public string GetApplicationConfiguration(string application, string instance)
        {
                        
string result = 
                InnerAgent.GetApplicationConfiguration(application, instance)
            ;
                        return result;
        }
        /// <summary>
        /// Takes the extra page string on top of application and instance.
        /// </summary>
        public string GetPageConfiguration(string application, string instance, string page)
        {
                        
string result = 
                InnerAgent.GetPageConfiguration(application, instance, page)
            ;
                        return result;
        }
        /// <summary>
        /// Application and instance only, result string untouched.
        /// </summary>
        public string GetObjectMapping(string application, string instance)
        {
                        
string result = 
                InnerAgent.GetObjectMapping(application, instance)
            ;
                        return result;
        }
        /// <summary>
        /// Same two string keys, result returned unconverted.
        /// </summary>
        public string GetFilterList(string application, string instance)
        {
                        
string result = 
                InnerAgent.GetFilterList(application, instance)
            ;
                        return result;
        }
        /// <summary>
        /// All three arguments, including forAllAssociates, go straight to InnerAgent; nothing is
        /// returned.
        /// </summary>
        public void ClearConfigurationCache(string application, string instance, bool forAllAssociates)
        {
            
        InnerAgent.ClearConfigurationCache(application, instance, forAllAssociates);
                    }
        /// <summary>
        /// The most general getter: item and type strings are forwarded along with application and
        /// instance.
        /// </summary>
        public string GetAnyConfiguration(string application, string instance, string item, string type)
        {
                        
string result = 
                InnerAgent.GetAnyConfiguration(application, instance, item, type)
            ;
                        return result;
        }
        /// <summary>
        /// Language string in, URL string out, both unconverted.
        /// </summary>
        public string GetEMarketingUrl(string language)
        {
                        
string result = 
                InnerAgent.GetEMarketingUrl(language)
            ;
                        return result;
        }
        /// <summary>
        /// Four strings forwarded in the same order they are received; extraParameters is not
        /// altered or encoded here.
        /// </summary>
        public string GetCsProgramUrl(string language, string programName, string action, string extraParameters)
        {
                        
string result = 
                InnerAgent.GetCsProgramUrl(language, programName, action, extraParameters)
            ;
                        return result;
        }
        /// <summary>
        /// Same argument list and order as GetCsProgramUrl, but it forwards to GetCSAuthUrl.
        /// </summary>
        public string GetCSAuthUrl(string language, string programName, string action, string extraParameters)
        {
                        
string result = 
                InnerAgent.GetCSAuthUrl(language, programName, action, extraParameters)
            ;
                        return result;
        }
        
        /// <summary>
        /// The entry number is passed through as a plain int and the value returned as a plain
        /// string.
        /// </summary>
        public string GetCSRegistryValue(int entry)
        {
                        
string result = 
                InnerAgent.GetCSRegistryValue(entry)
            ;
                        return result;
        }
        /// <summary>
        /// No arguments; string result unconverted.
        /// </summary>
        public string GetCSWwwFolder()
        {
                        
string result = 
                InnerAgent.GetCSWwwFolder()
            ;
                        return result;
        }
        /// <summary>
        /// Same arguments as GetPageConfiguration but forwards to the refreshed variant.
        /// </summary>
        public string GetRefreshedPageConfiguration(string application, string instance, string page)
        {
                        
string result = 
                InnerAgent.GetRefreshedPageConfiguration(application, instance, page)
            ;
                        return result;
        }
        /// <summary>
        /// Client string in, URL string out.
        /// </summary>
        public string GetWwwUrl(string client)
        {
                        
string result = 
                InnerAgent.GetWwwUrl(client)
            ;
                        return result;
        }
        /// <summary>
        /// No arguments, string returned unconverted; the same holds for the URL getters below.
        /// </summary>
        public string GetHelpDispatcherUrl()
        {
                        
string result = 
                InnerAgent.GetHelpDispatcherUrl()
            ;
                        return result;
        }
        public string GetWwwUrlForSMWeb()
        {
                        
string result = 
                InnerAgent.GetWwwUrlForSMWeb()
            ;
                        return result;
        }
        public string GetCsCgiUrlInternal()
        {
                        
string result = 
                InnerAgent.GetCsCgiUrlInternal()
            ;
                        return result;
        }
        /// <summary>
        /// Protocol string, currents string and frameless flag are all passed unchanged.
        /// </summary>
        public string GetCRMUrl(string soProtocol, string currents, bool frameless)
        {
                        
string result = 
                InnerAgent.GetCRMUrl(soProtocol, currents, frameless)
            ;
                        return result;
        }
        /// <summary>
        /// Plain int returned straight from InnerAgent.
        /// </summary>
        public int GetEmailNumberOfDays()
        {
                        
int result = 
                InnerAgent.GetEmailNumberOfDays()
            ;
                        return result;
        }
        public string GetCustomerUrl()
        {
                        
string result = 
                InnerAgent.GetCustomerUrl()
            ;
                        return result;
        }
        /// <summary>
        /// Fetch by id with DiaryViewEntityConverter.
        /// </summary>
        public DiaryViewEntity GetDiaryViewEntity(int diaryViewEntityId)
        {
                        
DiaryViewEntity result = Converters.DiaryViewEntityConverter.ToServices88(
                InnerAgent.GetDiaryViewEntity(diaryViewEntityId));
                        return result;
        }
        /// <summary>
        /// Fetch by id with SystemEventEntityConverter.
        /// </summary>
        public SystemEventEntity GetSystemEventEntity(int systemEventEntityId)
        {
                        
SystemEventEntity result = Converters.SystemEventEntityConverter.ToServices88(
                InnerAgent.GetSystemEventEntity(systemEventEntityId));
                        return result;
        }
        /// <summary>
        /// Key string in, bool out, no conversion.
        /// </summary>
        public bool ExistsSystemEvent(string key)
        {
                        
bool result = 
                InnerAgent.ExistsSystemEvent(key)
            ;
                        return result;
        }
        /// <summary>
        /// Fetch by id with WindowPosSizeConverter.
        /// </summary>
        public WindowPosSize GetWindowPosSize(int windowPosSizeId)
        {
                        
WindowPosSize result = Converters.WindowPosSizeConverter.ToServices88(
                InnerAgent.GetWindowPosSize(windowPosSizeId));
                        return result;
        }
	    /// <summary>
	    /// Two-way conversion around the single-item save; see SaveWindowPosSizes for the batch
	    /// form.
	    /// </summary>
	    public WindowPosSize SaveWindowPosSize(WindowPosSize  windowPosSize)
	    {
                        
WindowPosSize result = Converters.WindowPosSizeConverter.ToServices88(
                InnerAgent.SaveWindowPosSize(
		Converters.WindowPosSizeConverter.FromServices88(windowPosSize)));
                        return result;
        }
        /// <summary>
        /// Id only, no return value.
        /// </summary>
        public void DeleteWindowPosSize(int windowPosSizeId)
        {
            
        InnerAgent.DeleteWindowPosSize(windowPosSizeId);
                    }
        /// <summary>
        /// The int array of ids goes through unconverted; only the result array is translated.
        /// </summary>
        public WindowPosSize[] GetWindowPosSizeList(int[] windowPosSizeIds)
        {
                        
WindowPosSize[] result = Converters.WindowPosSizeConverter.ToServices88(
                InnerAgent.GetWindowPosSizeList(windowPosSizeIds));
                        return result;
        }
        /// <summary>
        /// No owner argument; whose entries are returned is decided by InnerAgent.
        /// </summary>
        public WindowPosSize[] GetMyWindowPosSizes()
        {
                        
WindowPosSize[] result = Converters.WindowPosSizeConverter.ToServices88(
                InnerAgent.GetMyWindowPosSizes());
                        return result;
        }
        /// <summary>
        /// Entries for a person id, result array converted.
        /// </summary>
        public WindowPosSize[] GetWindowPosSizesOnPersonId(int personId)
        {
                        
WindowPosSize[] result = Converters.WindowPosSizeConverter.ToServices88(
                InnerAgent.GetWindowPosSizesOnPersonId(personId));
                        return result;
        }
        /// <summary>
        /// Entries for an associate id, result array converted.
        /// </summary>
        public WindowPosSize[] GetWindowPosSizesOnAssociateId(int associateId)
        {
                        
WindowPosSize[] result = Converters.WindowPosSizeConverter.ToServices88(
                InnerAgent.GetWindowPosSizesOnAssociateId(associateId));
                        return result;
        }
        /// <summary>
        /// Array converters are used in both directions, so the whole batch is saved in one inner
        /// call.
        /// </summary>
        public WindowPosSize[] SaveWindowPosSizes(WindowPosSize[] windowPosSizes)
        {
                        
WindowPosSize[] result = Converters.WindowPosSizeConverter.ToServices88(
                InnerAgent.SaveWindowPosSizes(Converters.WindowPosSizeConverter.FromServices88(windowPosSizes)));
                        return result;
        }
    }
    #endregion
    #endregion
}
