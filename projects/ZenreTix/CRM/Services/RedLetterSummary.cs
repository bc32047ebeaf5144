/*
 * Holds two holiday flags, one for the own country and one for other countries, and prints them as
 * text. It is the summary object nested inside RedLetterInformationListItem.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for RedLetterSummary; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class RedLetterSummary : Carrier
    {
        /// <summary>
        /// Both flags start out false.
        /// </summary>
        public RedLetterSummary()
        {
        }

        [DataMember]
        public virtual bool IsOwnCountryHoliday { get; set; }

        [DataMember]
        public virtual bool IsOtherCountryHoliday { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        /// <summary>
        /// Both members are bools, so no null check is needed. Each line reads True or False, e.g.
        /// "IsOwnCountryHoliday = True \n".
        /// </summary>
        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            result.Append(prefix + "IsOwnCountryHoliday = " + this.IsOwnCountryHoliday.ToString() + " \n");
            result.Append(prefix + "IsOtherCountryHoliday = " + this.IsOtherCountryHoliday.ToString() + " \n");

            return result.ToString();
        }
    }
}
