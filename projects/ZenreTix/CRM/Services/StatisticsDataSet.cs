/*
 * Holds a labelled series of StatisticsDataValue items plus a description, and dumps the whole
 * tree as text. The dump recurses into each element through StatisticsDataValue.ToString(prefix),
 * widening the indent so items sit under their index line.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for StatisticsDataSet; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class StatisticsDataSet : Carrier
    {
        public StatisticsDataSet()
        {
        }

        [DataMember]
        public virtual string Label { get; set; }

        /// <summary>
        /// Values may be null or empty, and the dump tells them apart: it writes "Values = null"
        /// for null and only the "Values (Length = 0):" header for an empty array.
        /// </summary>
        [DataMember]
        public virtual StatisticsDataValue[] Values { get; set; }

        [DataMember]
        public virtual string Description { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            if (this.Label != null)
                result.Append(prefix + "Label = " + this.Label.ToString() + " \n");
            else
                result.Append(prefix + "Label = null \n");

            if (this.Values != null)
            {
                result.Append(prefix + "Values (Length = " + this.Values.Length.ToString() + "): \n");
                // For Values of length 2 whose second slot is null, with prefix "", this writes
                // the Values[0] header, then the first item's three lines each prefixed by two
                // spaces and a tab, then the Values[1] header with nothing under it.
                for (int i = 0; i < this.Values.Length; i++)
                {
                    result.Append(prefix + "  Values[" + i.ToString() + "]: \n");
                    if (this.Values[i] != null)
                        result.Append(this.Values[i].ToString(prefix + "  \t"));
                }
            }
            else
                result.Append(prefix + "Values = null \n");

            if (this.Description != null)
                result.Append(prefix + "Description = " + this.Description.ToString() + " \n");
            else
                result.Append(prefix + "Description = null \n");

            return result.ToString();
        }
    }
}
