// Stand-in for the commercial Quiksoft EasyMail components (see Common.cs): the SMTP client and the
// message it sends, over MailKit's SmtpClient and MimeKit.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using MailKit.Net.Smtp;
using MimeKit;

namespace Quiksoft.EasyMail.SMTP
{
    public static class License
    {
        public static string Key { get; set; }
    }

    public enum SMTPAuthMode
    {
        None,
        Login,
    }

    public enum RecipientType
    {
        To,
        Cc,
        Bcc,
    }

    public enum BodyPartFormat
    {
        Plain,
        HTML,
    }

    public enum BodyPartEncoding
    {
        SevenBit,
        EightBit,
        QuotedPrintable,
        Base64,
    }

    public enum AttachmentEncoding
    {
        Base64,
        SevenBit,
        QuotedPrintable,
    }

    [Flags]
    public enum MIMEHeaderFlags
    {
        None = 0,
        /// <summary>Write the headers given in CustomHeaders as they are.</summary>
        MIMEForceEncode = 1,
    }

    [Flags]
    public enum OptionFlags
    {
        None = 0,
        /// <summary>Write header text with encoded words rather than raw UTF-8.</summary>
        DisableSpecialCharstUtf8 = 1,
    }

    public class Address
    {
        public Address()
        {
        }

        /// <summary>
        /// An address written as "Name &lt;email&gt;" or as a plain e-mail address.
        /// </summary>
        public Address(string address)
        {
            if (MailboxAddress.TryParse(address ?? string.Empty, out var mailbox))
            {
                Name = mailbox.Name ?? string.Empty;
                Email = mailbox.Address;
            }
            else
            {
                Name = string.Empty;
                Email = address;
            }
        }

        public string Name { get; set; } = string.Empty;
        public string Email { get; set; }
    }

    public class Recipient
    {
        public string Email { get; set; }
        public string Name { get; set; }
        public RecipientType Type { get; set; }
    }

    public class RecipientCollection : List<Recipient>
    {
        /// <summary>
        /// Adds a To recipient written as "Name &lt;email&gt;" or as a plain e-mail address.
        /// </summary>
        public void Add(string address)
        {
            var parsed = new Address(address);
            Add(parsed.Email, parsed.Name, RecipientType.To);
        }

        public void Add(string email, string name, RecipientType type)
        {
            Add(new Recipient { Email = email, Name = name ?? string.Empty, Type = type });
        }
    }

    public class CustomHeader
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }

    public class CustomHeaderCollection : List<CustomHeader>
    {
        public void Add(string name, string value)
        {
            Add(new CustomHeader { Name = name, Value = value });
        }
    }

    public class BodyPart
    {
        public string Body { get; set; }
        public BodyPartFormat Format { get; set; }
        public BodyPartEncoding Encoding { get; set; }
    }

    public class BodyPartCollection : List<BodyPart>
    {
        public void Add(string body)
        {
            Add(body, BodyPartFormat.Plain, BodyPartEncoding.QuotedPrintable);
        }

        public void Add(string body, BodyPartFormat format, BodyPartEncoding encoding)
        {
            Add(new BodyPart { Body = body, Format = format, Encoding = encoding });
        }
    }

    /// <summary>
    /// A part shown inside the HTML body (such as an image), referred to by its content id.
    /// </summary>
    public class BodyPartItem
    {
        public BodyPartItem(Stream stream, string contentId)
        {
            Stream = stream;
            ContentID = contentId;
        }

        public Stream Stream { get; set; }
        public string ContentID { get; set; }
        public string Filename { get; set; }
        public CustomHeaderCollection CustomHeaders { get; } = new CustomHeaderCollection();
    }

    public class BodyPartItemCollection : List<BodyPartItem>
    {
    }

    public class Attachment
    {
        public Attachment(Stream stream, string displayName)
        {
            Stream = stream;
            DisplayName = displayName;
        }

        public Stream Stream { get; set; }
        public string DisplayName { get; set; }
        public string Filename { get; set; }
        public AttachmentEncoding Encoding { get; set; } = AttachmentEncoding.Base64;
        public MIMEHeaderFlags MimeFlags { get; set; }
        public CustomHeaderCollection CustomHeaders { get; } = new CustomHeaderCollection();
    }

    public class AttachmentCollection : List<Attachment>
    {
    }

    /// <summary>
    /// A message to send or to save, built from its parts and written out as MIME by MimeKit.
    /// </summary>
    public class EmailMessage
    {
        private DateTimeOffset? _date;

        public EmailMessage()
        {
        }

        /// <summary>
        /// Reads a message in MIME (RFC 822) form into its parts.
        /// </summary>
        public EmailMessage(Stream stream)
        {
            if (stream.CanSeek)
                stream.Position = 0;
            var message = MimeMessage.Load(stream);
            _date = message.Date;
            var from = message.From.Mailboxes.FirstOrDefault();
            if (from != null)
                From = new Address { Name = from.Name ?? string.Empty, Email = from.Address };
            ReplyTo = message.ReplyTo.Mailboxes.FirstOrDefault()?.ToString();
            AddRecipients(message.To, RecipientType.To);
            AddRecipients(message.Cc, RecipientType.Cc);
            AddRecipients(message.Bcc, RecipientType.Bcc);
            Subject = message.Subject;
            MessageID = message.MessageId;
            Priority = MailText.Priority(message.Headers);
            if (message.TextBody != null)
                BodyParts.Add(message.TextBody, BodyPartFormat.Plain, BodyPartEncoding.QuotedPrintable);
            if (message.HtmlBody != null)
                BodyParts.Add(message.HtmlBody, BodyPartFormat.HTML, BodyPartEncoding.QuotedPrintable);

            foreach (var part in message.BodyParts.OfType<MimePart>())
            {
                if (part is TextPart && !part.IsAttachment)
                    continue;
                var content = new MemoryStream();
                part.Content?.DecodeTo(content);
                content.Position = 0;
                if (!part.IsAttachment && !string.IsNullOrEmpty(part.ContentId))
                {
                    var item = new BodyPartItem(content, part.ContentId) { Filename = part.FileName };
                    item.CustomHeaders.Add("Content-Type", part.ContentType.ToString());
                    BodyPartItems.Add(item);
                }
                else
                {
                    var attachment = new Attachment(content, part.FileName ?? part.ContentType.Name) { Filename = part.FileName };
                    attachment.CustomHeaders.Add("Content-Type", part.ContentType.ToString());
                    Attachments.Add(attachment);
                }
            }

            foreach (var header in message.Headers)
            {
                if (!StructuralHeaders.Contains(header.Field))
                    CustomHeaders.Add(header.Field, header.Value);
            }
        }

        private static readonly HashSet<string> StructuralHeaders = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "From", "Reply-To", "To", "Cc", "Bcc", "Subject", "Message-Id", "Date", "MIME-Version", "X-Priority",
            "Content-Type", "Content-Transfer-Encoding", "Content-Disposition", "Content-Id",
        };

        public Encoding CharsetEncoding { get; set; } = Encoding.UTF8;
        public Address From { get; set; }

        /// <summary>
        /// The address replies go to, as "Name &lt;email&gt;" or a plain e-mail address.
        /// </summary>
        public string ReplyTo { get; set; }

        public RecipientCollection Recipients { get; } = new RecipientCollection();
        public string Subject { get; set; }

        /// <summary>
        /// The message id without angle brackets; one is made when the message is written without it.
        /// </summary>
        public string MessageID { get; set; }

        /// <summary>
        /// "Highest", "High", "Normal", "Low", "Lowest" or the X-Priority number.
        /// </summary>
        public string Priority { get; set; }

        public BodyPartCollection BodyParts { get; } = new BodyPartCollection();
        public BodyPartItemCollection BodyPartItems { get; } = new BodyPartItemCollection();
        public AttachmentCollection Attachments { get; } = new AttachmentCollection();
        public CustomHeaderCollection CustomHeaders { get; set; } = new CustomHeaderCollection();
        public OptionFlags OptionFlags { get; set; }

        public void SaveMessage(Stream stream)
        {
            SaveMessage(stream, false);
        }

        /// <summary>
        /// Writes the message in MIME form; Bcc recipients are not written.
        /// </summary>
        public void SaveMessage(Stream stream, bool closeStream)
        {
            ToMimeMessage().WriteTo(FormatOptions, stream);
            stream.Flush();
            if (closeStream)
                stream.Close();
        }

        /// <summary>
        /// Header text is always written with encoded words (MimeKit's default), which is what
        /// DisableSpecialCharstUtf8 asks for.
        /// </summary>
        internal FormatOptions FormatOptions => FormatOptions.Default;

        internal IEnumerable<MailboxAddress> AllRecipients()
        {
            return Recipients.Select(r => new MailboxAddress(r.Name ?? string.Empty, r.Email));
        }

        internal MimeMessage ToMimeMessage()
        {
            var message = new MimeMessage();
            if (_date.HasValue)
                message.Date = _date.Value;
            if (From != null)
                message.From.Add(new MailboxAddress(From.Name ?? string.Empty, From.Email));
            if (!string.IsNullOrEmpty(ReplyTo) && MailboxAddress.TryParse(ReplyTo, out var replyTo))
                message.ReplyTo.Add(replyTo);
            foreach (var recipient in Recipients)
            {
                var address = new MailboxAddress(recipient.Name ?? string.Empty, recipient.Email);
                if (recipient.Type == RecipientType.To)
                    message.To.Add(address);
                else if (recipient.Type == RecipientType.Cc)
                    message.Cc.Add(address);
            }
            message.Subject = Subject ?? string.Empty;
            if (string.IsNullOrEmpty(MessageID))
                MessageID = message.MessageId;
            else
                message.MessageId = MessageID;

            var priority = PriorityNumber(Priority);
            if (priority != null)
                message.Headers.Add("X-Priority", priority);
            foreach (var header in CustomHeaders)
                message.Headers.Add(header.Name, header.Value);

            message.Body = Body();
            return message;
        }

        private MimeEntity Body()
        {
            TextPart plain = null, html = null;
            foreach (var part in BodyParts)
            {
                var text = new TextPart(part.Format == BodyPartFormat.HTML ? "html" : "plain");
                text.SetText(CharsetEncoding ?? Encoding.UTF8, part.Body ?? string.Empty);
                text.ContentTransferEncoding = ToContentEncoding(part.Encoding);
                if (part.Format == BodyPartFormat.HTML)
                    html = text;
                else
                    plain = text;
            }

            MimeEntity htmlEntity = html;
            var inline = BodyPartItems.Select(ToPart).ToList();
            if (html != null && inline.Count > 0)
            {
                var related = new MultipartRelated { html };
                inline.ForEach(related.Add);
                htmlEntity = related;
                inline.Clear();
            }

            MimeEntity body;
            if (plain != null && htmlEntity != null)
                body = new MultipartAlternative { plain, htmlEntity };
            else
                body = htmlEntity ?? plain ?? new TextPart("plain") { Text = string.Empty };

            var attachments = inline.Concat(Attachments.Select(ToPart)).ToList();
            if (attachments.Count == 0)
                return body;
            var mixed = new Multipart("mixed") { body };
            attachments.ForEach(mixed.Add);
            return mixed;
        }

        private static MimePart ToPart(BodyPartItem item)
        {
            var part = new MimePart("application", "octet-stream")
            {
                Content = new MimeContent(Copy(item.Stream)),
                ContentTransferEncoding = ContentEncoding.Base64,
                ContentDisposition = new ContentDisposition(ContentDisposition.Inline),
            };
            if (!string.IsNullOrEmpty(item.Filename))
                part.FileName = item.Filename;
            ApplyHeaders(part, item.CustomHeaders);
            part.ContentId = item.ContentID;
            return part;
        }

        private static MimePart ToPart(Attachment attachment)
        {
            var fileName = attachment.Filename ?? attachment.DisplayName;
            var part = new MimePart(MimeTypes.GetMimeType(fileName ?? "attachment.bin"))
            {
                Content = new MimeContent(Copy(attachment.Stream)),
                ContentTransferEncoding = attachment.Encoding == AttachmentEncoding.SevenBit ? ContentEncoding.SevenBit
                    : attachment.Encoding == AttachmentEncoding.QuotedPrintable ? ContentEncoding.QuotedPrintable : ContentEncoding.Base64,
                ContentDisposition = new ContentDisposition(ContentDisposition.Attachment),
            };
            if (!string.IsNullOrEmpty(fileName))
                part.FileName = fileName;
            ApplyHeaders(part, attachment.CustomHeaders);
            return part;
        }

        private static void ApplyHeaders(MimeEntity entity, CustomHeaderCollection headers)
        {
            foreach (var header in headers)
                entity.Headers[header.Name] = header.Value;
        }

        private static Stream Copy(Stream stream)
        {
            var copy = new MemoryStream();
            if (stream != null)
            {
                if (stream.CanSeek)
                    stream.Position = 0;
                stream.CopyTo(copy);
                if (stream.CanSeek)
                    stream.Position = 0;
            }
            copy.Position = 0;
            return copy;
        }

        private static ContentEncoding ToContentEncoding(BodyPartEncoding encoding)
        {
            switch (encoding)
            {
                case BodyPartEncoding.SevenBit: return ContentEncoding.SevenBit;
                case BodyPartEncoding.EightBit: return ContentEncoding.EightBit;
                case BodyPartEncoding.Base64: return ContentEncoding.Base64;
                default: return ContentEncoding.QuotedPrintable;
            }
        }

        private static string PriorityNumber(string priority)
        {
            if (string.IsNullOrEmpty(priority))
                return null;
            if (priority.All(char.IsDigit))
                return priority;
            switch (priority.ToLowerInvariant())
            {
                case "highest": return "1";
                case "high": return "2";
                case "normal": return "3";
                case "low": return "4";
                case "lowest": return "5";
                default: return null;
            }
        }

        private void AddRecipients(InternetAddressList list, RecipientType type)
        {
            foreach (var mailbox in list.Mailboxes)
                Recipients.Add(mailbox.Address, mailbox.Name ?? string.Empty, type);
        }
    }

    public class SMTPServer
    {
        public string Name { get; set; }
        public int Port { get; set; } = 25;

        /// <summary>
        /// Timeout of each server operation, in seconds.
        /// </summary>
        public int TimeOut { get; set; } = 60;

        public string Account { get; set; }
        public string Password { get; set; }
        public SMTPAuthMode AuthMode { get; set; }
    }

    public class SMTPServerCollection : List<SMTPServer>
    {
        public void Add(string name, int port, int timeOut)
        {
            Add(new SMTPServer { Name = name, Port = port, TimeOut = timeOut });
        }
    }

    public class SMTP : IDisposable
    {
        private SmtpClient _client;

        /// <summary>
        /// When set, the protocol conversation is appended to this file.
        /// </summary>
        public string LogFile { get; set; }

        public SMTPServerCollection SMTPServers { get; } = new SMTPServerCollection();

        public void Connect()
        {
            Connect(null);
        }

        /// <summary>
        /// Connects to the first server, and logs in when its AuthMode asks for it.
        /// </summary>
        public void Connect(object sslInterface)
        {
            var server = SMTPServers[0];
            _client?.Dispose();
            var logger = Connection.CreateLogger(LogFile);
            _client = logger == null ? new SmtpClient() : new SmtpClient(logger);
            Connection.Connect(_client, server.Name, server.Port, sslInterface, server.TimeOut);
            if (server.AuthMode != SMTPAuthMode.None)
                _client.Authenticate(server.Account, server.Password ?? string.Empty);
        }

        /// <summary>
        /// Sends the message to all its recipients, Bcc ones included.
        /// </summary>
        public void Send(EmailMessage message)
        {
            var mime = message.ToMimeMessage();
            var sender = mime.From.Mailboxes.FirstOrDefault() ?? throw new InvalidOperationException("The message has no sender");
            _client.Send(message.FormatOptions, mime, sender, message.AllRecipients());
        }

        /// <summary>
        /// Sends a message that was written to a file, to the given recipients (comma separated).
        /// </summary>
        public void RelayMessage(string fileName, string from, string recipients)
        {
            var mime = MimeMessage.Load(fileName);
            var to = InternetAddressList.Parse(recipients).Mailboxes;
            _client.Send(mime, MailboxAddress.Parse(from), to);
        }

        public void Disconnect()
        {
            if (_client != null && _client.IsConnected)
                _client.Disconnect(true);
        }

        public void Dispose()
        {
            _client?.Dispose();
            _client = null;
        }
    }
}
