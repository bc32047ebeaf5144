// Stand-in for the commercial Quiksoft EasyMail components (see Common.cs): the MIME message parser,
// over MimeKit.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using MimeKit;

namespace Quiksoft.EasyMail.Parse
{
    public static class License
    {
        public static string Key { get; set; }
    }

    public enum BodyPartFormat
    {
        Plain,
        Text = Plain,
        HTML,
    }

    public class BodyPart
    {
        internal BodyPart(string bodyText)
        {
            BodyText = bodyText;
        }

        public string BodyText { get; }
    }

    public class BodyPartCollection
    {
        private readonly MimeMessage _message;

        internal BodyPartCollection(MimeMessage message)
        {
            _message = message;
        }

        /// <summary>
        /// The plain text or HTML body, or null when the message has none.
        /// </summary>
        public BodyPart GetBodyPart(BodyPartFormat format)
        {
            var text = format == BodyPartFormat.HTML ? _message.HtmlBody : _message.TextBody;
            return text == null ? null : new BodyPart(text);
        }
    }

    public class Address
    {
        internal Address(string name, string emailAddress)
        {
            Name = name ?? string.Empty;
            EmailAddress = emailAddress ?? string.Empty;
        }

        public string Name { get; }
        public string EmailAddress { get; }
    }

    public class AddressCollection : List<Address>
    {
        /// <summary>
        /// The addresses of a header value such as "A &lt;a@x&gt;, b@y"; an unreadable value gives none.
        /// </summary>
        public static AddressCollection Parse(string addresses)
        {
            return InternetAddressList.TryParse(addresses ?? string.Empty, out var list) ? From(list) : new AddressCollection();
        }

        internal static AddressCollection From(InternetAddressList list)
        {
            var result = new AddressCollection();
            foreach (var mailbox in list.Mailboxes)
                result.Add(new Address(mailbox.Name, mailbox.Address));
            return result;
        }
    }

    /// <summary>
    /// The Date header of a message.
    /// </summary>
    public class MessageDate
    {
        internal MessageDate(string rfc822Date)
        {
            RFC822Date = rfc822Date;
        }

        public string RFC822Date { get; }
    }

    /// <summary>
    /// An RFC 822 date split into the clock time it gives and its offset from UTC.
    /// </summary>
    public class MailDate
    {
        private MailDate(DateTime date, string timeZoneBias)
        {
            Date = date;
            TimeZoneBias = timeZoneBias;
        }

        /// <summary>
        /// The date and time as written, in the zone of the writer.
        /// </summary>
        public DateTime Date { get; }

        /// <summary>
        /// The writer's offset from UTC in hours, such as "2" or "-5.5".
        /// </summary>
        public string TimeZoneBias { get; }

        public static MailDate Parse(string date)
        {
            if (!MimeKit.Utils.DateUtils.TryParse(date ?? string.Empty, out DateTimeOffset value))
                throw new FormatException("Not a valid RFC 822 date: " + date);
            return new MailDate(value.DateTime, value.Offset.TotalHours.ToString());
        }
    }

    /// <summary>
    /// One leaf MIME part of a message.
    /// </summary>
    public class EmailMessagePart
    {
        private readonly MimePart _part;

        internal EmailMessagePart(MimePart part)
        {
            _part = part;
        }

        /// <summary>The name parameter of the Content-Type.</summary>
        public string Name => _part.ContentType.Name;

        /// <summary>The file name of the Content-Disposition (or of the Content-Type).</summary>
        public string Filename => _part.FileName;

        public string ContentID => _part.ContentId;

        /// <summary>"attachment", "inline", or null when the part has no Content-Disposition.</summary>
        public string ContentDisposition => _part.ContentDisposition?.Disposition;

        public string ContentType => _part.ContentType.MediaType;
        public string ContentSubType => _part.ContentType.MediaSubtype;
        public string ContentDescription => _part.Headers[HeaderId.ContentDescription];
        public string ContentTransEncoding => _part.Headers[HeaderId.ContentTransferEncoding];

        /// <summary>
        /// The size of the decoded content in bytes.
        /// </summary>
        public long Length
        {
            get
            {
                using (var measure = new MemoryStream())
                {
                    DecodePart(measure);
                    return measure.Length;
                }
            }
        }

        /// <summary>
        /// The text of a text part, or "" for other parts.
        /// </summary>
        public string BodyText => _part is TextPart text ? text.Text : string.Empty;

        /// <summary>
        /// Writes the decoded content to the stream.
        /// </summary>
        public void DecodePart(Stream target)
        {
            _part.Content?.DecodeTo(target);
        }
    }

    public class EmailMessagePartCollection : List<EmailMessagePart>
    {
    }

    public class Attachment
    {
        internal Attachment(EmailMessagePart part)
        {
            EmailMessagePart = part;
        }

        public EmailMessagePart EmailMessagePart { get; }

        /// <summary>
        /// Writes the decoded content to the stream.
        /// </summary>
        public void Save(Stream target)
        {
            EmailMessagePart.DecodePart(target);
        }
    }

    public class AttachmentCollection : List<Attachment>
    {
    }

    /// <summary>
    /// A message read from its MIME (RFC 822) form.
    /// </summary>
    public class EmailMessage
    {
        public EmailMessage(Stream stream)
        {
            BaseStream = stream;
            if (stream.CanSeek)
                stream.Position = 0;
            var message = MimeMessage.Load(stream);
            MessageID = MailText.WithBrackets(message.MessageId);
            var date = message.Headers[HeaderId.Date];
            Date = date == null ? null : new MessageDate(date);
            Subject = message.Subject;
            From = AddressCollection.From(message.From);
            To = AddressCollection.From(message.To);
            CC = AddressCollection.From(message.Cc);
            BCC = AddressCollection.From(message.Bcc);
            Priority = MailText.Priority(message.Headers);
            BodyParts = new BodyPartCollection(message);
            foreach (var part in message.BodyParts.OfType<MimePart>())
                EmailMessageParts.Add(new EmailMessagePart(part));
            foreach (var part in message.Attachments.OfType<MimePart>())
                Attachments.Add(new Attachment(new EmailMessagePart(part)));
        }

        /// <summary>
        /// The stream the message was read from.
        /// </summary>
        public Stream BaseStream { get; }

        /// <summary>
        /// The message id in angle brackets, or "" when it has none.
        /// </summary>
        public string MessageID { get; }

        /// <summary>
        /// The Date header, or null when the message has none.
        /// </summary>
        public MessageDate Date { get; }

        public string Subject { get; }
        public AddressCollection From { get; }
        public AddressCollection To { get; }
        public AddressCollection CC { get; }
        public AddressCollection BCC { get; }

        /// <summary>
        /// The number of the X-Priority header ("1" highest to "5" lowest), or "" when it has none.
        /// </summary>
        public string Priority { get; }

        public BodyPartCollection BodyParts { get; }

        /// <summary>
        /// The parts given as attachments.
        /// </summary>
        public AttachmentCollection Attachments { get; } = new AttachmentCollection();

        /// <summary>
        /// All leaf parts of the message.
        /// </summary>
        public EmailMessagePartCollection EmailMessageParts { get; } = new EmailMessagePartCollection();
    }
}
