namespace ZenreTix.CRM
{
    using Data;
    using ZenreTix.CRM.Data;
    using ZenreTix.CRM.Globalization;
    using ZenreTix.CRM.Services;
    using ZenreTix.CRM.Services.Implementation.ServiceFacades;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.Factory;
    using System.Threading.Tasks;
    using ZenreTix.Security.Principal;
    using ZenreTix.CRM.Rows;
    using System.Threading;
    using ZenreTix.CRM.TableSync;
    using ZenreTix.BraviVan;
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Class used for building a url to the CS bin or root or just getting a url
    /// </summary>
    public static class CustomerService
    {
        /// <summary>
        /// Used when registry entry 337 is empty or missing, so subscription links stay valid for
        /// 21 days by default.
        /// </summary>
        [AllowedMultitenantStatic]
        private static readonly TimeSpan TemporaryKeyTtlDefault = TimeSpan.FromDays(21);
        public const string MailingsTypeForHtml = "html";
        public const string MailingsTypeForSms = "sms";
        public const string MailingsTypeForDocument = "doc";
        /// <summary>
        /// These list item ids sit alongside the mailing type strings above; keep each pair in step
        /// when adding a type.
        /// </summary>
        public const int ListItemIdForMailingsTypeHtml = 1;
        public const int ListItemIdForMailingsTypeSms = 2;
        public const int ListItemIdForMailingsTypeDocument = 3;
        private const int CsRegistryTemporaryKeyTtl = 337;
        /// <summary>
        /// Gets the Preview url of the specified Ticket
        /// </summary>
        /// <param name="ticketId"></param>
        /// <returns></returns>
        public static string GetShowUrlFor(int ticketId)
        {
            var result = new System.Text.StringBuilder();
            result.Append(GetBaseUrl("ticket"));
            result.Append("?action=showTicket&id=");
            result.Append(ticketId);
            result.Append("&preview_secret=");
            // The current credentials ticket goes into the query string, so the link lets its
            // holder act in that session; it is url-encoded because tickets can hold reserved
            // characters.
            result.Append(Util.Encoding.UrlEncode(SoContext.CurrentPrincipal.GetSafeCredentials().Ticket));
            return result.ToString();
        }

        /// <summary>
        /// Get the preview url of the specified ticket - create ticket comment panel is active.
        /// </summary>
        /// <param name="ticketId"></param>
        /// <returns></returns>
        public static string GetPreviewUrlFor(int ticketId)
        {
            var result = new System.Text.StringBuilder();
            result.Append(GetBaseUrl("ticket"));
            result.Append("?action=previewTicket&id=");
            result.Append(ticketId);
            result.Append("&preview_secret=");
            result.Append(Util.Encoding.UrlEncode(SoContext.CurrentPrincipal.GetSafeCredentials().Ticket));
            return result.ToString();
        }

        /// <summary>
        /// Gets the edit url for the specified ticket
        /// </summary>
        /// <param name="ticketId"></param>
        /// <returns></returns>
        public static string GetEditUrlFor(int ticketId)
        {
            var result = new System.Text.StringBuilder();
            result.Append(GetBaseUrl("ticket"));
            // Unlike the show and preview links, the edit link carries no preview secret and
            // depends on an existing login or cookie.
            result.Append("?action=viewTableEntry&table=ticket&id=");
            result.Append(ticketId);
            return result.ToString();
        }

        /// <summary>
        /// The synchronous form of <see cref="GetEMarketingUrlAsync(string, CancellationToken)"/>.
        /// </summary>
        public static string GetEMarketingUrl(string languageCode)
        {
            return GetEMarketingUrlAsync(languageCode).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Gets the url for the main form of all emarketing routines
        /// </summary>
        /// <param name="languageCode">The desired language for the url</param>
        /// <returns></returns>
        public static async Task<string> GetEMarketingUrlAsync(string languageCode, CancellationToken cancellationToken = default)
        {
            // The fallback when no mailing or forms license is held; a mailing license wins over a
            // forms license because it is tested first.
            var actionToVisit = "mmListFormSubmissions";
            if (SoContext.CurrentPrincipal.HasLicense("zenretix.ej-mod-spm-cal") ||
                SoContext.CurrentPrincipal.HasLicense("zenretix.mail-merge-cal"))
            {
                actionToVisit = "mmListMailings";
            }
            else if (SoContext.CurrentPrincipal.HasLicense("zenretix.forms-cal"))
            {
                actionToVisit = "mmListForms";
            }

            var url = new System.Text.StringBuilder();
            url.Append(GetBaseUrl("spm"));
            url.Append("?action=");
            url.Append(actionToVisit);
            url.Append("&_insideCRM=1");
            url.Append("&login_language=");
            // The language code is appended unencoded, so callers must pass a plain code.
            url.Append(languageCode);

            // if we have an HTML mailing license, we need to check whether the SMS mailing functionality is available in a broader sense
            string Registry_SmsProvider_Value = "";
            string Registry_NsPluginSender_Value = "";
            string Registry_NsPluginConfig_Value = "";

            RegistryTableInfo regInfo = TablesInfo.GetRegistryTableInfo();

            // get a list of the Registry entries we're interested in
            var selectRegValues = S.NewSelect("GetRegValuesForSms");
            // Registry ids 169, 259 and 327 hold the SMS provider, the plugin sender and the
            // plugin config; one query fetches all three.
            selectRegValues.Restriction = regInfo.RegId.In(
                S.Parameter(169),
                S.Parameter(259),
                S.Parameter(327)
            );
            selectRegValues.ReturnFields.Add(regInfo.RegId);
            selectRegValues.ReturnFields.Add(regInfo.RegValue);

            using (var cmd = await QueryExecutionHelper.ExecuteReaderAsync(selectRegValues, false, false, null, cancellationToken))
            {
                while (await cmd.Reader.ReadAsync(cancellationToken))
                {
                    int regId = cmd.Reader.GetInt32(regInfo.RegId);
                    string regValue = cmd.Reader.GetString(regInfo.RegValue);

                    // Ids not matched here are ignored, and a missing row leaves its value as an
                    // empty string.
                    switch (regId)
                    {
                        case 169: Registry_SmsProvider_Value = regValue; break;
                        case 259: Registry_NsPluginSender_Value = regValue; break;
                        case 327: Registry_NsPluginConfig_Value = regValue; break;
                    }
                }
            };

            // check if the SMS provider reg is set, if not only enable Mail bases mailings
            int smsProviderId;
            // The result is ignored on purpose: an empty or non-numeric provider leaves
            // smsProviderId at 0, which counts as no provider.
            int.TryParse(Registry_SmsProvider_Value, out smsProviderId);

            // set it to activated, toggle to NOT activated if the check to follow says so
            if (SoContext.CurrentPrincipal.HasLicense("zenretix.ej-mod-sms") && smsProviderId > 0)
            {
                // EJ Modules
                // Registry Id: 169 (SMS provider)
                if (!(string.IsNullOrWhiteSpace(Registry_NsPluginSender_Value)) ||
                    !(string.IsNullOrWhiteSpace(Registry_NsPluginConfig_Value))
                   )
                {
                    // one of these values is set, SMS mailings are configured
                    // Registry Id: 259 (NsPluginSender)
                    // Registry Id: 327 (NsPluginConfig)
                    url.Append("&smsAvailable=true");
                }
                else
                {
                    // The license and provider are present but neither plugin value is set, so SMS
                    // stays off.
                    url.Append("&smsAvailable=false");
                }
            }
            else
            {
                // The parameter is always appended, either true or false, so the page never has to
                // guess a default.
                url.Append("&smsAvailable=false");
            } // no EJ Modules

            return url.ToString();
        }

        /// <summary>
        /// This will give back the url to the cgi bin dir on the inside url
        /// </summary>
        /// <returns></returns>
        public static string GetCgiUrlInternal()
        {
            // Each call resolves the resolver from the class factory afresh; the registration must
            // exist or CreateRequired fails.
            return ClassFactory.CreateRequired<ICustomerServicePlugin>().GetCgiUrlInternal();
        }

        /// <summary>
        /// This will give back the url to the cgi bin dir on the outside url
        /// </summary>
        /// <returns></returns>
        public static string GetCgiUrlExternal()
        {
            return ClassFactory.CreateRequired<ICustomerServicePlugin>().GetCgiUrlExternal();
        }

        /// <summary>
        /// This will give back the direct url to the cgi bin dir on the inside url
        /// </summary>
        /// <returns></returns>
        public static string GetCgiUrlDirect()
        {
            return ClassFactory.CreateRequired<ICustomerServicePlugin>().GetCgiUrlDirect();
        }

        /// <summary>
        /// This will give back the cgibin de store value
        /// </summary>
        /// <returns></returns>
        public static string GetCgiBin()
        {
            return ClassFactory.CreateRequired<ICustomerServicePlugin>().GetCgiBin();
        }

        /// <summary>
        /// Gets the file extension of the customer services files.
        /// </summary>
        /// <returns></returns>
        public static string GetRegistryExtension()
        {
            return ClassFactory.CreateRequired<ICustomerServicePlugin>().GetRegistryExtension();
        }

        /// <summary>
        /// This is the wwwdir registry key
        /// </summary>
        /// <returns></returns>
        public static string GetWwwFolder()
        {
            return ClassFactory.CreateRequired<ICustomerServicePlugin>().GetWwwFolder();
        }

        /// <summary>
        /// Get the base url for a program
        /// </summary>
        /// <param name="program">
        /// The program name, for instace "ticket"
        /// </param>
        /// <returns>
        /// The base url for the actual program, for instace ".../bin/ticket.aspx" Returns string.empty if
        /// the program does not exist (triggered from other session)
        /// </returns>
        public static string GetBaseUrl(string program, CsUrlType urlType = CsUrlType.Internal)
        {
            var currentDb = QuadaDor.GetCurrent();
            // Any url type other than External or Direct falls back to the internal url.
            var urlTypeAsString = urlType switch
            {
                CsUrlType.External => GetCgiUrlExternal(),
                CsUrlType.Direct => GetCgiUrlDirect(),
                _ => GetCgiUrlInternal()
            };
            string cgiBin = GetCgiBin();
            string postFix;
            // These three soap programs always end in .exe, whatever extension the registry sets
            // for the others.
            if (program == "soapTicket" || program == "soapAdmin" || program == "soapCustomer")
            {
                postFix = ".exe";
            }
            else
            {
                postFix = GetRegistryExtension();
            }

            // If the current database is a satellite database, we return an empty string
            if (currentDb.IsSatellite || string.IsNullOrEmpty(urlTypeAsString) || string.IsNullOrEmpty(cgiBin))
            {
                return string.Empty;
            }

            var urlBuilder = new System.Text.StringBuilder();
            urlBuilder.Append(urlTypeAsString);
            urlBuilder.Append(cgiBin);
            urlBuilder.AppendFormat("/{0}{1}", program, postFix);

            return urlBuilder.ToString();
        }

        /// <summary>
        /// Wrapper for the backwards compatible method, defaulting to internal
        /// </summary>
        /// <returns>The base url of the ticket program</returns>
        public static string GetBaseUrl()
        {
            return GetBaseUrl("ticket");
        }

        /// <summary>
        /// Create and authenticate a url for a CS program.
        /// </summary>
        /// <param name="program">Program to authenticate to. Matches fields in CgiNames</param>
        /// <param name="action">CS action to perform. Action is just a part of the funnel that ends in .exe</param>
        /// <param name="language">The actual language of the CS, using TWO letter iso, not CS weird foreign languages</param>
        /// <param name="extraParameters">Extra parameters to funnel</param>
        /// <returns>An url</returns>
        public static string GetCSAuthUrl(string program, string action, string language, string extraParameters)
        {
            return GetCsProgramUrl(program, action, language, extraParameters, CsAuthenticationType.Login);
        }

        /// <summary>
        /// Get an external url to an action in a CS program, with optional authentication.
        /// </summary>
        /// <param name="urlType"></param>
        /// <param name="program">Program to invoke action of. Program is used as a part of a funnel that ends in .exe and must be in CgiBin. </param>
        /// <param name="action">CS action to perform. Action is just a part of the funnel that ends in .exe</param>
        /// <param name="language"></param>
        /// <param name="extraParameters"></param>
        /// <param name="authentication">
        /// What kind of additional authentication this resulting url should use. See CsAuthenticationType
        /// </param>
        /// <returns>An url</returns>
        public static string GetCsProgramUrl(string program, string action, string language, string extraParameters, CsAuthenticationType authentication = CsAuthenticationType.None, CsUrlType urlType = CsUrlType.Internal)
        {
            string baseUrl = GetBaseUrl(program, urlType);
            // Keeps the empty result from GetBaseUrl, so callers never get a bare query string.
            if (string.IsNullOrEmpty(baseUrl))
            {
                return string.Empty;
            }

            var urlBuilder = new System.Text.StringBuilder();
            urlBuilder.Append(baseUrl);
            // Every url starts its query with _sf=0, so later parameters can always be joined with
            // "&".
            urlBuilder.Append("?_sf=0");

            if (!string.IsNullOrEmpty(action))
            {
                urlBuilder.AppendFormat("&action={0}", action);
            }
            else
            {
                // With no action, language, extra parameters and authentication are all dropped.
                return urlBuilder.ToString();
            }

            if (!string.IsNullOrEmpty(language))
            {
                urlBuilder.AppendFormat("&login_language={0}", language);
            }

            if (!string.IsNullOrEmpty(extraParameters))
            {
                // Extra parameters are appended as given, with no encoding; callers must encode
                // their own values.
                urlBuilder.Append("&" + extraParameters);
            }

            switch (authentication)
            {
                // Only the Ticket type adds the preview secret; the logged-in types add nothing
                // here either.
                case CsAuthenticationType.Login:
                    // no need to add these, we rely on ntlm or the already set cookie
                    break;
                case CsAuthenticationType.LoggedInPreview:
                    break;
                case CsAuthenticationType.LoggedInUnderlying:
                    break;
                case CsAuthenticationType.Preview:
                    urlBuilder.AppendFormat("&preview_secret={0}", Util.Encoding.UrlEncode(SoContext.CurrentPrincipal.GetSafeCredentials().Ticket));
                    break;
                case CsAuthenticationType.None:
                default:
                    break;
            }

            return urlBuilder.ToString();
        }

        /// <summary>
        /// The synchronous form of <see cref="GetCSRegistryValueAsync(int, CancellationToken)"/>.
        /// </summary>
        public static string GetCSRegistryValue(int entryId)
        {
            return GetCSRegistryValueAsync(entryId).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Get the value of a CRM registry entry.
        /// </summary>
        /// <param name="entryId">Entry Id in SR_Registry to retrieve the value of.</param>
        /// <returns>String representing the value of the requested setting</returns>
        public async static Task<string> GetCSRegistryValueAsync(int entryId, CancellationToken cancellationToken = default)
        {
            RegistryRow.CustomSearch search = new RegistryRow.CustomSearch();
            search.Restriction = search.TableInfo.RegId.Equal(S.Parameter(entryId));

            var registry = await RegistryRow.GetFromCustomSearchAsync(search, cancellationToken);
            // A new row means no registry entry was found, which gives an empty string rather than
            // null.
            if (!registry.IsNew)
            {
                return registry.RegValue;
            }
            return string.Empty;
        }

        /// <summary>
        /// Creates an url used to create a new mailing
        /// </summary>
        /// <param name="languageCode">The language to pass with the mailing url</param>
        /// <param name="mailingsType">The type of mailing - html, doc, sms</param>
        /// <param name="sourceContext">The mail merge source type parmeter. Use like this: mailingsType="mmCreateMail&amp;mmUsingSource=query", mailingsType="mmListQueries&amp;stateSaveKey=categoryFilterSelect|../My_Categories|13|13"</param>
        public static string GetCreateMailingsUrl(string languageCode, string mailingsType, string sourceContext)
        {
            string program = "spm";
            string action = "mmListMailings";
            System.Text.StringBuilder openAction = new System.Text.StringBuilder();
            // Source context follows verbatim after the fixed parameters and can add or repeat any
            // of them.
            openAction.AppendFormat("openEditMailing=&_insideCRM=1&type={0}&folderId=-1&{1}", mailingsType, sourceContext);
            string paramString = openAction.ToString();
            return GetCsProgramUrl(program, action, languageCode, paramString, CsAuthenticationType.Login);
        }

        /// <summary>
        /// Creates an url used to edit an existing mailing
        /// </summary>
        /// <param name="languageCode">The language to pass with the mailing url</param>
        /// <param name="shipmentId">The shipment id that carries the mailing that we want to open</param>
        public static string GetOpenMailingsUrl(string languageCode, int shipmentId)
        {
            string program = "spm";
            string action = "mmListMailings";
            System.Text.StringBuilder openAction = new System.Text.StringBuilder();
            openAction.AppendFormat("openMailing={0}&_insideCRM=1", shipmentId);
            string paramString = openAction.ToString();
            return GetCsProgramUrl(program, action, languageCode, paramString, CsAuthenticationType.Login);
        }

        /// <summary>
        /// Converts the (numerical) valued of an MP.Archive.Status into a translation text ID of an archive mailing's status
        /// </summary>
        public static string MapShipmentStatusValue(short statusValue)
        {
            // Draft, Sent, Stopped, Scheduled, Sending, Failed, Deleted
            string retVal = "[SR_ARCHIVE_MAILING_DRAFT]";
            // Status 4 and 6 both map to sending; 0, 7 and any unlisted value stay draft.
            if (statusValue == 1)
                retVal = "[SR_ARCHIVE_MAILING_SENT]";
            else if (statusValue == 2)
                retVal = "[SR_ARCHIVE_MAILING_STOPPED]";
            else if (statusValue == 3)
                retVal = "[SR_ARCHIVE_MAILING_SCHEDULED]";
            else if (statusValue == 4 || statusValue == 6)
                retVal = "[SR_ARCHIVE_MAILING_SENDING]";
            else if (statusValue == 5)
                retVal = "[SR_ARCHIVE_MAILING_FAILED]";
            else if (statusValue == 8)
                retVal = "[SR_ARCHIVE_MAILING_DELETED]";
            return retVal;
        }


        /// <summary>
        /// Get the external url where the person can manage their email subscriptions
        /// </summary>
        /// <param name="personId">The id of the person</param>
        /// <returns>url to the customer service</returns>
        public static async Task<string> GetSubscriptionManagementUrlAsync(int personId, CancellationToken cancellationToken = default)
        {
            // A null language code leaves out the customerLang parameter.
            return await GetSubscriptionManagementUrlAsync(personId, null, cancellationToken);
        }

        /// <summary>
        /// Get the external url where the person can manage their email subscriptions
        /// </summary>
        /// <param name="personId">The id of the person</param>
        /// <param name="languageCode">The three digit Language ISO code like "DEU", "ENU" or null or ""</param>
        /// <returns>url to the customer service</returns>
        public static async Task<string> GetSubscriptionManagementUrlAsync(int personId, string languageCode, CancellationToken cancellationToken = default)
        {
            // This will create a temporary key valid for the configured time to live.
            var timeToLive = await GetSubscriptionManagementTtlAsync(cancellationToken);
            // The key expires timeToLive after the local time now, and is tied to the person for
            // the subscription domain.
            var tempKey = await TemporaryKeyHelper.CreateTemporaryKeyAsync(TemporaryKeyDomain.MailingRecipient, -1, personId, DateTime.Now + timeToLive, "");

            var url = CustomerService.GetCsProgramUrl(
                    "customer",
                    "updateSubscriptionsFrame",
                    "",
                    string.Concat(
                        languageCode.IsNullOrEmpty() ? "" : string.Concat("customerLang=", CultureDataFormatter.MapCultureToZenreTixLanguage(languageCode), "&"),
                        "tk=", Util.Encoding.UrlEncode(tempKey)),
                    CsAuthenticationType.None,
                    CsUrlType.External
                 );
            return url;
        }

        /// <summary>
        /// Returns the time scope the link should be valid.
        /// </summary>
        /// <returns>defaulted to 3 weeks.</returns>
        private async static Task<TimeSpan> GetSubscriptionManagementTtlAsync(CancellationToken cancellationToken)
        {
            // Registry entry 337 holds the lifetime in minutes.
            string ttlString = await GetCSRegistryValueAsync(CsRegistryTemporaryKeyTtl, cancellationToken);
            if (string.IsNullOrEmpty(ttlString))
            {
                return TemporaryKeyTtlDefault;
            }

            // A value such as "1440" gives one day; a non-numeric value makes int.Parse throw
            // rather than use the default.
            return TimeSpan.FromMinutes(int.Parse(ttlString));
        }

        public enum CsUrlType
        {
            /// <summary>
            /// Url to use if the internal network is to be used.
            /// </summary>
            Internal = 0,
            /// <summary>
            /// External url.
            /// </summary>
            External = 1,
            /// <summary>
            /// Direct url.
            /// </summary>
            Direct = 2
        }
    }
}
