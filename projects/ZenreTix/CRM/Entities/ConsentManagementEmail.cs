using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Documents;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Mail;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.IO;
using ZenreTix.Util;

namespace ZenreTix.CRM.Entities
{
    /// <summary>
    /// The consent confirmation e-mail: a document template, picked from the consent source of the person's consents,
    /// generated for the person in the best of the template's languages and sent to one e-mail address.
    /// </summary>
    public class ConsentManagementEmail
    {
        readonly int _personId;
        readonly string _emailAddress;
        readonly int _emailTemplateId;
        readonly int _cultureLcid;
        readonly string _subject;

        public ConsentManagementEmail(int personId, string emailAddress, int emailTemplateId, int cultureLcidId, string subject)
        {
            _personId = personId;
            _emailAddress = emailAddress ?? string.Empty;
            _emailTemplateId = emailTemplateId;
            _cultureLcid = cultureLcidId;
            _subject = subject ?? string.Empty;
        }

        /// <summary>
        /// Builds the confirmation mail for a newly saved person: the mail template of the first consent source of the
        /// person's consents that has one, the person's first e-mail address, and the template's name as subject.
        /// </summary>
        public static async Task<ConsentManagementEmail> CreateAsync(Person person, CancellationToken cancellationToken)
        {
            int templateId = 0;
            foreach (ConsentInfo info in (await ConsentManagement.GetConsentInfosAsync(person.PersonId, cancellationToken)).Where(i => i.ConsentSourceId > 0))
            {
                ConsentSourceRow source = await ConsentSourceRow.GetFromIdxConsentSourceIdAsync(info.ConsentSourceId, cancellationToken);
                if (!source.IsNew && source.MailTemplateId > 0)
                {
                    templateId = source.MailTemplateId;
                    break;
                }
            }

            EmailRows emails = await person.GetEmailsAsync(cancellationToken);
            string emailAddress = emails.OfType<EmailRow>().Select(e => e.EmailAddress).FirstOrDefault(a => !string.IsNullOrEmpty(a)) ?? string.Empty;

            string subject = templateId > 0 ? new DocumentTemplateInfo(templateId).Name : string.Empty;
            return new ConsentManagementEmail(person.PersonId, emailAddress, templateId, 0, subject);
        }

        /// <summary>
        /// True when there is a template to send and an address to send it to.
        /// </summary>
        public bool HasTemplate
        {
            get { return _emailTemplateId > 0 && !string.IsNullOrEmpty(_emailAddress); }
        }

        public void SendNewPersonConfirmationEmail() => SendNewPersonConfirmationEmailAsync(default).GetAwaiter().GetResult();

        public async Task SendNewPersonConfirmationEmailAsync(CancellationToken cancellationToken)
        {
            if (!HasTemplate)
                return;

            DocumentTemplateInfo templateInfo = new DocumentTemplateInfo(_emailTemplateId);
            PhysicalDocumentTemplate template = PhysicalDocumentTemplate.GetDocumentTemplate(templateInfo);
            string[] supportedLanguages = PhysicalDocument.GetTemplateLanguages(templateInfo);

            // A culture given by the caller is used when the template has it; otherwise the person's best language.
            string language = _cultureLcid > 0 ? FindSupportedLanguage(supportedLanguages, new CultureInfo(_cultureLcid).Name) : string.Empty;
            if (string.IsNullOrEmpty(language))
                language = GetBestLanguageForPerson(supportedLanguages, _personId);

            Stream stream = null;
            if (!string.IsNullOrEmpty(language))
                stream = await template.LoadAsync(language, cancellationToken);
            if (stream == null)
                stream = await template.LoadAsync(cancellationToken);
            if (stream == null)
                throw new SoException("ConsentManagementEmail: Unable to load mail template " + _emailTemplateId);

            string body;
            try
            {
                PersonRow person = await PersonRow.GetFromIdxPersonIdAsync(_personId, cancellationToken);
                TemplateVariables templateVariables = new TemplateVariables(person.ContactId, _personId, 0, 0, 0, 0, 0);
                body = await Generator.GetGenerator(stream, templateVariables, GeneratorEncoding.Html, language).GenerateAsync(cancellationToken);
            }
            finally
            {
                stream.Close();
            }

            var connections = AppointmentUtility.GetConnectionInfo();
            if (connections.OutgoingAuth == null)
                throw new SoException("ConsentManagementEmail: No outgoing mail account for the current user");

            MailItem mail = new MailItem();
            if (!string.IsNullOrEmpty(connections.FromAddress))
                mail.From = new MailAddress(connections.FromAddress);
            mail.AddRecipient(_emailAddress, EMailRecipientType.To);
            mail.Subject = _subject;
            mail.HTMLBody = body;

            string smtpServer = connections.OutgoingAuth.Server;
            if (connections.OutgoingAuth.Port > 0)
                smtpServer += ":" + connections.OutgoingAuth.Port.ToString();
            string imapServer = connections.IncommingAuth?.Server ?? string.Empty;
            if (connections.IncommingAuth != null && connections.IncommingAuth.Port > 0)
                imapServer += ":" + connections.IncommingAuth.Port.ToString();

            SendMailQueue.SendMail(smtpServer, connections.OutgoingAuth.Username, connections.OutgoingAuth.Password, connections.OutgoingAuth.AuthType?.ToLowerInvariant() == "ssl",
                imapServer, connections.IncommingAuth?.Username, connections.IncommingAuth?.Password, connections.IncommingAuth?.AuthType?.ToLowerInvariant() == "ssl", string.Empty, mail);
        }

        /// <summary>
        /// The best of the template's languages for the person, as a culture name; empty when none fits.
        /// </summary>
        public static string GetBestLanguageForPerson(int personId, int templateId)
        {
            return GetBestLanguageForPerson(PhysicalDocument.GetTemplateLanguages(new DocumentTemplateInfo(templateId)), personId);
        }

        /// <summary>
        /// Picks from <paramref name="supportedLanguages"/> the person's own language, else the current user's, else
        /// returns empty so the caller loads the template's default version.
        /// </summary>
        public static string GetBestLanguageForPerson(string[] supportedLanguages, int personId)
        {
            if (supportedLanguages == null || supportedLanguages.Length == 0)
                return string.Empty;

            if (personId > 0)
            {
                PersonRow person = PersonRow.GetFromIdxPersonIdAsync(personId).GetAwaiter().GetResult();
                if (!person.IsNew && person.SupportLanguageId > 0)
                {
                    LanguageInfoRow languageInfo = LanguageInfoRow.GetFromIdxLanguageInfoIdAsync(person.SupportLanguageId).GetAwaiter().GetResult();
                    if (!languageInfo.IsNew && languageInfo.DefaultLcid > 0)
                    {
                        string found = FindSupportedLanguage(supportedLanguages, new CultureInfo(languageInfo.DefaultLcid).Name);
                        if (!string.IsNullOrEmpty(found))
                            return found;
                    }
                }
            }

            return FindSupportedLanguage(supportedLanguages, GetCurrentPrincipalPreferredLangauge());
        }

        /// <summary>
        /// The languages the named document template exists in.
        /// </summary>
        public static string[] GetSupportedLanguagesForDocTmplate(string templateName)
        {
            DocTmplRow.CustomSearch search = new DocTmplRow.CustomSearch();
            search.RestrictionAnd(search.TableInfo.Filename.Equal(templateName));
            DocTmplRow templateRow = DocTmplRow.GetFromCustomSearch(search) as DocTmplRow;
            if (templateRow == null || templateRow.IsNew)
                return new string[0];
            return PhysicalDocument.GetTemplateLanguages(new DocumentTemplateInfo(templateRow));
        }

        /// <summary>
        /// The current user's user-interface culture name.
        /// </summary>
        public static string GetCurrentPrincipalPreferredLangauge()
        {
            return Thread.CurrentThread.CurrentUICulture.Name;
        }

        /// <summary>
        /// Exact culture match first (case-insensitive), then the same neutral language ("nb" for "nb-NO").
        /// </summary>
        private static string FindSupportedLanguage(string[] supportedLanguages, string culture)
        {
            if (string.IsNullOrEmpty(culture) || supportedLanguages == null)
                return string.Empty;
            string exact = supportedLanguages.FirstOrDefault(l => string.Equals(l, culture, StringComparison.OrdinalIgnoreCase));
            if (exact != null)
                return exact;
            string neutral = culture.Split('-')[0];
            return supportedLanguages.FirstOrDefault(l => string.Equals(l.Split('-')[0], neutral, StringComparison.OrdinalIgnoreCase)) ?? string.Empty;
        }
    }
}
