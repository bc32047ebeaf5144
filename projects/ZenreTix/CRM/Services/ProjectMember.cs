/*
 * Carries one project member record across the service boundary. It holds the project and contact
 * ids and names, the person's name parts, one email and one phone with their ids, and the member
 * type. Only the DataMember properties pass through a data-contract serializer; [Serializable]
 * lets field-based serializers copy the generated backing fields. There is no logic beyond the
 * ToString overloads, which flatten every property into prefixed lines.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for ProjectMember; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class ProjectMember : Carrier
    {
        /// <summary>
        /// Sets nothing, so every int starts at 0 and every string at null until a caller fills it.
        /// A data-contract deserializer does not run this constructor at all.
        /// </summary>
        public ProjectMember()
        {
        }

        /// <summary>
        /// With no Name or Order given, each DataMember is written under its property name. In the
        /// data-contract serializer's default order, it comes alphabetically after any base-class
        /// members, so renaming a property here changes the wire format callers see.
        /// </summary>
        [DataMember]
        public virtual int ProjectmemberId { get; set; }

        [DataMember]
        public virtual int ContactId { get; set; }

        [DataMember]
        public virtual int ProjectId { get; set; }

        [DataMember]
        public virtual string ContactName { get; set; }

        [DataMember]
        public virtual string ContactDepartment { get; set; }

        [DataMember]
        public virtual string ProjectName { get; set; }

        [DataMember]
        public virtual int EmailId { get; set; }

        [DataMember]
        public virtual string EmailAddress { get; set; }

        [DataMember]
        public virtual int CountryId { get; set; }

        [DataMember]
        public virtual string Firstname { get; set; }

        [DataMember]
        public virtual string MiddleName { get; set; }

        [DataMember]
        public virtual string Lastname { get; set; }

        [DataMember]
        public virtual int PersonId { get; set; }

        [DataMember]
        public virtual string Mrmrs { get; set; }

        [DataMember]
        public virtual string ProjectMemberTypeName { get; set; }

        [DataMember]
        public virtual string Phone { get; set; }

        [DataMember]
        public virtual int PhoneId { get; set; }

        [DataMember]
        public virtual int ProjectMemberTypeId { get; set; }

        [DataMember]
        public virtual string EmailAddressName { get; set; }

        [DataMember]
        public virtual string Comment { get; set; }

        /// <summary>
        /// FullName is a stored value of its own. Nothing in this class builds it from Firstname,
        /// MiddleName and Lastname, so changing those does not update it.
        /// </summary>
        [DataMember]
        public virtual string FullName { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        /// <summary>
        /// Writes one line per property in declaration order, each as prefix, name, " = ", value, a
        /// space and a newline. For example, prefix "  " with ProjectmemberId 7 gives "
        /// ProjectmemberId = 7 \n". A null prefix concatenates as empty, so ToString(null) matches
        /// ToString().
        /// </summary>
        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            // Int properties are printed without a check because they cannot be null, so an unset
            // id shows as 0.
            result.Append(prefix + "ProjectmemberId = " + this.ProjectmemberId.ToString() + " \n");
            result.Append(prefix + "ContactId = " + this.ContactId.ToString() + " \n");
            result.Append(prefix + "ProjectId = " + this.ProjectId.ToString() + " \n");
            // Null prints the literal word null, while an empty string prints the name followed by
            // two spaces. The two cases stay distinguishable unless a value is itself the word
            // null.
            if (this.ContactName != null)
                result.Append(prefix + "ContactName = " + this.ContactName.ToString() + " \n");
            else
                result.Append(prefix + "ContactName = null \n");

            if (this.ContactDepartment != null)
                result.Append(prefix + "ContactDepartment = " + this.ContactDepartment.ToString() + " \n");
            else
                result.Append(prefix + "ContactDepartment = null \n");

            if (this.ProjectName != null)
                result.Append(prefix + "ProjectName = " + this.ProjectName.ToString() + " \n");
            else
                result.Append(prefix + "ProjectName = null \n");

            result.Append(prefix + "EmailId = " + this.EmailId.ToString() + " \n");
            if (this.EmailAddress != null)
                result.Append(prefix + "EmailAddress = " + this.EmailAddress.ToString() + " \n");
            else
                result.Append(prefix + "EmailAddress = null \n");

            result.Append(prefix + "CountryId = " + this.CountryId.ToString() + " \n");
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

            result.Append(prefix + "PersonId = " + this.PersonId.ToString() + " \n");
            if (this.Mrmrs != null)
                result.Append(prefix + "Mrmrs = " + this.Mrmrs.ToString() + " \n");
            else
                result.Append(prefix + "Mrmrs = null \n");

            if (this.ProjectMemberTypeName != null)
                result.Append(prefix + "ProjectMemberTypeName = " + this.ProjectMemberTypeName.ToString() + " \n");
            else
                result.Append(prefix + "ProjectMemberTypeName = null \n");

            if (this.Phone != null)
                result.Append(prefix + "Phone = " + this.Phone.ToString() + " \n");
            else
                result.Append(prefix + "Phone = null \n");

            result.Append(prefix + "PhoneId = " + this.PhoneId.ToString() + " \n");
            result.Append(prefix + "ProjectMemberTypeId = " + this.ProjectMemberTypeId.ToString() + " \n");
            if (this.EmailAddressName != null)
                result.Append(prefix + "EmailAddressName = " + this.EmailAddressName.ToString() + " \n");
            else
                result.Append(prefix + "EmailAddressName = null \n");

            if (this.Comment != null)
                result.Append(prefix + "Comment = " + this.Comment.ToString() + " \n");
            else
                result.Append(prefix + "Comment = null \n");

            if (this.FullName != null)
                result.Append(prefix + "FullName = " + this.FullName.ToString() + " \n");
            else
                result.Append(prefix + "FullName = null \n");

            // The result ends with a newline after the last property, so outputs of several
            // members can be concatenated without an extra separator.
            return result.ToString();
        }
    }
}
