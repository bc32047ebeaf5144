/*
 * Carries a full contact record across a service boundary as a data contract. It holds scalar
 * identifiers and texts, audit dates, arrays of e-mail, URL, phone and fax elements, interests and
 * persons, references to associate, business, category, country and other lookup objects, an
 * address, and three string dictionaries. Every property is an auto-property marked [DataMember],
 * so the object is pure storage that the serializer walks under the contract namespace.
 * ToString(prefix) builds a nested text dump: plain values go on one line, nested objects and
 * array elements are rendered by their own ToString(prefix) with deeper indentation, and nulls are
 * spelled out. It derives from Carrier and implements IExtraFieldCarrier; the only state is the
 * properties themselves.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for ContactEntity; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class ContactEntity : Carrier, IExtraFieldCarrier
    {
        /// <summary>
        /// Leaves all properties at their defaults: ids and counters 0, bools false, dates
        /// DateTime.MinValue, and every string, array, nested object and dictionary null. Consumers
        /// must therefore expect null collections, not empty ones, on a new instance.
        /// </summary>
        public ContactEntity()
        {
        }

        /// <summary>
        /// ContactId and the other property names are the element names on the wire. Renaming or
        /// retyping any of them changes the contract and breaks peers built against the old shape.
        /// </summary>
        [DataMember]
        public virtual int ContactId { get; set; }

        [DataMember]
        public virtual string Name { get; set; }

        [DataMember]
        public virtual string Department { get; set; }

        [DataMember]
        public virtual string OrgNr { get; set; }

        [DataMember]
        public virtual string Number1 { get; set; }

        [DataMember]
        public virtual string Number2 { get; set; }

        [DataMember]
        public virtual DateTime UpdatedDate { get; set; }

        [DataMember]
        public virtual DateTime CreatedDate { get; set; }

        /// <summary>
        /// The array properties may be null or empty, and may contain null slots. ToString treats
        /// each of these cases differently, so code reading these collections has to handle all
        /// three.
        /// </summary>
        [DataMember]
        public virtual EntityElement[] Emails { get; set; }

        [DataMember]
        public virtual SelectableMDOListItem[] Interests { get; set; }

        [DataMember]
        public virtual EntityElement[] Urls { get; set; }

        [DataMember]
        public virtual EntityElement[] Phones { get; set; }

        [DataMember]
        public virtual EntityElement[] Faxes { get; set; }

        [DataMember]
        public virtual string Description { get; set; }

        /// <summary>
        /// UpdatedBy, CreatedBy and Associate are separate references of the same type. Nothing
        /// here ties them together, so setting one leaves the others untouched, and one instance
        /// may be assigned to several of them.
        /// </summary>
        [DataMember]
        public virtual Associate UpdatedBy { get; set; }

        [DataMember]
        public virtual Associate CreatedBy { get; set; }

        [DataMember]
        public virtual Associate Associate { get; set; }

        [DataMember]
        public virtual Business Business { get; set; }

        [DataMember]
        public virtual Category Category { get; set; }

        [DataMember]
        public virtual Country Country { get; set; }

        [DataMember]
        public virtual Person[] Persons { get; set; }

        [DataMember]
        public virtual bool NoMailing { get; set; }

        [DataMember]
        public virtual string Kananame { get; set; }

        [DataMember]
        public virtual bool Xstop { get; set; }

        [DataMember]
        public virtual int ActiveInterests { get; set; }

        [DataMember]
        public virtual int GroupId { get; set; }

        [DataMember]
        public virtual int ActiveStatusMonitorId { get; set; }

        [DataMember]
        public virtual Associate SupportAssociate { get; set; }

        [DataMember]
        public virtual TicketPriority TicketPriority { get; set; }

        [DataMember]
        public virtual CustomerLanguage CustomerLanguage { get; set; }

        /// <summary>
        /// Deleted and Source are short values and are printed as plain numbers; this class does
        /// not interpret their meaning.
        /// </summary>
        [DataMember]
        public virtual short Deleted { get; set; }

        [DataMember]
        public virtual int DbiAgentId { get; set; }

        [DataMember]
        public virtual DateTime DbiLastSyncronized { get; set; }

        [DataMember]
        public virtual string DbiKey { get; set; }

        [DataMember]
        public virtual DateTime DbiLastModified { get; set; }

        [DataMember]
        public virtual Person SupportPerson { get; set; }

        [DataMember]
        public virtual Address Address { get; set; }

        [DataMember]
        public virtual short Source { get; set; }

        [DataMember]
        public virtual int ActiveErpLinks { get; set; }

        /// <summary>
        /// The three dictionaries are serialized as whole objects. In the text dump, each is
        /// reduced to a single line through its own parameterless ToString and is not indented like
        /// the nested carriers.
        /// </summary>
        [DataMember]
        public virtual StringDictionary UserDefinedFields { get; set; }

        [DataMember]
        public virtual StringDictionary ExtraFields { get; set; }

        [DataMember]
        public virtual StringDictionary CustomFields { get; set; }

        /// <summary>
        /// BounceEmails and Domains are plain string arrays, so the dump writes their items inline
        /// instead of delegating to element objects.
        /// </summary>
        [DataMember]
        public virtual string[] BounceEmails { get; set; }

        [DataMember]
        public virtual string[] Domains { get; set; }

        public override string ToString()
        {
            // Starts the dump with an empty prefix; nested sections then add tabs relative to it.
            return ToString("");
        }

        public string ToString(string prefix)
        {
            // One StringBuilder collects the whole tree, including the text returned by every
            // nested ToString(prefix). The output is built in a single pass over the properties,
            // in the same order they are declared.
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            result.Append(prefix + "ContactId = " + this.ContactId.ToString() + " \n");
            if (this.Name != null)
                result.Append(prefix + "Name = " + this.Name.ToString() + " \n");
            else
                result.Append(prefix + "Name = null \n");

            if (this.Department != null)
                result.Append(prefix + "Department = " + this.Department.ToString() + " \n");
            else
                result.Append(prefix + "Department = null \n");

            if (this.OrgNr != null)
                result.Append(prefix + "OrgNr = " + this.OrgNr.ToString() + " \n");
            else
                result.Append(prefix + "OrgNr = null \n");

            if (this.Number1 != null)
                result.Append(prefix + "Number1 = " + this.Number1.ToString() + " \n");
            else
                result.Append(prefix + "Number1 = null \n");

            if (this.Number2 != null)
                result.Append(prefix + "Number2 = " + this.Number2.ToString() + " \n");
            else
                result.Append(prefix + "Number2 = null \n");

            // The two DateTime values are always printed; an unset date shows as the current
            // culture's rendering of DateTime.MinValue.
            result.Append(prefix + "UpdatedDate = " + this.UpdatedDate.ToString() + " \n");
            result.Append(prefix + "CreatedDate = " + this.CreatedDate.ToString() + " \n");
            // An array prints a header with its length, then one indexed line per slot. An empty
            // array yields only "Emails (Length = 0): ", and a null array yields a single "Emails
            // = null" line.
            if (this.Emails != null)
            {
                result.Append(prefix + "Emails (Length = " + this.Emails.Length.ToString() + "): \n");
                for (int i = 0; i < this.Emails.Length; i++)
                {
                    // Index lines are indented two spaces beyond the prefix, and each element's
                    // own fields get prefix + two spaces + a tab. With prefix "", element 1 prints
                    // "  Emails[1]: " followed by its fields, each starting with "  \t".
                    result.Append(prefix + "  Emails[" + i.ToString() + "]: \n");
                    // A null slot is skipped after its index line, so the count in the header can
                    // exceed the number of element bodies that follow.
                    if (this.Emails[i] != null)
                        result.Append(this.Emails[i].ToString(prefix + "  \t"));
                }
            }
            else
                result.Append(prefix + "Emails = null \n");

            if (this.Interests != null)
            {
                result.Append(prefix + "Interests (Length = " + this.Interests.Length.ToString() + "): \n");
                for (int i = 0; i < this.Interests.Length; i++)
                {
                    result.Append(prefix + "  Interests[" + i.ToString() + "]: \n");
                    if (this.Interests[i] != null)
                        result.Append(this.Interests[i].ToString(prefix + "  \t"));
                }
            }
            else
                result.Append(prefix + "Interests = null \n");

            if (this.Urls != null)
            {
                result.Append(prefix + "Urls (Length = " + this.Urls.Length.ToString() + "): \n");
                for (int i = 0; i < this.Urls.Length; i++)
                {
                    result.Append(prefix + "  Urls[" + i.ToString() + "]: \n");
                    if (this.Urls[i] != null)
                        result.Append(this.Urls[i].ToString(prefix + "  \t"));
                }
            }
            else
                result.Append(prefix + "Urls = null \n");

            if (this.Phones != null)
            {
                result.Append(prefix + "Phones (Length = " + this.Phones.Length.ToString() + "): \n");
                for (int i = 0; i < this.Phones.Length; i++)
                {
                    result.Append(prefix + "  Phones[" + i.ToString() + "]: \n");
                    if (this.Phones[i] != null)
                        result.Append(this.Phones[i].ToString(prefix + "  \t"));
                }
            }
            else
                result.Append(prefix + "Phones = null \n");

            if (this.Faxes != null)
            {
                result.Append(prefix + "Faxes (Length = " + this.Faxes.Length.ToString() + "): \n");
                for (int i = 0; i < this.Faxes.Length; i++)
                {
                    result.Append(prefix + "  Faxes[" + i.ToString() + "]: \n");
                    if (this.Faxes[i] != null)
                        result.Append(this.Faxes[i].ToString(prefix + "  \t"));
                }
            }
            else
                result.Append(prefix + "Faxes = null \n");

            if (this.Description != null)
                result.Append(prefix + "Description = " + this.Description.ToString() + " \n");
            else
                result.Append(prefix + "Description = null \n");

            // Each nested object gets a "Name: " heading and then its own ToString(prefix + "\t"),
            // one tab deeper than this level. This relies on each nested type offering a
            // ToString(string) overload.
            if (this.UpdatedBy != null)
            {
                result.Append(prefix + "UpdatedBy: \n");
                result.Append(this.UpdatedBy.ToString(prefix + "\t"));
            }
            else
                result.Append(prefix + "UpdatedBy = null \n");

            if (this.CreatedBy != null)
            {
                result.Append(prefix + "CreatedBy: \n");
                result.Append(this.CreatedBy.ToString(prefix + "\t"));
            }
            else
                result.Append(prefix + "CreatedBy = null \n");

            if (this.Associate != null)
            {
                result.Append(prefix + "Associate: \n");
                result.Append(this.Associate.ToString(prefix + "\t"));
            }
            else
                result.Append(prefix + "Associate = null \n");

            if (this.Business != null)
            {
                result.Append(prefix + "Business: \n");
                result.Append(this.Business.ToString(prefix + "\t"));
            }
            else
                result.Append(prefix + "Business = null \n");

            if (this.Category != null)
            {
                result.Append(prefix + "Category: \n");
                result.Append(this.Category.ToString(prefix + "\t"));
            }
            else
                result.Append(prefix + "Category = null \n");

            if (this.Country != null)
            {
                result.Append(prefix + "Country: \n");
                result.Append(this.Country.ToString(prefix + "\t"));
            }
            else
                result.Append(prefix + "Country = null \n");

            // Persons follows the same array layout as Emails. Each non-null person is dumped in
            // full through its ToString, so a contact with many persons produces long output.
            if (this.Persons != null)
            {
                result.Append(prefix + "Persons (Length = " + this.Persons.Length.ToString() + "): \n");
                for (int i = 0; i < this.Persons.Length; i++)
                {
                    result.Append(prefix + "  Persons[" + i.ToString() + "]: \n");
                    if (this.Persons[i] != null)
                        result.Append(this.Persons[i].ToString(prefix + "  \t"));
                }
            }
            else
                result.Append(prefix + "Persons = null \n");

            // Booleans print through bool.ToString, giving "True" or "False".
            result.Append(prefix + "NoMailing = " + this.NoMailing.ToString() + " \n");
            if (this.Kananame != null)
                result.Append(prefix + "Kananame = " + this.Kananame.ToString() + " \n");
            else
                result.Append(prefix + "Kananame = null \n");

            result.Append(prefix + "Xstop = " + this.Xstop.ToString() + " \n");
            result.Append(prefix + "ActiveInterests = " + this.ActiveInterests.ToString() + " \n");
            result.Append(prefix + "GroupId = " + this.GroupId.ToString() + " \n");
            result.Append(prefix + "ActiveStatusMonitorId = " + this.ActiveStatusMonitorId.ToString() + " \n");
            if (this.SupportAssociate != null)
            {
                result.Append(prefix + "SupportAssociate: \n");
                result.Append(this.SupportAssociate.ToString(prefix + "\t"));
            }
            else
                result.Append(prefix + "SupportAssociate = null \n");

            if (this.TicketPriority != null)
            {
                result.Append(prefix + "TicketPriority: \n");
                result.Append(this.TicketPriority.ToString(prefix + "\t"));
            }
            else
                result.Append(prefix + "TicketPriority = null \n");

            if (this.CustomerLanguage != null)
            {
                result.Append(prefix + "CustomerLanguage: \n");
                result.Append(this.CustomerLanguage.ToString(prefix + "\t"));
            }
            else
                result.Append(prefix + "CustomerLanguage = null \n");

            // These integer and date fields have no null case and are written on every call.
            result.Append(prefix + "Deleted = " + this.Deleted.ToString() + " \n");
            result.Append(prefix + "DbiAgentId = " + this.DbiAgentId.ToString() + " \n");
            result.Append(prefix + "DbiLastSyncronized = " + this.DbiLastSyncronized.ToString() + " \n");
            if (this.DbiKey != null)
                result.Append(prefix + "DbiKey = " + this.DbiKey.ToString() + " \n");
            else
                result.Append(prefix + "DbiKey = null \n");

            result.Append(prefix + "DbiLastModified = " + this.DbiLastModified.ToString() + " \n");
            if (this.SupportPerson != null)
            {
                result.Append(prefix + "SupportPerson: \n");
                result.Append(this.SupportPerson.ToString(prefix + "\t"));
            }
            else
                result.Append(prefix + "SupportPerson = null \n");

            if (this.Address != null)
            {
                result.Append(prefix + "Address: \n");
                result.Append(this.Address.ToString(prefix + "\t"));
            }
            else
                result.Append(prefix + "Address = null \n");

            result.Append(prefix + "Source = " + this.Source.ToString() + " \n");
            result.Append(prefix + "ActiveErpLinks = " + this.ActiveErpLinks.ToString() + " \n");
            // Only the dictionary reference is null-checked; the text after "=" is whatever the
            // dictionary's ToString returns.
            if (this.UserDefinedFields != null)
                result.Append(prefix + "UserDefinedFields = " + this.UserDefinedFields.ToString() + " \n");
            else
                result.Append(prefix + "UserDefinedFields = null \n");

            if (this.ExtraFields != null)
                result.Append(prefix + "ExtraFields = " + this.ExtraFields.ToString() + " \n");
            else
                result.Append(prefix + "ExtraFields = null \n");

            if (this.CustomFields != null)
                result.Append(prefix + "CustomFields = " + this.CustomFields.ToString() + " \n");
            else
                result.Append(prefix + "CustomFields = null \n");

            // Elements are concatenated directly. A null string in the array concatenates as
            // empty, giving a line such as "  BounceEmails[0] =  " with nothing after the equals
            // sign.
            if (this.BounceEmails != null)
            {
                result.Append(prefix + "BounceEmails (Length = " + this.BounceEmails.Length.ToString() + "): \n");
                for (int i = 0; i < this.BounceEmails.Length; i++)
                    result.Append(prefix + "  BounceEmails[" + i.ToString() + "] = " + this.BounceEmails[i] + " \n");
            }
            else
                result.Append(prefix + "BounceEmails = null \n");

            if (this.Domains != null)
            {
                result.Append(prefix + "Domains (Length = " + this.Domains.Length.ToString() + "): \n");
                for (int i = 0; i < this.Domains.Length; i++)
                    result.Append(prefix + "  Domains[" + i.ToString() + "] = " + this.Domains[i] + " \n");
            }
            else
                result.Append(prefix + "Domains = null \n");

            // The result ends with a newline after the last field, so when this dump is nested
            // inside another carrier's output, the two join without extra separators.
            return result.ToString();
        }
    }
}
