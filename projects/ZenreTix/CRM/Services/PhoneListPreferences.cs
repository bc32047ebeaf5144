/*
 * Serializable data contract of search settings. Four flags choose which of company, first name,
 * last name and department to search, and each has a matching string-search-type mode.
 * ToString(prefix) writes all eight members with no null checks, because each one is a bool or an
 * enum value and cannot be null.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for PhoneListPreferences; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class PhoneListPreferences : Carrier
    {
        public PhoneListPreferences()
        {
        }

        /// <summary>
        /// Flags and modes are separate members. A mode is still sent and printed when its flag is
        /// false, and this class does not tie the two together.
        /// </summary>
        [DataMember]
        public virtual bool SearchCompany { get; set; }

        [DataMember]
        public virtual bool SearchFirstname { get; set; }

        [DataMember]
        public virtual bool SearchLastname { get; set; }

        [DataMember]
        public virtual bool SearchDepartment { get; set; }

        /// <summary>
        /// The modes are declared in the order company, department, first name, last name, which
        /// differs from the flag order above. The dump follows declaration order, so the mode lines
        /// appear in that order too.
        /// </summary>
        [DataMember]
        public virtual ZenreTix.Data.StringSearchType SearchModeCompany { get; set; }

        [DataMember]
        public virtual ZenreTix.Data.StringSearchType SearchModeDepartment { get; set; }

        [DataMember]
        public virtual ZenreTix.Data.StringSearchType SearchModeFirstname { get; set; }

        [DataMember]
        public virtual ZenreTix.Data.StringSearchType SearchModeLastname { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            // Flags print as True or False, so an unset preference shows False.
            result.Append(prefix + "SearchCompany = " + this.SearchCompany.ToString() + " \n");
            result.Append(prefix + "SearchFirstname = " + this.SearchFirstname.ToString() + " \n");
            result.Append(prefix + "SearchLastname = " + this.SearchLastname.ToString() + " \n");
            result.Append(prefix + "SearchDepartment = " + this.SearchDepartment.ToString() + " \n");
            // Enum modes print by name; a numeric value with no defined name prints as its number.
            result.Append(prefix + "SearchModeCompany = " + this.SearchModeCompany.ToString() + " \n");
            result.Append(prefix + "SearchModeDepartment = " + this.SearchModeDepartment.ToString() + " \n");
            result.Append(prefix + "SearchModeFirstname = " + this.SearchModeFirstname.ToString() + " \n");
            result.Append(prefix + "SearchModeLastname = " + this.SearchModeLastname.ToString() + " \n");

            return result.ToString();
        }
    }
}
