/*
 * Exposes configuration, URL and time zone lookups as static methods, and most of them forward
 * straight to ConfigurationBuilder or CustomerService. A few do more work. Clearing the
 * configuration cache also rebuilds the webpanel deltas. GetWwwUrl expands a system-wide page URL
 * preference using the client value and the current principal. GetCRMUrl builds a CRM link that
 * carries the current login ticket. The class keeps no state of its own, so each call reads the
 * current preferences, caches or principal at that moment.
 */
using ZenreTix.CRM.Services.Implementation.DCF.Configuration;
using ZenreTix.Data;
using ZenreTix.Util;
using System.Web;
using System;
using ZenreTix.Factory;
using static ZenreTix.Configuration.ConfigFile;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    internal class ConfigurationImplementation
    {
        public static string GetApplicationConfiguration(string application, string instance)
        {
            return ConfigurationBuilder.GetApplicationConfiguration(application, instance);
        }

        public static string GetRefreshedPageConfiguration(string application, string instance, string page)
        {
            return ConfigurationBuilder.GetRefreshedPageConfiguration(application, instance, page);
        }

        public static string GetPageConfiguration(string application, string instance, string page)
        {
            return ConfigurationBuilder.GetPageConfiguration(application, instance, page);
        }

        public static string GetObjectMapping(string application, string instance)
        {
            return ConfigurationBuilder.GetObjectMapping(application, instance);
        }

        public static string GetFilterList(string application, string instance)
        {
            return ConfigurationBuilder.GetFilterList(application, instance);
        }

        public static string GetAnyConfiguration(string application, string instance, string name, string type)
        {
            return ConfigurationBuilder.GetAnyConfiguration(application, instance, name, type);
        }

        public static string GetEMarketingUrl(string language)
        {
            return CustomerService.GetEMarketingUrl(language);
        }

        public static string GetCsProgramUrl(string language, string programName, string action, string extraParameters)
        {
            // The arguments reach CustomerService in a different order than this method takes
            // them: programName, action, language, extraParameters.
            return CustomerService.GetCsProgramUrl(programName, action, language, extraParameters);
        }

        public static string GetCustomerUrl()
        {
            // Asks for the internal URL of the "customer" program, with empty action, language and
            // extra parameters, under Preview authentication.
            return CustomerService.GetCsProgramUrl("customer", "", "", "", ZenreTix.Data.CsAuthenticationType.Preview, CustomerService.CsUrlType.Internal);
        }

        public static string GetCSRegistryValue(int entry)
        {
            return CustomerService.GetCSRegistryValue(entry);
        }

        public static string GetCSWwwFolder()
        {
            return CustomerService.GetWwwFolder();
        }

        public static string GetCSAuthUrl(string language, string programName, string action, string extraParameters)
        {
            return CustomerService.GetCSAuthUrl(programName, action, language, extraParameters);
        }

        public static string GetCsCgiUrlInternal()
        {
            return CustomerService.GetCgiUrlInternal();
        }

        public static void ClearConfigurationCache(string application, string instance, bool forAllAssociates)
        {
            ConfigurationCacheManager cacheManager = new ConfigurationCacheManager();
            // The cache is cleared before the deltas are rebuilt, so the rebuild works from the
            // cleared configuration state.
            cacheManager.ClearCachedConfigurations(application, instance, forAllAssociates);

            // Also rebuild configuration webpanel deltas
            ScreenConfigurationDeltaBuilder.RebuildWebpanelDeltas();
        }

        public static TimeZoneData[] InitializeTimeZoneData()
        {
            if (TimeConverter.TimeZoneData == null)
                return null;

            return TimeConverter.TimeZoneData;
        }

        /// <summary>
        /// TimeZoneBaseId is not needed anymore as a system_param
        /// </summary>
        public static int GetBaseTimeZoneId()
        {
            // Returns 0 unless both the time zone table and the base time zone are loaded, so
            // callers get 0 rather than an exception while time zone data is missing.
            if (TimeConverter.TimeZoneData != null && TimeConverter.BaseTimeZoneData != null)
                return TimeConverter.BaseTimeZoneData.TZLocationID;
            else
                return 0;
        }
        public static int GetEmailNumberOfDays()
        {
            return ZenreTix.Configuration.ConfigFile.Mail.Component.NumberOfDaysToDownload;
        }

        public static string GetWwwUrl(string client)
        {
            // An empty or missing preference makes the method return an empty string before any
            // template substitution runs.
            string url = SoPreference.GetPreference("NetServices", "PageURL", 0, ZenreTix.Data.PreferenceLevel.SystemWide, true);
            if (string.IsNullOrEmpty(url)) return string.Empty;

            Services.StringDictionary tempVariables = new Services.StringDictionary();
            // Supplies the client under the template tag "clie" so the preference URL can embed
            // it.
            tempVariables["clie"] = client;

            DocumentEntityImplementation docMethods = new DocumentEntityImplementation();
            // Values are URL-encoded as they are substituted. Only the current principal's contact
            // and person ids are passed; the remaining ids are 0 and the last argument is an empty
            // string.
            url = docMethods.SubstituteTemplateVariablesWithCustomTags2(url, ZenreTix.Data.GeneratorEncoding.Url, tempVariables,
                SoContext.CurrentPrincipal.ContactId, SoContext.CurrentPrincipal.PersonId, 0, 0, 0, 0, 0, "");

            return url;
        }

        public static string GetWwwUrlForSMWeb()
        {
            return CRM.Cache.ExtAppCache.DefaultWWWPageForSMWeb;
        }

        public static string GetHelpDispatcherUrl()
        {
            var helpDispatcherUrl = ClassFactory.Create<ClientSection>().GetHelpDispatcherUrl();

            return helpDispatcherUrl;
        }

        /// <summary>
        /// Get CRM url for a SoProtocol request, with extra parameters
        /// </summary>
        /// <param name="soProtocol">Eg. config?obj=person</param>
        /// <param name="currents">Addtional currents parameter; remember to start with an ampersand!</param>
        /// <param name="frameless">Put frameless=true instead of useframe=true in url </param>
        /// <returns></returns>
        public static string GetCRMUrl(string soProtocol, string currents, bool frameless)
        {
            string baseUrl = SoPreference.GetPreference("System", "CRMBaseURL", 0, PreferenceLevel.SystemWide, true);

            // Return string format is:
            // http://localhost/sod/crm900/default.aspx?config?obj=person&contactid=123&blahblah=1&frameless=true&login_secret=lkjfslkdjf
            string url = baseUrl + "/default.aspx?" +
                soProtocol + (soProtocol.Contains("?") ? "" : "?") +
                currents +
                (frameless ? "&frameless=true" : "&useframe=true") +
                "&login_secret=" + HttpUtility.UrlEncode(SoContext.CurrentPrincipal.GetSafeCredentials().Ticket);

            return url;
        }
    }
}
