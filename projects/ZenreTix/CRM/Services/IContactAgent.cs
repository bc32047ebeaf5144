using System;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Contract for contact (company) data, duplicates, merging and addresses.
    /// </summary>
    [Reflection.Agent("Contact Agent",
                       "Interface for the Contact Agent. Contact (company) data services.")]
    public interface IContactAgent : IAgent
    {
        ContactEntity CreateDefaultContactEntity();
        ContactEntity SaveContactEntity(ContactEntity contactEntity);
        void DeleteContactEntity(int contactEntityId);
        Contact GetContact(int contactId);

        /// <summary>
        /// Lists the caller's contacts with activity since the start time, filtered by category and
        /// action type.
        /// </summary>
        ContactActivity[] GetMyActiveContacts(DateTime activityStartTime, int[] contactCategories, ZenreTix.CRM.Services.Util.ContactAction actionType);
        ContactEntity GetContactEntity(int contactEntityId);

        /// <summary>
        /// Restores a deleted contact by id.
        /// </summary>
        void Undelete(int id);
        Person[] GetPersons(int contactId);
        ContactEntity GetContactWithPersons(int contactId);
        ContactEntity GetMyContact();
        ContactEntity GetMyBizCard();

        /// <summary>
        /// Returns the entity with country-dependent data changed to the target country.
        /// </summary>
        ContactEntity ChangeCountry(ContactEntity contactEntity, int toCountryId);
        Address GetAddress(int contactId);
        Address GetAddressByCountry(int contactId, int countryId);
        PersonEntity AddPerson(int contactId, PersonEntity newPersonEntity);
        DuplicateEntry[] GetDuplicates(string name);
        int CreateNewEntry(DuplicateEntry duplicate);
        DuplicateRule[] GetDuplicateRules();
        void SetDuplicateRulesStatus(DuplicateRule[] rules);

        /// <summary>
        /// The source contact is merged into the destination; the flags choose whether identical
        /// persons are combined and whether empty fields on the destination are filled.
        /// </summary>
        void Merge(int sourceContactId, int destinationContactId, bool mergeIdenticalPersons, bool replaceEmptyFieldsOnDestination);

        /// <summary>
        /// Returns the id of the new contact created from the source.
        /// </summary>
        int Copy(int sourceContactId, string destinationContactName, string destinationContactDepartment, bool copyPersons);
        DuplicateEntry[] GetNameDepartmentDuplicates(string name, string department);
        bool IsNumberValid(int contactId, string number);
        Address[] GetQuoteVersionAddresses(int quoteVersionId);
        Address SaveQuoteVersionAddress(int quoteVersionId, Address address, ZenreTix.Data.AddressType addressType, int countryId);
        void DeleteExpired();

        /// <summary>
        /// limit caps the number of items included in the summary.
        /// </summary>
        ContactSummary GetContactSummary(int contactId, int limit);

        /// <summary>
        /// Returns validation messages keyed by name without saving.
        /// </summary>
        StringDictionary ValidateContactEntity(ContactEntity contactEntity);
        Contact[] GetContactList(int[] contactIds);
        Contact[] GetMyContacts();
        Contact[] GetMyRecentContacts(ZenreTix.CRM.Services.Util.ContactSourceType sourceType);
    }
}
