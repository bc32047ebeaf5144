/*
 * Carries free-text search settings as serializable properties: an enabled flag kept as a string,
 * operators for single-word and multi-word queries, a word count, an occurrences string, a
 * last-generated time, and a travel-area flag also kept as a string. ToString() forwards to
 * ToString(prefix) to list them one per line.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for FreeText; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class FreeText : Carrier
    {
        public FreeText()
        {
        }

        /// <summary>
        /// FreeTextEnabled is a string rather than a bool, so nothing here limits its values; the
        /// text dump prints it verbatim, or as null.
        /// </summary>
        [DataMember]
        public virtual string FreeTextEnabled { get; set; }

        [DataMember]
        public virtual ZenreTix.Data.FreeTextOperator SingleWordOperator { get; set; }

        [DataMember]
        public virtual ZenreTix.Data.FreeTextOperator MultiWordOperator { get; set; }

        [DataMember]
        public virtual int CountWords { get; set; }

        [DataMember]
        public virtual string Occurrences { get; set; }

        [DataMember]
        public virtual DateTime LastGenerated { get; set; }

        [DataMember]
        public virtual string AutoEnableTravelAreas { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        /// <summary>
        /// Unlike the other carriers, this dump has no id line and starts with FreeTextEnabled. The
        /// two FreeTextOperator values use the enum's ToString, so an undefined operator value
        /// prints as its number.
        /// </summary>
        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            if (this.FreeTextEnabled != null)
                result.Append(prefix + "FreeTextEnabled = " + this.FreeTextEnabled.ToString() + " \n");
            else
                result.Append(prefix + "FreeTextEnabled = null \n");

            result.Append(prefix + "SingleWordOperator = " + this.SingleWordOperator.ToString() + " \n");
            result.Append(prefix + "MultiWordOperator = " + this.MultiWordOperator.ToString() + " \n");
            result.Append(prefix + "CountWords = " + this.CountWords.ToString() + " \n");
            if (this.Occurrences != null)
                result.Append(prefix + "Occurrences = " + this.Occurrences.ToString() + " \n");
            else
                result.Append(prefix + "Occurrences = null \n");

            // LastGenerated is a value type, so an unset instance prints DateTime.MinValue in the
            // current culture's format rather than null.
            result.Append(prefix + "LastGenerated = " + this.LastGenerated.ToString() + " \n");
            if (this.AutoEnableTravelAreas != null)
                result.Append(prefix + "AutoEnableTravelAreas = " + this.AutoEnableTravelAreas.ToString() + " \n");
            else
                result.Append(prefix + "AutoEnableTravelAreas = null \n");

            return result.ToString();
        }
    }
}
