namespace ZenreTix.Services86
{
    [Agent("Person Agent", "Interface for the Person Agent. Collection of all services that works with Person data. Provides properties for individual persons as well as the relation between persons and contacts.")]
    public interface IPersonAgent : IAgent
    {
        ZenreTix.Services86.PersonEntity CreateDefaultPersonEntity();
        ZenreTix.Services86.PersonEntity SavePersonEntity(ZenreTix.Services86.PersonEntity personEntity);
        void DeletePersonEntity(int personEntityId);
        ZenreTix.Services86.ConsentPerson CreateDefaultConsentPerson();
        ZenreTix.Services86.ConsentPerson SaveConsentPerson(ZenreTix.Services86.ConsentPerson consentPerson);
        void DeleteConsentPerson(int consentPersonId);
        ZenreTix.Services86.Person GetPerson(int personId);
        ZenreTix.Services86.PersonEntity GetPersonEntity(int personEntityId);
        void Undelete(int id);
        ZenreTix.Services86.PersonEntity GetMyPerson();
        ZenreTix.Services86.PersonEntity GetSalesRep(string contactName, string personFirstname, string personLastname, string emailAddress, string phoneNumber);
        ZenreTix.Services86.EntityElement[] GetPhones(int personId);
        ZenreTix.Services86.PersonEntity ChangeCountry(ZenreTix.Services86.PersonEntity personEntity, int toCountryId);
        ZenreTix.Services86.Address GetAddress(int personId);
        ZenreTix.Services86.Address GetAddressByCountry(int personId, int countryId);
        System.Drawing.Image GetPersonImage(int personId);
        void SetPersonImage(int personId, System.Drawing.Image image);
        ZenreTix.Services86.PersonEntity CreateDefaultByContactId(int contactId);
        void Move(int personId, int destinationContactId, System.DateTime moveAfterDate);
        void Merge(int sourcePersonId, int destinationPersonId, System.DateTime moveAfterDate, bool deleteSource, bool replaceEmptyFieldsOnDestination);
        ZenreTix.Services86.PersonEntity CreateDefaultFromCredential(int contactId, string credentialType, string credentialValue, string credentialDisplayValue);
        bool IsNumberValid(int contactId, string number);
        void SetConsent(int personId, string purpose, string source, string legalBase, string comment);
        void RemoveConsent(int personId, string purpose);
        bool HasConsent(int personId, string purpose);
        ZenreTix.Services86.ConsentInfo[] GetConsentInfos(int personId);
        void SendConsentConfirmationEmail(int personId, string emailAddress, int emailTemplateId, int cultureLcidId, string subject);
        ZenreTix.Services86.ResolvedPerson ResolvePersonFromInfo(int contactId, string personName, string[] phoneNumbers, string[] emails);
        void AddEmailAddressToPerson(int personId, string emailAddress, bool setAsPrimaryEmail);
        string CreateTemporaryKey(ZenreTix.Services86.TemporaryKeyDomain domain, int targetId, int personId, System.DateTime expires);
        ZenreTix.Services86.TemporaryKeyInfo CheckTemporaryKey(string temporaryKey);
        void DeleteExpired();
        ZenreTix.Services86.Person[] GetPersonList(int[] personIds);
        ZenreTix.Services86.Person[] GetPersonsFromContact(int contactId);
        ZenreTix.Services86.Person[] GetPersonsFromProject(int projectId);
        ZenreTix.Services86.Person[] GetColleagues();
        ZenreTix.Services86.Person[] GetColleaguesByDepartment(int departmentId);
        ZenreTix.Services86.Person[] GetColleaguesBySource(ZenreTix.Services86.AssociateSourceType sourceType, int count);
        ZenreTix.Services86.Person GetMyOwner();
        ZenreTix.Services86.Person GetOwnerOnPersonId(int personId);
        int ChangePersonRank(int personId, bool moveUp);
        bool SetPersonRank(int personId, short desiredRank);
        bool NormalizeRanks(int contactId);
        ZenreTix.Services86.ConsentPerson GetConsentPerson(int consentPersonId);
    }
}
