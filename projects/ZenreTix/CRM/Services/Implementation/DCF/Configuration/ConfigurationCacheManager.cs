using Microsoft.Win32;
using ZenreTix.Configuration;
using static ZenreTix.Configuration.ConfigFile;
using ZenreTix.Exceptions;
using ZenreTix.Util;
using System;
using System.Reflection;
using System.Runtime.Remoting;
using System.Web;

namespace ZenreTix.CRM.Services.Implementation.DCF.Configuration
{
	/// <summary>
	/// Keys are lower-cased and start with the conceptual type and a per-server hash; e.g. group 3,
	/// role 7 adds "3" and "7" before name and type.
	/// </summary>
	[ConfigurationProviderPlugin("Cached data provider", 2147483597)]
	public class ConfigurationCacheManager : DbBlobConfigurationBase 
    {
		static private string _uniqueHash;
		private static string _boConceptualType = "WEB.GUI.CONFIG.CACHE";

		static ConfigurationCacheManager()
		{
			string masterDcfConfigHashKeyFormat = ConfigFile.Client.MasterDcfConfigHashKeyFormat;
			if (string.IsNullOrWhiteSpace(masterDcfConfigHashKeyFormat))
				masterDcfConfigHashKeyFormat = "{0}";

			// Sample format "{0}" will generate unique code based on MachineName
			var machineIdentity = string.Format(masterDcfConfigHashKeyFormat, Environment.MachineName, NetServerVersion.BuildInfo.BuildLabel, NetServerVersion.BuildInfo.AssemblyVersion);

			// string.GetHashCode can differ between processes and runtime builds, so this hash
			// separates cache entries per server process setup as well as per machine identity.
			var machineHash= machineIdentity.GetHashCode();
			var assemblyHash = Assembly.GetExecutingAssembly().FullName.GetHashCode();

			// Creates a master hash for this server instance
			_uniqueHash = (machineHash ^ assemblyHash).ToString("x");
		}

		private bool _includeGroupInKeyString = true;

		public ConfigurationCacheManager() :base()
		{
			BlobDescription = "Cached GUI configuration; use ?flush suffixed url to clear";
		}

        protected override string GetKeyString(string application, string instance, string name, string type)
		{
            var builder = new ParameterBuilder("", KeyElementSeparator, "", 
				_boConceptualType,
				_uniqueHash,
                application, 
                instance);

			// Leaving the group, role and version segments out yields a shorter key prefix, which
			// lets the base erase match every group's entries at once.
			if (_includeGroupInKeyString)
			{
				if (NetServerVersion.Version == null)
					throw new InvalidOperationException("NetServerVersion.Version is null");

				// Add net server version hash to enforce unique
				builder.Add((NetServerVersion.Version.ToString() + NetServerVersion.BuildInfo.BuildLabel).GetHashCode().ToString("x"));

				// A group-aware key needs a logged-in principal; without one key building throws
				// instead of sharing a cache entry across users.
				if (SoContext.CurrentPrincipal == null)
					throw new InvalidOperationException("SoContext.CurrentPrincipal is null");

				// Add user group and role to the cache key, so different user groups/roles can have uniquely cached configuration
				builder.Add(SoContext.CurrentPrincipal.GroupId.ToString());
				builder.Add(SoContext.CurrentPrincipal.RoleId.ToString());
			}

			builder.Add(name);
			builder.Add(type);

            return builder.ToString().ToLowerInvariant();
        }

		/// <summary>
		/// Clears all dcf from cache for defined application instance, use "" (any) for name and/or type
		/// </summary>
		public override void EraseElements(string application, string instance, string elementName, string elementType)
		{
			// Only a whole-instance wipe is supported, because keys carry group and role and
			// cannot be matched per element.
			if (string.IsNullOrEmpty(elementName) && string.IsNullOrEmpty(elementType))
			{
				ClearCachedConfigurations(application, instance, true);
			}
			else
			{
				throw new SoNotSupportedException("Cached configurations can't be cleared on a per-element basis; use blank elementName and elementType");
			}
		}

		public void ClearCachedConfigurations(string application, string instance, bool forAllGroups)
		{
			// Keep back the current state of _includeGroupInKeyString so that we can
			// safely restore it afterwards
			var restoreIncludeGroupInKeyString = _includeGroupInKeyString;

			// If we're clearing the cache for all groups, we must leave the group out of the key string
			// so that the cache is wiped out for all groups.
			_includeGroupInKeyString = !forAllGroups;

			// Calling base.EraseElements ensures that we are not performing recursive calls
			// as our overidden "EraseElements" only supports wiping out all cached configurations
			base.EraseElements(application, instance, "", "");

			// This flag is instance state and is not restored if the erase throws, nor guarded
			// against concurrent callers.
			_includeGroupInKeyString = restoreIncludeGroupInKeyString;
		}

		/// <summary>
		/// Overriden so that group is included in cache key  - 
		/// since this is a local cache more information is better
		/// </summary>
		public override void SetRawElementConfiguration(string application, string instance, string elementName, string elementType, string configXML)
		{
			// Writes always use the group-aware key, regardless of how the flag was left by a
			// previous clear.
			_includeGroupInKeyString = true;
			InnerSetRawElementConfiguration(application, instance, elementName, elementType, configXML);
		}
	}
}
