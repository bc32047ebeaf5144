using MimeKit;
using ZenreTix;
using ZenreTix.CRM.Rows;
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Mail
{
    public class SendMailHelper
    {
        /// <summary>
        /// Creates an OutboxRow that an email that contains the given properties and stores it in the outbox
        /// </summary>
        /// <param name="fromAddress">Sender</param>
        /// <param name="toAddress">Recipient</param>
        /// <param name="subject">Subject</param>
        /// <param name="plainBody">Plain text body for email readers that prefer it</param>
        /// <param name="htmlBody">HTML body</param>
        /// <param name="tag">Informational identifier string. Used only when sending via Mailgun.</param>
        /// <returns>RFC 822 Formatted Message Content</returns>
        /// <see href="http://stackoverflow.com/questions/7251798/can-you-create-rfc822-content-from-a-mailmessage">If you want the message as a string, you can use this function:</see>
        public static async Task<string> PlaceInOutboxAsync(
            string fromAddress, string toAddress, string subject, string plainBody, string htmlBody, string tag,
            CancellationToken cancellationToken = default)
        {
            // Default setting for fromAddress if it wasn't supplied
            if (fromAddress.IsNullOrEmpty())
            {
                // A missing sender falls back to the configured default mail address, so a blank
                // fromAddress costs one configuration lookup.
                var defaultMailAddress = await ConfigRow.GetFromCustomSearchAsync(new ConfigRow.CustomSearch(), cancellationToken);
                // If the configuration also has no default address, this stays empty and the check
                // below throws.
                fromAddress = defaultMailAddress.DefaultMail;
            }

            // Check that enough addresses were supplied
            if (fromAddress.IsNullOrEmpty())
                throw new ArgumentNullException("fromAddress");
            // The recipient has no fallback, so a null or empty toAddress always throws before any
            // message is built.
            if (toAddress.IsNullOrEmpty())
                throw new ArgumentNullException("toAddress");

            // The message is rendered once, and that same text is both stored in the outbox and
            // returned to the caller.
            var mailString = GenerateRfc822(fromAddress, toAddress, subject, plainBody, htmlBody, tag);
            
            // Both bodies are included in the exception message so an empty render can be traced
            // to the input that caused it.
            if (mailString.IsNullOrEmpty())
                throw new InvalidDataException($"SendMailHelper: GenerateRfc822 returned empty string. from={fromAddress} to={toAddress} subj={subject} plain=`{plainBody}`, html=`{htmlBody}`");

            // The sender address is used for both the header From and the envelope sender, so
            // bounces go back to the same address.
            var outbox = OutboxRow.CreateNew();
            outbox.Created = DateTime.Now;
            outbox.Subject = subject;
            outbox.FromEmail = fromAddress;
            outbox.FromEnvelope = fromAddress;
            outbox.Rcpt = toAddress;
            // MailSize is the character count of the rendered text, not its encoded byte size.
            outbox.MailSize = mailString.Length;
            // A new outbox row starts with status 0, the state the row is in when it is first
            // queued.
            outbox.Status = 0;
            outbox.Rfc822Content = mailString;
            // The row is saved before the text is returned, so a failed save means the caller
            // never receives a message that was not queued.
            await outbox.SaveAsync();

            return mailString;
        }

        /// <summary>
        /// Renders one message with a single recipient as RFC 822 text. When both bodies are
        /// supplied, the HTML body takes precedence for clients that display it.
        /// </summary>
        public static string GenerateRfc822(string fromAddress, string toAddress, string subject, string plainBody, string htmlBody, string tag)
        {
            // Build the email
            var newMailItem = new MailItem();

            newMailItem.From = new MailAddress(fromAddress);
            newMailItem.To = new MailAddress[] { new MailAddress(toAddress) };
            newMailItem.Subject = subject;
            //For clients that wants/needs plain text
            newMailItem.PlainBody = plainBody;
            //For other clients we use the html body. This will override the plain text when supplied    
            newMailItem.HTMLBody = htmlBody;

            // The extra headers below are added to the MimeKit message only after it has been
            // converted from the MailItem.
            MimeMessage msg = MimeKitHelper.GetSMTPMailObject(newMailItem);

            // Ask Mailgun kindly to send the mail this way. Will not be honoured if not sending via Mailgun.
            if (SoContext.CurrentPrincipal.HasLicense("zenretix.online"))
            {
                // These headers are written only under the named license, and the tag header only
                // when a tag is present, so other deployments get plain output.
                msg.Headers.Add("x-mailgun-native-send", "true");
                if (!tag.IsNullOrEmpty())
                    msg.Headers.Add("X-Mailgun-Tag", tag);
            }

            // The message is serialized into memory and then read back as a string.
            var stream = new MemoryStream();
            msg.WriteTo(stream);

            // The stream returned isn't constructed in a way that supports reading - but at the same time the
            // code that follows use it as if it was.
            stream.Position = 0;
            // The StreamReader uses its default encoding to turn the serialized bytes back into
            // text.
            StreamReader sr = new StreamReader(stream);
            string rfc822Content = sr.ReadToEnd();

            return rfc822Content;
        }
    }
}
