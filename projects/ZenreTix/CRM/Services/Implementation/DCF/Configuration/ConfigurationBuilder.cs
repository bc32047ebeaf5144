/*
 * Resolves named XML configuration elements for an application instance, optionally through a
 * shared cache. Every public getter funnels into GetResolvedConfiguration, which tries the cache
 * first unless caching is off or a refresh is forced. Otherwise it reads raw XML from the provider
 * manager, runs it through ConfigurationParser, and stores the processed OuterXml in the cache
 * unless the root element says cache="false". Caching state is static: the static constructor
 * seeds it from ClientConfigurationProvider, and the CacheConfigurations setter can turn it on
 * later.
 */
using static ZenreTix.Configuration.ConfigFile;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using System.Xml;

namespace ZenreTix.CRM.Services.Implementation.DCF.Configuration
{
	public static class ConfigurationBuilder
	{
		// Layering of config providers: cache provider wraps around the provider manager
		private static IConfigurationProvider _provider;
		private static ConfigurationCacheManager _cacheManager;

		private static bool _cacheConfigurations;
		public static bool CacheConfigurations
		{
			set
			{
				_cacheConfigurations = value;
				// The manager is created lazily only when caching is turned on; turning caching
				// off keeps an existing manager, so FlushAllCaches can still clear it.
				if (value && _cacheManager == null)
				{
					_cacheManager = new ConfigurationCacheManager();
				}
			}
			get { return _cacheConfigurations; }
		}

		static ConfigurationBuilder()
		{
			_provider = new ConfigurationProviderManager();
			_cacheConfigurations = ClientConfigurationProvider.CacheConfigurations;

			if (_cacheConfigurations == true)
			{
				_cacheManager = new ConfigurationCacheManager();
			}
		}

		public static string GetApplicationConfiguration(string application, string instance)
		{
			return GetResolvedConfiguration(application, instance, "Application", "Configuration");
		}

		public static string GetRefreshedPageConfiguration(string application, string instance, string page)
		{
			// The refresh flag skips only the cache read; the freshly parsed result is still
			// written to the cache when caching is on.
			return GetResolvedConfiguration(application, instance, page, "Page", true);
		}

		public static string GetPageConfiguration(string application, string instance, string page)
		{
			SoEventRecorder.RecordEvent(nameof(GetPageConfiguration), $"application: {application}, instance: {instance}, page: {page}");
			return GetResolvedConfiguration(application, instance, page, "Page");
		}

		public static string GetObjectMapping(string application, string instance)
		{
			return GetResolvedConfiguration(application, instance, "Object", "Mapping");
		}

		public static string GetFilterList(string application, string instance)
		{
			return GetResolvedConfiguration(application, instance, "Filter", "List");
		}

		private static string GetResolvedConfiguration(string application, string instance, string name, string type, bool refreshCache = false)
        {
            string ret = null;

            if(_cacheConfigurations && !refreshCache)
			{
                ret = _cacheManager.GetRawElementConfiguration(application, instance, name, type);

                // A null or empty cached value is treated as a miss and falls through to the
                // provider.
                if(!string.IsNullOrEmpty(ret))
				{
                    return ret;
				}
            }

            ret = _provider.GetRawElementConfiguration(application, instance, name, type);
			if (!string.IsNullOrEmpty(ret))
			{
				var parser = new ConfigurationParser(_provider, application, instance);
				XmlDocument xml = parser.ProcessPage(ret);

				// GetAttribute yields an empty string when the attribute is absent, so such pages
				// are cached; the check ignores case, so "False" also disables caching.
				var cache = xml.DocumentElement.GetAttribute("cache");
				ret = xml.OuterXml;

				if(_cacheConfigurations && cache.ToLowerInvariant() != "false")
				{
					_cacheManager.SetRawElementConfiguration(application, instance, name, type, ret);
				}
			}

			return ret;
		}

		public static string GetAnyConfiguration(string application, string instance, string name, string type)
		{
			return GetResolvedConfiguration(application, instance, name, type);
		}

		/// <summary>
		/// Clears all caches for application instance
		/// </summary>
		public static void FlushAllCaches(string application, string instance)
		{
			// Flushing is a no-op when caching has never been enabled.
			if(_cacheManager != null)
			{
				// Passing true clears entries for every user group and role, not just the current
				// user's.
				_cacheManager.ClearCachedConfigurations(application, instance, true);
			}
		}
    }
}
