namespace ZenreTix.Services87
{
    [Agent("Person Agent", "Interface for the Person Agent. Collection of all services that works with Person data. Provides properties for individual persons as well as the relation between persons and contacts.")]
    public interface IPersonAgent : IAgent
    {
        ZenreTix.Services87.PersonEntity CreateDefaultPersonEntity();
        ZenreTix.Services87.PersonEntity SavePersonEntity(ZenreTix.Services87.PersonEntity personEntity);
        void DeletePersonEntity(int personEntityId);
        ZenreTix.Services87.ConsentPerson CreateDefaultConsentPerson();
        ZenreTix.Services87.ConsentPerson SaveConsentPerson(ZenreTix.Services87.ConsentPerson consentPerson);
        void DeleteConsentPerson(int consentPersonId);
        ZenreTix.Services87.Person GetPerson(int personId);
        ZenreTix.Services87.PersonEntity GetPersonEntity(int personEntityId);
        void Undelete(int id);
        ZenreTix.Services87.PersonEntity GetMyPerson();
        ZenreTix.Services87.PersonEntity GetSalesRep(string contactName, string personFirstname, string personLastname, string emailAddress, string phoneNumber);
        ZenreTix.Services87.EntityElement[] GetPhones(int personId);
        ZenreTix.Services87.PersonEntity ChangeCountry(ZenreTix.Services87.PersonEntity personEntity, int toCountryId);
        ZenreTix.Services87.Address GetAddress(int personId);
        ZenreTix.Services87.Address GetAddressByCountry(int personId, int countryId);
        System.Drawing.Image GetPersonImage(int personId);
        void SetPersonImage(int personId, System.Drawing.Image image);
        ZenreTix.Services87.PersonEntity CreateDefaultByContactId(int contactId);
        void Move(int personId, int destinationContactId, System.DateTime moveAfterDate);
        void Merge(int sourcePersonId, int destinationPersonId, System.DateTime moveAfterDate, bool deleteSource, bool replaceEmptyFieldsOnDestination);
        ZenreTix.Services87.PersonEntity CreateDefaultFromCredential(int contactId, string credentialType, string credentialValue, string credentialDisplayValue);
        bool IsNumberValid(int contactId, string number);
        void SetConsent(int personId, string purpose, string source, string legalBase, string comment);
        void RemoveConsent(int personId, string purpose);
        bool HasConsent(int personId, string purpose);
        ZenreTix.Services87.ConsentInfo[] GetConsentInfos(int personId);
        void SendConsentConfirmationEmail(int personId, string emailAddress, int emailTemplateId, int cultureLcidId, string subject);
        ZenreTix.Services87.ResolvedPerson ResolvePersonFromInfo(int contactId, string personName, string[] phoneNumbers, string[] emails);
        void AddEmailAddressToPerson(int personId, string emailAddress, bool setAsPrimaryEmail);
        string CreateTemporaryKey(ZenreTix.Services87.TemporaryKeyDomain domain, int targetId, int personId, System.DateTime expires);
        ZenreTix.Services87.TemporaryKeyInfo CheckTemporaryKey(string temporaryKey);
        void DeleteTemporaryKeysOfDomain(ZenreTix.Services87.TemporaryKeyDomain domain, int personId);
        void DeleteExpired();
        ZenreTix.Services87.PersonSummary GetPersonSummary(int personId, int limit);
        void AddBounce(string emailAddress);
        ZenreTix.Services87.Person[] GetPersonList(int[] personIds);
        ZenreTix.Services87.Person[] GetPersonsFromContact(int contactId);
        ZenreTix.Services87.Person[] GetPersonsFromProject(int projectId);
        ZenreTix.Services87.Person[] GetColleagues();
        ZenreTix.Services87.Person[] GetColleaguesByDepartment(int departmentId);
        ZenreTix.Services87.Person[] GetColleaguesBySource(ZenreTix.Services87.AssociateSourceType sourceType, int count);
        ZenreTix.Services87.Person GetMyOwner();
        ZenreTix.Services87.Person GetOwnerOnPersonId(int personId);
        int ChangePersonRank(int personId, bool moveUp);
        bool SetPersonRank(int personId, short desiredRank);
        bool NormalizeRanks(int contactId);
        ZenreTix.Services87.ConsentPerson GetConsentPerson(int consentPersonId);
    }
}
