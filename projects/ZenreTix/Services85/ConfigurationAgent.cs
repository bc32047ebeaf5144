/*
 * Forwards configuration calls to an inner CRM.Services configuration agent. Diary views, system
 * events and window position and size records are created, saved, fetched and deleted through it,
 * with their entities converted in both directions. The many application, page and URL getters
 * return the inner agent's strings unchanged. No configuration is cached here, so clearing or
 * refreshing is done only through the inner agent's methods.
 */
using System;
using ZenreTix.CRM.Services;
using ZenreTix.Services85.Converters;

namespace ZenreTix.Services85
{
	public class ConfigurationAgent : AgentBase<ZenreTix.CRM.Services.IConfigurationAgent>, IConfigurationAgent, IAgent
	{
		public DiaryViewEntity CreateDefaultDiaryViewEntity()
		{
			return DiaryViewEntityConverter.ToServices85(base.InnerAgent.CreateDefaultDiaryViewEntity());
		}
		/// <summary>
		/// The saved entity returned is the converted inner result, not the argument passed in.
		/// </summary>
		public DiaryViewEntity SaveDiaryViewEntity(DiaryViewEntity diaryViewEntity)
		{
			return DiaryViewEntityConverter.ToServices85(base.InnerAgent.SaveDiaryViewEntity(DiaryViewEntityConverter.FromServices85(diaryViewEntity)));
		}
		public void DeleteDiaryViewEntity(int diaryViewEntityId)
		{
			base.InnerAgent.DeleteDiaryViewEntity(diaryViewEntityId);
		}
		public SystemEventEntity CreateDefaultSystemEventEntity()
		{
			return SystemEventEntityConverter.ToServices85(base.InnerAgent.CreateDefaultSystemEventEntity());
		}
		public SystemEventEntity SaveSystemEventEntity(SystemEventEntity systemEventEntity)
		{
			return SystemEventEntityConverter.ToServices85(base.InnerAgent.SaveSystemEventEntity(SystemEventEntityConverter.FromServices85(systemEventEntity)));
		}
		public void DeleteSystemEventEntity(int systemEventEntityId)
		{
			base.InnerAgent.DeleteSystemEventEntity(systemEventEntityId);
		}
		/// <summary>
		/// This and the other configuration getters take plain strings and return the inner agent's
		/// string unchanged, with no parsing or fallback here.
		/// </summary>
		public String GetApplicationConfiguration(String application, String instance)
		{
			return base.InnerAgent.GetApplicationConfiguration(application, instance);
		}
		public String GetPageConfiguration(String application, String instance, String page)
		{
			return base.InnerAgent.GetPageConfiguration(application, instance, page);
		}
		public String GetObjectMapping(String application, String instance)
		{
			return base.InnerAgent.GetObjectMapping(application, instance);
		}
		public String GetFilterList(String application, String instance)
		{
			return base.InnerAgent.GetFilterList(application, instance);
		}
		/// <summary>
		/// The forAllAssociates flag is passed through unchanged, so the scope of the clear is
		/// decided by the inner agent.
		/// </summary>
		public void ClearConfigurationCache(String application, String instance, bool forAllAssociates)
		{
			base.InnerAgent.ClearConfigurationCache(application, instance, forAllAssociates);
		}
		public String GetAnyConfiguration(String application, String instance, String item, String type)
		{
			return base.InnerAgent.GetAnyConfiguration(application, instance, item, type);
		}
		public String GetEMarketingUrl(String language)
		{
			return base.InnerAgent.GetEMarketingUrl(language);
		}
		public String GetCsProgramUrl(String language, String programName, String action, String extraParameters)
		{
			return base.InnerAgent.GetCsProgramUrl(language, programName, action, extraParameters);
		}
		public String GetCSAuthUrl(String language, String programName, String action, String extraParameters)
		{
			return base.InnerAgent.GetCSAuthUrl(language, programName, action, extraParameters);
		}
		/// <summary>
		/// The entry number is forwarded as given, with no range check in this class.
		/// </summary>
		public String GetCSRegistryValue(int entry)
		{
			return base.InnerAgent.GetCSRegistryValue(entry);
		}
		public String GetCSWwwFolder()
		{
			return base.InnerAgent.GetCSWwwFolder();
		}
		public String GetRefreshedPageConfiguration(String application, String instance, String page)
		{
			return base.InnerAgent.GetRefreshedPageConfiguration(application, instance, page);
		}
		public String GetWwwUrl(String client)
		{
			return base.InnerAgent.GetWwwUrl(client);
		}
		public String GetHelpDispatcherUrl()
		{
			return base.InnerAgent.GetHelpDispatcherUrl();
		}
		public String GetWwwUrlForSMWeb()
		{
			return base.InnerAgent.GetWwwUrlForSMWeb();
		}
		public String GetCsCgiUrlInternal()
		{
			return base.InnerAgent.GetCsCgiUrlInternal();
		}
		/// <summary>
		/// All three arguments, including the frameless flag, go through unchanged, and the URL is
		/// built entirely by the inner agent.
		/// </summary>
		public String GetCRMUrl(String soProtocol, String currents, bool frameless)
		{
			return base.InnerAgent.GetCRMUrl(soProtocol, currents, frameless);
		}
		public int GetEmailNumberOfDays()
		{
			return base.InnerAgent.GetEmailNumberOfDays();
		}
		public String GetCustomerUrl()
		{
			return base.InnerAgent.GetCustomerUrl();
		}
		public DiaryViewEntity GetDiaryViewEntity(int diaryViewEntityId)
		{
			return DiaryViewEntityConverter.ToServices85(base.InnerAgent.GetDiaryViewEntity(diaryViewEntityId));
		}
		public WindowPosSize GetWindowPosSize(int windowPosSizeId)
		{
			return WindowPosSizeConverter.ToServices85(base.InnerAgent.GetWindowPosSize(windowPosSizeId));
		}
		public WindowPosSize SaveWindowPosSize(WindowPosSize windowPosSize)
		{
			return WindowPosSizeConverter.ToServices85(base.InnerAgent.SaveWindowPosSize(WindowPosSizeConverter.FromServices85(windowPosSize)));
		}
		public void DeleteWindowPosSize(int windowPosSizeId)
		{
			base.InnerAgent.DeleteWindowPosSize(windowPosSizeId);
		}
		public WindowPosSize[] GetWindowPosSizeList(int[] windowPosSizeIds)
		{
			return WindowPosSizeConverter.ToServices85(base.InnerAgent.GetWindowPosSizeList(windowPosSizeIds));
		}
		public WindowPosSize[] GetMyWindowPosSizes()
		{
			return WindowPosSizeConverter.ToServices85(base.InnerAgent.GetMyWindowPosSizes());
		}
		public WindowPosSize[] GetWindowPosSizesOnPersonId(int personId)
		{
			return WindowPosSizeConverter.ToServices85(base.InnerAgent.GetWindowPosSizesOnPersonId(personId));
		}
		public WindowPosSize[] GetWindowPosSizesOnAssociateId(int associateId)
		{
			return WindowPosSizeConverter.ToServices85(base.InnerAgent.GetWindowPosSizesOnAssociateId(associateId));
		}
		/// <summary>
		/// The whole array is converted before the inner save and converted back afterwards, so the
		/// caller gets the inner agent's saved records rather than its own array.
		/// </summary>
		public WindowPosSize[] SaveWindowPosSizes(WindowPosSize[] windowPosSizes)
		{
			return WindowPosSizeConverter.ToServices85(base.InnerAgent.SaveWindowPosSizes(WindowPosSizeConverter.FromServices85(windowPosSizes)));
		}
		public SystemEventEntity GetSystemEventEntity(int systemEventEntityId)
		{
			return SystemEventEntityConverter.ToServices85(base.InnerAgent.GetSystemEventEntity(systemEventEntityId));
		}
		/// <summary>
		/// The key is passed through, and the bool comes straight from the inner agent.
		/// </summary>
		public bool ExistsSystemEvent(String key)
		{
			return base.InnerAgent.ExistsSystemEvent(key);
		}
	}
}
