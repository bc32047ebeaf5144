using System;
using ZenreTix.CRM.Documents;
using ZenreTix.License;
using ZenreTix.Data;
using ZenreTix.Configuration;
using ZenreTix.CRM;
using ZenreTix.Exceptions;
using ZenreTix.Threading;
using System.IO;

namespace ZenreTix.Util
{
    /// <summary>
    /// Functions supporting the standard CRM.CD functions
    /// </summary>

    public static class NsWinHelper
    {
        // String stuff
        /// <summary>
        /// Calls SoArc2Helper.MakeLegalFileNameAndDirectory
        /// </summary>
        public static string MakeLegalFileNameAndDirectory(string suggestedFullPathWithExtension)
        {
            return NsWinHelperInner.MakeLegalFileNameAndDirectory(suggestedFullPathWithExtension);
        }

        /// <summary>
        /// Calls SoArc2Helper.GetUniqueFileName
        /// </summary>
        public static string GetUniqueFileName(string completeFilePath)
        {
            return NsWinHelperInner.GetUniqueFileName(completeFilePath);
        }

        // Server Auth

        /// <summary>
        /// Should be called on server if upgrading to new pricelist failed on client - comes in form of a license manager exception.
        /// May be called.
        /// </summary>
        public static void CheckUpgradeToNewPricelist(string systemUser, string password, string additionalInfo)
        {
            NsWinHelperInner.CheckUpgradeToNewPricelist(systemUser, password, additionalInfo);
        }

        /// <summary>
        /// Should be called on server if upgrading to new pricelist failed on client.
        /// May be called.
        /// </summary>
        public static bool UpgradeToNewPricelist(string systemUser, string password, string additionalInfo, ProgressEstimateCallback estimateCB, ProgressStepCallback stepCB)
        {
            return NsWinHelperInner.UpgradeToNewPricelist(systemUser, password, additionalInfo, estimateCB, stepCB);
        }

        public static ExtendedLicenseInfo MapAndValidateLicenseWithDb(LicenseInfo info)
        {
            return NsWinHelperInner.MapAndValidateLicenseWithDb(info);
        }

        public static void PopulateSignedPublicKey(LicenseInfo licenseInfo, Stream publicKey)
        {
            NsWinHelperInner.PopulateSignedPublicKey(licenseInfo, publicKey);
        }

        public static bool LicenseExists(string license)
        {
            return NsWinHelperInner.LicenseExists(license);
        }

        public static void LoadNewLicenseFromServerIfNeeded()
        {
            NsWinHelperInner.LoadNewLicenseFromServerIfNeeded();
        }

        public static string GetShopUrl(string ownerName, string context)
        {
            return NsWinHelperInner.GetShopUrl(ownerName, context);
        }

        /// <summary>
        /// Will populate the specified preference into the cache, 
        /// overwriting any previously stored value in the cache.
        /// 
        /// It will not be written to database, so it is effectively local, 
        /// and will be cleared when a new cache instance is created.
        /// </summary>
        public static void SetCachedPreference(string section, string key, string value)
        {
            NsWinHelperInner.SetCachedPreference(section, key, value);
        }

        /// <summary>
        /// Set the cache to automatically refresh
        /// Next time any value in cache is refreshed (by expiration), do a full reload instead (do not just refresh changes from server).
        /// May use this function to make sure that a batch process uses the latest preference values - even if it is very long-running.
        /// If called while the cache is already initialized, also kick it off immediately - can be viewed as checking for a full current update.
        /// Will not change anything if cache is disabled, or if lifetime is not set (currently via config files).
        /// Also works when using other means for updating values - will also reload the value cached by any chosen hardcoded method.
        /// </summary>
        /// <returns>The started async context (or dummy if not applicable). May cancel it to stop further reloading</returns>
        /// <remarks>
        /// Consider using this when using SulProgressHelper, which seems to hold the preferences frozen for its entire lifetime.
        /// Worker effect being that it starts a async thread for each execution, which then fully reloads the cache (to current server)!
        /// May then call SetCachedPreference instead if only specific values ever are changed during a process.
        /// </remarks>
        public static AsyncContext StartForcePreferenceCacheInit()
        {
            return NsWinHelperInner.StartForcePreferenceCacheInit();
        }

        public static string GetBaseUrl()
        {
            return NsWinHelperInner.GetBaseUrl();
        }
    } // class

    internal static class NsWinHelperInner
    {
        /// <summary>
        /// Calls SoArc2Helper.MakeLegalFileNameAndDirectory
        /// </summary>
        internal static string MakeLegalFileNameAndDirectory(string suggestedFullPathWithExtension)
        {
            return SoArc2Helper.MakeLegalFileNameAndDirectory(suggestedFullPathWithExtension, false);
        }

        /// <summary>
        /// Calls SoArc2Helper.GetUniqueFileName
        /// </summary>
        internal static string GetUniqueFileName(string completeFilePath)
        {
            return SoArc2Helper.GetUniqueFileName(completeFilePath);
        }

        // Server Auth

        internal static void CheckUpgradeToNewPricelist(string systemUser, string password, string additionalInfo)
        {
            // Opens a raw connection only when there is neither a logged-in principal nor a system
            // user; otherwise the using gets null, which C# allows, and nothing is disposed.
            using (SoContext.CurrentPrincipal == null && systemUser == null ? ConnectionFactory.BeginUseRawConnection() : null)
            {
                LicenseManager.CheckUpgradeToNewPricelist(systemUser, password, additionalInfo);
            }
        }

        internal static bool UpgradeToNewPricelist(string systemUser, string password, string additionalInfo, ProgressEstimateCallback estimateCB, ProgressStepCallback stepCB)
        {
            // Same rule as the check: a raw connection is used only without a principal and
            // without a system user, and it is disposed after the upgrade returns.
            using (SoContext.CurrentPrincipal == null && systemUser == null ? ConnectionFactory.BeginUseRawConnection() : null)
            {
                return LicenseManager.UpgradeToNewPricelistServerSide(systemUser, password, additionalInfo, estimateCB, stepCB);
            }
        }

        internal static ExtendedLicenseInfo MapAndValidateLicenseWithDb(LicenseInfo info)
        {
            return LicenseManager.GetCurrent().MapAndValidateLicenseWithDb(info);
        }

        public static void PopulateSignedPublicKey(LicenseInfo licenseInfo, Stream publicKeyStream)
        {
            LicenseManager.PopulateSignedPublicKey(licenseInfo, publicKeyStream);
        }

        public static bool LicenseExists(string license)
        {
            return LicenseManager.GetCurrent().LicenseExists(license);
        }

        public static void LoadNewLicenseFromServerIfNeeded()
        {
            LicenseManager.GetCurrent().LoadNewLicenseFromServerIfNeeded();
        }

        internal static void SetCachedPreference(string section, string key, string value)
        {
            SoPreference.SetCachedValue(section, key, value);
        }

        internal static AsyncContext StartForcePreferenceCacheInit()
        {
            // Lifetime zero makes the next refresh a full reload; this stays set for the rest of
            // the process, not just for this call.
            SoPreference.CacheLifetime = 0;
            // The caller receives the async context and may cancel it to stop further reloading.
            return SoPreference.AsyncFullInit();
        }
        #region GetShopURL
        public static string GetShopUrl(string ownerName, string context)
        {
            return LicenseManager.GetCurrent().GetShopUrl(ownerName, context);
        }
        #endregion
        #region GetBaseUrl
        public static string GetBaseUrl()
        {
            // Read at resource level from the System section; the trailing arguments are passed as
            // they stand.
            return SoPreference.GetPreference("System", "CRMBaseURL", 0, PreferenceLevel.SystemWide, false);
        }
        #endregion
    }
}
