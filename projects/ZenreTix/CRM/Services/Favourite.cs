/*
 * Records one favourite as a serializable data contract: a table name and record id naming the
 * target, an associate id, extra text and a rank. ToString(prefix) writes one prefixed line per
 * member, and ToString() uses an empty prefix.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for Favourite; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class Favourite : Carrier
    {
        public Favourite()
        {
        }

        [DataMember]
        public virtual string TableName { get; set; }

        /// <summary>
        /// RecordId and AssociateId are plain ints that start at 0. Nothing here checks that they
        /// point at existing rows.
        /// </summary>
        [DataMember]
        public virtual int RecordId { get; set; }

        [DataMember]
        public virtual int AssociateId { get; set; }

        [DataMember]
        public virtual string ExtraInfo { get; set; }

        [DataMember]
        public virtual short Rank { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        /// <summary>
        /// Only TableName and ExtraInfo can be null, so only they are checked. The numbers always
        /// print; for example, RecordId 42 gives "RecordId = 42 \n".
        /// </summary>
        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            if (this.TableName != null)
                result.Append(prefix + "TableName = " + this.TableName.ToString() + " \n");
            else
                result.Append(prefix + "TableName = null \n");

            result.Append(prefix + "RecordId = " + this.RecordId.ToString() + " \n");
            result.Append(prefix + "AssociateId = " + this.AssociateId.ToString() + " \n");
            if (this.ExtraInfo != null)
                result.Append(prefix + "ExtraInfo = " + this.ExtraInfo.ToString() + " \n");
            else
                result.Append(prefix + "ExtraInfo = null \n");

            result.Append(prefix + "Rank = " + this.Rank.ToString() + " \n");

            return result.ToString();
        }
    }
}
