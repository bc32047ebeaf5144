/*
 * Serializable wire type for one e-mail message: recipient lists, sender, subject, HTML and plain
 * bodies, timestamps, priority and flags, attachments, custom headers, folder and account ids, the
 * message it replies to, and calendar details. It composes the other contracts: EMailAddress for
 * To, Cc, Bcc and From, arrays of EMailAttachment and EMailCustomHeader, plus EMailSOInfo and
 * EMailEnvelope. ToString(prefix) dumps every member in declaration order and recurses into nested
 * objects through their ToString(prefix) with extra indentation, so one call prints the whole
 * tree.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for EMailEntity; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class EMailEntity : Carrier
    {
        public EMailEntity()
        {
        }

        /// <summary>
        /// To, Cc and Bcc are separate arrays, each of which may be null, empty, or contain null
        /// entries; ToString handles all three cases.
        /// </summary>
        [DataMember]
        public virtual EMailAddress[] To { get; set; }

        [DataMember]
        public virtual EMailAddress[] Cc { get; set; }

        [DataMember]
        public virtual EMailAddress[] Bcc { get; set; }

        [DataMember]
        public virtual string Subject { get; set; }

        [DataMember]
        public virtual string HTMLBody { get; set; }

        [DataMember]
        public virtual EMailAddress From { get; set; }

        /// <summary>
        /// Sent, ReceivedAt and RepliedAt are non-nullable DateTime values, so an unset one holds
        /// DateTime.MinValue rather than null and always prints.
        /// </summary>
        [DataMember]
        public virtual DateTime Sent { get; set; }

        [DataMember]
        public virtual int Size { get; set; }

        [DataMember]
        public virtual ZenreTix.Data.EMailPriority Priority { get; set; }

        [DataMember]
        public virtual ZenreTix.Data.EMailFlags Flags { get; set; }

        [DataMember]
        public virtual string MessageID { get; set; }

        [DataMember]
        public virtual string PlainBody { get; set; }

        [DataMember]
        public virtual bool IsSent { get; set; }

        [DataMember]
        public virtual EMailSOInfo EMailSOInfo { get; set; }

        [DataMember]
        public virtual int ServerId { get; set; }

        [DataMember]
        public virtual EMailAttachment[] Attachments { get; set; }

        [DataMember]
        public virtual EMailCustomHeader[] CustomHeaderList { get; set; }

        [DataMember]
        public virtual string FolderName { get; set; }

        /// <summary>
        /// EmailItemId, AccountId and ServerId are plain ints defaulting to 0; nothing here checks
        /// them against each other.
        /// </summary>
        [DataMember]
        public virtual int EmailItemId { get; set; }

        [DataMember]
        public virtual int AccountId { get; set; }

        [DataMember]
        public virtual DateTime ReceivedAt { get; set; }

        [DataMember]
        public virtual EMailEnvelope InReplyTo { get; set; }

        [DataMember]
        public virtual DateTime RepliedAt { get; set; }

        [DataMember]
        public virtual bool HasCalendarData { get; set; }

        [DataMember]
        public virtual ZenreTix.Data.CalMethod CalMethod { get; set; }

        [DataMember]
        public virtual ZenreTix.Data.CalReplyStatus CalReplyStatus { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            if (this.To != null)
            {
                result.Append(prefix + "To (Length = " + this.To.Length.ToString() + "): \n");
                for (int i = 0; i < this.To.Length; i++)
                {
                    // Array entries print as an index header, then the element's own lines
                    // indented by the prefix plus two spaces and a tab; with prefix "" and To
                    // holding one address and then null, the output is "To (Length = 2): \n", "
                    // To[0]: \n", the address lines prefixed "  \t", then "  To[1]: \n" with
                    // nothing under it.
                    result.Append(prefix + "  To[" + i.ToString() + "]: \n");
                    // A null entry is skipped after its header line, so the index numbering still
                    // matches the array positions.
                    if (this.To[i] != null)
                        result.Append(this.To[i].ToString(prefix + "  \t"));
                }
            }
            else
                result.Append(prefix + "To = null \n");

            if (this.Cc != null)
            {
                result.Append(prefix + "Cc (Length = " + this.Cc.Length.ToString() + "): \n");
                for (int i = 0; i < this.Cc.Length; i++)
                {
                    result.Append(prefix + "  Cc[" + i.ToString() + "]: \n");
                    if (this.Cc[i] != null)
                        result.Append(this.Cc[i].ToString(prefix + "  \t"));
                }
            }
            else
                result.Append(prefix + "Cc = null \n");

            if (this.Bcc != null)
            {
                result.Append(prefix + "Bcc (Length = " + this.Bcc.Length.ToString() + "): \n");
                for (int i = 0; i < this.Bcc.Length; i++)
                {
                    result.Append(prefix + "  Bcc[" + i.ToString() + "]: \n");
                    if (this.Bcc[i] != null)
                        result.Append(this.Bcc[i].ToString(prefix + "  \t"));
                }
            }
            else
                result.Append(prefix + "Bcc = null \n");

            if (this.Subject != null)
                result.Append(prefix + "Subject = " + this.Subject.ToString() + " \n");
            else
                result.Append(prefix + "Subject = null \n");

            if (this.HTMLBody != null)
                result.Append(prefix + "HTMLBody = " + this.HTMLBody.ToString() + " \n");
            else
                result.Append(prefix + "HTMLBody = null \n");

            // Single nested objects such as From get a header and their lines indented by one tab,
            // unlike array entries, which also carry the two-space index indent.
            if (this.From != null)
            {
                result.Append(prefix + "From: \n");
                result.Append(this.From.ToString(prefix + "\t"));
            }
            else
                result.Append(prefix + "From = null \n");

            // DateTime.ToString without a format uses the current culture, so the text of these
            // timestamp lines varies between machines with different culture settings.
            result.Append(prefix + "Sent = " + this.Sent.ToString() + " \n");
            result.Append(prefix + "Size = " + this.Size.ToString() + " \n");
            // Priority and Flags are enums and print by the enum's ToString; a value with no
            // matching member prints as its number.
            result.Append(prefix + "Priority = " + this.Priority.ToString() + " \n");
            result.Append(prefix + "Flags = " + this.Flags.ToString() + " \n");
            if (this.MessageID != null)
                result.Append(prefix + "MessageID = " + this.MessageID.ToString() + " \n");
            else
                result.Append(prefix + "MessageID = null \n");

            if (this.PlainBody != null)
                result.Append(prefix + "PlainBody = " + this.PlainBody.ToString() + " \n");
            else
                result.Append(prefix + "PlainBody = null \n");

            result.Append(prefix + "IsSent = " + this.IsSent.ToString() + " \n");
            // EMailSOInfo is printed through its own ToString(prefix), so what appears under this
            // header depends entirely on that type.
            if (this.EMailSOInfo != null)
            {
                result.Append(prefix + "EMailSOInfo: \n");
                result.Append(this.EMailSOInfo.ToString(prefix + "\t"));
            }
            else
                result.Append(prefix + "EMailSOInfo = null \n");

            result.Append(prefix + "ServerId = " + this.ServerId.ToString() + " \n");
            // Attachments go through EMailAttachment.ToString, which writes every content byte on
            // its own line, so a message with large attachments yields a correspondingly long
            // dump.
            if (this.Attachments != null)
            {
                result.Append(prefix + "Attachments (Length = " + this.Attachments.Length.ToString() + "): \n");
                for (int i = 0; i < this.Attachments.Length; i++)
                {
                    result.Append(prefix + "  Attachments[" + i.ToString() + "]: \n");
                    if (this.Attachments[i] != null)
                        result.Append(this.Attachments[i].ToString(prefix + "  \t"));
                }
            }
            else
                result.Append(prefix + "Attachments = null \n");

            if (this.CustomHeaderList != null)
            {
                result.Append(prefix + "CustomHeaderList (Length = " + this.CustomHeaderList.Length.ToString() + "): \n");
                for (int i = 0; i < this.CustomHeaderList.Length; i++)
                {
                    result.Append(prefix + "  CustomHeaderList[" + i.ToString() + "]: \n");
                    if (this.CustomHeaderList[i] != null)
                        result.Append(this.CustomHeaderList[i].ToString(prefix + "  \t"));
                }
            }
            else
                result.Append(prefix + "CustomHeaderList = null \n");

            if (this.FolderName != null)
                result.Append(prefix + "FolderName = " + this.FolderName.ToString() + " \n");
            else
                result.Append(prefix + "FolderName = null \n");

            result.Append(prefix + "EmailItemId = " + this.EmailItemId.ToString() + " \n");
            result.Append(prefix + "AccountId = " + this.AccountId.ToString() + " \n");
            result.Append(prefix + "ReceivedAt = " + this.ReceivedAt.ToString() + " \n");
            // InReplyTo is an EMailEnvelope rather than a full EMailEntity, printed as one nested
            // block under its header when set.
            if (this.InReplyTo != null)
            {
                result.Append(prefix + "InReplyTo: \n");
                result.Append(this.InReplyTo.ToString(prefix + "\t"));
            }
            else
                result.Append(prefix + "InReplyTo = null \n");

            result.Append(prefix + "RepliedAt = " + this.RepliedAt.ToString() + " \n");
            // HasCalendarData, CalMethod and CalReplyStatus are always printed, whether or not
            // calendar data is present, because none of them is nullable.
            result.Append(prefix + "HasCalendarData = " + this.HasCalendarData.ToString() + " \n");
            result.Append(prefix + "CalMethod = " + this.CalMethod.ToString() + " \n");
            result.Append(prefix + "CalReplyStatus = " + this.CalReplyStatus.ToString() + " \n");

            return result.ToString();
        }
    }
}
