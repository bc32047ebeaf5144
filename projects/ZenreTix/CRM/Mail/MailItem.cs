/*
 * Holds one mail message. Bodies, Cc, Bcc, attachments and headers are kept on the item itself,
 * while flags, sender, To, subject, dates, size, priority and ids are passed through to a
 * MailEnvelope that is created on first access. Serialization packs seven fields into one byte
 * array stored under "_data", and the deserializing constructor reads them back in the same order.
 * Setting HTMLBody can fill an empty plain body, and setting Attachments can raise HasAttachment
 * on the envelope. The Add methods rebuild the arrays rather than growing them in place.
 */
#region Using

using System;
using System.IO;
using System.Collections.Generic;
using ZenreTix.IO;
using ZenreTix.Text;
using ZenreTix.Data;
using ZenreTix.Globalization;
using ZenreTix.Diagnostics;
using System.Runtime.Serialization;

#endregion

namespace ZenreTix.CRM.Mail
{
    /// <summary>
    /// Implementing ISerializable makes the formatter call GetObjectData and the
    /// (SerializationInfo, StreamingContext) constructor instead of walking the fields itself, so
    /// only what those two methods move survives a round trip.
    /// </summary>
    [Serializable]
    public class MailItem : ISerializable
    {

        /// <summary>
        /// Constructs a new, empty mail item.
        /// </summary>
        public MailItem()
        {
        }

        /// <summary>
        /// A null envelope is accepted here; the Envelope getter replaces it with a new empty one
        /// on first access.
        /// </summary>
        public MailItem( MailEnvelope envelope )
        {
            _envelope = envelope;
        }


        #region Serialization

        /// <summary>
        /// The read order must mirror GetObjectData exactly: plain body, HTML body, headers, Bcc,
        /// Cc, envelope, attachments. Bcc comes before Cc, so swapping either side alone would put
        /// each list in the other's field or break the casts.
        /// </summary>
        public MailItem(SerializationInfo info, StreamingContext ctxt)
        {
            // The key "_data" must match the one used in GetObjectData, or GetValue finds nothing
            // to read.
            SerializationReader reader = new SerializationReader((byte[])info.GetValue("_data", typeof(byte[])));
            
            _plainBody = reader.ReadString();
            _htmlBody = reader.ReadString();
            _headers = (Dictionary<string, List<string>>)reader.ReadObject();
            _bcc = (MailAddress[])reader.ReadObject();
            _cc = (MailAddress[])reader.ReadObject();
            _envelope = (MailEnvelope)reader.ReadObject();
            _attachments = (MailAttachment[])reader.ReadObject();
        }
        /// <summary>
        /// Writes the backing fields rather than the properties, so serializing never creates an
        /// envelope or empty arrays as a side effect.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            SerializationWriter writer = new SerializationWriter();
            
            writer.Write(_plainBody);
            writer.Write(_htmlBody);
            writer.WriteObject(_headers);
            writer.WriteObject(_bcc);
            writer.WriteObject(_cc);
            writer.WriteObject(_envelope);
            writer.WriteObject(_attachments);
            
            // Everything goes into a single byte-array entry, so the SerializationInfo carries one
            // value instead of one per field.
            info.AddValue("_data", writer.ToArray());
        }
        #endregion

        #region Private Variables
        /// <summary>
        /// Stays null until the constructor, the Envelope setter or the first Envelope get assigns
        /// it.
        /// </summary>
        private MailEnvelope _envelope = null;
        private string _plainBody;
        private string _htmlBody;
        private MailAddress[] _bcc = null;
        private MailAddress[] _cc = null;
        private MailAttachment[] _attachments = null;
        private Dictionary<string, List<string>> _headers = null;
        #endregion

        #region Public properties

        /// <summary>
        /// Mime, InReplyTo, RepliedAt, CalendarData, CalendarMethod and ErrorMessage are
        /// auto-properties outside the packed byte array, so after deserialization they hold their
        /// default values.
        /// </summary>
        public string Mime { get; set; }
        public string InReplyTo { get; set; }
        public DateTime RepliedAt { get; set; }
        /// <summary>
        /// The iCalendar text the mail carries (an invitation), as the mail cache stores it; not
        /// serialized, like Mime.
        /// </summary>
        public string CalendarData { get; set; }
        /// <summary>
        /// The iCalendar method (request, reply, cancel) of the calendar data; not serialized.
        /// </summary>
        public CalMethod CalendarMethod { get; set; }


        /// <summary>
        /// Why the mail could not be read or sent, when it could not.
        /// </summary>
        public string ErrorMessage { get; set; }

        /// <summary>
        /// The getter never returns null, because a missing envelope is created and stored before
        /// it is returned. Every pass-through property below therefore creates an envelope on first
        /// use.
        /// </summary>
        public MailEnvelope Envelope
        {
            get
            {
                if ( _envelope == null )
                    _envelope = new MailEnvelope();
                return _envelope;
            }
            set
            {
                _envelope = value;
            }
        }
        public string PlainBody
        {
            get
            {
                return _plainBody;
            }
            set
            {
                _plainBody = value;
            }
        }
        public string HTMLBody
        {
            get
            {
                return _htmlBody;
            }
            set
            {
                // The HTML is stored before the plain body is derived, so the stored HTML does not
                // depend on whether that derivation succeeds.
                _htmlBody = value;

                // Try to create a plain body from this html
                if ( String.IsNullOrEmpty(_plainBody) )
                {
                    try
                    {
                        _plainBody = EMailHelper.GetPlainHTMLBody(value);
                    }
                    catch ( Exception e )
                    {
                        // A conversion failure is logged and swallowed, so the setter still
                        // succeeds and the plain body keeps its earlier value.
                        SoLogger.LogError(e);
                    }
                }
            }
        }
        
        /// <summary>
        /// This and the following envelope-backed properties only forward to Envelope. Reading any
        /// of them on an empty item creates the envelope.
        /// </summary>
        public int ServerId
        {
            get
            {
                return Envelope.ServerId;
            }
            set
            {
                Envelope.ServerId = value;
            }
        }
        public string MessageId
        {
            get
            {
                return Envelope.MessageId;
            }
            set
            {
                Envelope.MessageId = value;
            }
        }
        
        public EMailFlags Flags
        {
            get
            {
                return Envelope.Flags;
            }
            set
            {
                Envelope.Flags = value;
            }
        }
        public bool Deleted
        {
            get
            {
                return Envelope.Deleted;
            }
            set
            {
                Envelope.Deleted = value;
            }
        }
        public bool Read
        {
            get
            {
                return Envelope.Read;
            }
            set
            {
                Envelope.Read = value;
            }
        }
        public bool Answered
        {
            get
            {
                return Envelope.Answered;
            }
            set
            {
                Envelope.Answered = value;
            }
        }
        public bool Flagged
        {
            get
            {
                return Envelope.Flagged;
            }
            set
            {
                Envelope.Flagged  = value;
            }
        }
        public bool Draft
        {
            get
            {
                return Envelope.Draft;
            }
            set
            {
                Envelope.Draft = value;
            }
        }
        public DateTime InternalDate
        {
            get
            {
                return Envelope.InternalDate;
            }
            set
            {
                Envelope.InternalDate = value;
            }
        }
        public int Size
        {
            get
            {
                return Envelope.Size;
            }
            set
            {
                Envelope.Size = value;
            }
        }

        public EMailPriority Priority
        {
            get
            {
                return Envelope.Priority;
            }
            set
            {
                Envelope.Priority = value;
            }
        }

        public bool HasAttachment
        {
            get
            {
                return Envelope.HasAttachment;
            }
            set
            {
                Envelope.HasAttachment = value;
            }
        }
        public MailSoInfo SOInfo
        {
            get
            {
                return Envelope.SOInfo;
            }
            set
            {
                Envelope.SOInfo = value;
            }
        }

        /// <summary>
        /// Gets or sets the Date.
        /// </summary>
        /// <value>The <see cref="DateTime"/> representing the Date.</value>
        public DateTime Date
        {
            get
            {
                // Date maps to the envelope's Sent value, not to InternalDate, which has its own
                // property.
                return Envelope.Sent;
            }
            set
            {
                Envelope.Sent = value;
            }
        }

        /// <summary>
        /// Gets or sets the sender.
        /// </summary>
        /// <value>The <see cref="MailAddress"/> representing the sender.</value>
        public MailAddress From
        {
            get
            {
                return Envelope.From;
            }
            set
            {
                Envelope.From = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the primary recipients.
        /// </summary>
        /// <value>An Array of <see cref="MailAddress"/> representing the primary recipients.</value>
        public MailAddress[] To
        {
            get
            {
                return Envelope.To;
            }
            set
            {
                // Unlike Cc and Bcc, To does no null-to-empty replacement here; it returns
                // whatever the envelope holds.
                Envelope.To = value;
            }
        }

        /// <summary>
        /// Gets or sets the secondary recipients.
        /// </summary>
        /// <value>An Array of <see cref="MailAddress"/> representing all carbon-copy recipients.</value>
        public MailAddress[] Cc
        {
            get
            {
                // The empty array is stored in the field, so once Cc has been read, a later
                // serialization writes an empty array instead of null.
                if ( _cc == null )
                    _cc = new MailAddress[0];
                return _cc;
            }
            set
            {
                _cc = value;
            }
        }

        /// <summary>
        /// Gets or sets the undisclosed recipients.
        /// </summary>
        /// <value>An Array of <see cref="MailAddress"/> representing all blind carbon-copy recipients.</value>
        public MailAddress[] Bcc
        {
            get
            {
                // Same lazy replacement as Cc, with the same effect on what gets serialized.
                if ( _bcc == null )
                    _bcc = new MailAddress[0];
                return _bcc;
            }
            set
            {
                _bcc = value;
            }
        }

        /// <summary>
        /// Gets or sets the Subject.
        /// </summary>
        /// <value>The <see cref="string"/> representing the Subject.</value>
        public String Subject
        {
            get
            {
                return Envelope.Subject;
            }
            set
            {
                Envelope.Subject = value;
            }
        }

        /// <summary>
        /// Gets or sets the attachments.
        /// </summary>
        /// <value>
        /// An Array of <see cref="MailAttachment"/> representing the different available attachments.
        /// The Array may be empty (Length of 0), but will not be null.
        /// </value>
        public MailAttachment[] Attachments
        {
            get
            {
                if ( _attachments == null )
                    _attachments = new MailAttachment[0];

                return _attachments;
            }
            set
            {
                // Assigning null clears HasAttachment. Otherwise the flag is only ever raised,
                // never lowered.
                _attachments = value;

                if ( _attachments == null )
                {
                    HasAttachment = false;
                    return;
                }

                // The flag is set when any attachment's disposition, compared case-insensitively,
                // is not "inline". For example, "inline" plus "Attachment" gives true. If every
                // disposition is "inline", HasAttachment keeps its previous value.
                foreach (MailAttachment ap in _attachments)
                {
                    if ( ap.Disposition.ToLowerInvariant() != "inline" )
                        HasAttachment = true;
                }
            }
        }

        /// <summary>
        /// Gets or sets the headers.
        /// </summary>
        /// <value>
        /// The header values of this Mime message, keyed by header name.
        /// </value>
        public Dictionary<String, List<String>> Headers
        {
            get
            {
                // There is no lazy creation here, so Headers is null until it is set or restored
                // by deserialization.
                return _headers;
            }
            set 
            { 
                _headers = value; 
            }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Adds the specified name.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="binaryStream">The binary stream.</param>
        public void AddAttachment(string name, Stream binaryStream) 
        {
            // The stream is assigned to the new attachment and is not read here.
            MailAttachment attachment = new MailAttachment( name );
            attachment.Stream = binaryStream;
            AddAttachment( attachment );
        }
        /// <summary>
        /// Adds the specified attachment.
        /// </summary>
        /// <param name="attachment">The attachment.</param>
        public void AddAttachment(MailAttachment attachment)
        {
            // The Attachments getter turns a null array into an empty one, so the copy always has
            // a source. Duplicates are not checked.
            List<MailAttachment> attachments = new List<MailAttachment>( Attachments );
            attachments.Add(attachment);
            // Assigning through the property rather than the field makes the setter re-evaluate
            // HasAttachment for the new list.
            Attachments = attachments.ToArray();
        }

        /// <summary>
        /// Adds the recipient.
        /// </summary>
        /// <param name="recipient">The recipient.</param>
        /// <param name="type">The type.</param>
        public void AddRecipient(string recipient, EMailRecipientType type)
        {
            // This builds a MailAddress from the raw text and then takes the same path as the
            // typed overload.
            AddRecipient(new MailAddress(recipient), type);
        }

        /// <summary>
        /// Adds the recipient.
        /// </summary>
        /// <param name="recipient">The recipient.</param>
        /// <param name="type">The type.</param>
        public void AddRecipient(MailAddress recipient, EMailRecipientType type)
        {
            // A null recipient or the Unknown type is ignored silently. Any type value not matched
            // by the switch below also has no effect.
            if (recipient == null || type == EMailRecipientType.Unknown)
                return;

            switch (type)
            {
                case EMailRecipientType.To:
                    // To lives on the envelope, while Cc and Bcc live on this item, so each case
                    // copies, appends and reassigns its own array.
                    List<MailAddress> to = new List<MailAddress>(Envelope.To);
                    to.Add(recipient);
                    Envelope.To = to.ToArray();
                    break;
                case EMailRecipientType.Cc:
                    List<MailAddress> cc = new List<MailAddress>(Cc);
                    cc.Add(recipient);
                    Cc = cc.ToArray();
                    break;
                case EMailRecipientType.Bcc:
                    List<MailAddress> bcc = new List<MailAddress>(Bcc);
                    bcc.Add(recipient);
                    Bcc = bcc.ToArray();
                    break;
            }
        }

        public void ResolveAddresses()
        {
            try
            {
                // The list holds From first, then To, Cc and Bcc, in that order. It is handed to
                // EMailHelper.ResolveAddresses as one batch, so the addresses are processed
                // together rather than per field.
                List<MailAddress> addresses = new List<MailAddress>();
                addresses.Add(Envelope.From);
                addresses.AddRange(Envelope.To);
                addresses.AddRange(Cc);
                addresses.AddRange(Bcc);
                EMailHelper.ResolveAddresses(addresses);
            }
            catch (Exception e)
            {
                // Any exception is logged and swallowed, so callers get no signal that resolution
                // failed.
                SoLogger.LogError(e);
            }
        }

        #endregion

        /// <summary>
        /// This returns the envelope's text. Because the Envelope getter creates an envelope when
        /// none exists, calling it on an empty item creates one.
        /// </summary>
        public override string ToString()
        {
            if ( Envelope != null )
                return Envelope.ToString();

            return base.ToString();
        }
        
    }
}
