/*
 * Describes one control as a serializable data contract: a type string, a label, an integer
 * dimension, three list provider strings and a lead text. The properties are plain storage.
 * ToString(prefix) writes them one per line in declaration order, printing "null" for any unset
 * string.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for ControlInfo; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class ControlInfo : Carrier
    {
        public ControlInfo()
        {
        }

        [DataMember]
        public virtual string Type { get; set; }

        [DataMember]
        public virtual string Label { get; set; }

        /// <summary>
        /// Dimension is an int that defaults to 0; the class places no range on it.
        /// </summary>
        [DataMember]
        public virtual int Dimension { get; set; }

        [DataMember]
        public virtual string ListProviderName { get; set; }

        [DataMember]
        public virtual string ListProviderExtraInfo { get; set; }

        [DataMember]
        public virtual string ListProviderPrimaryKeyName { get; set; }

        [DataMember]
        public virtual string ListLeadText { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        public string ToString(string prefix)
        {
            // All the string fields share the same null-check pattern; only Dimension is written
            // without one.
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            if (this.Type != null)
                result.Append(prefix + "Type = " + this.Type.ToString() + " \n");
            else
                result.Append(prefix + "Type = null \n");

            if (this.Label != null)
                result.Append(prefix + "Label = " + this.Label.ToString() + " \n");
            else
                result.Append(prefix + "Label = null \n");

            // With prefix "\t" and Dimension 3, this appends "\tDimension = 3 \n".
            result.Append(prefix + "Dimension = " + this.Dimension.ToString() + " \n");
            if (this.ListProviderName != null)
                result.Append(prefix + "ListProviderName = " + this.ListProviderName.ToString() + " \n");
            else
                result.Append(prefix + "ListProviderName = null \n");

            if (this.ListProviderExtraInfo != null)
                result.Append(prefix + "ListProviderExtraInfo = " + this.ListProviderExtraInfo.ToString() + " \n");
            else
                result.Append(prefix + "ListProviderExtraInfo = null \n");

            if (this.ListProviderPrimaryKeyName != null)
                result.Append(prefix + "ListProviderPrimaryKeyName = " + this.ListProviderPrimaryKeyName.ToString() + " \n");
            else
                result.Append(prefix + "ListProviderPrimaryKeyName = null \n");

            // An empty string is not null, so it prints as "ListLeadText =  " with nothing after
            // the equals sign, which reads differently from the "null" case.
            if (this.ListLeadText != null)
                result.Append(prefix + "ListLeadText = " + this.ListLeadText.ToString() + " \n");
            else
                result.Append(prefix + "ListLeadText = null \n");

            return result.ToString();
        }
    }
}
