/*
 * Carries one match between an e-mail address and a person or contact as a data contract. It holds
 * a person id, full name and address, the contact's id, name, department and category text, and a
 * sort name. The properties are plain serialized storage, and ToString(prefix) prints them one per
 * line in declaration order, with nulls spelled out.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for ContactOrPersonFromEmail; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class ContactOrPersonFromEmail : Carrier
    {
        /// <summary>
        /// New instances start with both ids at 0 and every string null.
        /// </summary>
        public ContactOrPersonFromEmail()
        {
        }

        /// <summary>
        /// PersonId and ContactId are plain ints with no link enforced between them. The class
        /// accepts any combination, including both zero.
        /// </summary>
        [DataMember]
        public virtual int PersonId { get; set; }

        [DataMember]
        public virtual string FullName { get; set; }

        [DataMember]
        public virtual string EmailAddress { get; set; }

        [DataMember]
        public virtual int ContactId { get; set; }

        [DataMember]
        public virtual string ContactName { get; set; }

        [DataMember]
        public virtual string ContactDepartment { get; set; }

        [DataMember]
        public virtual string ContactCategory { get; set; }

        [DataMember]
        public virtual string SortName { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            // The ids print unconditionally; for example, PersonId 7 with prefix "" gives
            // "PersonId = 7 ".
            result.Append(prefix + "PersonId = " + this.PersonId.ToString() + " \n");
            if (this.FullName != null)
                result.Append(prefix + "FullName = " + this.FullName.ToString() + " \n");
            else
                result.Append(prefix + "FullName = null \n");

            if (this.EmailAddress != null)
                result.Append(prefix + "EmailAddress = " + this.EmailAddress.ToString() + " \n");
            else
                result.Append(prefix + "EmailAddress = null \n");

            // ContactId sits between EmailAddress and ContactName in the dump, matching the
            // property order, so the text reads person fields first and contact fields after.
            result.Append(prefix + "ContactId = " + this.ContactId.ToString() + " \n");
            if (this.ContactName != null)
                result.Append(prefix + "ContactName = " + this.ContactName.ToString() + " \n");
            else
                result.Append(prefix + "ContactName = null \n");

            if (this.ContactDepartment != null)
                result.Append(prefix + "ContactDepartment = " + this.ContactDepartment.ToString() + " \n");
            else
                result.Append(prefix + "ContactDepartment = null \n");

            if (this.ContactCategory != null)
                result.Append(prefix + "ContactCategory = " + this.ContactCategory.ToString() + " \n");
            else
                result.Append(prefix + "ContactCategory = null \n");

            if (this.SortName != null)
                result.Append(prefix + "SortName = " + this.SortName.ToString() + " \n");
            else
                result.Append(prefix + "SortName = null \n");

            return result.ToString();
        }
    }
}
