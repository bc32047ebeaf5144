/*
 * Pairs a Date with a RedLetterSummary and a RedLetterDetails, and dumps all three as text. The
 * nested objects are rendered by their own ToString(prefix) with one extra tab, so the output
 * forms a tree whose indentation shows the nesting.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for RedLetterInformationListItem; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class RedLetterInformationListItem : Carrier
    {
        public RedLetterInformationListItem()
        {
        }

        [DataMember]
        public virtual DateTime Date { get; set; }

        [DataMember]
        public virtual RedLetterSummary RedLetterInformation { get; set; }

        [DataMember]
        public virtual RedLetterDetails RedLetterDetails { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            // Date is a value type and always prints, formatted by DateTime.ToString() in the
            // current culture. An unset Date prints DateTime.MinValue.
            result.Append(prefix + "Date = " + this.Date.ToString() + " \n");
            // A non-null child gets a header line followed by its own lines at prefix plus a tab.
            // A null child collapses to a single "= null" line, so the header form and the null
            // form never both appear for one child.
            if (this.RedLetterInformation != null)
            {
                result.Append(prefix + "RedLetterInformation: \n");
                result.Append(this.RedLetterInformation.ToString(prefix + "\t"));
            }
            else
                result.Append(prefix + "RedLetterInformation = null \n");

            if (this.RedLetterDetails != null)
            {
                result.Append(prefix + "RedLetterDetails: \n");
                result.Append(this.RedLetterDetails.ToString(prefix + "\t"));
            }
            else
                result.Append(prefix + "RedLetterDetails = null \n");

            return result.ToString();
        }
    }
}
