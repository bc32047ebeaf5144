using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Container for data used by the scheduler.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    public class MultiAlarmData : Carrier
    {
        /// <summary>
        /// Alarms that are in this dialog
        /// </summary>
        [DataMember]
        public virtual AlarmData[] Alarms { get; set; } = new AlarmData[0];

        /// <summary>
        /// Polling interval in seconds
        /// </summary>
        [DataMember]
        public virtual int PollingInterval { get; set; }

        /// <summary>
        /// Silent reminders are executed in background, without the user noticing,
        /// after N number of popups.  0 = default value, -1 = disabled
        /// </summary>
        [DataMember]
        public virtual int SilentAfter { get; set; }

        /// <summary>
        /// Formatted dump of the inside of this class - used for diagnostic purposes
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Top-level dump with no indentation.
            return ToString("");
        }

        /// <summary>
        /// Formatted dump of the inside of this class - used for diagnostic purposes
        /// </summary>
        /// <param name="prefix">Whitespaces in front of the output</param>
        /// <returns></returns>
        public string ToString(string prefix)
        {
            // The alarm list is printed first, then the two timing settings.
            var builder = new System.Text.StringBuilder();
            // Alarms starts as an empty array, so null appears only when set explicitly or by
            // deserialization; an empty batch prints "Length = 0" with no entries.
            if (Alarms != null)
            {
                builder.Append(prefix + "Alarms (Length = " + Alarms.Length.ToString() + "): \n");
                for (var i = 0; i < Alarms.Length; i++)
                {
                    // Each alarm gets a two-space-indented index line before its fields.
                    builder.Append(prefix + "  Alarms[" + i.ToString() + "]: \n");
                    // Alarm fields are indented with the two spaces plus a tab, one level below
                    // their index line.
                    builder.Append(Alarms[i].ToString(prefix + "  \t"));
                }
            }
            else
            {
                // The text and the newline are appended as two calls; the line carries no trailing
                // space, unlike the other null lines.
                builder.Append(prefix + "Alarms = null");
                builder.Append("\n");
            }
            // PollingInterval is in seconds and printed unconverted, e.g. 60 means once a minute.
            builder.Append(prefix + "PollingInterval = " + PollingInterval.ToString() + " \n");
            // SilentAfter is printed raw, so the special values read as 0 for the default and -1
            // for disabled.
            builder.Append(prefix + "SilentAfter = " + SilentAfter.ToString() + " \n");
            return builder.ToString();
        }
    } // MultiAlarmData
} // namespace ZenreTix.CRM.Services
