/*
 * Describes how one named field behaves: its label, tooltip, rank and flags for editing, use,
 * being mandatory and restricted editing. These are serialized as data members. ToString(prefix)
 * prints the id and then the three strings, with null for any that are missing, followed by the
 * flags and the rank, one prefixed line each. ToString() uses an empty prefix.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for QuoteLineConfiguration; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class QuoteLineConfiguration : Carrier
    {
        public QuoteLineConfiguration()
        {
        }

        [DataMember]
        public virtual int QuoteLineConfigurationId { get; set; }

        [DataMember]
        public virtual string FieldName { get; set; }

        [DataMember]
        public virtual string Label { get; set; }

        [DataMember]
        public virtual string Tooltip { get; set; }

        /// <summary>
        /// The four flags are independent. Nothing here stops Mandatory from being true while InUse
        /// is false, or RestrictEdit from being true while Editable is false.
        /// </summary>
        [DataMember]
        public virtual bool Editable { get; set; }

        [DataMember]
        public virtual bool InUse { get; set; }

        [DataMember]
        public virtual bool Mandatory { get; set; }

        [DataMember]
        public virtual int Rank { get; set; }

        [DataMember]
        public virtual bool RestrictEdit { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            result.Append(prefix + "QuoteLineConfigurationId = " + this.QuoteLineConfigurationId.ToString() + " \n");
            if (this.FieldName != null)
                result.Append(prefix + "FieldName = " + this.FieldName.ToString() + " \n");
            else
                result.Append(prefix + "FieldName = null \n");

            if (this.Label != null)
                result.Append(prefix + "Label = " + this.Label.ToString() + " \n");
            else
                result.Append(prefix + "Label = null \n");

            if (this.Tooltip != null)
                result.Append(prefix + "Tooltip = " + this.Tooltip.ToString() + " \n");
            else
                result.Append(prefix + "Tooltip = null \n");

            // bool.ToString() prints "True" or "False", so a default instance shows every flag as
            // False and Rank as 0.
            result.Append(prefix + "Editable = " + this.Editable.ToString() + " \n");
            result.Append(prefix + "InUse = " + this.InUse.ToString() + " \n");
            result.Append(prefix + "Mandatory = " + this.Mandatory.ToString() + " \n");
            result.Append(prefix + "Rank = " + this.Rank.ToString() + " \n");
            result.Append(prefix + "RestrictEdit = " + this.RestrictEdit.ToString() + " \n");

            return result.ToString();
        }
    }
}
