/*
 * Carries a batch of edit values for selection members. Each editable company or contact field
 * comes as two properties: a value and a bool named Change plus the field name. Nothing here ties
 * a value to its flag, so a consumer must read both, and a default 0 or null value says nothing by
 * itself. ToString(prefix) prints every member but lists most values first and most flags after
 * them, so a value and its flag are usually not adjacent in the output.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for SelectionMemberEditValues; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class SelectionMemberEditValues : Carrier
    {
        public SelectionMemberEditValues()
        {
        }

        /// <summary>
        /// CompanyCategory, CompanyBusiness, CompanyOurContact, ContactPosition and CompanyCountry
        /// are int members. The name, department, number, code, job title and OrgNr fields are
        /// strings that may be null.
        /// </summary>
        [DataMember]
        public virtual int CompanyCategory { get; set; }

        [DataMember]
        public virtual int CompanyBusiness { get; set; }

        [DataMember]
        public virtual int CompanyOurContact { get; set; }

        [DataMember]
        public virtual string CompanyName { get; set; }

        [DataMember]
        public virtual string CompanyDepartment { get; set; }

        [DataMember]
        public virtual string CompanyNumber { get; set; }

        [DataMember]
        public virtual string CompanyCode { get; set; }

        [DataMember]
        public virtual int ContactPosition { get; set; }

        /// <summary>
        /// Each bool here pairs with the value member whose name follows the Change prefix, such as
        /// ChangeCompanyName with CompanyName. All of them start false on a new instance.
        /// </summary>
        [DataMember]
        public virtual bool ChangeCompanyCategory { get; set; }

        [DataMember]
        public virtual bool ChangeCompanyBusiness { get; set; }

        [DataMember]
        public virtual bool ChangeCompanyOurContact { get; set; }

        [DataMember]
        public virtual bool ChangeCompanyName { get; set; }

        [DataMember]
        public virtual bool ChangeCompanyDepartment { get; set; }

        [DataMember]
        public virtual bool ChangeCompanyNumber { get; set; }

        [DataMember]
        public virtual bool ChangeCompanyCode { get; set; }

        [DataMember]
        public virtual bool ChangeContactPosition { get; set; }

        /// <summary>
        /// CompanyCountry and its flag are declared after the first eight flags, so they print
        /// apart from the other int members.
        /// </summary>
        [DataMember]
        public virtual int CompanyCountry { get; set; }

        [DataMember]
        public virtual bool ChangeCompanyCountry { get; set; }

        /// <summary>
        /// ContactJobTitle and CompanyOrgNr are each followed directly by their Change flag, unlike
        /// the earlier fields whose flags are grouped together.
        /// </summary>
        [DataMember]
        public virtual string ContactJobTitle { get; set; }

        [DataMember]
        public virtual bool ChangeContactJobTitle { get; set; }

        [DataMember]
        public virtual string CompanyOrgNr { get; set; }

        [DataMember]
        public virtual bool ChangeCompanyOrgNr { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        /// <summary>
        /// Suppose a caller sets only CompanyName = "X" and ChangeCompanyName = true. CompanyName
        /// is then line four of the dump and "ChangeCompanyName = True" is line twelve, because
        /// bool prints as True or False. The dump has 22 lines in all.
        /// </summary>
        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            result.Append(prefix + "CompanyCategory = " + this.CompanyCategory.ToString() + " \n");
            result.Append(prefix + "CompanyBusiness = " + this.CompanyBusiness.ToString() + " \n");
            result.Append(prefix + "CompanyOurContact = " + this.CompanyOurContact.ToString() + " \n");
            if (this.CompanyName != null)
                result.Append(prefix + "CompanyName = " + this.CompanyName.ToString() + " \n");
            else
                result.Append(prefix + "CompanyName = null \n");

            if (this.CompanyDepartment != null)
                result.Append(prefix + "CompanyDepartment = " + this.CompanyDepartment.ToString() + " \n");
            else
                result.Append(prefix + "CompanyDepartment = null \n");

            if (this.CompanyNumber != null)
                result.Append(prefix + "CompanyNumber = " + this.CompanyNumber.ToString() + " \n");
            else
                result.Append(prefix + "CompanyNumber = null \n");

            if (this.CompanyCode != null)
                result.Append(prefix + "CompanyCode = " + this.CompanyCode.ToString() + " \n");
            else
                result.Append(prefix + "CompanyCode = null \n");

            result.Append(prefix + "ContactPosition = " + this.ContactPosition.ToString() + " \n");
            // The first eight Change flags print together here, after all of their values, in the
            // same order as those values.
            result.Append(prefix + "ChangeCompanyCategory = " + this.ChangeCompanyCategory.ToString() + " \n");
            result.Append(prefix + "ChangeCompanyBusiness = " + this.ChangeCompanyBusiness.ToString() + " \n");
            result.Append(prefix + "ChangeCompanyOurContact = " + this.ChangeCompanyOurContact.ToString() + " \n");
            result.Append(prefix + "ChangeCompanyName = " + this.ChangeCompanyName.ToString() + " \n");
            result.Append(prefix + "ChangeCompanyDepartment = " + this.ChangeCompanyDepartment.ToString() + " \n");
            result.Append(prefix + "ChangeCompanyNumber = " + this.ChangeCompanyNumber.ToString() + " \n");
            result.Append(prefix + "ChangeCompanyCode = " + this.ChangeCompanyCode.ToString() + " \n");
            result.Append(prefix + "ChangeContactPosition = " + this.ChangeContactPosition.ToString() + " \n");
            result.Append(prefix + "CompanyCountry = " + this.CompanyCountry.ToString() + " \n");
            result.Append(prefix + "ChangeCompanyCountry = " + this.ChangeCompanyCountry.ToString() + " \n");
            if (this.ContactJobTitle != null)
                result.Append(prefix + "ContactJobTitle = " + this.ContactJobTitle.ToString() + " \n");
            else
                result.Append(prefix + "ContactJobTitle = null \n");

            result.Append(prefix + "ChangeContactJobTitle = " + this.ChangeContactJobTitle.ToString() + " \n");
            if (this.CompanyOrgNr != null)
                result.Append(prefix + "CompanyOrgNr = " + this.CompanyOrgNr.ToString() + " \n");
            else
                result.Append(prefix + "CompanyOrgNr = null \n");

            // ChangeCompanyOrgNr is the twenty-second and last line.
            result.Append(prefix + "ChangeCompanyOrgNr = " + this.ChangeCompanyOrgNr.ToString() + " \n");

            return result.ToString();
        }
    }
}
