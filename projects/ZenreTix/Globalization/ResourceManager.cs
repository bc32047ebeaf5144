using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Web;
using System.Collections.Generic;
using ZenreTix.Diagnostics;
using ZenreTix.Factory;
using ZenreTix.Text;
using ZenreTix.Services;

namespace ZenreTix.Globalization
{
    //
    // Summary:
    //     Class to manage string resources and culture settings on the client.
    //     This class is being used by all clients at runtime.
    public class ResourceManager
    {
        public class ProviderInfo
        {
            public IResourceProvider Provider { get; set; }
            public bool IsInitialized { get; set; }
        }

        private static CultureInfo[] _supportedLanguages = null;
        private static object _theLock = new object();
        private static bool _isEverythingInitialized = false;
        private static bool _areProvidersLoaded = false;
        [ThreadStatic]
        private static bool _isLoadingProvidersOnThisThread;
        public const string DEFAULT_CULTURE = "en-US";

        private static ProviderInfo[] _resourceProviders = null;

        public static CultureInfo StartupCulture { get; set; }

        static ResourceManager()
        {
            // get startup culture
            StartupCulture = Thread.CurrentThread.CurrentCulture;
        }

        public static void Refresh()
        {
            Initialize();
            foreach (ProviderInfo providerInfo in _resourceProviders)
            {
                if (providerInfo.Provider is ITranslatedResourceProvider refreshableProvider)
                    refreshableProvider.Refresh();
            }
        }

        /// <summary>
        /// Initialization runs in two phases. Providers are created once, then any provider not yet
        /// initialized is retried on every call until all succeed, so each public entry point calls
        /// this first.
        /// </summary>
        private static void Initialize()
        {
            if (_isEverythingInitialized || _isLoadingProvidersOnThisThread)
                return;

            List<ProviderInfo> providerInfos = new List<ProviderInfo>();
            if (!_areProvidersLoaded)
            {
                lock (_theLock)
                {
                    if (!_areProvidersLoaded)
                    {
                        // This is set before the providers are created so the nested SetCulture
                        // call below, which calls back into Initialize, skips this block instead
                        // of re-entering it.
                        _areProvidersLoaded = true;
                        ClassFactory.Init();
                        _ = ClassFactoryState.Initializing;

                        PluginInfo[] providerPluginInfos = PluginFactory.GetPluginInfo(typeof(IResourceProvider));
                        providerInfos.AddRange(providerPluginInfos.Select(plugin => new ProviderInfo
                        {
                            Provider = (IResourceProvider)plugin.Create(),
                            IsInitialized = false
                        }));
                        // If no plugin was found, the flag drops back to false, so a later call
                        // enters this block again and rebuilds the provider list.
                        _areProvidersLoaded = providerInfos.Count > 0;
                        _resourceProviders = providerInfos.ToArray();

                        SoLogger.LogTrace<ResourceManager>("ResourceManager Loaded={areProvidersLoaded} count={resourceProviderCount}", _areProvidersLoaded, providerInfos.Count);
                        // This per-thread flag is raised only for the SetCulture call so that the
                        // re-entrant Initialize on this thread returns at once, then lowered so the
                        // provider initialization phase below still runs.
                        _isLoadingProvidersOnThisThread = true;
                        try
                        {
                            SetCulture(DEFAULT_CULTURE, DEFAULT_CULTURE);
                        }
                        finally
                        {
                            _isLoadingProvidersOnThisThread = false;
                        }
                    }
                }
            }

            if (!_isEverythingInitialized)
            {
                lock (_theLock)
                {
                    if (!_isEverythingInitialized)
                    {
                        // Only providers that have not yet succeeded are retried. A provider whose
                        // CanInitialize returns false, or whose Initialize throws, stays
                        // uninitialized and is tried again on the next call.
                        foreach (ProviderInfo info in _resourceProviders.Where(info => !info.IsInitialized))
                        {
                            try
                            {
                                if (info.Provider.CanInitialize())
                                {
                                    info.Provider.Initialize();
                                    info.IsInitialized = true;
                                }
                            }
                            catch (Exception e)
                            {
                                SoLogger.LogInformation<ResourceManager>(e, "Can't initialize provider {providerTypeName}", info.Provider.GetType().FullName);
                            }
                        }
                        // This is true only when every provider is initialized and there is at
                        // least one provider. With zero providers, this phase and the language
                        // scan run again on every call.
                        _isEverythingInitialized = _resourceProviders.Where((info) => !info.IsInitialized).Count() == 0 && _resourceProviders.Length > 0;
                        SoLogger.LogTrace<ResourceManager>("ResourceManager Initialized={isResourceManagerInitialized} ResourceProviders count={resourceProvidersLength}", _isEverythingInitialized, _resourceProviders.Length);
                    }
                }
            }

            // The language list is rebuilt from the initialized providers on every call that
            // reaches this point, so languages from a provider that initializes late appear once
            // it succeeds.
            List<CultureInfo> languages = new List<CultureInfo>();
            foreach (ProviderInfo providerInfo in _resourceProviders.Where(p => p.IsInitialized))
            {
                foreach (CultureInfo culture in providerInfo.Provider.GetSupportedLanguages().Where(c => !languages.Contains(c)))
                {
                    bool isDuplicatedLanguage = false;
                    // Avoid duplicated languages caused by speudo cultures
                    foreach (CultureInfo languageInfo in languages.ToArray())
                    {
                        // Cultures are compared by three-letter ISO language name, so with "en-US"
                        // already listed, "en-GB" is dropped. Only the first culture seen per
                        // language is kept, in provider order.
                        if (culture.ThreeLetterISOLanguageName == languageInfo.ThreeLetterISOLanguageName)
                        {
                            isDuplicatedLanguage = true;
                            break;
                        }
                    }
                    if (!isDuplicatedLanguage)
                        languages.Add(culture);
                }
            }
            // Sort languages by their display names providing the Help>Settings UI with a natural order
            languages.Sort((x, y) => x.NativeName.ToUpper().CompareTo(y.NativeName.ToUpper()));
            // The ordering is by upper-cased native name, so it does not depend on the thread's
            // current culture.
            _supportedLanguages = languages.ToArray();
        }

        //
        // Summary:
        //     Sets the culture based on the culture name.
        //
        // Parameters:
        //   cultureName:
        //     A valid culture name.
        public static void SetCulture(string culturename)
        {
            SetCulture(culturename, culturename);
        }

        //
        // Summary:
        //     Sets the culture with state name, and an UI sub culture.
        //
        // Parameters:
        //   cultureName:
        //     A valid culture name.
        //
        //   cultureUiName:
        //     A valid ui culture name.
        public static void SetCulture(string cultureName, string cultureUiName)
        {
            // Only lengths 5 and 2 are parsed. A 5-character name such as "de-CH" is taken as
            // written, a 2-character name such as "de" becomes a specific culture, and any other
            // length or an unknown name falls back to en-US.
            Initialize();

            CultureInfo newCulture;
            try
            {
                if (cultureName.Length != 5 && cultureName.Length != 2)
                    newCulture = new CultureInfo(DEFAULT_CULTURE);
                else
                    newCulture = cultureName.Length == 5 ? new CultureInfo(cultureName) : CultureInfo.CreateSpecificCulture(cultureName);
            }
            catch (CultureNotFoundException)
            {
                newCulture = new CultureInfo(DEFAULT_CULTURE);
            }

            CultureInfo newUiCulture;
            try
            {
                // An unparseable UI name of another length takes the main culture, but an unknown
                // 2 or 5 character name falls back to en-US instead.
                if (cultureUiName.Length != 5 && cultureUiName.Length != 2)
                    newUiCulture = newCulture;
                else
                    newUiCulture = cultureUiName.Length == 5 ? new CultureInfo(cultureUiName) : CultureInfo.CreateSpecificCulture(cultureUiName);
            }
            catch (CultureNotFoundException)
            {
                newUiCulture = new CultureInfo(DEFAULT_CULTURE);
            }

            SoLogger.LogDebug<ResourceManager>("SetCulture {newCulture}  UIculture={newUiCulture}", newCulture, newUiCulture);
            // This changes only the calling thread. Other threads keep their own cultures.
            Thread.CurrentThread.CurrentCulture = newCulture;
            Thread.CurrentThread.CurrentUICulture = newUiCulture;
        }

        //
        // Summary:
        //     Gets the current culture name.
        //
        // Returns:
        //     A string with the culture name. E.g "en-US".
        public static string GetCulture()
        {
            Initialize();
            return Thread.CurrentThread.CurrentCulture.Name;
        }

        // Gets the current UI culture so that we can do some language specific processing
        // on users with different UI language than their computer's language
        //
        public static string GetUICulture()
        {
            Initialize();
            return Thread.CurrentThread.CurrentUICulture.Name;
        }

        //
        // Summary:
        //     Gets any information on interface languages supported.
        //
        // Returns:
        //     An CultureInfo[] where all elements defines supported interface languages.
        public static CultureInfo[] GetSupportedLanguages()
        {
            Initialize();
            return _supportedLanguages;
        }

        //
        // Summary:
        //     Gets the culture code given by a ZenreTix language string.
        //
        // Parameters:
        //   langCode:
        //     A ZenreTix language string that is supported.
        //
        // Remarks:
        //     It is recommended to use CultureManager.GetCultureInfoFromSOLangCode as it handles any
        //     verification of the input using the CurrentDatabase.
        public static string GetCultureCodeFromSOLangCode(string langCode)
        {
            string culture = langCode;

            // Only "CH" and "BR" are mapped, case-insensitively. Any other code is returned
            // unchanged and is assumed to be a valid culture name already.
            if (langCode.ToUpper() == "CH")
                culture = "de-CH";
            else if (langCode.ToUpper() == "BR")
                culture = "pt-BR";

            return culture;
        }

        //
        // Summary:
        //     Gets a SOLanguageCode given a CultureInfo.
        //
        // Parameters:
        //   culture:
        //     CultureInfo the ZenreTix string is extracted from.
        //
        // Remarks:
        //     It is recommended to use CultureManager.GetSOLangCodeFromCultureInfo as it handles any
        //     verification of the input using the CurrentDatabase.
        public static string GetSOLangCodeFromCultureInfo(CultureInfo culture)
        {
            string langCode;
            // This is the inverse of GetCultureCodeFromSOLangCode. Every other culture is reduced
            // to its two-letter language, so "en-GB" gives "en".
            if (culture.Name == "de-CH")
                langCode = "ch";
            else if (culture.Name == "pt-BR")
                langCode = "br";
            else
                langCode = culture.TwoLetterISOLanguageName;

            return langCode;
        }

        /// <summary>
        /// This returns the shared array without calling Initialize, so it can be null before the
        /// first initializing call.
        /// </summary>
        public static ProviderInfo[] GetProviderInfo()
        {
            return _resourceProviders;
        }

        //
        // Summary:
        //     Gets the CultureInfo object for the current thread.
        //
        public static CultureInfo CultureInfo
        {
            get
            {
                Initialize();
                return Thread.CurrentThread.CurrentCulture;
            }
        }

        //
        // Summary:
        //     Gets the UI CultureInfo object for the current thread.
        //
        public static CultureInfo UICultureInfo
        {
            get
            {
                Initialize();
                return Thread.CurrentThread.CurrentUICulture;
            }
        }

        //
        // Summary:
        //     Converts any DateTime into the current cultures short date string.
        //
        // Returns:
        //     A string with the short date formatted according to the current culture.
        public static string ConvertToShortDateString(DateTime date)
        {
            return date.ToString(CultureInfo.DateTimeFormat.ShortDatePattern, CultureInfo.DateTimeFormat);
        }

        //
        // Summary:
        //     Converts any DateTime into the current cultures short time string.
        //
        // Returns:
        //     A string with the short time string formatted according to the current culture.
        //
        public static string ConvertToShortTimeString(DateTime time)
        {
            return time.ToString(CultureInfo.DateTimeFormat.ShortTimePattern, CultureInfo.DateTimeFormat);
        }

        //
        // Summary:
        //     Converts any DateTime into the current UI-cultures long date string.
        //
        // Returns:
        //     A string with the long dete string formatted according to the current UI-culture.
        public static string ConvertToLongDateString(DateTime date)
        {
            return date.ToString(UICultureInfo.DateTimeFormat.LongDatePattern, UICultureInfo.DateTimeFormat);
        }

        //
        // Summary:
        //     Converts any DayOfWeek into the current UI-cultures localized day string.
        //
        // Returns:
        //     A string with the localized day name for the specific day of the week.
        public static string ConvertDayOfWeekToLocalizedString(DayOfWeek dayOfWeek)
        {
            return UICultureInfo.DateTimeFormat.GetDayName(dayOfWeek).ToString();
        }

        //
        // Summary:
        //     Converts any DayOfWeek into the current UI-cultures localized day string.
        //
        // Returns:
        //     A string with the abbreviated localized day name for the specific day of the week.
        public static string GetAbbreviatedDayOfWeekToLocalizedString(DayOfWeek dayOfWeek)
        {
            return UICultureInfo.DateTimeFormat.GetAbbreviatedDayName(dayOfWeek).ToString();
        }

        //
        // Summary:
        //     Converts any month number into the current UI-cultures localized month string.
        //
        // Returns:
        //     A string with the localized month name for the specific month.
        public static string GetMonthToLocalizedString(int month)
        {
            return UICultureInfo.DateTimeFormat.GetMonthName(month);
        }

        //
        // Summary:
        //     Converts any month number into the current UI-cultures abbreviated localized
        //     month string.
        //
        // Returns:
        //     A string with the abbreviated localized month name for the specific month.
        public static string GetMonthToAbbreviatedLocalizedString(int month)
        {
            return UICultureInfo.DateTimeFormat.GetAbbreviatedMonthName(month);
        }

        //
        // Summary:
        //     Removes the surrounding [ ] framing of a resource name
        //
        // Parameters:
        //   ResourceName:
        //     The original resource string.
        //
        // Returns:
        //     The unframed resource string.
        private static string NormalizeResourceName(string resourceName)
        {
            // The name is assumed to be non-empty, because an empty string would throw here. Only
            // a name framed at both ends is stripped, so "[abc" is left as is.
            if ((resourceName[0] == '[') && (resourceName[resourceName.Length-1] == ']'))
            {
                return resourceName.Substring(1, resourceName.Length-2);
            }
            return resourceName;
        }

        //
        // Summary:
        //     Gets a localized resource string for the current UI culture.
        //
        // Parameters:
        //   resourceName:
        //     A valid resource name, excepts a translated string is returned otherwise the
        //     resource name is also returned.
        //
        //   culturename:
        //     If empty, or an invalid culture name the current UI culture name is being used.
        //
        // Returns:
        //     A string with current UI culture.
        public static string GetString(string resourceName, string culturename, bool ignoreUserDefinedFieldLabels = false, ClientFilterFormat filterFormat = ClientFilterFormat.Web)
        {
            if (string.IsNullOrEmpty(resourceName))
            {
                return string.Empty;
            }

            Initialize();

            try
            {
                String name = NormalizeResourceName(resourceName);

                String reply;
                String fallback = string.Empty;

                bool cultured = !string.IsNullOrEmpty(culturename);

                // Providers are asked in their load order and the first non-null reply wins. While
                // nothing has been found, the first provider's en-US value is kept as a fallback.
                foreach (var provider in _resourceProviders)
                {
                    //we're importing translation settings. 
                    //to prevent translations from being overwritten while we're setting translation values,

                    if (ignoreUserDefinedFieldLabels && provider.Provider is ITranslatedResourceProvider)
                    {
                        continue;
                    }

                    reply = cultured ? provider.Provider.GetResource(name, culturename) : provider.Provider.GetResource(name);

                    if (reply != null)
                    {
                        return FilterForClient(reply, filterFormat);
                    }
                    else if (string.IsNullOrEmpty(reply) && (String.IsNullOrEmpty(fallback)))
                    {
                        fallback = provider.Provider.GetResource(name, ResourceManager.DEFAULT_CULTURE);
                    }
                }

                // When every provider misses, the fallback is still an empty string rather than
                // null, so this returns that empty string and not the bracketed name.
                if (fallback != null)
                {
                    return FilterForClient(fallback, filterFormat);
                }
            }
            catch
            {

            }
            //with locsvc-srv, we need to align return with non-provider behavior
            return ("[" + resourceName + "]");
        }

        public static string GetMultiLangString(string resourceName, bool ignoreUserDefinedFieldLabels = false, ClientFilterFormat filterFormat = ClientFilterFormat.Web)
        {
            var sb = new System.Text.StringBuilder();

            var localeCodes = GetSupportedLanguages().Select(l => l.Name);

            // The default language entry is always written first, even when empty. Per-locale
            // entries that repeat it, or that echo the resource name back, are left out.
            string defaultLanguageResource = GetUnfilteredResourceForCulture(resourceName,
                new CultureInfo(DEFAULT_CULTURE).TwoLetterISOLanguageName);
            // The value of the item not containing multilanguage string is added as default
            sb.Append(
                $"{ZenreTix.CRM.Globalization.CultureDataFormatter.MapCultureToZenreTixLanguage(new CultureInfo(DEFAULT_CULTURE).TwoLetterISOLanguageName).ToUpperInvariant()}:\"{defaultLanguageResource}\";");

            foreach (var localeCode in localeCodes)
            {
                string language = GetUnfilteredResourceForCulture(resourceName, localeCode);
                // language != resourceName ensures that the string does not contain the resource name, indicating that no resource is available for the current locale
                // skip the entry if the default resource is returned
                if (language != null && language != resourceName && language != defaultLanguageResource)
                {
                    string localeEntry = $"{ZenreTix.CRM.Globalization.CultureDataFormatter.MapCultureToZenreTixLanguage(localeCode).ToUpperInvariant()}:\"{language}\";";
                    sb.Append(localeEntry);
                }
            }

            // The output has the form XX:"text";YY:"text", and the trailing separator is removed.
            return sb.ToString().TrimEnd(';');
        }

        public static string FilterForClient(String resString, ClientFilterFormat clientformat)
        {
            if (clientformat == ClientFilterFormat.Web)
            {
                return ReplaceShortcuts(resString);
            }
            else if (clientformat == ClientFilterFormat.JSON)
            {
                // In JSON format, double quotes are replaced rather than escaped. Any other format
                // that is neither Web nor JSON passes the text through unchanged.
                return resString.Replace("\"", "&quote;");
            }
            //make no changes to resource
            return resString;
        }

        private static string ReplaceShortcuts(string resString)
        {
            //clean out keyboardshortcut markers
            int keyboardmarker = resString.IndexOf('~');

            while (keyboardmarker != -1)
            {
                resString = ReplaceKeyboardShortcutMarker(resString, keyboardmarker);
                keyboardmarker = resString.IndexOf('~');
            }

            //clean out any character entity references, but take care
            //not to remove any "~" remarked keyboard shortcuts
            resString = resString.Replace("&#", "||HTMLENCODING||");
            keyboardmarker = resString.IndexOf('&');

            while (keyboardmarker != -1)
            {
                // The ';' is searched from two characters past the '&', so "&;" is never treated
                // as an entity.
                int ampsemicolon = resString.IndexOf(';', keyboardmarker + 2);

                if (ampsemicolon >= 0)
                {
                    String s = resString.Substring(keyboardmarker, ampsemicolon - keyboardmarker + 1);
                    if ((!string.IsNullOrEmpty(s)) && HttpUtility.HtmlDecode(s).Length == 1)
                    {
                        // After the first pass, the string holds no '~', so this sets the marker
                        // to -1 and ends the loop at the first named entity that decodes to one
                        // character. Any later '&' is never looked at.
                        keyboardmarker = resString.IndexOf('~');
                        continue;
                    }
                }

                resString = ReplaceKeyboardShortcutMarker(resString, keyboardmarker);
                // Each pass removes at most one character at the found position, then searches for
                // '~' again. Because no '~' is left, the loop runs only once.
                keyboardmarker = resString.IndexOf('~');
            }
            //now we're done with html character entity references,
            //return them to regular form
            resString = resString.Replace("||HTMLENCODING||", "&#");

            return resString;
        }

        private static string ReplaceKeyboardShortcutMarker(string resString, int pos)
        {
            //okay, we've found one. Presume there may be multiple instances
            // and be sure to replace out all "~" characters
            if ((pos > 0) && (pos < resString.Length - 2))
            {
                if ((resString[pos - 1] == '(') && (resString[pos + 2] == ')'))
                {
                    resString = resString.Remove(pos - 1, 4);
                }
                else
                {
                    resString = resString.Remove(pos, 1);
                }
            }
            else
            {
                resString = resString.Remove(pos, 1);
            }
            return resString;
        }

        public static string GetString(string resourceName, bool ignoreUserDefinedFieldLabels = false, ClientFilterFormat filterFormat = ClientFilterFormat.Web)
        {
            return GetString(resourceName, string.Empty, ignoreUserDefinedFieldLabels, filterFormat);
        }

        /// <summary>
        /// Retrieves a formatted resource string
        /// Removes keyboard shortcut indicators (~) unconditionally
        /// Optionally removes or adds a final colon (:) to the retrieved string
        /// </summary>
        /// <param name="resourceName"></param>
        /// <param name="format"></param>
        /// <returns></returns>
        public static string GetString(string resourceName, ResourceStringFormat format, bool ignoreUserDefinedFieldLabels = false, ClientFilterFormat filterFormat = ClientFilterFormat.Web)
        {
            if (string.IsNullOrEmpty(resourceName))
            {
                return string.Empty;
            }

            string retVal = GetString(resourceName, string.Empty, ignoreUserDefinedFieldLabels, filterFormat);

            // Both flags may be set. The colon is removed first, then added, so the result ends
            // with exactly one colon as the helper defines it.
            if ((format & ResourceStringFormat.RemoveTrailingColon) != 0)
            {
                retVal = CRM.Globalization.CultureDataFormatter.StripColon(retVal);
            }
            if ((format & ResourceStringFormat.IncludeTrailingColon) != 0)
            {
                retVal = CRM.Globalization.CultureDataFormatter.AddColon(retVal);
            }

            return retVal;
        }

        /// <summary>
        /// Produce the default name of a resource representing the enum value.
        /// This is the name -- e.g. SR_ENUM_CAL_PRIORITY_HIGH -- that MDA
        /// uses to look up the English translation of the enum value.
        /// </summary>
        /// <param name="enumValue"></param>
        /// <returns></returns>
        public static string GetEnumResourceName(Enum enumValue)
        {
            // For example, Priority.High gives "SR_ENUM_PRIORITY_HIGH". The type's short name is
            // used, so two enums with the same name in different namespaces share keys.
            return ("SR_ENUM_" + enumValue.GetType().Name + "_" + enumValue.ToString()).ToUpper();
        }

        public static string GetString(Enum enumValue, bool ignoreUserDefinedFieldLabels = false, ClientFilterFormat filterFormat = ClientFilterFormat.Web)
        {
            return GetString(GetEnumResourceName(enumValue), ignoreUserDefinedFieldLabels, filterFormat);
        }

        public static string GetString(Enum enumValue, ResourceStringFormat format, bool ignoreUserDefinedFieldLabels = false, ClientFilterFormat filterFormat = ClientFilterFormat.Web)
        {
            return GetString(GetEnumResourceName(enumValue), format, ignoreUserDefinedFieldLabels, filterFormat);
        }

        public static string GetString(Enum enumValue, string cultureName, bool ignoreUserDefinedFieldLabels = false, ClientFilterFormat filterFormat = ClientFilterFormat.Web)
        {
            return GetString(GetEnumResourceName(enumValue), cultureName, ignoreUserDefinedFieldLabels, filterFormat);
        }

        public static string GetInlineLabelString(string resourceName)
        {
            return "[" + GetString(resourceName, ResourceStringFormat.UnFormatted) + "]";
        }

        //
        // Summary:
        //     Parses a multi-language string and return a string with the resource equal to
        //     the current UI culture.
        //
        // Parameters:
        //   multilangString:
        //     The string to be parsed.
        //
        // Returns:
        //     A string.
        //
        public static string ParseMultiLanguageString(string multilangString)
        {
            return ParseMultiLanguageString(multilangString, UICultureInfo.Name);
        }

        //
        // Summary:
        //     Parses a multi-language string and return a string with the resource equal to
        //     the specified cultureName.
        //
        // Parameters:
        //   multilangString:
        //     The string to be parsed.
        //
        //   cultureName:
        //     Any existing valid culture name.
        //
        // Returns:
        //     A string.
        //
        public static string ParseMultiLanguageString(string multilangString, string cultureName)
        {
            return ParseInlineResources(multilangString, cultureName, true);
        }

        //
        // Summary:
        //     Parses an inputed string for any inline resources containing framing brackets,
        //     and if found replaces those with current-UI-culture resource lookups.
        //
        //
        // Parameters:
        //   resourceString:
        //     The string to parse
        //
        // Returns:
        //     A string.
        //
        public static string ParseInlineResources(string resourceString)
        {
            return ParseInlineResources(resourceString, UICultureInfo.Name);
        }

        //
        // Summary:
        //     Parses an inputed string for any inline resources containing framing brackets,
        //     and if found replaces those with cultureName resource lookups.
        //     If the culture cannot be found or an invalid culture is provided, the current
        //     UI culture is being used.
        //
        // Parameters:
        //   resourceString:
        //     The string to be parsed.
        //
        //   cultureName:
        //     Any existing valid culture name.
        //
        // Returns:
        //     A string.
        //
        public static string ParseInlineResources(string resourceString, string cultureName)
        {
            return ParseInlineResources(resourceString, cultureName, false);
        }
        public static string ParseInlineResources(string resourceString, bool suppressColons)
        {
            return ParseInlineResources(resourceString, UICultureInfo.Name, suppressColons);
        }
        //
        // Summary:
        //     Parses an inputed string for any inline resources containing framing brackets,
        //     and if found replaces those with cultureName resource lookups.
        //     If the culture cannot be found or an invalid culture is provided, the current
        //     UI culture is being used.
        //
        // Parameters:
        //   resourceString:
        //     The string to be parsed.
        //
        //   cultureName:
        //     Any existing valid culture name.
        //
        //   suppressColons:
        //     Determines whether trailing colons should be stripped off the resulting strings.
        //     This is useful with resource strings that are meant to be used as Column heading
        //     or GroupBox titles where colons are not needed.
        // Returns:
        //     A string.
        //
        public static string ParseInlineResources(string resourceString, string cultureName, bool suppressColons)
        {
            return ParseInlineResources(resourceString, cultureName, suppressColons, ClientFilterFormat.Web, false, false);
        }
        public static string ParseInlineResources(string resourceString, string cultureName, bool suppressColons, ClientFilterFormat filterFormat = ClientFilterFormat.Web)
        {
            return ParseInlineResources(resourceString, cultureName, suppressColons, filterFormat, false, false);
        }

        /// <summary>
        /// Multi-language blocks are resolved before bracket scanning, so keys nested inside them
        /// are not looked up a second time here.
        /// </summary>
        public static string ParseInlineResources(string resourceString, string cultureName, bool suppressColons, ClientFilterFormat filterFormat = ClientFilterFormat.Web, bool skipMultiLanguageStrings = false, bool skipLocalizeEncodedValues = false)
        {
            if (string.IsNullOrEmpty(resourceString))
            {
                return string.Empty;
            }

            if (string.IsNullOrEmpty(cultureName))
            {
                cultureName = UICultureInfo.Name;
            }

            //First extract multi language string
            if (!skipMultiLanguageStrings)
            {
                resourceString = CRM.Globalization.CultureDataFormatter.ParseInlineMultiLanguageString(resourceString, cultureName, 0);
            }

            var bldDone = new System.Text.StringBuilder();
            var bldWork = new System.Text.StringBuilder();
            var inResource = false;

            //and then parse any inline resource string but not resource strings nested in a multi language string
            foreach (var ch in resourceString)
            {
                switch (ch)
                {
                    case '[':
                        if (!inResource)
                        {
                            inResource = true;
                        }
                        else
                        {
                            // A second '[' while already inside a key restarts the key. The text
                            // gathered so far, with its '[', is written out literally, so "[a[b]"
                            // gives "[a" followed by the lookup of "b".
                            bldDone.Append("["+bldWork);
                            bldWork = new System.Text.StringBuilder();
                        }
                        break;

                    case ']':
                        if (inResource)
                        {
                            var workString = bldWork.ToString();

                            if (workString == string.Empty)
                            {
                                //an empty inline resource, just put back the brackets
                                bldDone.Append("[]");
                            }
                            else
                            {
                                string resourceValue;
                                // we do not want to handle url default url values "www.ws.com" as huffmann codes [ws.com]
                                // localize Huffmann last to prevent incorrect decryption
                                var encoded = workString.IndexOf(':');
                                // A colon within the first 7 characters marks an encoded value
                                // rather than a resource key. Keys with a colon later on, such as
                                // URL-like text, are looked up as normal.
                                if (encoded != -1 && encoded < 7)
                                {
                                    if (!skipLocalizeEncodedValues)
                                    {
                                        resourceValue = CRM.Globalization.CultureDataFormatter.LocalizeEncoded($"[{workString}]");
                                    }
                                    else
                                    {
                                        resourceValue = $"[{workString}]";
                                    }
                                }
                                else
                                {
                                    resourceValue = ResourceManager.GetString(workString, suppressColons ? ResourceStringFormat.RemoveTrailingColon : ResourceStringFormat.UnFormatted, false, filterFormat);
                                }

                                bldDone.Append(resourceValue);

                                bldWork = new System.Text.StringBuilder();
                            }
                            inResource = false;
                        }
                        else
                        {
                            bldDone.Append(ch);
                        }
                        break;

                    default: //just copy anything else
                        if (inResource)
                            bldWork.Append(ch);
                        else
                            bldDone.Append(ch);
                        break;
                }
            }

            if (inResource)
            {
                //a mismatched resource string -- just leave it in
                bldDone.Append("[" + bldWork);
            }

            return bldDone.ToString();
        }

        public static Dictionary<string, string> GetUnfilteredResourcesForCulture(string cultureName)
        {
            Initialize();
            Dictionary<string, string> dict = new Dictionary<string, string>();
            // If two providers return the same key, Dictionary.Add throws. Nothing catches that
            // here, so it reaches the caller.
            foreach (IUnfilteredResourceProvider provider in _resourceProviders.Where(p => p.Provider is IUnfilteredResourceProvider).Select(p => p.Provider))
            {
                foreach (KeyValuePair<string, string> pair in provider.GetUnfilteredResourcesForCulture(cultureName))
                {
                    dict.Add(pair.Key, pair.Value);
                }
            }

            return dict;
        }

        public static string GetUnfilteredResourceForCulture(string name, string cultureName)
        {
            string reply = string.Empty;
            if (!string.IsNullOrEmpty(name))
            {
                Initialize();
                String resourceName = NormalizeResourceName(name);

                foreach (IUnfilteredResourceProvider provider in _resourceProviders.Where(p => p.Provider is IUnfilteredResourceProvider).Select(p => p.Provider))
                {
                    // The first non-empty reply wins. If every provider misses, the result is an
                    // empty string, or null when the last provider returned null.
                    reply = provider.GetUnfilteredResourceForCulture(resourceName, cultureName);
                    if (!string.IsNullOrEmpty(reply))
                        break;
                }
            }

            return reply;
        }

        public static string[] FindResourceStrings(string searchString, string cultureName)
        {
            List<string> searchResult = new List<string>();

            Initialize();
            foreach (ISearchableResourceProvider provider in _resourceProviders.Where(p => p.Provider is ISearchableResourceProvider).Select(p => p.Provider))
            {
                searchResult.AddRange(provider.FindResourceStrings(searchString, cultureName));
            }

            // Results are concatenated in provider order and then de-duplicated, keeping the first
            // occurrence of each string.
            return searchResult.Distinct().ToArray();
        }

        public static string[] GetAllTranslatedResourceStrings(string cultureName)
        {
            List<string> list = new List<string>();

            Initialize();
            foreach (ITranslatedResourceProvider provider in _resourceProviders.Where(p => p.Provider is ITranslatedResourceProvider).Select(p => p.Provider))
            {
                list.AddRange(provider.GetAllTranslatedResourceStrings(cultureName));
            }

            return list.Distinct().ToArray();
        }
    }

    public class ResourceNotFoundException : Exception
    {
        private string _Symbol;

        private string _CultureName;

        private string _Message = string.Empty;

        public string Symbol
        {
            get
            {
                return _Symbol;
            }
        }

        public override string Message
        {
            get
            {
                // The message constructor passes its text to the base class, and a null message is
                // not equal to the empty string, so a null message still takes the second branch.
                if (_Message == string.Empty)
                {
                    return "The resource '" + _Symbol + "' does not exist in culture '" + _CultureName + "'.";
                }
                return "The resource '" + _Symbol + "' does not exist in culture '" + _CultureName + "'. Additional information: " + _Message;
            }
        }

        public ResourceNotFoundException(string symbolName)
        {
            _Symbol = symbolName;
            _Message = string.Empty;
            // Without an explicit culture, the thread's formatting culture is recorded, not the UI
            // culture.
            _CultureName = System.Threading.Thread.CurrentThread.CurrentCulture.Name;
        }

        public ResourceNotFoundException(string symbolName, string cultureName, string message)
            : base(message)
        {
            _Symbol = symbolName;
            _Message = message;
            _CultureName = cultureName;
        }
    }
}
