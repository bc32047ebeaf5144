/*
 * Carries two string arrays of day texts, one for the own country and one for other countries, and
 * formats them as an indexed listing. ToString() calls ToString(prefix) with an empty prefix.
 * RedLetterInformationListItem nests this output under its own prefix plus a tab.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for RedLetterDetails; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class RedLetterDetails : Carrier
    {
        public RedLetterDetails()
        {
        }

        [DataMember]
        public virtual string[] OwnCountryDayTexts { get; set; }

        [DataMember]
        public virtual string[] OtherCountryDayTexts { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            // Each array prints a header with its Length and then one line per element, indented
            // by two spaces. An empty array prints only the "(Length = 0)" header and a null array
            // prints "= null". A null element prints nothing after "= ", because string
            // concatenation treats null as empty. For the texts "A" and "B" the output is
            // "OwnCountryDayTexts (Length = 2): \n  OwnCountryDayTexts[0] = A \n
            // OwnCountryDayTexts[1] = B \n".
            if (this.OwnCountryDayTexts != null)
            {
                result.Append(prefix + "OwnCountryDayTexts (Length = " + this.OwnCountryDayTexts.Length.ToString() + "): \n");
                for (int i = 0; i < this.OwnCountryDayTexts.Length; i++)
                    result.Append(prefix + "  OwnCountryDayTexts[" + i.ToString() + "] = " + this.OwnCountryDayTexts[i] + " \n");
            }
            else
                result.Append(prefix + "OwnCountryDayTexts = null \n");

            if (this.OtherCountryDayTexts != null)
            {
                result.Append(prefix + "OtherCountryDayTexts (Length = " + this.OtherCountryDayTexts.Length.ToString() + "): \n");
                for (int i = 0; i < this.OtherCountryDayTexts.Length; i++)
                    result.Append(prefix + "  OtherCountryDayTexts[" + i.ToString() + "] = " + this.OtherCountryDayTexts[i] + " \n");
            }
            else
                result.Append(prefix + "OtherCountryDayTexts = null \n");

            return result.ToString();
        }
    }
}
