namespace ZenreTix.Services84
{
    [Agent("Contact Agent", "Interface for the Contact Agent. Contact (company) data services.")]
    public interface IContactAgent : IAgent
    {
        ZenreTix.Services84.ContactEntity CreateDefaultContactEntity();
        ZenreTix.Services84.ContactEntity SaveContactEntity(ZenreTix.Services84.ContactEntity contactEntity);
        void DeleteContactEntity(int contactEntityId);
        ZenreTix.Services84.Contact GetContact(int contactId);
        ZenreTix.Services84.ContactActivity[] GetMyActiveContacts(System.DateTime activityStartTime, int[] contactCategories, ZenreTix.Services84.ContactAction actionType);
        ZenreTix.Services84.ContactEntity GetContactEntity(int contactEntityId);
        ZenreTix.Services84.Person[] GetPersons(int contactId);
        ZenreTix.Services84.ContactEntity GetContactWithPersons(int contactId);
        ZenreTix.Services84.ContactEntity GetMyContact();
        ZenreTix.Services84.ContactEntity GetMyBizCard();
        ZenreTix.Services84.ContactEntity ChangeCountry(ZenreTix.Services84.ContactEntity contactEntity, int toCountryId);
        ZenreTix.Services84.Address GetAddress(int contactId);
        ZenreTix.Services84.Address GetAddressByCountry(int contactId, int countryId);
        ZenreTix.Services84.PersonEntity AddPerson(int contactId, ZenreTix.Services84.PersonEntity newPersonEntity);
        ZenreTix.Services84.DuplicateEntry[] GetDuplicates(string name);
        int CreateNewEntry(ZenreTix.Services84.DuplicateEntry duplicate);
        ZenreTix.Services84.DuplicateRule[] GetDuplicateRules();
        void SetDuplicateRulesStatus(ZenreTix.Services84.DuplicateRule[] rules);
        void Merge(int sourceContactId, int destinationContactId, bool mergeIdenticalPersons, bool replaceEmptyFieldsOnDestination);
        int Copy(int sourceContactId, string destinationContactName, string destinationContactDepartment, bool copyPersons);
        ZenreTix.Services84.DuplicateEntry[] GetNameDepartmentDuplicates(string name, string department);
        bool IsNumberValid(int contactId, string number);
        ZenreTix.Services84.Address[] GetQuoteVersionAddresses(int quoteVersionId);
        ZenreTix.Services84.Address SaveQuoteVersionAddress(int quoteVersionId, ZenreTix.Services84.Address address, ZenreTix.Services84.AddressType addressType, int countryId);
        ZenreTix.Services84.Contact[] GetContactList(int[] contactIds);
        ZenreTix.Services84.Contact[] GetMyContacts();
        ZenreTix.Services84.Contact[] GetMyRecentContacts(ZenreTix.Services84.ContactSourceType sourceType);
    }
}
