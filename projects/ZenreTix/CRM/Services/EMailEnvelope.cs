/*
 * Carries the header data of one mail message: server id, message id, subject, sender, recipient
 * list, sent time, priority, flags, size text and an EMailSOInfo object. ToString(prefix) writes
 * scalar members inline and nests From, each To entry and EMailSOInfo by passing them a longer
 * prefix, so the dump forms an indented tree.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for EMailEnvelope; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class EMailEnvelope : Carrier
    {
        public EMailEnvelope()
        {
        }

        [DataMember]
        public virtual int ServerId { get; set; }

        [DataMember]
        public virtual string MessageId { get; set; }

        [DataMember]
        public virtual string Subject { get; set; }

        [DataMember]
        public virtual EMailAddress From { get; set; }

        [DataMember]
        public virtual EMailAddress[] To { get; set; }

        [DataMember]
        public virtual DateTime Sent { get; set; }

        [DataMember]
        public virtual ZenreTix.Data.EMailPriority Priority { get; set; }

        [DataMember]
        public virtual ZenreTix.Data.EMailFlags Flags { get; set; }

        /// <summary>
        /// Size is a string, so it is printed as given, with no unit added.
        /// </summary>
        [DataMember]
        public virtual string Size { get; set; }

        [DataMember]
        public virtual EMailSOInfo EMailSOInfo { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            result.Append(prefix + "ServerId = " + this.ServerId.ToString() + " \n");
            // MessageId has no null branch; concatenating a null string in C# adds nothing, so a
            // null id prints "MessageId =  " rather than "MessageId = null".
            result.Append(prefix + "MessageId = " + this.MessageId + " \n");
            if (this.Subject != null)
                result.Append(prefix + "Subject = " + this.Subject.ToString() + " \n");
            else
                result.Append(prefix + "Subject = null \n");

            if (this.From != null)
            {
                // From gets its own header line and its fields indented by one extra tab.
                result.Append(prefix + "From: \n");
                result.Append(this.From.ToString(prefix + "\t"));
            }
            else
                result.Append(prefix + "From = null \n");

            if (this.To != null)
            {
                // Recipients follow the same layout as the other arrays here: a length header, an
                // indexed line per slot, and the entry's fields indented by two spaces and a tab;
                // a null entry leaves only its index line.
                result.Append(prefix + "To (Length = " + this.To.Length.ToString() + "): \n");
                for (int i = 0; i < this.To.Length; i++)
                {
                    result.Append(prefix + "  To[" + i.ToString() + "]: \n");
                    if (this.To[i] != null)
                        result.Append(this.To[i].ToString(prefix + "  \t"));
                }
            }
            else
                result.Append(prefix + "To = null \n");

            // DateTime.ToString uses the current culture's short date and long time pattern, so
            // the same Sent value can print differently on different machines.
            result.Append(prefix + "Sent = " + this.Sent.ToString() + " \n");
            result.Append(prefix + "Priority = " + this.Priority.ToString() + " \n");
            result.Append(prefix + "Flags = " + this.Flags.ToString() + " \n");
            if (this.Size != null)
                result.Append(prefix + "Size = " + this.Size.ToString() + " \n");
            else
                result.Append(prefix + "Size = null \n");

            if (this.EMailSOInfo != null)
            {
                result.Append(prefix + "EMailSOInfo: \n");
                result.Append(this.EMailSOInfo.ToString(prefix + "\t"));
            }
            else
                result.Append(prefix + "EMailSOInfo = null \n");

            return result.ToString();
        }
    }
}
