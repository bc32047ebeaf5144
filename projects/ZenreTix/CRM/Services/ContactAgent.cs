/*
 * Handles contacts. It covers entity create, save, get, delete and undelete, person and address
 * lookups, duplicate detection and rules, merge and copy, quote-version addresses, summaries and
 * validation, and lists of the current user's contacts. Each method forwards its arguments to the
 * same-named method on InnerAgent from AgentBase<IContactAgent> and returns that result unchanged.
 * The class holds no state and adds no checks.
 */
namespace ZenreTix.CRM.Services
{
    using ZenreTix.Data;
    using ZenreTix.Services;
    using System;
    using ZenreTix.CRM.Dynamic;
    using ZenreTix.CRM.Services.Util;

    public class ContactAgent : AgentBase<IContactAgent>, IContactAgent
    {
        public ContactEntity CreateDefaultContactEntity()
        {
            return InnerAgent.CreateDefaultContactEntity();
        }
        public ContactEntity SaveContactEntity(ContactEntity contactEntity)
        {
            return InnerAgent.SaveContactEntity(contactEntity);
        }
        public void DeleteContactEntity(int contactEntityId)
        {
            InnerAgent.DeleteContactEntity(contactEntityId);
        }
        public Contact GetContact(int contactId)
        {
            return InnerAgent.GetContact(contactId);
        }
        /// <summary>
        /// The start time, the category array and the action type are forwarded as given, with no
        /// filtering applied here.
        /// </summary>
        public ContactActivity[] GetMyActiveContacts(DateTime activityStartTime, int[] contactCategories, ContactAction actionType)
        {
            return InnerAgent.GetMyActiveContacts(activityStartTime, contactCategories, actionType);
        }
        public ContactEntity GetContactEntity(int contactEntityId)
        {
            return InnerAgent.GetContactEntity(contactEntityId);
        }
        /// <summary>
        /// Undeletes by a bare id. Which record the id refers to is decided by the inner agent.
        /// </summary>
        public void Undelete(int id)
        {
            InnerAgent.Undelete(id);
        }
        public Person[] GetPersons(int contactId)
        {
            return InnerAgent.GetPersons(contactId);
        }
        public ContactEntity GetContactWithPersons(int contactId)
        {
            return InnerAgent.GetContactWithPersons(contactId);
        }
        public ContactEntity GetMyContact()
        {
            return InnerAgent.GetMyContact();
        }
        public ContactEntity GetMyBizCard()
        {
            return InnerAgent.GetMyBizCard();
        }
        /// <summary>
        /// Takes the whole contact entity plus a target country id and returns the entity the inner
        /// agent produces. This method does not modify the argument itself.
        /// </summary>
        public ContactEntity ChangeCountry(ContactEntity contactEntity, int toCountryId)
        {
            return InnerAgent.ChangeCountry(contactEntity, toCountryId);
        }
        public Address GetAddress(int contactId)
        {
            return InnerAgent.GetAddress(contactId);
        }
        public Address GetAddressByCountry(int contactId, int countryId)
        {
            return InnerAgent.GetAddressByCountry(contactId, countryId);
        }
        public PersonEntity AddPerson(int contactId, PersonEntity newPersonEntity)
        {
            return InnerAgent.AddPerson(contactId, newPersonEntity);
        }
        /// <summary>
        /// Duplicate search by name alone; GetNameDepartmentDuplicates below narrows it by
        /// department as well.
        /// </summary>
        public DuplicateEntry[] GetDuplicates(string name)
        {
            return InnerAgent.GetDuplicates(name);
        }
        /// <summary>
        /// Returns the inner agent's int for the new entry built from the given duplicate entry.
        /// </summary>
        public int CreateNewEntry(DuplicateEntry duplicate)
        {
            return InnerAgent.CreateNewEntry(duplicate);
        }
        public DuplicateRule[] GetDuplicateRules()
        {
            return InnerAgent.GetDuplicateRules();
        }
        public void SetDuplicateRulesStatus(DuplicateRule[] rules)
        {
            InnerAgent.SetDuplicateRulesStatus(rules);
        }
        /// <summary>
        /// Both flags control how the inner agent merges the source contact into the destination.
        /// This class passes them on without looking at them.
        /// </summary>
        public void Merge(int sourceContactId, int destinationContactId, bool mergeIdenticalPersons, bool replaceEmptyFieldsOnDestination)
        {
            InnerAgent.Merge(sourceContactId, destinationContactId, mergeIdenticalPersons, replaceEmptyFieldsOnDestination);
        }
        /// <summary>
        /// Copies the source contact under a new name and department, optionally including its
        /// persons. The int from the inner agent is returned unchanged.
        /// </summary>
        public int Copy(int sourceContactId, string destinationContactName, string destinationContactDepartment, bool copyPersons)
        {
            return InnerAgent.Copy(sourceContactId, destinationContactName, destinationContactDepartment, copyPersons);
        }
        public DuplicateEntry[] GetNameDepartmentDuplicates(string name, string department)
        {
            return InnerAgent.GetNameDepartmentDuplicates(name, department);
        }
        /// <summary>
        /// Validity is judged entirely by the inner agent for the given contact id and number.
        /// </summary>
        public bool IsNumberValid(int contactId, string number)
        {
            return InnerAgent.IsNumberValid(contactId, number);
        }
        public Address[] GetQuoteVersionAddresses(int quoteVersionId)
        {
            return InnerAgent.GetQuoteVersionAddresses(quoteVersionId);
        }
        /// <summary>
        /// The address, its type and its country id are sent separately for the quote version, and
        /// the saved Address comes back from the inner agent.
        /// </summary>
        public Address SaveQuoteVersionAddress(int quoteVersionId, Address address, AddressType addressType, int countryId)
        {
            return InnerAgent.SaveQuoteVersionAddress(quoteVersionId, address, addressType, countryId);
        }
        public void DeleteExpired()
        {
            InnerAgent.DeleteExpired();
        }
        /// <summary>
        /// The limit is passed through unchecked, so zero or negative values reach the inner agent
        /// as given.
        /// </summary>
        public ContactSummary GetContactSummary(int contactId, int limit)
        {
            return InnerAgent.GetContactSummary(contactId, limit);
        }
        /// <summary>
        /// Returns a StringDictionary from the inner agent. This class does not save the entity.
        /// </summary>
        public StringDictionary ValidateContactEntity(ContactEntity contactEntity)
        {
            return InnerAgent.ValidateContactEntity(contactEntity);
        }
        public Contact[] GetContactList(int[] contactIds)
        {
            return InnerAgent.GetContactList(contactIds);
        }
        public Contact[] GetMyContacts()
        {
            return InnerAgent.GetMyContacts();
        }
        public Contact[] GetMyRecentContacts(ContactSourceType sourceType)
        {
            return InnerAgent.GetMyRecentContacts(sourceType);
        }
    }
}
