/*
 * Serializable summary of one day: the Date together with an ActivitySummary and a
 * RedLetterSummary for it. ToString(prefix) nests each summary's own ToString output one tab
 * deeper under a header line and ends with the date.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for DayInformationListItem; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class DayInformationListItem : Carrier
    {
        public DayInformationListItem()
        {
        }

        [DataMember]
        public virtual ActivitySummary ActivityInformation { get; set; }

        [DataMember]
        public virtual RedLetterSummary RedLetterInformation { get; set; }

        [DataMember]
        public virtual DateTime Date { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            // A present summary prints "ActivityInformation:" and then its own lines at prefix
            // plus a tab, while a missing one becomes a single "= null" line. The red-letter
            // summary below follows the same rule.
            if (this.ActivityInformation != null)
            {
                result.Append(prefix + "ActivityInformation: \n");
                result.Append(this.ActivityInformation.ToString(prefix + "\t"));
            }
            else
                result.Append(prefix + "ActivityInformation = null \n");

            if (this.RedLetterInformation != null)
            {
                result.Append(prefix + "RedLetterInformation: \n");
                result.Append(this.RedLetterInformation.ToString(prefix + "\t"));
            }
            else
                result.Append(prefix + "RedLetterInformation = null \n");

            // Date is a DateTime and always prints. DateTime.ToString uses the current culture's
            // format, so the same date can render differently on machines with different culture
            // settings.
            result.Append(prefix + "Date = " + this.Date.ToString() + " \n");

            return result.ToString();
        }
    }
}
