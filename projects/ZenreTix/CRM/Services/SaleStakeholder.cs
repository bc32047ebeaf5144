/*
 * Describes one stakeholder on a sale as a flat data contract. The role, comment, person and
 * contact names, and the email and phone details sit next to their integer ids, so a caller gets
 * display text and keys in one object. Nothing links a name to its id; each is set and read on its
 * own. ToString() passes an empty prefix to ToString(prefix), which writes one line per property
 * in declaration order and prints unset strings as null.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for SaleStakeholder; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class SaleStakeholder : Carrier
    {
        public SaleStakeholder()
        {
        }

        /// <summary>
        /// Any string here may be null when not filled in. Every int and Rank start at 0 on a new
        /// instance, so a 0 cannot be told apart from a value that was never set.
        /// </summary>
        [DataMember]
        public virtual string StakeholderRoleName { get; set; }

        [DataMember]
        public virtual string Comment { get; set; }

        [DataMember]
        public virtual int StakeholderRoleId { get; set; }

        [DataMember]
        public virtual int CountryId { get; set; }

        [DataMember]
        public virtual int PersonId { get; set; }

        [DataMember]
        public virtual string EmailDescription { get; set; }

        [DataMember]
        public virtual int EmailId { get; set; }

        [DataMember]
        public virtual string EmailAddress { get; set; }

        [DataMember]
        public virtual int PhoneId { get; set; }

        [DataMember]
        public virtual string ContactName { get; set; }

        [DataMember]
        public virtual int ContactId { get; set; }

        [DataMember]
        public virtual int SaleId { get; set; }

        /// <summary>
        /// Mrmrs, Firstname, MiddleName and Lastname are separate members and nothing here joins
        /// them. A caller that builds a display name must handle any of them being null.
        /// </summary>
        [DataMember]
        public virtual string Mrmrs { get; set; }

        [DataMember]
        public virtual string Firstname { get; set; }

        [DataMember]
        public virtual string MiddleName { get; set; }

        [DataMember]
        public virtual string Lastname { get; set; }

        [DataMember]
        public virtual int SaleStakeholderId { get; set; }

        /// <summary>
        /// Rank is a short holding -32768 to 32767; the class itself never orders stakeholders by
        /// it.
        /// </summary>
        [DataMember]
        public virtual short Rank { get; set; }

        [DataMember]
        public virtual string Phone { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        /// <summary>
        /// Writes members in the order below, which is not the alphabetical wire order. For
        /// example, with prefix "\t" and only SaleId = 7 set, the output includes "\tSaleId = 7 \n"
        /// and "\tComment = null \n". Passing null as the prefix works like an empty prefix,
        /// because string concatenation treats null as empty.
        /// </summary>
        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            if (this.StakeholderRoleName != null)
                result.Append(prefix + "StakeholderRoleName = " + this.StakeholderRoleName.ToString() + " \n");
            else
                result.Append(prefix + "StakeholderRoleName = null \n");

            if (this.Comment != null)
                result.Append(prefix + "Comment = " + this.Comment.ToString() + " \n");
            else
                result.Append(prefix + "Comment = null \n");

            result.Append(prefix + "StakeholderRoleId = " + this.StakeholderRoleId.ToString() + " \n");
            result.Append(prefix + "CountryId = " + this.CountryId.ToString() + " \n");
            result.Append(prefix + "PersonId = " + this.PersonId.ToString() + " \n");
            if (this.EmailDescription != null)
                result.Append(prefix + "EmailDescription = " + this.EmailDescription.ToString() + " \n");
            else
                result.Append(prefix + "EmailDescription = null \n");

            result.Append(prefix + "EmailId = " + this.EmailId.ToString() + " \n");
            if (this.EmailAddress != null)
                result.Append(prefix + "EmailAddress = " + this.EmailAddress.ToString() + " \n");
            else
                result.Append(prefix + "EmailAddress = null \n");

            result.Append(prefix + "PhoneId = " + this.PhoneId.ToString() + " \n");
            if (this.ContactName != null)
                result.Append(prefix + "ContactName = " + this.ContactName.ToString() + " \n");
            else
                result.Append(prefix + "ContactName = null \n");

            result.Append(prefix + "ContactId = " + this.ContactId.ToString() + " \n");
            result.Append(prefix + "SaleId = " + this.SaleId.ToString() + " \n");
            if (this.Mrmrs != null)
                result.Append(prefix + "Mrmrs = " + this.Mrmrs.ToString() + " \n");
            else
                result.Append(prefix + "Mrmrs = null \n");

            if (this.Firstname != null)
                result.Append(prefix + "Firstname = " + this.Firstname.ToString() + " \n");
            else
                result.Append(prefix + "Firstname = null \n");

            if (this.MiddleName != null)
                result.Append(prefix + "MiddleName = " + this.MiddleName.ToString() + " \n");
            else
                result.Append(prefix + "MiddleName = null \n");

            if (this.Lastname != null)
                result.Append(prefix + "Lastname = " + this.Lastname.ToString() + " \n");
            else
                result.Append(prefix + "Lastname = null \n");

            result.Append(prefix + "SaleStakeholderId = " + this.SaleStakeholderId.ToString() + " \n");
            result.Append(prefix + "Rank = " + this.Rank.ToString() + " \n");
            if (this.Phone != null)
                result.Append(prefix + "Phone = " + this.Phone.ToString() + " \n");
            else
                result.Append(prefix + "Phone = null \n");

            return result.ToString();
        }
    }
}
