/*
 * Holds one person's record for the service layer: name parts, phone and postal lines, and the ids
 * and names of the linked contact, associate and support settings. Every value is a public virtual
 * auto-property marked DataMember, so the data contract serializer writes and reads all of them,
 * and a subclass can override any of them. The type keeps no rules between fields, so nothing ties
 * ContactId to ContactName or AssociateId to AssociateName. ToString(prefix) turns the whole set
 * into text with one property per line.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for Person; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class Person : Carrier
    {
        /// <summary>
        /// Leaves every string null, every number 0 and UsePersonAddress false. The data contract
        /// serializer does not run this constructor when it reads an object, so any default added
        /// here would not apply to deserialized instances.
        /// </summary>
        public Person()
        {
        }

        /// <summary>
        /// DataMember is given no Name, so each property goes on the wire under its own name, and
        /// renaming a property changes the contract that callers see.
        /// </summary>
        [DataMember]
        public virtual string Position { get; set; }

        /// <summary>
        /// PersonId, CountryId, ContactId and the other int ids read 0 when never set, and ToString
        /// prints that 0 rather than marking the value as absent.
        /// </summary>
        [DataMember]
        public virtual int PersonId { get; set; }

        [DataMember]
        public virtual string Mrmrs { get; set; }

        /// <summary>
        /// Firstname, Lastname and MiddleName are kept apart from FullName and FormalName, so
        /// setting the parts does not rebuild the combined names.
        /// </summary>
        [DataMember]
        public virtual string Firstname { get; set; }

        [DataMember]
        public virtual string Lastname { get; set; }

        [DataMember]
        public virtual string MiddleName { get; set; }

        [DataMember]
        public virtual string Title { get; set; }

        [DataMember]
        public virtual string Description { get; set; }

        [DataMember]
        public virtual string Email { get; set; }

        [DataMember]
        public virtual string FullName { get; set; }

        [DataMember]
        public virtual string DirectPhone { get; set; }

        [DataMember]
        public virtual string FormalName { get; set; }

        [DataMember]
        public virtual int CountryId { get; set; }

        [DataMember]
        public virtual int ContactId { get; set; }

        [DataMember]
        public virtual string ContactName { get; set; }

        /// <summary>
        /// Retired, Rank and ActiveInterests are short, so they hold only -32768 to 32767, and an
        /// int value needs an explicit cast before it can be assigned.
        /// </summary>
        [DataMember]
        public virtual short Retired { get; set; }

        [DataMember]
        public virtual short Rank { get; set; }

        [DataMember]
        public virtual short ActiveInterests { get; set; }

        [DataMember]
        public virtual string ContactDepartment { get; set; }

        [DataMember]
        public virtual int ContactCountryId { get; set; }

        [DataMember]
        public virtual string ContactOrgNr { get; set; }

        [DataMember]
        public virtual string FaxPhone { get; set; }

        [DataMember]
        public virtual string MobilePhone { get; set; }

        [DataMember]
        public virtual string ContactPhone { get; set; }

        [DataMember]
        public virtual string AssociateName { get; set; }

        [DataMember]
        public virtual int AssociateId { get; set; }

        /// <summary>
        /// UsePersonAddress is the only bool here, and ToString writes it as True or False.
        /// </summary>
        [DataMember]
        public virtual bool UsePersonAddress { get; set; }

        [DataMember]
        public virtual string ContactFax { get; set; }

        /// <summary>
        /// Kanafname and Kanalname are separate from Firstname and Lastname, and nothing copies
        /// values between the two pairs.
        /// </summary>
        [DataMember]
        public virtual string Kanafname { get; set; }

        [DataMember]
        public virtual string Kanalname { get; set; }

        /// <summary>
        /// Post1 to Post3 are three independent lines, and none of them is filled from the others.
        /// </summary>
        [DataMember]
        public virtual string Post1 { get; set; }

        [DataMember]
        public virtual string Post2 { get; set; }

        [DataMember]
        public virtual string Post3 { get; set; }

        [DataMember]
        public virtual string EmailName { get; set; }

        [DataMember]
        public virtual string ContactFullName { get; set; }

        /// <summary>
        /// ActiveErpLinks accepts any int, including a negative one, because nothing here checks
        /// it.
        /// </summary>
        [DataMember]
        public virtual int ActiveErpLinks { get; set; }

        [DataMember]
        public virtual int TicketPriorityId { get; set; }

        [DataMember]
        public virtual int SupportLanguageId { get; set; }

        [DataMember]
        public virtual int SupportAssociateId { get; set; }

        [DataMember]
        public virtual string CategoryName { get; set; }

        /// <summary>
        /// Uses the empty prefix, so each line starts directly with the property name; PersonId 12,
        /// for example, gives PersonId = 12 followed by a space and a newline.
        /// </summary>
        public override string ToString()
        {
            return ToString("");
        }

        /// <summary>
        /// Builds the text in a StringBuilder, one line per property in declaration order, so a
        /// property added to the class appears here only if a matching Append is added too. Members
        /// inherited from Carrier are not printed. A null prefix behaves like an empty one, because
        /// string concatenation treats null as empty.
        /// </summary>
        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            // Each string value is checked for null first, since calling ToString on a null
            // reference would throw, and a null prints as the word null.
            if (this.Position != null)
                result.Append(prefix + "Position = " + this.Position.ToString() + " \n");
            else
                result.Append(prefix + "Position = null \n");

            // Value types need no null check; with prefix of two spaces and PersonId 12, this
            // appends two spaces, PersonId = 12, a space and a newline, and every line keeps that
            // trailing space.
            result.Append(prefix + "PersonId = " + this.PersonId.ToString() + " \n");
            if (this.Mrmrs != null)
                result.Append(prefix + "Mrmrs = " + this.Mrmrs.ToString() + " \n");
            else
                result.Append(prefix + "Mrmrs = null \n");

            if (this.Firstname != null)
                result.Append(prefix + "Firstname = " + this.Firstname.ToString() + " \n");
            else
                result.Append(prefix + "Firstname = null \n");

            if (this.Lastname != null)
                result.Append(prefix + "Lastname = " + this.Lastname.ToString() + " \n");
            else
                result.Append(prefix + "Lastname = null \n");

            if (this.MiddleName != null)
                result.Append(prefix + "MiddleName = " + this.MiddleName.ToString() + " \n");
            else
                result.Append(prefix + "MiddleName = null \n");

            if (this.Title != null)
                result.Append(prefix + "Title = " + this.Title.ToString() + " \n");
            else
                result.Append(prefix + "Title = null \n");

            if (this.Description != null)
                result.Append(prefix + "Description = " + this.Description.ToString() + " \n");
            else
                result.Append(prefix + "Description = null \n");

            if (this.Email != null)
                result.Append(prefix + "Email = " + this.Email.ToString() + " \n");
            else
                result.Append(prefix + "Email = null \n");

            if (this.FullName != null)
                result.Append(prefix + "FullName = " + this.FullName.ToString() + " \n");
            else
                result.Append(prefix + "FullName = null \n");

            if (this.DirectPhone != null)
                result.Append(prefix + "DirectPhone = " + this.DirectPhone.ToString() + " \n");
            else
                result.Append(prefix + "DirectPhone = null \n");

            if (this.FormalName != null)
                result.Append(prefix + "FormalName = " + this.FormalName.ToString() + " \n");
            else
                result.Append(prefix + "FormalName = null \n");

            result.Append(prefix + "CountryId = " + this.CountryId.ToString() + " \n");
            result.Append(prefix + "ContactId = " + this.ContactId.ToString() + " \n");
            if (this.ContactName != null)
                result.Append(prefix + "ContactName = " + this.ContactName.ToString() + " \n");
            else
                result.Append(prefix + "ContactName = null \n");

            // Retired prints as a number such as 0, never as True or False, because it is a short.
            result.Append(prefix + "Retired = " + this.Retired.ToString() + " \n");
            result.Append(prefix + "Rank = " + this.Rank.ToString() + " \n");
            result.Append(prefix + "ActiveInterests = " + this.ActiveInterests.ToString() + " \n");
            if (this.ContactDepartment != null)
                result.Append(prefix + "ContactDepartment = " + this.ContactDepartment.ToString() + " \n");
            else
                result.Append(prefix + "ContactDepartment = null \n");

            result.Append(prefix + "ContactCountryId = " + this.ContactCountryId.ToString() + " \n");
            if (this.ContactOrgNr != null)
                result.Append(prefix + "ContactOrgNr = " + this.ContactOrgNr.ToString() + " \n");
            else
                result.Append(prefix + "ContactOrgNr = null \n");

            if (this.FaxPhone != null)
                result.Append(prefix + "FaxPhone = " + this.FaxPhone.ToString() + " \n");
            else
                result.Append(prefix + "FaxPhone = null \n");

            if (this.MobilePhone != null)
                result.Append(prefix + "MobilePhone = " + this.MobilePhone.ToString() + " \n");
            else
                result.Append(prefix + "MobilePhone = null \n");

            if (this.ContactPhone != null)
                result.Append(prefix + "ContactPhone = " + this.ContactPhone.ToString() + " \n");
            else
                result.Append(prefix + "ContactPhone = null \n");

            if (this.AssociateName != null)
                result.Append(prefix + "AssociateName = " + this.AssociateName.ToString() + " \n");
            else
                result.Append(prefix + "AssociateName = null \n");

            result.Append(prefix + "AssociateId = " + this.AssociateId.ToString() + " \n");
            // The bool prints through bool.ToString, which gives True or False with a capital
            // first letter.
            result.Append(prefix + "UsePersonAddress = " + this.UsePersonAddress.ToString() + " \n");
            if (this.ContactFax != null)
                result.Append(prefix + "ContactFax = " + this.ContactFax.ToString() + " \n");
            else
                result.Append(prefix + "ContactFax = null \n");

            if (this.Kanafname != null)
                result.Append(prefix + "Kanafname = " + this.Kanafname.ToString() + " \n");
            else
                result.Append(prefix + "Kanafname = null \n");

            if (this.Kanalname != null)
                result.Append(prefix + "Kanalname = " + this.Kanalname.ToString() + " \n");
            else
                result.Append(prefix + "Kanalname = null \n");

            if (this.Post1 != null)
                result.Append(prefix + "Post1 = " + this.Post1.ToString() + " \n");
            else
                result.Append(prefix + "Post1 = null \n");

            if (this.Post2 != null)
                result.Append(prefix + "Post2 = " + this.Post2.ToString() + " \n");
            else
                result.Append(prefix + "Post2 = null \n");

            if (this.Post3 != null)
                result.Append(prefix + "Post3 = " + this.Post3.ToString() + " \n");
            else
                result.Append(prefix + "Post3 = null \n");

            if (this.EmailName != null)
                result.Append(prefix + "EmailName = " + this.EmailName.ToString() + " \n");
            else
                result.Append(prefix + "EmailName = null \n");

            if (this.ContactFullName != null)
                result.Append(prefix + "ContactFullName = " + this.ContactFullName.ToString() + " \n");
            else
                result.Append(prefix + "ContactFullName = null \n");

            // The four int fields from here on are printed without a null check, and each one
            // shows 0 when it was never set.
            result.Append(prefix + "ActiveErpLinks = " + this.ActiveErpLinks.ToString() + " \n");
            result.Append(prefix + "TicketPriorityId = " + this.TicketPriorityId.ToString() + " \n");
            result.Append(prefix + "SupportLanguageId = " + this.SupportLanguageId.ToString() + " \n");
            result.Append(prefix + "SupportAssociateId = " + this.SupportAssociateId.ToString() + " \n");
            // CategoryName is the last line, so the returned text ends with a space and a newline
            // after its value.
            if (this.CategoryName != null)
                result.Append(prefix + "CategoryName = " + this.CategoryName.ToString() + " \n");
            else
                result.Append(prefix + "CategoryName = null \n");

            // Returns the joined lines untrimmed, so the result always ends in a space and a
            // newline, whichever branch wrote the last line.
            return result.ToString();
        }
    }
}
