/*
 * Serializable wire type for one e-mail account: its id, address, associate id, separate incoming
 * and outgoing ServiceAuth credentials, status and error values, and the inbox and sent folder
 * names. ToString(prefix) prints flat members on single lines and hands each non-null ServiceAuth
 * its own ToString with one extra tab of indentation, so the credentials appear as an indented
 * block under a header line.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for EMailAccount; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class EMailAccount : Carrier
    {
        public EMailAccount()
        {
        }

        [DataMember]
        public virtual int EMailAccountId { get; set; }

        [DataMember]
        public virtual string EMailAddress { get; set; }

        [DataMember]
        public virtual int AssociateId { get; set; }

        /// <summary>
        /// Incoming and outgoing credentials are separate references and may each be null
        /// independently; ToString handles each case on its own.
        /// </summary>
        [DataMember]
        public virtual ServiceAuth IncomingCredentials { get; set; }

        [DataMember]
        public virtual ServiceAuth OutgoingCredentials { get; set; }

        /// <summary>
        /// AccountStatus is a short and ErrorCount an int; both are carried and printed as plain
        /// numbers, with no range check here.
        /// </summary>
        [DataMember]
        public virtual short AccountStatus { get; set; }

        [DataMember]
        public virtual int ErrorCount { get; set; }

        [DataMember]
        public virtual string ErrorReason { get; set; }

        [DataMember]
        public virtual string InboxFolder { get; set; }

        [DataMember]
        public virtual string SentFolder { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            result.Append(prefix + "EMailAccountId = " + this.EMailAccountId.ToString() + " \n");
            if (this.EMailAddress != null)
                result.Append(prefix + "EMailAddress = " + this.EMailAddress.ToString() + " \n");
            else
                result.Append(prefix + "EMailAddress = null \n");

            result.Append(prefix + "AssociateId = " + this.AssociateId.ToString() + " \n");
            // A nested object prints as a header ending in a colon followed by its own lines; with
            // prefix "" the header is "IncomingCredentials: \n" and the ServiceAuth lines start
            // with one tab, and a further nesting level would add a second tab.
            if (this.IncomingCredentials != null)
            {
                result.Append(prefix + "IncomingCredentials: \n");
                result.Append(this.IncomingCredentials.ToString(prefix + "\t"));
            }
            else
                result.Append(prefix + "IncomingCredentials = null \n");

            if (this.OutgoingCredentials != null)
            {
                result.Append(prefix + "OutgoingCredentials: \n");
                result.Append(this.OutgoingCredentials.ToString(prefix + "\t"));
            }
            else
                result.Append(prefix + "OutgoingCredentials = null \n");

            result.Append(prefix + "AccountStatus = " + this.AccountStatus.ToString() + " \n");
            result.Append(prefix + "ErrorCount = " + this.ErrorCount.ToString() + " \n");
            if (this.ErrorReason != null)
                result.Append(prefix + "ErrorReason = " + this.ErrorReason.ToString() + " \n");
            else
                result.Append(prefix + "ErrorReason = null \n");

            if (this.InboxFolder != null)
                result.Append(prefix + "InboxFolder = " + this.InboxFolder.ToString() + " \n");
            else
                result.Append(prefix + "InboxFolder = null \n");

            if (this.SentFolder != null)
                result.Append(prefix + "SentFolder = " + this.SentFolder.ToString() + " \n");
            else
                result.Append(prefix + "SentFolder = null \n");

            return result.ToString();
        }
    }
}
