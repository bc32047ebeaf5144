/*
 * Describes one mail folder: name, delimiter text, flag text, total and unread counts,
 * subscription state and a numeric id. It serializes through the DataMember properties and prints
 * them as prefixed lines in declaration order.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for EMailFolder; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class EMailFolder : Carrier
    {
        public EMailFolder()
        {
        }

        [DataMember]
        public virtual string Name { get; set; }

        [DataMember]
        public virtual string Delimiter { get; set; }

        /// <summary>
        /// Flags here is a string, unlike EMailEnvelope.Flags, so it prints verbatim and can be
        /// null.
        /// </summary>
        [DataMember]
        public virtual string Flags { get; set; }

        /// <summary>
        /// TotalItems and UnreadItems are separate ints; nothing here checks that UnreadItems stays
        /// at or below TotalItems.
        /// </summary>
        [DataMember]
        public virtual int TotalItems { get; set; }

        [DataMember]
        public virtual int UnreadItems { get; set; }

        [DataMember]
        public virtual bool Subscribed { get; set; }

        /// <summary>
        /// EmailFolderId defaults to 0 when not set.
        /// </summary>
        [DataMember]
        public virtual int EmailFolderId { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            // The first line is Name, not the id; EmailFolderId is printed last because the lines
            // follow declaration order.
            if (this.Name != null)
                result.Append(prefix + "Name = " + this.Name.ToString() + " \n");
            else
                result.Append(prefix + "Name = null \n");

            if (this.Delimiter != null)
                result.Append(prefix + "Delimiter = " + this.Delimiter.ToString() + " \n");
            else
                result.Append(prefix + "Delimiter = null \n");

            if (this.Flags != null)
                result.Append(prefix + "Flags = " + this.Flags.ToString() + " \n");
            else
                result.Append(prefix + "Flags = null \n");

            result.Append(prefix + "TotalItems = " + this.TotalItems.ToString() + " \n");
            result.Append(prefix + "UnreadItems = " + this.UnreadItems.ToString() + " \n");
            // Subscribed prints True or False.
            result.Append(prefix + "Subscribed = " + this.Subscribed.ToString() + " \n");
            result.Append(prefix + "EmailFolderId = " + this.EmailFolderId.ToString() + " \n");

            return result.ToString();
        }
    }
}
