/*
 * Carries one consent source across the service boundary: an id, name, tooltip, rank, key, mail
 * template id and a deleted flag. Its ToString(prefix) writes one line per property, and
 * ConsentPerson calls it with a deeper prefix to nest it under a header.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for ConsentSource; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class ConsentSource : Carrier
    {
        public ConsentSource()
        {
        }

        [DataMember]
        public virtual int ConsentSourceId { get; set; }

        [DataMember]
        public virtual string Name { get; set; }

        [DataMember]
        public virtual string Tooltip { get; set; }

        /// <summary>
        /// Rank is a short and prints as a plain integer; the type imposes no range.
        /// </summary>
        [DataMember]
        public virtual short Rank { get; set; }

        [DataMember]
        public virtual string Key { get; set; }

        /// <summary>
        /// MailTemplateId is a plain int, so 0 stands for unset as well as for an id of 0.
        /// </summary>
        [DataMember]
        public virtual int MailTemplateId { get; set; }

        [DataMember]
        public virtual bool Deleted { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        /// <summary>
        /// With an empty prefix, the first line is "ConsentSourceId = 3 \n" for id 3. Inside
        /// ConsentPerson, each line gains one leading tab.
        /// </summary>
        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            result.Append(prefix + "ConsentSourceId = " + this.ConsentSourceId.ToString() + " \n");
            if (this.Name != null)
                result.Append(prefix + "Name = " + this.Name.ToString() + " \n");
            else
                result.Append(prefix + "Name = null \n");

            if (this.Tooltip != null)
                result.Append(prefix + "Tooltip = " + this.Tooltip.ToString() + " \n");
            else
                result.Append(prefix + "Tooltip = null \n");

            result.Append(prefix + "Rank = " + this.Rank.ToString() + " \n");
            if (this.Key != null)
                result.Append(prefix + "Key = " + this.Key.ToString() + " \n");
            else
                result.Append(prefix + "Key = null \n");

            result.Append(prefix + "MailTemplateId = " + this.MailTemplateId.ToString() + " \n");
            // Deleted prints as True or False, and a deleted source is still carried and dumped
            // like any other.
            result.Append(prefix + "Deleted = " + this.Deleted.ToString() + " \n");

            return result.ToString();
        }
    }
}
