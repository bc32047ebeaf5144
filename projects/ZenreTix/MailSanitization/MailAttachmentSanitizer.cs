/*
 * Removes disallowed attachments from a MIME message and, when a body sanitizer is supplied,
 * cleans its HTML body. SanitizeEmail loads a message from a stream, runs the attachment pass and
 * then the body pass, and writes the result to a new stream. The attachment pass walks multiparts
 * recursively, including messages attached inside them, and replaces each rejected part with a
 * small text attachment that names it.
 */
using System.IO;
using System.Linq;
using MimeKit;
using ZenreTix.CRM.Mail;
using ZenreTix.MailSanitization;
using ZenreTix.Util;

namespace ZenreTix.MailSanitization
{
    public class MailAttachmentSanitizer
    {
        private readonly FileExtensionValidator _validator;
        private readonly MailSanitizer _bodySanitizer;

        public MailAttachmentSanitizer(FileExtensionValidator validator, MailSanitizer bodySanitizer = null)
        {
            _validator = validator;
            // May be null, in which case SanitizeBody leaves every HTML body unchanged.
            _bodySanitizer = bodySanitizer;
        }

        public Stream SanitizeEmail(Stream stream)
        {
            var message = MimeMessage.Load(stream);
            SanitizeMimeMessage(message);
            SanitizeBody(message);
            var outputStream = new MemoryStream();
            message.WriteTo(outputStream);
            // Rewinds the stream so the caller can read the rewritten message from the start.
            outputStream.Position = 0;
            return outputStream;
        }

        /// <summary>
        /// Handles attachments only, and only when the top-level body is a multipart; the HTML body
        /// is cleaned only through SanitizeEmail.
        /// </summary>
        public void SanitizeMimeMessage(MimeMessage message)
        {
            if (message.Body is Multipart multipart)
            {
                SanitizeAttachments(multipart);
            }
        }

        private void SanitizeBody(MimeMessage message)
        {
            if (_bodySanitizer == null)
                return;

            if (message.Body is TextPart textPart && textPart.IsHtml)
            {
                textPart.Text = _bodySanitizer.GetSanitizedBody(textPart.Text);
            }
            else if (message.Body is Multipart multipart)
            {
                // Only direct children are searched, so at most one HTML part is sanitized: the
                // first one at the top level.
                var textParts = multipart.OfType<TextPart>().FirstOrDefault(part => part.IsHtml);
                if (textParts != null)
                {
                    textParts.Text = _bodySanitizer.GetSanitizedBody(textParts.Text);
                }
            }
        }

        private void SanitizeAttachments(Multipart multipart)
        {
            // ToList takes a snapshot first, because the loop removes and adds parts in this same
            // multipart.
            foreach (var maliciousAttachment in multipart.OfType<MimePart>().Where(part => !IsSafeAttachment(part))
                .ToList())
            {
                multipart.Remove(maliciousAttachment);
                var fileName = maliciousAttachment.FileName;
                var textPart = new TextPart("plain")
                {
                    Text = "'" + fileName + "' was removed because the extension is not allowed."
                };
                
                // The notice keeps the base name with a .txt extension, so 'report.exe' becomes
                // 'report.txt', and it is added at the end of the multipart.
                textPart.ContentDisposition = new ContentDisposition
                {
                    Disposition = ContentDisposition.Attachment,
                    FileName = Path.GetFileNameWithoutExtension(fileName) + ".txt"
                };
                multipart.Add(textPart);
            }

            foreach (var nestedMultipart in multipart.OfType<Multipart>())
            {
                SanitizeAttachments(nestedMultipart);
            }

            foreach (var emailAttachment in multipart.OfType<MessagePart>())
            {
                // An attached message is handled only when its own body is multipart, and its HTML
                // is cleaned before its attachments.
                if (emailAttachment.Message.Body is Multipart message)
                {
                    SanitizeBody(emailAttachment.Message);
                    SanitizeAttachments(message);
                }
            }
        }

        private bool IsSafeAttachment(MimePart part)
        {
            // Parts that MimeKitHelper does not count as attachments are kept whatever their
            // extension, and so are nameless ones (an inline image known only by its Content-Id).
            // Only named attachments are checked against the validator.
            return !MimeKitHelper.IsValidAttachment(part) || string.IsNullOrWhiteSpace(part.FileName) || _validator.IsSafe(part.FileName);
        }
    }
}
