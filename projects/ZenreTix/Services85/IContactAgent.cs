namespace ZenreTix.Services85
{
    [Agent("Contact Agent", "Interface for the Contact Agent. Contact (company) data services.")]
    public interface IContactAgent : IAgent
    {
        ZenreTix.Services85.ContactEntity CreateDefaultContactEntity();
        ZenreTix.Services85.ContactEntity SaveContactEntity(ZenreTix.Services85.ContactEntity contactEntity);
        void DeleteContactEntity(int contactEntityId);
        ZenreTix.Services85.Contact GetContact(int contactId);
        ZenreTix.Services85.ContactActivity[] GetMyActiveContacts(System.DateTime activityStartTime, int[] contactCategories, ZenreTix.Services85.ContactAction actionType);
        ZenreTix.Services85.ContactEntity GetContactEntity(int contactEntityId);
        void Undelete(int id);
        ZenreTix.Services85.Person[] GetPersons(int contactId);
        ZenreTix.Services85.ContactEntity GetContactWithPersons(int contactId);
        ZenreTix.Services85.ContactEntity GetMyContact();
        ZenreTix.Services85.ContactEntity GetMyBizCard();
        ZenreTix.Services85.ContactEntity ChangeCountry(ZenreTix.Services85.ContactEntity contactEntity, int toCountryId);
        ZenreTix.Services85.Address GetAddress(int contactId);
        ZenreTix.Services85.Address GetAddressByCountry(int contactId, int countryId);
        ZenreTix.Services85.PersonEntity AddPerson(int contactId, ZenreTix.Services85.PersonEntity newPersonEntity);
        ZenreTix.Services85.DuplicateEntry[] GetDuplicates(string name);
        int CreateNewEntry(ZenreTix.Services85.DuplicateEntry duplicate);
        ZenreTix.Services85.DuplicateRule[] GetDuplicateRules();
        void SetDuplicateRulesStatus(ZenreTix.Services85.DuplicateRule[] rules);
        void Merge(int sourceContactId, int destinationContactId, bool mergeIdenticalPersons, bool replaceEmptyFieldsOnDestination);
        int Copy(int sourceContactId, string destinationContactName, string destinationContactDepartment, bool copyPersons);
        ZenreTix.Services85.DuplicateEntry[] GetNameDepartmentDuplicates(string name, string department);
        bool IsNumberValid(int contactId, string number);
        ZenreTix.Services85.Address[] GetQuoteVersionAddresses(int quoteVersionId);
        ZenreTix.Services85.Address SaveQuoteVersionAddress(int quoteVersionId, ZenreTix.Services85.Address address, ZenreTix.Services85.AddressType addressType, int countryId);
        ZenreTix.Services85.Contact[] GetContactList(int[] contactIds);
        ZenreTix.Services85.Contact[] GetMyContacts();
        ZenreTix.Services85.Contact[] GetMyRecentContacts(ZenreTix.Services85.ContactSourceType sourceType);
    }
}
