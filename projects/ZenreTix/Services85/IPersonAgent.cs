namespace ZenreTix.Services85
{
    [Agent("Person Agent", "Interface for the Person Agent. Collection of all services that works with Person data. Provides properties for individual persons as well as the relation between persons and contacts.")]
    public interface IPersonAgent : IAgent
    {
        ZenreTix.Services85.PersonEntity CreateDefaultPersonEntity();
        ZenreTix.Services85.PersonEntity SavePersonEntity(ZenreTix.Services85.PersonEntity personEntity);
        void DeletePersonEntity(int personEntityId);
        ZenreTix.Services85.ConsentPerson CreateDefaultConsentPerson();
        ZenreTix.Services85.ConsentPerson SaveConsentPerson(ZenreTix.Services85.ConsentPerson consentPerson);
        void DeleteConsentPerson(int consentPersonId);
        ZenreTix.Services85.Person GetPerson(int personId);
        ZenreTix.Services85.PersonEntity GetPersonEntity(int personEntityId);
        void Undelete(int id);
        ZenreTix.Services85.PersonEntity GetMyPerson();
        ZenreTix.Services85.PersonEntity GetSalesRep(string contactName, string personFirstname, string personLastname, string emailAddress, string phoneNumber);
        ZenreTix.Services85.EntityElement[] GetPhones(int personId);
        ZenreTix.Services85.PersonEntity ChangeCountry(ZenreTix.Services85.PersonEntity personEntity, int toCountryId);
        ZenreTix.Services85.Address GetAddress(int personId);
        ZenreTix.Services85.Address GetAddressByCountry(int personId, int countryId);
        System.Drawing.Image GetPersonImage(int personId);
        void SetPersonImage(int personId, System.Drawing.Image image);
        ZenreTix.Services85.PersonEntity CreateDefaultByContactId(int contactId);
        void Move(int personId, int destinationContactId, System.DateTime moveAfterDate);
        void Merge(int sourcePersonId, int destinationPersonId, System.DateTime moveAfterDate, bool deleteSource, bool replaceEmptyFieldsOnDestination);
        ZenreTix.Services85.PersonEntity CreateDefaultFromCredential(int contactId, string credentialType, string credentialValue, string credentialDisplayValue);
        bool IsNumberValid(int contactId, string number);
        void SetConsent(int personId, string purpose, string source, string legalBase, string comment);
        void RemoveConsent(int personId, string purpose);
        bool HasConsent(int personId, string purpose);
        ZenreTix.Services85.ConsentInfo[] GetConsentInfos(int personId);
        void SendConsentConfirmationEmail(int personId, string emailAddress, int emailTemplateId, int cultureLcidId, string subject);
        ZenreTix.Services85.ResolvedPerson ResolvePersonFromInfo(int contactId, string personName, string[] phoneNumbers, string[] emails);
        void AddEmailAddressToPerson(int personId, string emailAddress, bool setAsPrimaryEmail);
        string CreateTemporaryKey(ZenreTix.Services85.TemporaryKeyDomain domain, int targetId, int personId, System.DateTime expires);
        ZenreTix.Services85.TemporaryKeyInfo CheckTemporaryKey(string temporaryKey);
        ZenreTix.Services85.Person[] GetPersonList(int[] personIds);
        ZenreTix.Services85.Person[] GetPersonsFromContact(int contactId);
        ZenreTix.Services85.Person[] GetPersonsFromProject(int projectId);
        ZenreTix.Services85.Person[] GetColleagues();
        ZenreTix.Services85.Person[] GetColleaguesByDepartment(int departmentId);
        ZenreTix.Services85.Person[] GetColleaguesBySource(ZenreTix.Services85.AssociateSourceType sourceType, int count);
        ZenreTix.Services85.Person GetMyOwner();
        ZenreTix.Services85.Person GetOwnerOnPersonId(int personId);
        int ChangePersonRank(int personId, bool moveUp);
        bool SetPersonRank(int personId, short desiredRank);
        bool NormalizeRanks(int contactId);
        ZenreTix.Services85.ConsentPerson GetConsentPerson(int consentPersonId);
    }
}
