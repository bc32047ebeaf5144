/*
 * Holds one labelled value of a statistics series, with a description, as a data contract;
 * StatisticsDataSet prints each of its elements through ToString(prefix) here.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for StatisticsDataValue; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class StatisticsDataValue : Carrier
    {
        public StatisticsDataValue()
        {
        }

        [DataMember]
        public virtual string Label { get; set; }

        /// <summary>
        /// Value is a string, so whatever it carries is sent and printed as given, with no
        /// formatting here.
        /// </summary>
        [DataMember]
        public virtual string Value { get; set; }

        [DataMember]
        public virtual string Description { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        /// <summary>
        /// The prefix comes from the caller; when nested in StatisticsDataSet it is the set's
        /// prefix plus two spaces and a tab, and each of the three lines starts with it.
        /// </summary>
        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            if (this.Label != null)
                result.Append(prefix + "Label = " + this.Label.ToString() + " \n");
            else
                result.Append(prefix + "Label = null \n");

            if (this.Value != null)
                result.Append(prefix + "Value = " + this.Value.ToString() + " \n");
            else
                result.Append(prefix + "Value = null \n");

            if (this.Description != null)
                result.Append(prefix + "Description = " + this.Description.ToString() + " \n");
            else
                result.Append(prefix + "Description = null \n");

            return result.ToString();
        }
    }
}
