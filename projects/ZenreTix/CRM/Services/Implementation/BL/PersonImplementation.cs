/*
 * Converts person data from two sources into the Person service type: archive list items
 * (PersonListItem) from a search or a single-id lookup, and loaded ZenreTix.CRM.Entities.Person
 * entities. Both mapping paths fill the same fields and derive FullName and FormalName through
 * PersonNameFormatter. Phone numbers are formatted by PhoneFormatter, using the current
 * principal's country as the viewer country. Person numbers are formatted against the person's
 * country and contact numbers against the contact's country, while empty values skip formatting
 * and stay empty.
 */
using System;
using System.Collections.Generic;
using ZenreTix;
using ZenreTix.CRM.Archives;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Diagnostics;
using Contact = ZenreTix.CRM.Entities.Contact;
using ContactItem = ZenreTix.CRM.Archives.ContactListItem;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    public class PersonImplementation
    {
        /// <summary>
        /// Looks the person up as a single archive list item and maps it; an id with no matching
        /// item returns null rather than throwing.
        /// </summary>
        public static Person GetPerson(int personId)
        {
            Person foundPerson = null;

			PersonListItem personItem = PersonListItem.GetPersonListItem(personId);

            if (personItem != null)
            {
                foundPerson = PopulateFromRDBItem(personItem);
            }

            return foundPerson;
        }

        public static Person[] PopulateFromRDB(PersonList.CustomSearch query)
        {
            // The asynchronous archive query is run to completion through
            // SafeBlockingTasks.SafeBlock, so this method stays synchronous for its callers.
            PersonList personList = ZenreTix.Threading.SafeBlockingTasks.SafeBlock(async () => await query.ToPersonListAsync());

            // Needed to avoid duplicates due to left joins.
            Dictionary<int, Person> foundPersons = new Dictionary<int, Person>();

            foreach (PersonListItem personItem in personList)
            {
                // Indexing by PersonId overwrites earlier entries: if a join yields three items
                // for person 12, only the Person mapped from the last of them is kept.
                foundPersons[personItem.PersonId] = PopulateFromRDBItem(personItem);
            }

            // The array length is the number of distinct PersonIds, not the number of items the
            // query returned.
            Person[] persons = new Person[foundPersons.Count];
            foundPersons.Values.CopyTo(persons, 0);
            return persons;
        }

        public static Person PopulateFromRDBItem(PersonListItem personItem)
        {
            Person foundPerson = new Person();
            // Access rights and field properties are carried over from the archive item as they
            // are.
            foundPerson.TableRight = personItem.TableRight;
            foundPerson.FieldProperties = personItem.FieldProperties;

            foundPerson.PersonId = personItem.PersonId;
            // A CountryId of 0 is treated as unset and falls back to the contact's country. For
            // example, CountryId 0 with ContactCountryId 47 gives 47, and this resolved value is
            // then used for the person's phone numbers and the formal name.
            foundPerson.CountryId = personItem.CountryId != 0 ? personItem.CountryId : personItem.ContactCountryId;
            foundPerson.Mrmrs = personItem.MrMrs;
            foundPerson.Title = personItem.Title;
            foundPerson.Firstname = personItem.FirstName;
            foundPerson.MiddleName = personItem.MiddleName;
            foundPerson.Lastname = personItem.LastName;
            foundPerson.Description = personItem.Info;
            foundPerson.Position = personItem.Position;
            foundPerson.CategoryName = personItem.CategoryName;
            foundPerson.Kanafname = personItem.Kanafname;
            foundPerson.Kanalname = personItem.Kanalname;
            foundPerson.Post1 = personItem.Post1;
            foundPerson.Post2 = personItem.Post2;
            foundPerson.Post3 = personItem.Post3;

            String temp = personItem.DirectPhone;
            // Don't want to format the phone number if it is an empty string.
            // Just keep it empty.
            if (temp != String.Empty)
            {
                // Formatting passes the current principal's country first and the person's
                // resolved CountryId second, so it must run after CountryId is set above.
                foundPerson.DirectPhone = ZenreTix.CRM.Globalization.PhoneFormatter.GetLongDisplayNumber(SoContext.CurrentPrincipal.CountryId, foundPerson.CountryId, temp);
            }
            else
            {
                foundPerson.DirectPhone = "";
            }

            temp = personItem.Fax;
            // Don't want to format the fax number if it is an empty string.
            // Just keep it empty.
            if (temp != String.Empty)
            {
                foundPerson.FaxPhone = ZenreTix.CRM.Globalization.PhoneFormatter.GetLongDisplayNumber(SoContext.CurrentPrincipal.CountryId, foundPerson.CountryId, temp);
            }
            else
            {
                foundPerson.FaxPhone = "";
            }

            temp = personItem.MobilePhone;
            // Don't want to format the phone number if it is an empty string.
            // Just keep it empty.
            if (temp != String.Empty)
            {
                foundPerson.MobilePhone = ZenreTix.CRM.Globalization.PhoneFormatter.GetLongDisplayNumber(SoContext.CurrentPrincipal.CountryId, foundPerson.CountryId, temp);
            }
            else
            {
                foundPerson.MobilePhone = "";
            }

            foundPerson.ContactDepartment = personItem.ContactDepartment;
            foundPerson.ContactCountryId = personItem.ContactCountryId;
            foundPerson.ContactOrgNr = personItem.ContactOrgNr;

            temp = personItem.ContactPhone;
            // Don't want to format the phone number if it is an empty string.
            // Just keep it empty.
            if (temp != String.Empty)
            {
                // Contact-level numbers are formatted against ContactCountryId rather than the
                // person's country, which is why ContactCountryId is assigned just before.
                foundPerson.ContactPhone = ZenreTix.CRM.Globalization.PhoneFormatter.GetLongDisplayNumber(SoContext.CurrentPrincipal.CountryId, foundPerson.ContactCountryId, temp);
            }
            else
            {
                foundPerson.ContactPhone = "";
            }

            temp = personItem.ContactFax;
            // Don't want to format the phone number if it is an empty string.
            // Just keep it empty.
            if (temp != String.Empty)
            {
                foundPerson.ContactFax = ZenreTix.CRM.Globalization.PhoneFormatter.GetLongDisplayNumber(SoContext.CurrentPrincipal.CountryId, foundPerson.ContactCountryId, temp);
            }
            else
            {
                foundPerson.ContactFax = "";
            }

            foundPerson.Email = personItem.EmailAddress;
            foundPerson.EmailName = personItem.EmailAddressName;
            foundPerson.ContactId = personItem.ContactId;
            foundPerson.ContactName = personItem.ContactName;
            // The contact's full name combines its name and department through
            // ContactNameFormatter.
            foundPerson.ContactFullName = ZenreTix.CRM.Globalization.ContactNameFormatter.GetFullName(personItem.ContactName, personItem.ContactDepartment);
            // Name formatting reads the already assigned Firstname, MiddleName, Lastname,
            // CountryId, Title and Mrmrs, so it has to stay after those assignments.
            foundPerson.FullName = ZenreTix.CRM.Globalization.PersonNameFormatter.GetFullName(foundPerson.Firstname, foundPerson.MiddleName, foundPerson.Lastname);
            foundPerson.FormalName = ZenreTix.CRM.Globalization.PersonNameFormatter.GetFormalName
                (foundPerson.Firstname, foundPerson.MiddleName, foundPerson.Lastname, foundPerson.CountryId,
                foundPerson.Title, foundPerson.Mrmrs);
            foundPerson.Retired = personItem.Retired;
            foundPerson.Rank = personItem.SortRank;
            foundPerson.UsePersonAddress = Convert.ToBoolean(personItem.UsePersonAddress);
            // The archive's interest count is narrowed to Int16 to fit ActiveInterests.
            foundPerson.ActiveInterests = (Int16)personItem.NumberOfInterests;
            foundPerson.AssociateId = personItem.AssociateId;
            foundPerson.AssociateName = personItem.AssociateName;
            foundPerson.ActiveErpLinks = personItem.ActiveErpLinks;
            foundPerson.TicketPriorityId = personItem.TicketPriorityId;
            // The archive's CustomerLanguageId feeds SupportLanguageId; the entity path reads
            // Row.SupportLanguageId for the same field.
            foundPerson.SupportLanguageId = personItem.CustomerLanguageId;
            foundPerson.SupportAssociateId = personItem.SupportAssociateId;

            return foundPerson;
        }

        /// <summary>
        /// Maps a loaded entity instead of an archive item, pulling related data from its Contact,
        /// Country, Position, Category, Associate and Row members; a null entity gives null.
        /// </summary>
        public static Person PopulateFromEntity(ZenreTix.CRM.Entities.Person person)
        {
            if (person == null)
            {
                return null;
            }

            Person foundPerson = new Person();
            // Table rights are computed from the row's sentries for the row's own table, and
            // FieldProperties is left null on this path, unlike the archive path which copies
            // them.
            foundPerson.TableRight =
                person.Row.Sentries.TableRight(person.Row.TableInfo);
            foundPerson.FieldProperties = null;

            foundPerson.ContactId = person.Contact.ContactId;
            foundPerson.ContactName = person.Contact.Name;
            foundPerson.ContactFullName = ZenreTix.CRM.Globalization.ContactNameFormatter.GetFullName(person.Contact.Name, person.Contact.Department);
            foundPerson.ContactDepartment = person.Contact.Department;
            foundPerson.ContactCountryId = person.Contact.Country.CountryId;
            foundPerson.ContactOrgNr = person.Contact.OrgNr;
            // Only the first phone and the first fax of the contact are used, each formatted
            // against the contact's country.
            foundPerson.ContactPhone = FormatFirstPhone(person.Contact.Phones, foundPerson.ContactCountryId);
            foundPerson.ContactFax = FormatFirstPhone(person.Contact.Faxes, foundPerson.ContactCountryId);

            foundPerson.PersonId = person.PersonId;
            foundPerson.CountryId = person.Country.CountryId;
            foundPerson.Mrmrs = person.Mrmrs;
            foundPerson.Title = person.Title;
            foundPerson.Firstname = person.Firstname;
            foundPerson.MiddleName = person.MiddleName;
            foundPerson.Lastname = person.Lastname;
            
            foundPerson.Description = person.Info.Text;

            
            foundPerson.Position = person.Position.Name;
            foundPerson.CategoryName = person.Category.Name;
            foundPerson.Kanafname = person.Kanafname;
            foundPerson.Kanalname = person.Kanalname;
            foundPerson.Post1 = person.Post1;
            foundPerson.Post2 = person.Post2;
            foundPerson.Post3 = person.Post3;

            // Person numbers use the person's own CountryId here, with no fallback to the
            // contact's country as in the archive path.
            foundPerson.DirectPhone = FormatFirstPhone(person.OfficePhones, foundPerson.CountryId);
            foundPerson.FaxPhone = FormatFirstPhone(person.Faxes, foundPerson.CountryId);
            foundPerson.MobilePhone = FormatFirstPhone(person.MobilePhones, foundPerson.CountryId);

            // Only the first email is used; with no emails both Email and EmailName are null,
            // whereas the archive path copies whatever the item holds.
            EmailRow firstEmail = (person.Emails.Count > 0 ? person.Emails[0] : null);
            foundPerson.Email = (firstEmail != null ? firstEmail.EmailAddress : null);
            foundPerson.EmailName = (firstEmail != null ? firstEmail.Description : null);

            foundPerson.FullName = ZenreTix.CRM.Globalization.PersonNameFormatter.GetFullName(foundPerson.Firstname, foundPerson.MiddleName, foundPerson.Lastname);
            foundPerson.FormalName = ZenreTix.CRM.Globalization.PersonNameFormatter.GetFormalName
                (foundPerson.Firstname, foundPerson.MiddleName, foundPerson.Lastname, foundPerson.CountryId,
                foundPerson.Title, foundPerson.Mrmrs);
            foundPerson.Retired = person.Retired;
            foundPerson.Rank = person.Rank;
            // Usepersonaddress is converted with Convert.ToBoolean, the same way as on the archive
            // path.
            foundPerson.UsePersonAddress = Convert.ToBoolean(person.Usepersonaddress);
            foundPerson.ActiveInterests = person.ActiveInterests;
            foundPerson.AssociateId = person.Associate.AssociateId;
            foundPerson.AssociateName = person.Associate.Name;
            foundPerson.ActiveErpLinks = person.Row.ActiveErpLinks;
            foundPerson.TicketPriorityId = person.Row.TicketPriorityId;
            foundPerson.SupportLanguageId = person.Row.SupportLanguageId;
            foundPerson.SupportAssociateId = person.Row.SupportAssociateId;

            return foundPerson;
        }

        /// <summary>
        /// Formats only the first row of the given phone collection, whatever kind of number it
        /// holds; an empty collection or an empty first number returns string.Empty without calling
        /// PhoneFormatter. For example, two office phones give the formatted first number, and the
        /// second is ignored.
        /// </summary>
        private static string FormatFirstPhone(PhoneRows officePhones, int countryId)
        {
            string firstPhoneNumber = string.Empty;

            if (officePhones.Count > 0)
            {
                firstPhoneNumber = officePhones[0].Phone;
            }

            if (firstPhoneNumber != string.Empty)
            {
                return ZenreTix.CRM.Globalization.PhoneFormatter.GetLongDisplayNumber
                    (SoContext.CurrentPrincipal.CountryId, countryId, firstPhoneNumber);
            }
            else
            {
                return string.Empty;
            }
        }
    }
}
