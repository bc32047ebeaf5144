/*
 * Holds one foreign-key entry as a serializable data contract: a key and a value, the record id
 * and table it belongs to, and created and updated dates and user ids. ToString(prefix) writes
 * each member on its own prefixed line in declaration order, and ToString() uses an empty prefix.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for ForeignKey; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class ForeignKey : Carrier
    {
        public ForeignKey()
        {
        }

        [DataMember]
        public virtual string Key { get; set; }

        [DataMember]
        public virtual string Value { get; set; }

        [DataMember]
        public virtual int RecordId { get; set; }

        /// <summary>
        /// Both dates are DateTime values, so when never set they hold DateTime.MinValue rather
        /// than null.
        /// </summary>
        [DataMember]
        public virtual DateTime CreatedDate { get; set; }

        [DataMember]
        public virtual DateTime UpdatedDate { get; set; }

        /// <summary>
        /// UpdatedBy and CreatedBy are plain int ids that start at 0. This class does not check
        /// them.
        /// </summary>
        [DataMember]
        public virtual int UpdatedBy { get; set; }

        [DataMember]
        public virtual int CreatedBy { get; set; }

        [DataMember]
        public virtual string TableName { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            if (this.Key != null)
                result.Append(prefix + "Key = " + this.Key.ToString() + " \n");
            else
                result.Append(prefix + "Key = null \n");

            if (this.Value != null)
                result.Append(prefix + "Value = " + this.Value.ToString() + " \n");
            else
                result.Append(prefix + "Value = null \n");

            result.Append(prefix + "RecordId = " + this.RecordId.ToString() + " \n");
            // DateTime.ToString() formats with the current thread's culture, so the same date can
            // print differently on different machines.
            result.Append(prefix + "CreatedDate = " + this.CreatedDate.ToString() + " \n");
            result.Append(prefix + "UpdatedDate = " + this.UpdatedDate.ToString() + " \n");
            result.Append(prefix + "UpdatedBy = " + this.UpdatedBy.ToString() + " \n");
            result.Append(prefix + "CreatedBy = " + this.CreatedBy.ToString() + " \n");
            // TableName is null-checked and prints the word null when missing, just like Key and
            // Value at the top of the dump.
            if (this.TableName != null)
                result.Append(prefix + "TableName = " + this.TableName.ToString() + " \n");
            else
                result.Append(prefix + "TableName = null \n");

            return result.ToString();
        }
    }
}
