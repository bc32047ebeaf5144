/*
 * Serializable data contract for one web application usage record: an id, an AssocId, a timestamp,
 * a view-state string and three unsigned counters. ToString(prefix) writes one line per property
 * in declaration order and prints ViewState as null when it is unset.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for WebAppUsage; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class WebAppUsage : Carrier
    {
        public WebAppUsage()
        {
        }

        [DataMember]
        public virtual int WebAppUsageId { get; set; }

        [DataMember]
        public virtual int AssocId { get; set; }

        /// <summary>
        /// Timestamp is a DateTime value, so an unset record carries DateTime.MinValue, and
        /// ToString formats it with the current culture.
        /// </summary>
        [DataMember]
        public virtual DateTime Timestamp { get; set; }

        [DataMember]
        public virtual string ViewState { get; set; }

        /// <summary>
        /// AggregateCount, AggregateBin and Version are uint, so they cannot hold negative values
        /// and always print as non-negative digits.
        /// </summary>
        [DataMember]
        public virtual uint AggregateCount { get; set; }

        [DataMember]
        public virtual uint AggregateBin { get; set; }

        [DataMember]
        public virtual uint Version { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            result.Append(prefix + "WebAppUsageId = " + this.WebAppUsageId.ToString() + " \n");
            result.Append(prefix + "AssocId = " + this.AssocId.ToString() + " \n");
            result.Append(prefix + "Timestamp = " + this.Timestamp.ToString() + " \n");
            if (this.ViewState != null)
                result.Append(prefix + "ViewState = " + this.ViewState.ToString() + " \n");
            else
                result.Append(prefix + "ViewState = null \n");

            result.Append(prefix + "AggregateCount = " + this.AggregateCount.ToString() + " \n");
            result.Append(prefix + "AggregateBin = " + this.AggregateBin.ToString() + " \n");
            result.Append(prefix + "Version = " + this.Version.ToString() + " \n");

            return result.ToString();
        }
    }
}
