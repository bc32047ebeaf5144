/*
 * Carries three period values as strings in a data contract and prints each one on its own
 * prefixed line.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for StatusMonitorPeriods; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class StatusMonitorPeriods : Carrier
    {
        public StatusMonitorPeriods()
        {
        }

        /// <summary>
        /// Period1 to Period3 are plain strings that this class neither parses nor checks, so any
        /// text, an empty string or null passes through.
        /// </summary>
        [DataMember]
        public virtual string Period1 { get; set; }

        [DataMember]
        public virtual string Period2 { get; set; }

        [DataMember]
        public virtual string Period3 { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        /// <summary>
        /// The three lines always appear in the order Period1, Period2, Period3, with null written
        /// literally, so a fresh instance dumps as three "= null" lines.
        /// </summary>
        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            if (this.Period1 != null)
                result.Append(prefix + "Period1 = " + this.Period1.ToString() + " \n");
            else
                result.Append(prefix + "Period1 = null \n");

            if (this.Period2 != null)
                result.Append(prefix + "Period2 = " + this.Period2.ToString() + " \n");
            else
                result.Append(prefix + "Period2 = null \n");

            if (this.Period3 != null)
                result.Append(prefix + "Period3 = " + this.Period3.ToString() + " \n");
            else
                result.Append(prefix + "Period3 = null \n");

            return result.ToString();
        }
    }
}
