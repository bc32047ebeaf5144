/*
 * Carries the header data of one mail message: server id, message id, flag bits, subject, dates,
 * size, priority, attachment marker, sender, recipients and links held in a MailSoInfo. It can be
 * built empty, from binary serialization, or from an XML node whose element names match what ToXml
 * writes, so ToXml output can be read back by the XmlNode constructor. Addresses built from XML
 * stay unparsed until first touched. From, To and SOInfo create empty defaults on read, so their
 * getters do not return null. The boolean flag properties each read and write one bit of Flags.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;
using ZenreTix.Data;
using ZenreTix.Diagnostics;
using ZenreTix.IO;
using ZenreTix.Util;

namespace ZenreTix.CRM.Mail
{
    [Serializable]
    public class MailEnvelope : ISerializable
    {
        private int _serverId = 0;

        private string _messageId = null;  // RFC 2822 - message id

        /// <summary>
        /// Bit set behind Deleted, Read, Answered, Flagged and Draft; serialized as a 16-bit value.
        /// </summary>
        private EMailFlags _flags = 0;

        private string _subject = null;

        private MailAddress _from = null;

        /// <summary>
        /// Null until a To element, the To setter or the To getter creates it.
        /// </summary>
        private List<MailAddress> _to = null;

        private DateTime _sent;

        private DateTime _internalDate;

        private int _size = 0;

        private bool _hasAttachment = false;

        private EMailPriority _priority = EMailPriority.Normal;

        private MailSoInfo _soInfo;

        #region ISerializable members

        public MailEnvelope()
        {
        }

        /// <summary>
        /// Constructs a MailEnvelope from an XmlNode
        /// </summary>
        /// <param name="node"></param>
        public MailEnvelope(XmlNode node)
        {
            // A null node leaves every field at its default. Each child element is matched by name
            // and unknown ones are ignored. Int fields parsed straight into the field become 0 on
            // bad input; the others keep their previous value.
            if (node != null)
            {
                int num = 0;
                long ticks = 0;

                foreach (XmlNode nd in node.ChildNodes)
                {
                    switch (nd.Name)
                    {
                        case "ServerId":
                            int.TryParse(nd.InnerText, out _serverId);
                            break;
                        case "MessageId":
                            this.MessageId = nd.InnerText;
                            break;
                        case "Priority":
                            // Priority and Flags are parsed as int and narrowed to short before
                            // the enum cast, matching the 16-bit width used in serialization.
                            if (int.TryParse(nd.InnerText, out num))
                                this.Priority = (EMailPriority)(short)num;
                            break;
                        case "Flags":
                            if (int.TryParse(nd.InnerText, out num))
                                _flags = (EMailFlags)(short)num;
                            break;
                        case "Subject":
                            _subject = nd.InnerText;
                            break;
                        case "Sent":
                            // Dates are stored as DateTime ticks, the form ToXml writes; text that
                            // fails to parse leaves the date at DateTime.MinValue.
                            if (long.TryParse(nd.InnerText, out ticks))
                                _sent = new DateTime(ticks);
                            break;
                        case "InternalDate":
                            if (long.TryParse(nd.InnerText, out ticks))
                                _internalDate = new DateTime(ticks);
                            break;
                        case "Size":
                            int.TryParse(nd.InnerText, out _size);
                            break;
                        case "Attachment":
                            // Only the exact text "1" means true.
                            this.HasAttachment = nd.InnerText == "1";
                            break;
                        case "From":
                            // Only the first MailAddress child is used, and its contents are
                            // parsed later by that address's Init.
                            XmlNode fromNode = nd.SelectSingleNode("MailAddress");
                            if (fromNode != null)
                                this.From = new MailAddress(fromNode);
                            break;
                        case "To":
                            XmlNodeList toNodes = nd.SelectNodes("MailAddress");
                            if (toNodes != null)
                            {
                                // Several To elements all append to the same list.
                                if (_to == null)
                                    _to = new List<MailAddress>();
                                foreach (XmlNode item in toNodes)
                                    _to.Add(new MailAddress(item));
                            }
                            break;
                        case "SOInfo":
                            // Uses the MessageId read so far, so MessageId must come before SOInfo
                            // in the XML, as ToXml writes it; otherwise null is passed.
                            this.SOInfo = new MailSoInfo(this.MessageId, nd);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Deserialization Constructor
        /// </summary>
        /// <param name="info"></param>
        /// <param name="ctxt"></param>
        public MailEnvelope(SerializationInfo info, StreamingContext ctxt)
        {
            _priority = EMailPriority.Normal; // Default

            // Reads follow GetObjectData's order exactly: flags and priority as 16-bit values,
            // then the sender, recipient list and SOInfo as objects.
            SerializationReader data = new SerializationReader((byte[])info.GetValue("_data", typeof(byte[])));
            _serverId = data.ReadInt32();
            _messageId = data.ReadString();
            _flags = (EMailFlags)data.ReadInt16();
            _subject = data.ReadString();
            _sent = data.ReadDateTime();
            _internalDate = data.ReadDateTime();
            _size = (int)data.ReadInt32();
            _priority = (EMailPriority)data.ReadInt16();
            _hasAttachment = data.ReadBoolean();
            _from = (MailAddress)data.ReadObject();
            _to = (List<MailAddress>)data.ReadObject();
            _soInfo = (MailSoInfo)data.ReadObject();
        }

        /// <summary>
        /// Writes every field into one "_data" byte array. Any change to order or width must be
        /// matched in the deserialization constructor.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            SerializationWriter data = new SerializationWriter();
            data.Write(_serverId);
            data.Write(_messageId);
            data.Write((short)_flags);
            data.Write(_subject);
            data.Write(_sent);
            data.Write(_internalDate);
            data.Write(_size);
            data.Write((short)_priority);
            data.Write(_hasAttachment);
            data.WriteObject(_from);
            data.WriteObject(_to);
            data.WriteObject(_soInfo);
            info.AddValue("_data", data.ToArray());
        }

        #endregion

        public int ServerId
        {
            get { return _serverId; }
            set { _serverId = value; }
        }

        public string MessageId
        {
            get { return _messageId; }
            set { _messageId = value; }
        }

        public EMailFlags Flags
        {
            get { return _flags; }
            set { _flags = value; }
        }

        /// <summary>
        /// Each flag property tests or toggles one bit and leaves the rest alone; with Flags = Seen
        /// | Answered, setting Read to false leaves only Answered.
        /// </summary>
        public bool Deleted
        {
            get { return (Flags & (EMailFlags.Deleted)) == (EMailFlags.Deleted); }
            set
            {
                if (value)
                    Flags |= (EMailFlags.Deleted);
                else
                    Flags &= ~(EMailFlags.Deleted);
            }

        }

        public bool Read
        {
            get { return (Flags & (EMailFlags.Seen)) == (EMailFlags.Seen); }
            set
            {
                if (value)
                    Flags |= (EMailFlags.Seen);
                else
                    Flags &= ~(EMailFlags.Seen);
            }
        }

        public bool Answered
        {
            get { return (Flags & (EMailFlags.Answered)) == (EMailFlags.Answered); }
            set
            {
                if (value)
                    Flags |= (EMailFlags.Answered);
                else
                    Flags &= ~(EMailFlags.Answered);
            }
        }

        public bool Flagged
        {
            get { return (Flags & (EMailFlags.Flagged)) == (EMailFlags.Flagged); }
            set
            {
                if (value)
                    Flags |= (EMailFlags.Flagged);
                else
                    Flags &= ~(EMailFlags.Flagged);
            }
        }

        public bool Draft
        {
            get { return (Flags & (EMailFlags.Draft)) == (EMailFlags.Draft); }
            set
            {
                if (value)
                    Flags |= (EMailFlags.Draft);
                else
                    Flags &= ~(EMailFlags.Draft);
            }
        }

        public string Subject 
        {
            get { return _subject; }
            set { _subject = value; }
        }

        public MailAddress From
        {
            // Creates and keeps an empty MailAddress when none is set, so this getter never
            // returns null.
            get { if (_from == null) { _from = new MailAddress(); } return _from; }
            set { _from = value; }
        }

        public MailAddress[] To
        {
            // Returns an array copy, so replacing entries in it does not change the envelope,
            // though the MailAddress objects are shared. The setter copies the given array into a
            // new list and throws on null.
            get { if (_to == null) { _to = new List<MailAddress>(); } return _to.ToArray(); }
            set { _to = new List<MailAddress>(value); }
        }

        public DateTime Sent
        {
            get { return _sent; }
            set { _sent = value; }
        }

        public DateTime InternalDate
        {
            get { return _internalDate; }
            set { _internalDate = value; }
        }

        public int Size
        {
            get { return _size; }
            set { _size = value; }
        }

        public ZenreTix.Data.EMailPriority Priority
        {
            get { return _priority; }
            set { _priority = value; }
        }

        public bool HasAttachment
        {
            get { return _hasAttachment; }
            set { _hasAttachment = value; }
        }

        public MailSoInfo SOInfo
        {
            get 
            {
                // Created on demand with the current MessageId; a message id set afterwards does
                // not reach an instance that already exists.
                if (_soInfo == null)
                {
                    _soInfo = new MailSoInfo(MessageId);
                }
                return _soInfo; 
            }
            set { _soInfo = value;}
        }

        /// <summary>
        /// Writes a MailEnvelope element with no XML declaration, using the element names the
        /// XmlNode constructor reads; strings pass through XmlUtil.GetValidXmlString first.
        /// Addresses carry name, address, contact, person and associate fields but no EmailId.
        /// SOInfo carries only the project, document, appointment and sale ids.
        /// </summary>
        public string ToXml()
        {
            StringBuilder sBuilder = new StringBuilder();
            try
            {
                XmlWriterSettings settings = new XmlWriterSettings();
                settings.OmitXmlDeclaration = true;

                XmlWriter writer = XmlWriter.Create(sBuilder, settings);
                writer.WriteStartElement("MailEnvelope");
                writer.WriteElementString("ServerId", this.ServerId.ToString());
                writer.WriteElementString("MessageId", XmlUtil.GetValidXmlString(this.MessageId));
                // Flags and priority are written as integers and dates as ticks, the forms the
                // XmlNode constructor parses back.
                writer.WriteElementString("Flags", ((int)_flags).ToString());
                writer.WriteElementString("Priority", ((int)this.Priority).ToString());
                writer.WriteElementString("Subject", XmlUtil.GetValidXmlString(this.Subject));
                writer.WriteElementString("Sent", this.Sent.Ticks.ToString());
                writer.WriteElementString("InternalDate", this.InternalDate.Ticks.ToString());
                writer.WriteElementString("Size", this.Size.ToString());
                writer.WriteElementString("Attachment", this.HasAttachment ? "1" : "0");
                writer.WriteStartElement("From");
                writer.WriteStartElement("MailAddress");
                // Reading From creates an empty sender if none is set and runs that address's
                // Init, so a lazily loaded address is parsed here.
                writer.WriteElementString("Name", XmlUtil.GetValidXmlString(this.From.Name));
                writer.WriteElementString("Address", XmlUtil.GetValidXmlString(this.From.Address));
                writer.WriteElementString("ContactId", this.From.ContactId.ToString());
                writer.WriteElementString("ContactName", XmlUtil.GetValidXmlString(this.From.ContactName));
                writer.WriteElementString("PersonId", this.From.PersonId.ToString());
                writer.WriteElementString("PersonName", XmlUtil.GetValidXmlString(this.From.PersonName));
                writer.WriteElementString("AssociateId", this.From.AssociateId.ToString());
                writer.WriteEndElement(); // MailAddress
                writer.WriteEndElement(); // From

                writer.WriteStartElement("To");
                foreach (MailAddress toTmp in this.To)
                {
                    // Null recipients are skipped.
                    if (toTmp != null)
                    {
                        writer.WriteStartElement("MailAddress");
                        writer.WriteElementString("Name", XmlUtil.GetValidXmlString(toTmp.Name));
                        writer.WriteElementString("Address", XmlUtil.GetValidXmlString(toTmp.Address));
                        writer.WriteElementString("ContactId", toTmp.ContactId.ToString());
                        writer.WriteElementString("ContactName", XmlUtil.GetValidXmlString(toTmp.ContactName));
                        writer.WriteElementString("PersonId", toTmp.PersonId.ToString());
                        writer.WriteElementString("PersonName", XmlUtil.GetValidXmlString(toTmp.PersonName));
                        writer.WriteElementString("AssociateId", toTmp.AssociateId.ToString());
                        writer.WriteEndElement(); // MailAddress
                    }
                }
                writer.WriteEndElement(); // To

                writer.WriteStartElement("SOInfo");
                // Reading SOInfo creates a default instance when none is set, so this element is
                // always written.
                writer.WriteElementString("ProjectId", SOInfo.ProjectId.ToString());
                writer.WriteElementString("DocumentId", SOInfo.DocumentId.ToString());
                writer.WriteElementString("AppointmentId", SOInfo.AppointmentId.ToString());
                writer.WriteElementString("SaleId", SOInfo.SaleId.ToString());
                writer.WriteEndElement(); // SOInfo

                writer.WriteEndElement(); // MailEnvelope
                // Flush pushes buffered output into the StringBuilder before it is read.
                writer.Flush();
            }
            catch (Exception ex)
            {
                SoLogger.LogError(GetType(), "Error converting envelope to xml: " + this.Subject, ex.Message);
                // On any exception the error is logged, and a fresh builder makes the method
                // return an empty string instead of partial XML.
                sBuilder = new StringBuilder();
            }
            return sBuilder.ToString();
        }

        public override string ToString()
        {
            string toStr = string.Empty;
            if (this.To != null)
            {
                foreach (var to in this.To)
                {
                    toStr += to.ToString() + "; ";
                }
            }

            string fromStr = string.Empty;
            if (this.From != null)
            {
                fromStr = this.From.ToString();
            }

            return
                string.Format(
                "From: {0}; To: {1} Subject: {2}",
                fromStr,
                toStr,
                this.Subject
            );
        }
    }
}
