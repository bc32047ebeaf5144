namespace ZenreTix.CRM.Services.Implementation
{
    using System.IO;
    using ZenreTix.CRM.Documents;

    /// <summary>
    /// Implementation of the MailMergeSettings class.
    /// </summary>
    internal class MailMergeSettingsImplementation
    {
        /// <summary>
        /// Creates the default mail merge settings using context/CurrentPrincipal.Associate.
        /// </summary>
        /// <returns>The mail merge settings.</returns>
        public static MailMergeSettings CreateDefault()
        {
            var mailMergeSettings = new MailMergeSettings();

            // The template name is the current associate's string form followed by
            // "MergeBody.htm"; if no template is found, the default settings have no custom body.
            var template = PhysicalDocumentTemplate.GetDocumentTemplate(SoContext.CurrentPrincipal.Associate + "MergeBody.htm", true);
            if (template != null)
            {
                var stream = template.Load();

                if (stream != null)
                {
                    // The reader is not disposed; closing the stream releases the template data
                    // after the body has been read.
                    StreamReader reader = new StreamReader(stream);
                    mailMergeSettings.CustomMailBody = reader.ReadToEnd();
                    stream.Close();
                }
            }

            return mailMergeSettings;
        }
    }
}
