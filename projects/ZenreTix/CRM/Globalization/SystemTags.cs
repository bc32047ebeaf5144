/*
 * Supplies template tag values that are read fresh on every access from the server clock, the
 * thread's cultures, configuration, preferences and the signed-in principal in
 * SoContext.CurrentPrincipal. The only stored state is the ticket id given at construction. Every
 * other getter recomputes its value, so two reads can differ, for example the time tags across a
 * second boundary. When the principal is not a person, or the installation counts as online,
 * several getters return empty strings where they would otherwise return names, paths or
 * credentials.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security.Claims;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.AppPointInterfaces;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Classes;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.Cache;
using ZenreTix.Factory;
using ZenreTix.IO;
using ZenreTix.Security;
using ZenreTix.Security.Principal;
using ZenreTix.Util;
using System.Data;
using ZenreTix;
using ZenreTix.CRM;

namespace ZenreTix.CRM.Globalization
{
    /// <summary>
    /// Tags that depend on the running system, clock, culture and signed-in principal rather than
    /// on a record; the id is always 0.
    /// </summary>
    public class SystemTags : TagContainer
    {
        #region Data members
        /// <summary>
        /// Set once by the constructor and read back only by the tiid tag.
        /// </summary>
        private readonly int _ticketId;
        #endregion Data members

        #region Constructors
        public SystemTags(int ticketId)
        {
            _ticketId = ticketId;
        }
        #endregion Constructors

        #region Overridden methods from Tag Container
        /// <summary>
        /// The task is already completed, because this container has no record to look up.
        /// </summary>
        public override Task<int> GetIdAsync(CancellationToken cancellationToken = default)
        {
            return Task.FromResult(0);
        }
        #endregion Overridden methods from Tag Container

        #region Tags
        [TemplateTag("btod")]
        public string TodaysDate
        {
            // Local server time in a fixed sortable form, e.g. 20240315 for 15 March 2024; the
            // time tag gives 143005 for 14:30:05.
            get { return DateTime.Now.ToString("yyyyMMdd"); }
        }

        [TemplateTag("btot")]
        public string TodaysTime
        {
            get { return DateTime.Now.ToString("HHmmss"); }
        }

        [TemplateTag("ltim")]
        public string TodaysTime2
        {
            // Unlike btot, this uses the current culture's long time pattern, so its format
            // changes with the thread culture, for example 14:30:05 or 2:30:05 PM.
            get { return  DateTime.Now.ToLongTimeString(); }
        }

        [TemplateTag("ptha")]
        public string SoArcPath
        {
            get
            {
                // Online installations have no local archive folder, so the path is blanked
                // instead of exposing configuration.
                if (BraviVanClaimsPrincipalExtensions.HasLicense(SoContext.CurrentPrincipal, "zenretix.online"))
                {
                    // We need to use empty string, not null, since it most likely are concatenated with strings in the notification service
                    return string.Empty;
                }

                // Reached only for principals without the online license, and the configured
                // archive path is returned as it is.
                return ZenreTix.Configuration.ConfigFile.Documents.ArchivePath;
            }
        }

        [TemplateTag("pthi")]
        public string ZenreTixIniPath
        {
            get
            {
                // Empty since it doesn't matter anymore
                return string.Empty;
            }
        }

        [TemplateTag("pthp")]
        public string ZenreTixProgPath
        {
            // This is the process working directory, which can change at runtime and is not
            // necessarily the folder the program was started from.
            get { return Environment.CurrentDirectory; }
        }

        [TemplateTag("ser#")]
        public string SerialNumber
        {
            get
            {
                return QuadaDor.GetCurrent().SerialNumber;
            }
        }

        [TemplateTag("iocn")]
        public string OwnerCompanyName
        {
            get
            {
                return QuadaDor.GetCurrent().CompanyName;
            }
        }

        [TemplateTag("ver#")]
        public string VersionNumber
        {
            get { return NetServerVersion.Version.ToString(); }
        }

        [TemplateTag("verf")]
        public string VersionFile
        {
            get { return NetServerVersion.FileVersion; }
        }

        [TemplateTag("vern")]
        public string VersionName
        {
            get { return NetServerVersion.FullName; }
        }

        [TemplateTag("user")]
        public string LoggedInUserName
        {
            get { return SoContext.CurrentPrincipal.GetAssociate(); }
        }

        /// <summary>
        /// Online is decided here by the configuration flag, whereas the ptha tag decides it from
        /// the principal's license.
        /// </summary>
        [TemplateTag("usec")]
        public string NetServerSecret
        {
            // Online installations never expose the ticket; elsewhere the principal's credentials
            // ticket is returned.
            get { return ZenreTix.Configuration.ConfigFile.IsOnline ? string.Empty : SoContext.CurrentPrincipal.GetSafeCredentials().Ticket; }
        }

        [TemplateTag("uctx")]
        public string ContextIdentifier
        {
            get { return QuadaDorContext.GetCurrent().ContextIdentifier; }
        }

        [TemplateTag("usid")]
        public int LoggedInUserId
        {
            get { return SoContext.CurrentPrincipal.GetAssociateId(); }
        }

        [TemplateTag("usfn")]
        public string LoggedInUserFirstName
        {
            get
            {
                // The associate cache is fetched through the factory on every read, and the name
                // is looked up by the principal's associate id.
                var prn = SoContext.CurrentPrincipal;
                // Non-person principals have no associate name, so the three name tags and the
                // e-mail tag return empty for them.
                if (prn.GetIsPerson())
                    return ClassFactory
                        .CreateRequired<ICacheManager>()
                        .GetOrCreate<AssociateCache>()
                        .GetAssociateFirstName(prn.GetAssociateId());
                else
                    return string.Empty;
            }
        }

        [TemplateTag("usmn")]
        public string LoggedInUserMiddleName
        {
            get
            {
                var prn = SoContext.CurrentPrincipal;
                // Same person check and cache lookup as the first-name tag; only the name field
                // that is read differs.
                if (prn.GetIsPerson())
                    return ClassFactory
                        .CreateRequired<ICacheManager>()
                        .GetOrCreate<AssociateCache>()
                        .GetAssociateMiddleName(prn.GetAssociateId());
                else
                    return string.Empty;
            }
        }

        [TemplateTag("usln")]
        public string LoggedInUserLastName
        {
            get
            {
                var prn = SoContext.CurrentPrincipal;
                if (prn.GetIsPerson())
                    return ClassFactory
                        .CreateRequired<ICacheManager>()
                        .GetOrCreate<AssociateCache>()
                        .GetAssociateLastName(prn.GetAssociateId());
                else
                    return string.Empty;
            }
        }

        [TemplateTag("usem")]
        public string LoggedInUserEMailAddress
        {
            // Unlike the name tags, the address is read from the principal itself rather than from
            // the associate cache.
            get { return SoContext.CurrentPrincipal.GetIsPerson() ? SoContext.CurrentPrincipal.GetEMailAddress() : string.Empty; }
        }

        [TemplateTag("btzt")]
        public string TimeZone
        {
            get
            {
                // Offset is taken for the current moment, so it follows daylight saving; a
                // fractional zone prints as e.g. (GMT+5.5) and a negative one as (GMT-3), since
                // the sign comes from the number itself.
                double hoursFromGMT = TimeZoneInfo.Local.GetUtcOffset(DateTime.Now).TotalHours;

                // A zero offset also takes this branch and prints (GMT+0). The double's ToString
                // uses the current culture, so a fractional offset may print with a comma, as in
                // (GMT+5,5).
                if (hoursFromGMT >= 0)
                    return "(GMT+" + hoursFromGMT.ToString() + ")";
                else
                    return "(GMT" + hoursFromGMT.ToString() + ")";
            }
        }

        [TemplateTag("mgdn")]
        public string MailGatewayDisplayName
        {
            // The empty string is the default handed to the preference lookup for an unset Mail
            // entry. The mgma tag works the same way.
            get { return SoPreference.GetString("Mail", "MailGatewayDisplayName", string.Empty); }
        }

        [TemplateTag("mgma")]
        public string MailGatewayMailAddress
        {
            get { return SoPreference.GetString("Mail", "MailGatewayMailAddress", string.Empty); }
        }

        [TemplateTag("pltf")]
        public string Platform
        {
            // Fixed literal, returned whatever the principal or configuration; clie is likewise
            // fixed.
            get { return "web"; }
        }

        [TemplateTag("clie")]
        public string Client
        {
            get { return "netserver"; }
        }

        [TemplateTag("lang")]
        public string LanguageName
        {
            // This uses the UI culture rather than the formatting culture, and takes its name as
            // written in that language before the country part is stripped.
            get { return CultureDataFormatter.StripCountrySpecificsFromLanguageName(Thread.CurrentThread.CurrentUICulture.NativeName); }
        }

        // new language convergence tags

        [TemplateTag("lanc")]
        public string LanguageIsoCode
        {
            // The full culture name, such as en-US, whereas lani gives only en for the same
            // culture.
            get { return Thread.CurrentThread.CurrentUICulture.Name; }
        }

        [TemplateTag("lani")]
        public string LanguageIso2Code
        {
            get { return Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName; }
        }

        [TemplateTag("lanx")]
        public string LanguageSoCode
        {
            get { return CultureDataFormatter.MapCultureToZenreTixLanguage(Thread.CurrentThread.CurrentUICulture.Name); }
        }

        [TemplateTag("ulic")]
        public string LoggedInUserLicense
        {
            get
            {
                ClaimsPrincipal prn = SoContext.CurrentPrincipal;

                // Non-person principals return empty before their licenses are read at all.
                if (!prn.GetIsPerson())
                    return string.Empty;

                // Remove the firm string
                var xStringRemoved = prn.GetLicenses().Select(x => x.Split('.')[1]);

                // Each license keeps only the text between its first and second dot, for example
                // zenretix.online gives online. The parts are joined with commas and no spaces.
                return string.Join(",", xStringRemoved);
            }
        }

        [TemplateTag("feat")]
        public string ActiveFeatureToggles
        {
            get
            {
                var ret = "";

                // Only toggles whose value is "true" in any case or exactly "1" are listed, comma
                // separated; the trailing comma is trimmed, so no active toggles gives an empty
                // string.
                foreach (string key in ZenreTix.Configuration.ConfigFile.FeatureToggles.State.AllKeys)
                {
                    //if state is true or 1 add toggle key to return string
                    var value = ZenreTix.Configuration.ConfigFile.FeatureToggles.State[key];
                    if (value.ToLowerInvariant() == "true" || value == "1")
                        ret += $"{key},";
                }

                // Trim removes commas at both ends. For example, with toggles A and B active the
                // loop builds A,B, and this trim leaves A,B.
                ret = ret.Trim(',');
                return ret;
            }
        }

        [TemplateTag("adm?")]
        public string IsAdmin
        {
            get
            {
                ClaimsPrincipal prn = SoContext.CurrentPrincipal;
                // Either of the two admin function rights is enough. Both are checked even for
                // non-person principals, whose result is then overridden.
                bool bInt = prn.HasFunctionRight("admin-all") || prn.HasFunctionRight("admin-users");
                // Returns the text "True" or "False"; non-person principals always get "False"
                // whatever rights they hold.
                return !prn.GetIsPerson() ? false.ToString() : bInt.ToString();
            }
        }

        [TemplateTag("ufun")]
        public string FunctionRights
        {
            get
            {
                ClaimsPrincipal prn = SoContext.CurrentPrincipal;
                // A missing principal yields an empty list rather than an exception.
                var functionrights = prn == null ? new string[] { } : prn.GetFunctionRights();
                // The rights are joined with commas in the order the principal returns them; no
                // rights gives an empty string.
                return string.Join(",", functionrights);
            }
        }

        [TemplateTag("csre")]
        public string CSRegistryExtension
        {
            // The customer service tags delegate entirely to CustomerService, so this container
            // adds no logic or fallback of its own.
            get { return CustomerService.GetRegistryExtension(); }
        }

        [TemplateTag("csbn")]
        public string CSCGIBin
        {
            get { return CustomerService.GetCgiBin(); }
        }

        [TemplateTag("csiu")]
        public string CSCGiUrlInternal
        {
            get { return CustomerService.GetCgiUrlInternal(); }
        }

        [TemplateTag("csbu")]
        public string CSBaseURL
        {
            get { return CustomerService.GetBaseUrl(); }
        }

        [TemplateTag("csbl")]
        public string CSBlogicUrl
        {
            // The named variants (blogic, ticket, rms and customer) each ask for the internal URL
            // of one area. The plain csbu tag uses the default overload instead.
            get { return CustomerService.GetBaseUrl("blogic", CustomerService.CsUrlType.Internal); }
        }

        [TemplateTag("csti")]
        public string CSTicketUrl
        {
            get { return CustomerService.GetBaseUrl("ticket", CustomerService.CsUrlType.Internal); }
        }

        [TemplateTag("csrm")]
        public string CSRMSUrl
        {
            get { return CustomerService.GetBaseUrl("rms", CustomerService.CsUrlType.Internal); }
        }

        [TemplateTag("cscu")]
        public string CSCustomerUrl
        {
            get { return CustomerService.GetBaseUrl("customer", CustomerService.CsUrlType.Internal); }
        }

        [TemplateTag("tiid")]
        public int CurrentTicketID
        {
            // Returns the constructor's ticket id unchanged, including 0 when none was given.
            get { return _ticketId; }
        }

        [TemplateTag("diid")]
        public int CurrentDiaryOwnerID
        {
            // Always 0, because this container has no diary owner to report.
            get { return 0; }
        }

        #endregion Tags
    }
}
