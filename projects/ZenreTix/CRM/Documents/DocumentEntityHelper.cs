/*
 * Loads a named document template and returns its content as a stream. HTML templates are read as
 * text, passed through the default mail sanitizer and re-encoded as UTF-8 into a memory stream,
 * and the loaded stream is disposed. Templates with other extensions return the loaded stream
 * itself. A template that cannot be loaded gives an empty memory stream instead of null.
 */
using System.IO;
using System.Text;
using ZenreTix.CRM.Entities.Private.DMS;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Web.Files.Factory;
using ZenreTix.Data;
using ZenreTix.Diagnostics.Logging;
using ZenreTix.MailSanitization;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Documents
{
    public static class DocumentEntityHelper
    {
        public static async Task<Stream> GetSanitizedTemplateStreamAsync(string templateName, bool allowPerson, string uiCulture, System.Threading.CancellationToken cancellationToken = default)
        {
            // Without this, a null name would make Path.GetExtension return null, and
            // ToLowerInvariant would then throw.
            templateName ??= "";
            Stream stream;
            string extension = Path.GetExtension(templateName).ToLowerInvariant();
            // The extension check is case-insensitive, so ".HTML" is sanitized too.
            if (extension == ".htm" || extension == ".html")
            {
                using (Stream templateStream = await PhysicalDocument.LoadDocumentTemplateStreamAsync(templateName, allowPerson, uiCulture, cancellationToken))
                {
                    if (templateStream != null)
                    {
                        // The reader defaults to UTF-8, but a byte order mark in the template
                        // overrides it.
                        var sr = new StreamReader(templateStream, Encoding.UTF8, true);
                        string sanitizedDocument = MailSanitizer.Default.GetSanitizedDocument(await sr.ReadToEndAsync());
                        // Encoding.UTF8.GetBytes adds no byte order mark, so the returned bytes
                        // are the sanitized text alone.
                        stream = new MemoryStream(Encoding.UTF8.GetBytes(sanitizedDocument));
                    }
                    else
                    {
                        stream = new MemoryStream(new byte[0]);
                    }
                }
            }
            else
            {
                stream = await PhysicalDocument.LoadDocumentTemplateStreamAsync(templateName, allowPerson, uiCulture, cancellationToken) ?? new MemoryStream(new byte[0]);
            }
            return stream;
        }
    }
}
