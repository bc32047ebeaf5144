namespace ZenreTix.Services87
{
    [Agent("Contact Agent", "Interface for the Contact Agent. Contact (company) data services.")]
    public interface IContactAgent : IAgent
    {
        ZenreTix.Services87.ContactEntity CreateDefaultContactEntity();
        ZenreTix.Services87.ContactEntity SaveContactEntity(ZenreTix.Services87.ContactEntity contactEntity);
        void DeleteContactEntity(int contactEntityId);
        ZenreTix.Services87.Contact GetContact(int contactId);
        ZenreTix.Services87.ContactActivity[] GetMyActiveContacts(System.DateTime activityStartTime, int[] contactCategories, ZenreTix.Services87.ContactAction actionType);
        ZenreTix.Services87.ContactEntity GetContactEntity(int contactEntityId);
        void Undelete(int id);
        ZenreTix.Services87.Person[] GetPersons(int contactId);
        ZenreTix.Services87.ContactEntity GetContactWithPersons(int contactId);
        ZenreTix.Services87.ContactEntity GetMyContact();
        ZenreTix.Services87.ContactEntity GetMyBizCard();
        ZenreTix.Services87.ContactEntity ChangeCountry(ZenreTix.Services87.ContactEntity contactEntity, int toCountryId);
        ZenreTix.Services87.Address GetAddress(int contactId);
        ZenreTix.Services87.Address GetAddressByCountry(int contactId, int countryId);
        ZenreTix.Services87.PersonEntity AddPerson(int contactId, ZenreTix.Services87.PersonEntity newPersonEntity);
        ZenreTix.Services87.DuplicateEntry[] GetDuplicates(string name);
        int CreateNewEntry(ZenreTix.Services87.DuplicateEntry duplicate);
        ZenreTix.Services87.DuplicateRule[] GetDuplicateRules();
        void SetDuplicateRulesStatus(ZenreTix.Services87.DuplicateRule[] rules);
        void Merge(int sourceContactId, int destinationContactId, bool mergeIdenticalPersons, bool replaceEmptyFieldsOnDestination);
        int Copy(int sourceContactId, string destinationContactName, string destinationContactDepartment, bool copyPersons);
        ZenreTix.Services87.DuplicateEntry[] GetNameDepartmentDuplicates(string name, string department);
        bool IsNumberValid(int contactId, string number);
        ZenreTix.Services87.Address[] GetQuoteVersionAddresses(int quoteVersionId);
        ZenreTix.Services87.Address SaveQuoteVersionAddress(int quoteVersionId, ZenreTix.Services87.Address address, ZenreTix.Services87.AddressType addressType, int countryId);
        void DeleteExpired();
        ZenreTix.Services87.ContactSummary GetContactSummary(int contactId, int limit);
        ZenreTix.Services87.Contact[] GetContactList(int[] contactIds);
        ZenreTix.Services87.Contact[] GetMyContacts();
        ZenreTix.Services87.Contact[] GetMyRecentContacts(ZenreTix.Services87.ContactSourceType sourceType);
    }
}
