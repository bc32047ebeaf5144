/*
 * Carries a contact record across the service boundary. It holds ids for contact, associate and
 * country, name and organization fields, contact channels, display names, a nested Address, a flag
 * and a count. Every property is virtual and marked DataMember inside a DataContract with a fixed
 * namespace, and the class is also Serializable. ToString(prefix) renders all properties in
 * declaration order, one per line, and hands the nested Address to that type's own prefixed
 * ToString.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for Contact; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class Contact : Carrier
    {
        /// <summary>
        /// Every property starts at its type default until set: ints are 0, the bool is false, and
        /// strings and Address are null.
        /// </summary>
        public Contact()
        {
        }

        [DataMember]
        public virtual int ContactId { get; set; }

        [DataMember]
        public virtual string Name { get; set; }

        [DataMember]
        public virtual string OrgNr { get; set; }

        [DataMember]
        public virtual string Department { get; set; }

        [DataMember]
        public virtual string URL { get; set; }

        [DataMember]
        public virtual string City { get; set; }

        [DataMember]
        public virtual string DirectPhone { get; set; }

        /// <summary>
        /// AssociateId and CountryId are plain ints, unlike AssociateFullName and CountryName, so
        /// they have no null state and an unset id shows as 0 in ToString.
        /// </summary>
        [DataMember]
        public virtual int AssociateId { get; set; }

        [DataMember]
        public virtual int CountryId { get; set; }

        [DataMember]
        public virtual string EmailAddress { get; set; }

        [DataMember]
        public virtual string Kananame { get; set; }

        [DataMember]
        public virtual string EmailAddressName { get; set; }

        [DataMember]
        public virtual string URLName { get; set; }

        [DataMember]
        public virtual string AssociateFullName { get; set; }

        [DataMember]
        public virtual string BusinessName { get; set; }

        [DataMember]
        public virtual string CategoryName { get; set; }

        [DataMember]
        public virtual string CountryName { get; set; }

        /// <summary>
        /// Held by reference. ToString descends into it instead of printing its type name.
        /// </summary>
        [DataMember]
        public virtual Address Address { get; set; }

        /// <summary>
        /// FormattedAddress is a string kept apart from Address, so the two can differ, and
        /// ToString prints each of them.
        /// </summary>
        [DataMember]
        public virtual string FormattedAddress { get; set; }

        [DataMember]
        public virtual string FullName { get; set; }

        [DataMember]
        public virtual bool IsOwnerContact { get; set; }

        /// <summary>
        /// This is an int, not a bool, so ToString prints the number itself.
        /// </summary>
        [DataMember]
        public virtual int ActiveErpLinks { get; set; }

        /// <summary>
        /// Passes an empty prefix, so top-level lines carry no indent.
        /// </summary>
        public override string ToString()
        {
            return ToString("");
        }

        /// <summary>
        /// Builds the text in one StringBuilder. Int and bool properties are always printed, so
        /// unset ones show as 0 or False, while string properties print their value or the literal
        /// null. With ContactId 7, Name "Acme" and prefix "", the first lines are "ContactId = 7
        /// \n" and "Name = Acme \n".
        /// </summary>
        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            result.Append(prefix + "ContactId = " + this.ContactId.ToString() + " \n");
            if (this.Name != null)
                result.Append(prefix + "Name = " + this.Name.ToString() + " \n");
            else
                result.Append(prefix + "Name = null \n");

            if (this.OrgNr != null)
                result.Append(prefix + "OrgNr = " + this.OrgNr.ToString() + " \n");
            else
                result.Append(prefix + "OrgNr = null \n");

            if (this.Department != null)
                result.Append(prefix + "Department = " + this.Department.ToString() + " \n");
            else
                result.Append(prefix + "Department = null \n");

            if (this.URL != null)
                result.Append(prefix + "URL = " + this.URL.ToString() + " \n");
            else
                result.Append(prefix + "URL = null \n");

            if (this.City != null)
                result.Append(prefix + "City = " + this.City.ToString() + " \n");
            else
                result.Append(prefix + "City = null \n");

            if (this.DirectPhone != null)
                result.Append(prefix + "DirectPhone = " + this.DirectPhone.ToString() + " \n");
            else
                result.Append(prefix + "DirectPhone = null \n");

            result.Append(prefix + "AssociateId = " + this.AssociateId.ToString() + " \n");
            result.Append(prefix + "CountryId = " + this.CountryId.ToString() + " \n");
            if (this.EmailAddress != null)
                result.Append(prefix + "EmailAddress = " + this.EmailAddress.ToString() + " \n");
            else
                result.Append(prefix + "EmailAddress = null \n");

            if (this.Kananame != null)
                result.Append(prefix + "Kananame = " + this.Kananame.ToString() + " \n");
            else
                result.Append(prefix + "Kananame = null \n");

            if (this.EmailAddressName != null)
                result.Append(prefix + "EmailAddressName = " + this.EmailAddressName.ToString() + " \n");
            else
                result.Append(prefix + "EmailAddressName = null \n");

            if (this.URLName != null)
                result.Append(prefix + "URLName = " + this.URLName.ToString() + " \n");
            else
                result.Append(prefix + "URLName = null \n");

            if (this.AssociateFullName != null)
                result.Append(prefix + "AssociateFullName = " + this.AssociateFullName.ToString() + " \n");
            else
                result.Append(prefix + "AssociateFullName = null \n");

            if (this.BusinessName != null)
                result.Append(prefix + "BusinessName = " + this.BusinessName.ToString() + " \n");
            else
                result.Append(prefix + "BusinessName = null \n");

            if (this.CategoryName != null)
                result.Append(prefix + "CategoryName = " + this.CategoryName.ToString() + " \n");
            else
                result.Append(prefix + "CategoryName = null \n");

            if (this.CountryName != null)
                result.Append(prefix + "CountryName = " + this.CountryName.ToString() + " \n");
            else
                result.Append(prefix + "CountryName = null \n");

            // A non-null Address gets a header line, then its own lines with one more tab of
            // indent. With prefix "", the header is "Address: \n" and the prefix passed down is
            // "\t".
            if (this.Address != null)
            {
                result.Append(prefix + "Address: \n");
                result.Append(this.Address.ToString(prefix + "\t"));
            }
            else
                result.Append(prefix + "Address = null \n");

            if (this.FormattedAddress != null)
                result.Append(prefix + "FormattedAddress = " + this.FormattedAddress.ToString() + " \n");
            else
                result.Append(prefix + "FormattedAddress = null \n");

            if (this.FullName != null)
                result.Append(prefix + "FullName = " + this.FullName.ToString() + " \n");
            else
                result.Append(prefix + "FullName = null \n");

            // bool.ToString gives True or False, so the flag prints capitalized.
            result.Append(prefix + "IsOwnerContact = " + this.IsOwnerContact.ToString() + " \n");
            result.Append(prefix + "ActiveErpLinks = " + this.ActiveErpLinks.ToString() + " \n");

            return result.ToString();
        }
    }
}
