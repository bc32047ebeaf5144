/*
 * Carries a RefCountsId with its Field, RecordId and CurrentValue, two unsigned prefixes, four
 * boolean switches and an array of SuggestedRecords, for transfer between service layers.
 * Formatting is its only behaviour. ToString() forwards to ToString(prefix), which prints scalar
 * values directly and delegates each suggested record to MDOListItem's own ToString(prefix).
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for RefCountEntity; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class RefCountEntity : Carrier
    {
        public RefCountEntity()
        {
        }

        [DataMember]
        public virtual int RefCountsId { get; set; }

        [DataMember]
        public virtual string Field { get; set; }

        [DataMember]
        public virtual int RecordId { get; set; }

        /// <summary>
        /// May be null or hold null entries; ToString(prefix) handles both cases.
        /// </summary>
        [DataMember]
        public virtual MDOListItem[] SuggestedRecords { get; set; }

        [DataMember]
        public virtual int CurrentValue { get; set; }

        /// <summary>
        /// These are unsigned, so they never hold negative values, and they print as plain decimal
        /// numbers.
        /// </summary>
        [DataMember]
        public virtual uint TravelPrefix { get; set; }

        [DataMember]
        public virtual uint SatPrefix { get; set; }

        [DataMember]
        public virtual bool Allocate { get; set; }

        [DataMember]
        public virtual bool Unique { get; set; }

        [DataMember]
        public virtual bool ReadOnly { get; set; }

        [DataMember]
        public virtual bool AllowBlank { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            result.Append(prefix + "RefCountsId = " + this.RefCountsId.ToString() + " \n");
            if (this.Field != null)
                result.Append(prefix + "Field = " + this.Field.ToString() + " \n");
            else
                result.Append(prefix + "Field = null \n");

            result.Append(prefix + "RecordId = " + this.RecordId.ToString() + " \n");
            // Each element gets an index header at prefix plus two spaces, and its body is
            // indented by prefix plus two spaces and a tab. A null element leaves the header with
            // nothing under it. So "[1]:" followed directly by "[2]:" means element 1 was null.
            // With an empty prefix and two records, the headers read "  SuggestedRecords[0]: " and
            // "  SuggestedRecords[1]: ".
            if (this.SuggestedRecords != null)
            {
                result.Append(prefix + "SuggestedRecords (Length = " + this.SuggestedRecords.Length.ToString() + "): \n");
                for (int i = 0; i < this.SuggestedRecords.Length; i++)
                {
                    result.Append(prefix + "  SuggestedRecords[" + i.ToString() + "]: \n");
                    if (this.SuggestedRecords[i] != null)
                        result.Append(this.SuggestedRecords[i].ToString(prefix + "  \t"));
                }
            }
            else
                result.Append(prefix + "SuggestedRecords = null \n");

            // The remaining members are value types and always print, with the booleans shown as
            // True or False.
            result.Append(prefix + "CurrentValue = " + this.CurrentValue.ToString() + " \n");
            result.Append(prefix + "TravelPrefix = " + this.TravelPrefix.ToString() + " \n");
            result.Append(prefix + "SatPrefix = " + this.SatPrefix.ToString() + " \n");
            result.Append(prefix + "Allocate = " + this.Allocate.ToString() + " \n");
            result.Append(prefix + "Unique = " + this.Unique.ToString() + " \n");
            result.Append(prefix + "ReadOnly = " + this.ReadOnly.ToString() + " \n");
            result.Append(prefix + "AllowBlank = " + this.AllowBlank.ToString() + " \n");

            return result.ToString();
        }
    }
}
