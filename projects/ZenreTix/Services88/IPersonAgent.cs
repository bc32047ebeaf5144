namespace ZenreTix.Services88
{
    [Agent("Person Agent", "Interface for the Person Agent. Collection of all services that works with Person data. Provides properties for individual persons as well as the relation between persons and contacts.")]
    public interface IPersonAgent : IAgent
    {
        ZenreTix.Services88.ConsentPerson CreateDefaultConsentPerson();
        ZenreTix.Services88.ConsentPerson SaveConsentPerson(ZenreTix.Services88.ConsentPerson consentPerson);
        void DeleteConsentPerson(int consentPersonId);
        ZenreTix.Services88.PersonEntity CreateDefaultPersonEntity();
        ZenreTix.Services88.PersonEntity SavePersonEntity(ZenreTix.Services88.PersonEntity personEntity);
        void DeletePersonEntity(int personEntityId);
        ZenreTix.Services88.ConsentPerson GetConsentPerson(int consentPersonId);
        ZenreTix.Services88.Person GetPerson(int personId);
        ZenreTix.Services88.PersonEntity GetPersonEntity(int personEntityId);
        void Undelete(int id);
        ZenreTix.Services88.PersonEntity GetMyPerson();
        ZenreTix.Services88.PersonEntity GetSalesRep(string contactName, string personFirstname, string personLastname, string emailAddress, string phoneNumber);
        ZenreTix.Services88.EntityElement[] GetPhones(int personId);
        ZenreTix.Services88.PersonEntity ChangeCountry(ZenreTix.Services88.PersonEntity personEntity, int toCountryId);
        ZenreTix.Services88.Address GetAddress(int personId);
        ZenreTix.Services88.Address GetAddressByCountry(int personId, int countryId);
        System.Drawing.Image GetPersonImage(int personId);
        void SetPersonImage(int personId, System.Drawing.Image image);
        ZenreTix.Services88.PersonEntity CreateDefaultByContactId(int contactId);
        void Move(int personId, int destinationContactId, System.DateTime moveAfterDate);
        void Merge(int sourcePersonId, int destinationPersonId, System.DateTime moveAfterDate, bool deleteSource, bool replaceEmptyFieldsOnDestination);
        ZenreTix.Services88.PersonEntity CreateDefaultFromCredential(int contactId, string credentialType, string credentialValue, string credentialDisplayValue);
        bool IsNumberValid(int contactId, string number);
        void SetConsent(int personId, string purpose, string source, string legalBase, string comment);
        void RemoveConsent(int personId, string purpose);
        bool HasConsent(int personId, string purpose);
        ZenreTix.Services88.ConsentInfo[] GetConsentInfos(int personId);
        void SendConsentConfirmationEmail(int personId, string emailAddress, int emailTemplateId, int cultureLcidId, string subject);
        ZenreTix.Services88.ResolvedPerson ResolvePersonFromInfo(int contactId, string personName, string[] phoneNumbers, string[] emails);
        void AddEmailAddressToPerson(int personId, string emailAddress, bool setAsPrimaryEmail);
        string CreateTemporaryKey(ZenreTix.Services88.TemporaryKeyDomain domain, int targetId, int personId, System.DateTime expires);
        ZenreTix.Services88.TemporaryKeyInfo CheckTemporaryKey(string temporaryKey);
        void DeleteTemporaryKeysOfDomain(ZenreTix.Services88.TemporaryKeyDomain domain, int personId);
        void DeleteExpired();
        ZenreTix.Services88.PersonSummary GetPersonSummary(int personId, int limit);
        void AddBounce(string emailAddress);
        ZenreTix.Services88.StringDictionary ValidatePersonEntity(ZenreTix.Services88.PersonEntity personEntity);
        void AddBounceWithCount(string emailAddress, int counts);
        string GetBestSoLanguageForTemplate(int personId, int templateId);
        void AddBounceWithDetails(string emailAddress, int counts, int code, string reason);
        ZenreTix.Services88.Person[] GetPersonList(int[] personIds);
        ZenreTix.Services88.Person[] GetPersonsFromContact(int contactId);
        ZenreTix.Services88.Person[] GetPersonsFromProject(int projectId);
        ZenreTix.Services88.Person[] GetColleagues();
        ZenreTix.Services88.Person[] GetColleaguesByDepartment(int departmentId);
        ZenreTix.Services88.Person[] GetColleaguesBySource(ZenreTix.Services88.AssociateSourceType sourceType, int count);
        ZenreTix.Services88.Person GetMyOwner();
        ZenreTix.Services88.Person GetOwnerOnPersonId(int personId);
        int ChangePersonRank(int personId, bool moveUp);
        bool SetPersonRank(int personId, short desiredRank);
        bool NormalizeRanks(int contactId);
    }
}
