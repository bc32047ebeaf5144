/*
 * Describes one heading as serializable properties: an id, a name, a tooltip, a deleted flag, a
 * rank and a UdListDefinitionId. ToString() forwards to ToString(prefix) with an empty prefix to
 * list them as text.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for HeadingEntity; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class HeadingEntity : Carrier
    {
        public HeadingEntity()
        {
        }

        [DataMember]
        public virtual int HeadingId { get; set; }

        [DataMember]
        public virtual string Name { get; set; }

        [DataMember]
        public virtual string Tooltip { get; set; }

        [DataMember]
        public virtual bool Deleted { get; set; }

        /// <summary>
        /// Rank is a short, so it cannot hold values above 32767; nothing here sorts or checks
        /// ranks.
        /// </summary>
        [DataMember]
        public virtual short Rank { get; set; }

        [DataMember]
        public virtual int UdListDefinitionId { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        /// <summary>
        /// Only Name and Tooltip can be null, and each prints the word null when it is. Deleted
        /// prints as True or False, so a fresh object with prefix "" gives "Deleted = False \n".
        /// </summary>
        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            result.Append(prefix + "HeadingId = " + this.HeadingId.ToString() + " \n");
            if (this.Name != null)
                result.Append(prefix + "Name = " + this.Name.ToString() + " \n");
            else
                result.Append(prefix + "Name = null \n");

            if (this.Tooltip != null)
                result.Append(prefix + "Tooltip = " + this.Tooltip.ToString() + " \n");
            else
                result.Append(prefix + "Tooltip = null \n");

            result.Append(prefix + "Deleted = " + this.Deleted.ToString() + " \n");
            result.Append(prefix + "Rank = " + this.Rank.ToString() + " \n");
            result.Append(prefix + "UdListDefinitionId = " + this.UdListDefinitionId.ToString() + " \n");

            return result.ToString();
        }
    }
}
