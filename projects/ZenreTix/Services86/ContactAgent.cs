/*
 * Forwards contact, person, address and duplicate-handling calls to InnerAgent from AgentBase, so
 * this layer adds only type conversion. Structured arguments go through their converter's
 * FromServices86 before the call: entities, addresses, duplicate entries and rules, and the
 * ContactAction, AddressType and ContactSourceType values. Structured results come back through
 * ToServices86. Ids, names, flags, numbers and the DateTime are forwarded as given.
 */
using System;

namespace ZenreTix.Services86
{
    using ZenreTix.CRM.Services;
    using ZenreTix.Services86.Converters;

    /// <summary>
    /// The base type argument is spelled out because unqualified names here resolve to
    /// ZenreTix.Services86 types before those from the ZenreTix.CRM.Services using directive.
    /// </summary>
    public class ContactAgent : AgentBase<ZenreTix.CRM.Services.IContactAgent>, IContactAgent
    {
        #region IContactAgent Members

        public ContactEntity CreateDefaultContactEntity()
        {
            return ContactEntityConverter.ToServices86(InnerAgent.CreateDefaultContactEntity());
        }

        public ContactEntity SaveContactEntity(ContactEntity contactEntity)
        {
            return ContactEntityConverter.ToServices86(InnerAgent.SaveContactEntity(ContactEntityConverter.FromServices86(contactEntity)));
        }

        public void DeleteContactEntity(System.Int32 contactEntityId)
        {
            InnerAgent.DeleteContactEntity(contactEntityId);
        }

        public Contact GetContact(System.Int32 contactId)
        {
            return ContactConverter.ToServices86(InnerAgent.GetContact(contactId));
        }

        public ContactActivity[] GetMyActiveContacts(System.DateTime activityStartTime, System.Int32[] contactCategories, ContactAction actionType)
        {
            // The action type is converted in, while the start time and category ids are passed
            // raw. The returned activities are converted back as an array.
            return ContactActivityConverter.ToServices86(InnerAgent.GetMyActiveContacts(activityStartTime, contactCategories, ContactActionConverter.FromServices86(actionType)));
        }

        public ContactEntity GetContactEntity(System.Int32 contactEntityId)
        {
            return ContactEntityConverter.ToServices86(InnerAgent.GetContactEntity(contactEntityId));
        }

        /// <summary>
        /// This method takes a bare id and returns nothing, so nothing is converted in either
        /// direction.
        /// </summary>
        public void Undelete(System.Int32 id)
        {
            InnerAgent.Undelete(id);
        }

        public Person[] GetPersons(System.Int32 contactId)
        {
            return PersonConverter.ToServices86(InnerAgent.GetPersons(contactId));
        }

        /// <summary>
        /// The result is a ContactEntity, converted by the same ContactEntityConverter as
        /// GetContactEntity, rather than the Contact type that GetContact returns.
        /// </summary>
        public ContactEntity GetContactWithPersons(System.Int32 contactId)
        {
            return ContactEntityConverter.ToServices86(InnerAgent.GetContactWithPersons(contactId));
        }

        public ContactEntity GetMyContact()
        {
            return ContactEntityConverter.ToServices86(InnerAgent.GetMyContact());
        }

        public ContactEntity GetMyBizCard()
        {
            return ContactEntityConverter.ToServices86(InnerAgent.GetMyBizCard());
        }

        /// <summary>
        /// The entity and the target country id go in together. The result is the contact returned
        /// by the inner agent, converted back, not the argument.
        /// </summary>
        public ContactEntity ChangeCountry(ContactEntity contactEntity, System.Int32 toCountryId)
        {
            return ContactEntityConverter.ToServices86(InnerAgent.ChangeCountry(ContactEntityConverter.FromServices86(contactEntity), toCountryId));
        }

        public Address GetAddress(System.Int32 contactId)
        {
            return AddressConverter.ToServices86(InnerAgent.GetAddress(contactId));
        }

        public Address GetAddressByCountry(System.Int32 contactId, System.Int32 countryId)
        {
            return AddressConverter.ToServices86(InnerAgent.GetAddressByCountry(contactId, countryId));
        }

        /// <summary>
        /// contactId passes raw, while the new person is converted in. The returned PersonEntity is
        /// converted back with the same PersonEntityConverter.
        /// </summary>
        public PersonEntity AddPerson(System.Int32 contactId, PersonEntity newPersonEntity)
        {
            return PersonEntityConverter.ToServices86(InnerAgent.AddPerson(contactId, PersonEntityConverter.FromServices86(newPersonEntity)));
        }

        public DuplicateEntry[] GetDuplicates(System.String name)
        {
            return DuplicateEntryConverter.ToServices86(InnerAgent.GetDuplicates(name));
        }

        /// <summary>
        /// The duplicate entry is converted in, and the int the inner agent returns is handed back
        /// as is.
        /// </summary>
        public System.Int32 CreateNewEntry(DuplicateEntry duplicate)
        {
            return InnerAgent.CreateNewEntry(DuplicateEntryConverter.FromServices86(duplicate));
        }

        public DuplicateRule[] GetDuplicateRules()
        {
            return DuplicateRuleConverter.ToServices86(InnerAgent.GetDuplicateRules());
        }

        /// <summary>
        /// The rules are converted in as one array, and nothing is returned.
        /// </summary>
        public void SetDuplicateRulesStatus(DuplicateRule[] rules)
        {
            InnerAgent.SetDuplicateRulesStatus(DuplicateRuleConverter.FromServices86(rules));
        }

        /// <summary>
        /// Source and destination ids and both flags are forwarded in the order given. Swapping the
        /// two ids changes which contact is treated as the source.
        /// </summary>
        public void Merge(System.Int32 sourceContactId, System.Int32 destinationContactId, System.Boolean mergeIdenticalPersons, System.Boolean replaceEmptyFieldsOnDestination)
        {
            InnerAgent.Merge(sourceContactId, destinationContactId, mergeIdenticalPersons, replaceEmptyFieldsOnDestination);
        }

        public System.Int32 Copy(System.Int32 sourceContactId, System.String destinationContactName, System.String destinationContactDepartment, System.Boolean copyPersons)
        {
            return InnerAgent.Copy(sourceContactId, destinationContactName, destinationContactDepartment, copyPersons);
        }

        public DuplicateEntry[] GetNameDepartmentDuplicates(System.String name, System.String department)
        {
            return DuplicateEntryConverter.ToServices86(InnerAgent.GetNameDepartmentDuplicates(name, department));
        }

        public System.Boolean IsNumberValid(System.Int32 contactId, System.String number)
        {
            return InnerAgent.IsNumberValid(contactId, number);
        }

        public Address[] GetQuoteVersionAddresses(System.Int32 quoteVersionId)
        {
            return AddressConverter.ToServices86(InnerAgent.GetQuoteVersionAddresses(quoteVersionId));
        }

        public Address SaveQuoteVersionAddress(System.Int32 quoteVersionId, Address address, AddressType addressType, System.Int32 countryId)
        {
            // Two arguments need conversion here, the address and its AddressType. The quote
            // version and country ids pass raw, and the saved address is converted back.
            return AddressConverter.ToServices86(InnerAgent.SaveQuoteVersionAddress(quoteVersionId, AddressConverter.FromServices86(address), AddressTypeConverter.FromServices86(addressType), countryId));
        }

        public void DeleteExpired()
        {
            InnerAgent.DeleteExpired();
        }

        public Contact[] GetContactList(System.Int32[] contactIds)
        {
            return ContactConverter.ToServices86(InnerAgent.GetContactList(contactIds));
        }

        public Contact[] GetMyContacts()
        {
            return ContactConverter.ToServices86(InnerAgent.GetMyContacts());
        }

        public Contact[] GetMyRecentContacts(ContactSourceType sourceType)
        {
            // The source type enum is converted to the inner type before the call. The contacts
            // come back through ContactConverter's array overload.
            return ContactConverter.ToServices86(InnerAgent.GetMyRecentContacts(ContactSourceTypeConverter.FromServices86(sourceType)));
        }
        #endregion
    }
}
