/*
 * Reports a sync engine's state as a running flag, a status message and an interval, serialized
 * via DataMember and printed as prefixed lines.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for ErpSyncEngineStatus; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class ErpSyncEngineStatus : Carrier
    {
        public ErpSyncEngineStatus()
        {
        }

        [DataMember]
        public virtual bool IsRunning { get; set; }

        [DataMember]
        public virtual string StatusMessage { get; set; }

        /// <summary>
        /// TimeSpan is a value type, so Interval is always present; unset it is zero.
        /// </summary>
        [DataMember]
        public virtual TimeSpan Interval { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            // IsRunning prints True or False.
            result.Append(prefix + "IsRunning = " + this.IsRunning.ToString() + " \n");
            if (this.StatusMessage != null)
                result.Append(prefix + "StatusMessage = " + this.StatusMessage.ToString() + " \n");
            else
                result.Append(prefix + "StatusMessage = null \n");

            // TimeSpan.ToString uses the constant format, so 90 seconds prints as 00:01:30 and a
            // day and a half as 1.12:00:00.
            result.Append(prefix + "Interval = " + this.Interval.ToString() + " \n");

            return result.ToString();
        }
    }
}
