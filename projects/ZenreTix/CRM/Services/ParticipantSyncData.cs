using System;
using System.Runtime.Serialization;
using ZenreTix.Data;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Information about an appointment participant needed for sync.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    public class ParticipantSyncData : Carrier
    {
        /// <summary>
        /// Person ID
        /// </summary>
        [DataMember]
        public virtual int PersonId { get; set; }

        /// <summary>
        /// First name, Use this property if the person name is not separated, for example in GetParticipantData method (instead of using/overriding Name property.
        /// </summary>
        [DataMember]
        public virtual string PersonFirstName { get; set; }

        /// <summary>
        /// Middle name name, Use this property if the person name is not separated, for example in GetParticipantData method (instead of using/overriding Name property.
        /// </summary>
        [DataMember]
        public virtual string PersonMiddleName { get; set; }

        /// <summary>
        /// Last Name, Use this property if the person name is not separated, for example in GetParticipantData method (instead of using/overriding Name property.
        /// </summary>
        [DataMember]
        public virtual string PersonLastname { get; set; }

        /// <summary>
        /// Person Mr/Mrs, Gender (male, female)
        /// </summary>
        [DataMember]
        public virtual string PersonMrmrs { get; set; }

        /// <summary>
        /// Person Title
        /// </summary>
        [DataMember]
        public virtual string PersonTitle { get; set; }

        /// <summary>
        /// Person Position
        /// </summary>
        [DataMember]
        public virtual string PersonPosition { get; set; }

        /// <summary>
        /// Person academic title
        /// </summary>
        [DataMember]
        public virtual string PersonAcademicTitle { get; set; }

        /// <summary>
        /// Person formal name
        /// </summary>
        [DataMember]
        public virtual string PersonFormalName { get; set; }

        /// <summary>
        /// Person's full name. Use this property for the full name, for example in GetParticipantData method (instead of using/overriding Name property (because we're not sure how would that override behave).
        /// </summary>
        [DataMember]
        public virtual string PersonFullName { get; set; }

        /// <summary>
        /// Contact ID
        /// </summary>
        [DataMember]
        public virtual int ContactId { get; set; }

        /// <summary>
        /// Contact Name
        /// </summary>
        [DataMember]
        public virtual string ContactName { get; set; }

        /// <summary>
        /// Contact Department
        /// </summary>
        [DataMember]
        public virtual string ContactDepartment { get; set; }

        /// <summary>
        /// Contact business
        /// </summary>
        [DataMember]
        public virtual string ContactBusiness { get; set; }

        /// <summary>
        /// Contact country
        /// </summary>
        [DataMember]
        public virtual string ContactCountry { get; set; }

        /// <summary>
        /// Contact category
        /// </summary>
        [DataMember]
        public virtual string ContactCategory { get; set; }

        /// <summary>
        /// Contact's full name
        /// </summary>
        [DataMember]
        public virtual string ContactFullName { get; set; }

        /// <summary>
        /// Email
        /// </summary>
        [DataMember]
        public virtual string[] EMail { get; set; }

        /// <summary>
        /// Private phone
        /// </summary>
        [DataMember]
        public virtual string[] PhonePrivate { get; set; }

        /// <summary>
        /// Phone fax
        /// </summary>
        [DataMember]
        public virtual string[] PhoneFax { get; set; }

        /// <summary>
        /// Phone mobile
        /// </summary>
        [DataMember]
        public virtual string[] PhoneMobile { get; set; }

        /// <summary>
        /// Phone direct
        /// </summary>
        [DataMember]
        public virtual string[] PhoneDirect { get; set; }

        /// <summary>
        /// Phone contact
        /// </summary>
        [DataMember]
        public virtual string[] PhoneContact { get; set; }

        /// <summary>
        /// Messenger
        /// </summary>
        [DataMember]
        public virtual string[] Messenger { get; set; }

        /// <summary>
        /// Voip
        /// </summary>
        [DataMember]
        public virtual string[] Voip { get; set; }

        /// <summary>
        /// Contact URL
        /// </summary>
        [DataMember]
        public virtual string[] ContactUrl { get; set; }

        /// <summary>
        /// URL
        /// </summary>
        [DataMember]
        public virtual string[] Url { get; set; }

        /// <summary>
        /// Contact's street address
        /// </summary>
        [DataMember]
        public virtual AddressSyncData StreetAddress { get; set; }

        /// <summary>
        /// Contact's postal address
        /// </summary>
        [DataMember]
        public virtual AddressSyncData PostalAddress { get; set; }

        /// <summary>
        /// Contact's country
        /// </summary>
        [DataMember]
        public virtual string Country { get; set; }

        /// <summary>
        /// Person's address
        /// </summary>
        [DataMember]
        public virtual AddressSyncData PersonAddress { get; set; }

        /// <summary>
        /// Person's country
        /// </summary>
        [DataMember]
        public virtual string PersonCountry { get; set; }

        /// <summary>
        /// The appointment's participation status (attending/declined/tentative/no-response).
        /// </summary>
        [DataMember]
        public virtual AppointmentStatus ParticipantStatus { get; set; }

        /// <summary>
        /// Formatted dump of the inside of this class - used for diagnostic purposes
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Top-level dump with no indentation.
            return ToString("");
        }


        /// <summary>
        /// Formatted dump of the inside of this class - used for diagnostic purposes
        /// </summary>
        /// <param name="prefix">Whitespaces in front of the output</param>
        /// <returns></returns>
        public string ToString(string prefix)
        {
            // Members are printed in declaration order: person fields, then contact fields, then
            // the contact-channel arrays, then the addresses and the status.
            var builder = new System.Text.StringBuilder();
            // PersonId is an int, so zero is printed when no person is set.
            builder.Append(prefix + "PersonId = " + PersonId.ToString() + " \n");
            // Each separate name part prints null when unset, so a dump shows which parts the
            // source supplied.
            if (PersonFirstName != null)
                builder.Append(prefix + "PersonFirstName = " + PersonFirstName.ToString() + " \n");
            else
                builder.Append(prefix + "PersonFirstName = null \n");
            if (PersonMiddleName != null)
                builder.Append(prefix + "PersonMiddleName = " + PersonMiddleName.ToString() + " \n");
            else
                builder.Append(prefix + "PersonMiddleName = null \n");
            if (PersonLastname != null)
                builder.Append(prefix + "PersonLastname = " + PersonLastname.ToString() + " \n");
            else
                builder.Append(prefix + "PersonLastname = null \n");
            // PersonMrmrs is a free string here, not the MrMrs carrier, so it is printed as is.
            if (PersonMrmrs != null)
                builder.Append(prefix + "PersonMrmrs = " + PersonMrmrs.ToString() + " \n");
            else
                builder.Append(prefix + "PersonMrmrs = null \n");
            if (PersonTitle != null)
                builder.Append(prefix + "PersonTitle = " + PersonTitle.ToString() + " \n");
            else
                builder.Append(prefix + "PersonTitle = null \n");
            if (PersonPosition != null)
                builder.Append(prefix + "PersonPosition = " + PersonPosition.ToString() + " \n");
            else
                builder.Append(prefix + "PersonPosition = null \n");
            if (PersonAcademicTitle != null)
                builder.Append(prefix + "PersonAcademicTitle = " + PersonAcademicTitle.ToString() + " \n");
            else
                builder.Append(prefix + "PersonAcademicTitle = null \n");
            if (PersonFormalName != null)
                builder.Append(prefix + "PersonFormalName = " + PersonFormalName.ToString() + " \n");
            else
                builder.Append(prefix + "PersonFormalName = null \n");
            // PersonFullName is checked on its own; it is printed independently of the separate
            // name parts above.
            if (PersonFullName != null)
                builder.Append(prefix + "PersonFullName = " + PersonFullName.ToString() + " \n");
            else
                builder.Append(prefix + "PersonFullName = null \n");
            // ContactId prints 0 when unset, the same as PersonId.
            builder.Append(prefix + "ContactId = " + ContactId.ToString() + " \n");
            if (ContactName != null)
                builder.Append(prefix + "ContactName = " + ContactName.ToString() + " \n");
            else
                builder.Append(prefix + "ContactName = null \n");
            if (ContactDepartment != null)
                builder.Append(prefix + "ContactDepartment = " + ContactDepartment.ToString() + " \n");
            else
                builder.Append(prefix + "ContactDepartment = null \n");
            if (ContactBusiness != null)
                builder.Append(prefix + "ContactBusiness = " + ContactBusiness.ToString() + " \n");
            else
                builder.Append(prefix + "ContactBusiness = null \n");
            if (ContactCountry != null)
                builder.Append(prefix + "ContactCountry = " + ContactCountry.ToString() + " \n");
            else
                builder.Append(prefix + "ContactCountry = null \n");
            if (ContactCategory != null)
                builder.Append(prefix + "ContactCategory = " + ContactCategory.ToString() + " \n");
            else
                builder.Append(prefix + "ContactCategory = null \n");
            // ContactFullName is printed separately from ContactName, since the contract carries
            // both.
            if (ContactFullName != null)
                builder.Append(prefix + "ContactFullName = " + ContactFullName.ToString() + " \n");
            else
                builder.Append(prefix + "ContactFullName = null \n");
            // The channel arrays are each checked for null, but only the array object itself is
            // printed, not its elements, so the dump shows neither the numbers nor how many there
            // are.
            if (EMail != null)
                builder.Append(prefix + "EMail = " + EMail.ToString() + " \n");
            else
                builder.Append(prefix + "EMail = null \n");
            // Each phone category is a separate array, so a person can have several numbers of
            // each kind.
            if (PhonePrivate != null)
                builder.Append(prefix + "PhonePrivate = " + PhonePrivate.ToString() + " \n");
            else
                builder.Append(prefix + "PhonePrivate = null \n");
            if (PhoneFax != null)
                builder.Append(prefix + "PhoneFax = " + PhoneFax.ToString() + " \n");
            else
                builder.Append(prefix + "PhoneFax = null \n");
            if (PhoneMobile != null)
                builder.Append(prefix + "PhoneMobile = " + PhoneMobile.ToString() + " \n");
            else
                builder.Append(prefix + "PhoneMobile = null \n");
            if (PhoneDirect != null)
                builder.Append(prefix + "PhoneDirect = " + PhoneDirect.ToString() + " \n");
            else
                builder.Append(prefix + "PhoneDirect = null \n");
            if (PhoneContact != null)
                builder.Append(prefix + "PhoneContact = " + PhoneContact.ToString() + " \n");
            else
                builder.Append(prefix + "PhoneContact = null \n");
            // Messenger and Voip follow the same pattern: one line per array, or null.
            if (Messenger != null)
                builder.Append(prefix + "Messenger = " + Messenger.ToString() + " \n");
            else
                builder.Append(prefix + "Messenger = null \n");
            if (Voip != null)
                builder.Append(prefix + "Voip = " + Voip.ToString() + " \n");
            else
                builder.Append(prefix + "Voip = null \n");
            // ContactUrl and Url are kept apart like the two address kinds: one for the contact,
            // one for the person.
            if (ContactUrl != null)
                builder.Append(prefix + "ContactUrl = " + ContactUrl.ToString() + " \n");
            else
                builder.Append(prefix + "ContactUrl = null \n");
            if (Url != null)
                builder.Append(prefix + "Url = " + Url.ToString() + " \n");
            else
                builder.Append(prefix + "Url = null \n");
            // Addresses are printed as nested blocks, with a header and then the address fields
            // indented by one tab.
            if (StreetAddress != null)
            {
                builder.Append(prefix + "StreetAddress: \n");
                // The child receives the extended prefix, so nested address lines line up under
                // the header.
                builder.Append(StreetAddress.ToString(prefix + "\t"));
            }
            else
            {
                // A missing address still gets a line, keeping the set of names stable across
                // dumps.
                builder.Append(prefix + "StreetAddress = null \n");
            }
            // The postal address uses the same nested layout as the street address.
            if (PostalAddress != null)
            {
                builder.Append(prefix + "PostalAddress: \n");
                builder.Append(PostalAddress.ToString(prefix + "\t"));
            }
            else
            {
                builder.Append(prefix + "PostalAddress = null \n");
            }
            // The contact Country string is printed after both contact addresses it relates to.
            if (Country != null)
                builder.Append(prefix + "Country = " + Country.ToString() + " \n");
            else
                builder.Append(prefix + "Country = null \n");
            // The person address is printed nested like the contact addresses, just before
            // PersonCountry.
            if (PersonAddress != null)
            {
                builder.Append(prefix + "PersonAddress: \n");
                builder.Append(PersonAddress.ToString(prefix + "\t"));
            }
            else
            {
                builder.Append(prefix + "PersonAddress = null \n");
            }
            if (PersonCountry != null)
                builder.Append(prefix + "PersonCountry = " + PersonCountry.ToString() + " \n");
            else
                builder.Append(prefix + "PersonCountry = null \n");
            // ParticipantStatus comes last and prints as the enum member name, or the number if it
            // has no defined name.
            builder.Append(prefix + "ParticipantStatus = " + ParticipantStatus.ToString() + " \n");
            // The dump ends with a newline, so it can be appended inside a parent's nested block.
            return builder.ToString();
        }
    } // ParticipantSyncData
} // namespace ZenreTix.CRM.Services
