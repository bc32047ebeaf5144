/*
 * Combines a MailEnvelope with the full message contents: bodies, Cc and Bcc lists, attachments,
 * headers, calendar data and raw MIME. Most header properties simply forward to the envelope,
 * which is created on first access, so reading or writing any of them on a bare MailItem allocates
 * one. Collections are held as arrays that are replaced, not mutated. AddRecipient and
 * AddAttachment copy the current array into a list, append, and assign the result back through the
 * setter, which lets the Attachments setter keep HasAttachment in step. Setting HTMLBody also
 * fills PlainBody when PlainBody is empty.
 */
using ZenreTix.Data;
using ZenreTix.Diagnostics;
using ZenreTix.Util;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Mail
{
    /// <summary>
    /// Provides all information for a given email message, usually
    /// when going to and from the database.
    /// </summary>
    public class MailItem
    {
        private MailEnvelope? _envelope;
        private string? _htmlBody;
        private MailAddress[]? _bcc;
        private MailAddress[]? _cc;
        private MailAttachment[]? _attachments;
        private Dictionary<string, List<string>>? _headers;
        private string? _calendarData;
        private CalMethod _calendarMethod;
        private string? _errorMessage;

        public MailItem()
        {
        }

        public MailItem(MailEnvelope envelope)
        {
            _envelope = envelope;
        }

        public string? Mime { get; set; }

        public string? PlainBody { get; set; }

        public string? InReplyTo { get; set; }
        public DateTime RepliedAt { get; set; }

        public string? HTMLBody
        {
            get => _htmlBody;
            set
            {
                _htmlBody = value;
                // PlainBody is derived from the HTML only when it is null or empty, so assign
                // PlainBody first if an explicit plain text must survive. Once PlainBody holds
                // text, later HTMLBody assignments leave it alone.
                if (string.IsNullOrEmpty(PlainBody))
                {
                    try
                    {
                        PlainBody = HtmlHelper.GetPlainHTMLBody(value);
                    }
                    catch (Exception ex) // don't die for html parsing issue.
                    {
                        // A parsing failure is logged and swallowed, so PlainBody keeps its
                        // previous value while the HTML is still stored.
                        SoLogger.LogError<MailItem>(ex, nameof(HTMLBody));
                    }
                }
            }
        }

        public string? CalendarData { get => _calendarData; set => _calendarData = value; }

        public CalMethod CalendarMethod { get => _calendarMethod; set => _calendarMethod = value; }

        public string? ErrorMessage { get => _errorMessage; set => _errorMessage = value; }

        public MailEnvelope Envelope
        {
            // Created lazily, so every delegating property below works on a MailItem built with
            // the parameterless constructor.
            get => _envelope ??= new MailEnvelope();
            set => _envelope = value;
        }

        // delegates to Envelope
        public int ServerId
        {
            get => Envelope.ServerId;
            set => Envelope.ServerId = value;
        }

        // delegates to Envelope
        public string? MessageId
        {
            get => Envelope.MessageId;
            set => Envelope.MessageId = value;
        }

        // delegates to Envelope
        public EMailFlags Flags
        {
            get => Envelope.Flags;
            set => Envelope.Flags = value;
        }

        // delegates to Envelope
        public bool Deleted
        {
            get => Envelope.Deleted;
            set => Envelope.Deleted = value;
        }

        // delegates to Envelope
        public bool Read
        {
            get => Envelope.Read;
            set => Envelope.Read = value;
        }

        // delegates to Envelope
        public bool Answered
        {
            get => Envelope.Answered;
            set => Envelope.Answered = value;
        }

        // delegates to Envelope
        public bool Flagged
        {
            get => Envelope.Flagged;
            set => Envelope.Flagged = value;
        }

        // delegates to Envelope
        public bool Draft
        {
            get => Envelope.Draft;
            set => Envelope.Draft = value;
        }

        // delegates to Envelope
        public DateTime InternalDate
        {
            get => Envelope.InternalDate;
            set => Envelope.InternalDate = value;
        }

        // delegates to Envelope
        public int Size
        {
            get => Envelope.Size;
            set => Envelope.Size = value;
        }

        // delegates to Envelope
        public EMailPriority Priority
        {
            get => Envelope.Priority;
            set => Envelope.Priority = value;
        }

        // delegates to Envelope
        public bool HasAttachment
        {
            get => Envelope.HasAttachment;
            set => Envelope.HasAttachment = value;
        }

        /// <summary>
        /// Date maps to the envelope's Sent value, not to InternalDate.
        /// </summary>
        public DateTime Date
        {
            get => Envelope.Sent;
            set => Envelope.Sent = value;
        }

        // delegates to Envelope
        public MailAddress From
        {
            get => Envelope.From;
            set => Envelope.From = value;
        }

        // delegates to Envelope
        public MailAddress[]? To
        {
            get => Envelope.To;
            set => Envelope.To = value;
        }

        public MailAddress[] Cc
        {
            // Returns and stores an empty array on first read, so callers can enumerate or copy it
            // without a null check; Bcc does the same.
            get => _cc ??= Array.Empty<MailAddress>();
            set => _cc = value;
        }

        public MailAddress[] Bcc
        {
            get => _bcc ??= Array.Empty<MailAddress>();
            set => _bcc = value;
        }

        // delegates to Envelope
        public string? Subject
        {
            get => Envelope.Subject;
            set => Envelope.Subject = value;
        }

        public MailAttachment[] Attachments
        {
            get => _attachments ??= Array.Empty<MailAttachment>();
            set
            {
                // This setter only turns HasAttachment on. It becomes true when any entry's
                // disposition is not "inline" in any letter case, so [INLINE, attachment] sets it
                // to true, while [inline, Inline] leaves the previous value. A null disposition
                // also counts as an attachment.
                _attachments = value;

                // Assigning null clears the flag, and Attachments then reads back as an empty
                // array.
                if (_attachments == null)
                {
                    HasAttachment = false;
                    return;
                }

                // Inline images should not count as attachments.
                foreach (var a in _attachments)
                    if (a.Disposition?.ToLowerInvariant() != "inline")
                        HasAttachment = true;
            }
        }

        /// <summary>
        /// Mail headers.
        /// </summary>
        public Dictionary<string, List<string>>? Headers
        {
            get => _headers;
            set => _headers = value;
        }

        public async Task<MailSoInfo> GetOrCreateMailSoInfoAsync(CancellationToken cancellationToken = default)
        {
            // Forwards to the envelope's cached lookup; the ! only asserts non-null to the
            // compiler and does not check the value.
            return (await Envelope.GetOrCreateSOInfoAsync(cancellationToken))!;
        }

        public void SetMailSoInfo(MailSoInfo? mailSoInfo)
        {
            Envelope.SetSOInfo(mailSoInfo);
        }

        /// <summary>
        /// Adds the attachment.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="binaryStream">The binary stream.</param>
        public void AddAttachment(string name, Stream binaryStream)
        {
            // The filename constructor gives the disposition "attachment", so adding through this
            // overload always sets HasAttachment.
            MailAttachment attachment = new MailAttachment(name)
            {
                Stream = binaryStream
            };

            AddAttachment(attachment);
        }

        /// <summary>
        /// Adds the attachment.
        /// </summary>
        /// <param name="attachment">The attachment.</param>
        public void AddAttachment(MailAttachment attachment)
        {
            // Copies the current array, which is empty if none was set yet, and assigns a new one,
            // so arrays that Attachments returned earlier do not change. Assigning through the
            // setter re-runs the HasAttachment check.
            List<MailAttachment> attachments = new List<MailAttachment>(Attachments);
            attachments.Add(attachment);
            Attachments = attachments.ToArray();
        }

        /// <summary>
        /// Adds the recipient.
        /// </summary>
        /// <param name="recipient">The recipient.</param>
        /// <param name="type">The type.</param>
        public void AddRecipient(string recipient, EMailRecipientType type)
        {
            AddRecipient(new MailAddress(recipient), type);
        }

        /// <summary>
        /// Adds the recipient.
        /// </summary>
        /// <param name="recipient">The recipient.</param>
        /// <param name="type">The type.</param>
        public void AddRecipient(MailAddress? recipient, EMailRecipientType type)
        {
            // A null recipient or the type None is ignored silently. Any type other than TO, CC
            // and BCC is ignored too, since the switch has no default.
            if (recipient == null || type == EMailRecipientType.None)
                return;

            List<MailAddress> recipients;

            switch (type)
            {
                case EMailRecipientType.TO:
                    // Envelope.To never returns null because its getter creates an empty list
                    // first, so on a new envelope the copy starts from an empty array.
                    recipients = new List<MailAddress>(Envelope.To!);
                    recipients.Add(recipient);
                    Envelope.To = recipients.ToArray();
                    break;
                case EMailRecipientType.CC:
                    recipients = new List<MailAddress>(Cc);
                    recipients.Add(recipient);
                    // Assigning back through Cc replaces the array rather than mutating one that a
                    // caller may hold.
                    Cc = recipients.ToArray();
                    break;
                case EMailRecipientType.BCC:
                    recipients = new List<MailAddress>(Bcc);
                    recipients.Add(recipient);
                    Bcc = recipients.ToArray();
                    break;
            }
        }

        /// <summary>
        /// Returns a <see cref="System.String" /> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String" /> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            // Delegates to the envelope, so the text shows sender, recipients and subject but not
            // Cc, Bcc or the bodies.
            if (Envelope != null)
                return Envelope.ToString();

            return base.ToString()!;
        }
    }
}
