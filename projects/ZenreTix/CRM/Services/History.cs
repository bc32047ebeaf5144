/*
 * Describes one history entry as serializable properties: a rank, Id, HistoryName, HistoryId, an
 * associate id, a name and an item info string. ToString() forwards to ToString(prefix) to write
 * them one per line.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for History; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class History : Carrier
    {
        public History()
        {
        }

        /// <summary>
        /// Rank here is an int, unlike the short Rank of HeadingEntity, so the two do not share a
        /// range. Id and HistoryId are separate fields, and nothing here ties them together.
        /// </summary>
        [DataMember]
        public virtual int Rank { get; set; }

        [DataMember]
        public virtual int Id { get; set; }

        [DataMember]
        public virtual string HistoryName { get; set; }

        [DataMember]
        public virtual int HistoryId { get; set; }

        [DataMember]
        public virtual int AssociateId { get; set; }

        [DataMember]
        public virtual string Name { get; set; }

        /// <summary>
        /// ItemInfo is free text; no format is checked, and it is appended to the dump exactly as
        /// given.
        /// </summary>
        [DataMember]
        public virtual string ItemInfo { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        /// <summary>
        /// Lines follow declaration order with Rank first. For a fresh object with prefix "", the
        /// output starts "Rank = 0 \nId = 0 \nHistoryName = null \n".
        /// </summary>
        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            result.Append(prefix + "Rank = " + this.Rank.ToString() + " \n");
            result.Append(prefix + "Id = " + this.Id.ToString() + " \n");
            if (this.HistoryName != null)
                result.Append(prefix + "HistoryName = " + this.HistoryName.ToString() + " \n");
            else
                result.Append(prefix + "HistoryName = null \n");

            result.Append(prefix + "HistoryId = " + this.HistoryId.ToString() + " \n");
            result.Append(prefix + "AssociateId = " + this.AssociateId.ToString() + " \n");
            if (this.Name != null)
                result.Append(prefix + "Name = " + this.Name.ToString() + " \n");
            else
                result.Append(prefix + "Name = null \n");

            if (this.ItemInfo != null)
                result.Append(prefix + "ItemInfo = " + this.ItemInfo.ToString() + " \n");
            else
                result.Append(prefix + "ItemInfo = null \n");

            return result.ToString();
        }
    }
}
