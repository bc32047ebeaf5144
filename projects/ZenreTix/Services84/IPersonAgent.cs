namespace ZenreTix.Services84
{
    [Agent("Person Agent", "Interface for the Person Agent. Collection of all services that works with Person data. Provides properties for individual persons as well as the relation between persons and contacts.")]
    public interface IPersonAgent : IAgent
    {
        ZenreTix.Services84.PersonEntity CreateDefaultPersonEntity();
        ZenreTix.Services84.PersonEntity SavePersonEntity(ZenreTix.Services84.PersonEntity personEntity);
        void DeletePersonEntity(int personEntityId);
        ZenreTix.Services84.ConsentPerson CreateDefaultConsentPerson();
        ZenreTix.Services84.ConsentPerson SaveConsentPerson(ZenreTix.Services84.ConsentPerson consentPerson);
        void DeleteConsentPerson(int consentPersonId);
        ZenreTix.Services84.Person GetPerson(int personId);
        ZenreTix.Services84.PersonEntity GetPersonEntity(int personEntityId);
        ZenreTix.Services84.PersonEntity GetMyPerson();
        ZenreTix.Services84.PersonEntity GetSalesRep(string contactName, string personFirstname, string personLastname, string emailAddress, string phoneNumber);
        ZenreTix.Services84.EntityElement[] GetPhones(int personId);
        ZenreTix.Services84.PersonEntity ChangeCountry(ZenreTix.Services84.PersonEntity personEntity, int toCountryId);
        ZenreTix.Services84.Address GetAddress(int personId);
        ZenreTix.Services84.Address GetAddressByCountry(int personId, int countryId);
        System.Drawing.Image GetPersonImage(int personId);
        void SetPersonImage(int personId, System.Drawing.Image image);
        ZenreTix.Services84.PersonEntity CreateDefaultByContactId(int contactId);
        void Move(int personId, int destinationContactId, System.DateTime moveAfterDate);
        void Merge(int sourcePersonId, int destinationPersonId, System.DateTime moveAfterDate, bool deleteSource, bool replaceEmptyFieldsOnDestination);
        ZenreTix.Services84.PersonEntity CreateDefaultFromCredential(int contactId, string credentialType, string credentialValue, string credentialDisplayValue);
        bool IsNumberValid(int contactId, string number);
        void SetConsent(int personId, string purpose, string source, string legalBase, string comment);
        void RemoveConsent(int personId, string purpose);
        bool HasConsent(int personId, string purpose);
        ZenreTix.Services84.ConsentInfo[] GetConsentInfos(int personId);
        void SendConsentConfirmationEmail(int personId, string emailAddress, int emailTemplateId, int cultureLcidId, string subject);
        ZenreTix.Services84.ResolvedPerson ResolvePersonFromInfo(int contactId, string personName, string[] phoneNumbers, string[] emails);
        void AddEmailAddressToPerson(int personId, string emailAddress, bool setAsPrimaryEmail);
        string CreateTemporaryKey(ZenreTix.Services84.TemporaryKeyDomain domain, int targetId, int personId, System.DateTime expires);
        ZenreTix.Services84.TemporaryKeyInfo CheckTemporaryKey(string temporaryKey);
        ZenreTix.Services84.Person[] GetPersonList(int[] personIds);
        ZenreTix.Services84.Person[] GetPersonsFromContact(int contactId);
        ZenreTix.Services84.Person[] GetPersonsFromProject(int projectId);
        ZenreTix.Services84.Person[] GetColleagues();
        ZenreTix.Services84.Person[] GetColleaguesByDepartment(int departmentId);
        ZenreTix.Services84.Person[] GetColleaguesBySource(ZenreTix.Services84.AssociateSourceType sourceType, int count);
        ZenreTix.Services84.Person GetMyOwner();
        ZenreTix.Services84.Person GetOwnerOnPersonId(int personId);
        int ChangePersonRank(int personId, bool moveUp);
        bool SetPersonRank(int personId, short desiredRank);
        bool NormalizeRanks(int contactId);
        ZenreTix.Services84.ConsentPerson GetConsentPerson(int consentPersonId);
    }
}
