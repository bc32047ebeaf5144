namespace ZenreTix.Services86
{
    [Agent("Contact Agent", "Interface for the Contact Agent. Contact (company) data services.")]
    public interface IContactAgent : IAgent
    {
        ZenreTix.Services86.ContactEntity CreateDefaultContactEntity();
        ZenreTix.Services86.ContactEntity SaveContactEntity(ZenreTix.Services86.ContactEntity contactEntity);
        void DeleteContactEntity(int contactEntityId);
        ZenreTix.Services86.Contact GetContact(int contactId);
        ZenreTix.Services86.ContactActivity[] GetMyActiveContacts(System.DateTime activityStartTime, int[] contactCategories, ZenreTix.Services86.ContactAction actionType);
        ZenreTix.Services86.ContactEntity GetContactEntity(int contactEntityId);
        void Undelete(int id);
        ZenreTix.Services86.Person[] GetPersons(int contactId);
        ZenreTix.Services86.ContactEntity GetContactWithPersons(int contactId);
        ZenreTix.Services86.ContactEntity GetMyContact();
        ZenreTix.Services86.ContactEntity GetMyBizCard();
        ZenreTix.Services86.ContactEntity ChangeCountry(ZenreTix.Services86.ContactEntity contactEntity, int toCountryId);
        ZenreTix.Services86.Address GetAddress(int contactId);
        ZenreTix.Services86.Address GetAddressByCountry(int contactId, int countryId);
        ZenreTix.Services86.PersonEntity AddPerson(int contactId, ZenreTix.Services86.PersonEntity newPersonEntity);
        ZenreTix.Services86.DuplicateEntry[] GetDuplicates(string name);
        int CreateNewEntry(ZenreTix.Services86.DuplicateEntry duplicate);
        ZenreTix.Services86.DuplicateRule[] GetDuplicateRules();
        void SetDuplicateRulesStatus(ZenreTix.Services86.DuplicateRule[] rules);
        void Merge(int sourceContactId, int destinationContactId, bool mergeIdenticalPersons, bool replaceEmptyFieldsOnDestination);
        int Copy(int sourceContactId, string destinationContactName, string destinationContactDepartment, bool copyPersons);
        ZenreTix.Services86.DuplicateEntry[] GetNameDepartmentDuplicates(string name, string department);
        bool IsNumberValid(int contactId, string number);
        ZenreTix.Services86.Address[] GetQuoteVersionAddresses(int quoteVersionId);
        ZenreTix.Services86.Address SaveQuoteVersionAddress(int quoteVersionId, ZenreTix.Services86.Address address, ZenreTix.Services86.AddressType addressType, int countryId);
        void DeleteExpired();
        ZenreTix.Services86.Contact[] GetContactList(int[] contactIds);
        ZenreTix.Services86.Contact[] GetMyContacts();
        ZenreTix.Services86.Contact[] GetMyRecentContacts(ZenreTix.Services86.ContactSourceType sourceType);
    }
}
