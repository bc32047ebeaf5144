/*
 * Declares person services: CreateDefault, Save, Delete and Get sets for PersonEntity and
 * ConsentPerson; lookups that return Person, Address and phone elements; and calls for moves,
 * merges, consent, temporary keys, bounces and ranks. System.Drawing is imported for the Image
 * type used by the person image calls, and System for DateTime.
 */
using System;
using System.Drawing;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Interface for the Person Agent. Collection of all services that works with Person data. Provides properties for individual persons as well as the relation between persons and contacts.
    /// </summary>
    [Reflection.Agent("Person Agent",
                       "Interface for the Person Agent. Collection of all services that works with Person data. Provides properties for individual persons as well as the relation between persons and contacts.")]
    public interface IPersonAgent : IAgent
    {
        ConsentPerson CreateDefaultConsentPerson();
        ConsentPerson SaveConsentPerson(ConsentPerson consentPerson);
        void DeleteConsentPerson(int consentPersonId);
        PersonEntity CreateDefaultPersonEntity();
        PersonEntity SavePersonEntity(PersonEntity personEntity);
        void DeletePersonEntity(int personEntityId);
        ConsentPerson GetConsentPerson(int consentPersonId);
        Person GetPerson(int personId);
        PersonEntity GetPersonEntity(int personEntityId);
        void Undelete(int id);
        PersonEntity GetMyPerson();
        PersonEntity GetSalesRep(string contactName, string personFirstname, string personLastname, string emailAddress, string phoneNumber);
        EntityElement[] GetPhones(int personId);
        PersonEntity ChangeCountry(PersonEntity personEntity, int toCountryId);
        Address GetAddress(int personId);
        Address GetAddressByCountry(int personId, int countryId);
        Image GetPersonImage(int personId);
        void SetPersonImage(int personId, Image image);
        PersonEntity CreateDefaultByContactId(int contactId);
        /// <summary>
        /// Move and Merge both take a DateTime moveAfterDate. Merge adds two flags: one for
        /// deleting the source and one for replacing empty fields on the destination.
        /// </summary>
        void Move(int personId, int destinationContactId, DateTime moveAfterDate);
        void Merge(int sourcePersonId, int destinationPersonId, DateTime moveAfterDate, bool deleteSource, bool replaceEmptyFieldsOnDestination);
        PersonEntity CreateDefaultFromCredential(int contactId, string credentialType, string credentialValue, string credentialDisplayValue);
        bool IsNumberValid(int contactId, string number);
        /// <summary>
        /// SetConsent, RemoveConsent and HasConsent all key consent by a person id and a purpose
        /// string; SetConsent also takes a source, a legal base and a comment.
        /// </summary>
        void SetConsent(int personId, string purpose, string source, string legalBase, string comment);
        void RemoveConsent(int personId, string purpose);
        bool HasConsent(int personId, string purpose);
        ConsentInfo[] GetConsentInfos(int personId);
        void SendConsentConfirmationEmail(int personId, string emailAddress, int emailTemplateId, int cultureLcidId, string subject);
        ResolvedPerson ResolvePersonFromInfo(int contactId, string personName, string[] phoneNumbers, string[] emails);
        void AddEmailAddressToPerson(int personId, string emailAddress, bool setAsPrimaryEmail);
        /// <summary>
        /// CreateTemporaryKey returns a string for a domain, target, person and expiry time.
        /// CheckTemporaryKey takes a key string and returns a TemporaryKeyInfo, and
        /// DeleteTemporaryKeysOfDomain takes a domain and a person id.
        /// </summary>
        string CreateTemporaryKey(ZenreTix.Data.TemporaryKeyDomain domain, int targetId, int personId, DateTime expires);
        TemporaryKeyInfo CheckTemporaryKey(string temporaryKey);
        void DeleteTemporaryKeysOfDomain(ZenreTix.Data.TemporaryKeyDomain domain, int personId);
        void DeleteExpired();
        PersonSummary GetPersonSummary(int personId, int limit);
        /// <summary>
        /// The three bounce calls take an e-mail address with growing detail: first no extra data,
        /// then a count, then a count with a code and a reason.
        /// </summary>
        void AddBounce(string emailAddress);
        StringDictionary ValidatePersonEntity(PersonEntity personEntity);
        void AddBounceWithCount(string emailAddress, int counts);
        string GetBestSoLanguageForTemplate(int personId, int templateId);
        void AddBounceWithDetails(string emailAddress, int counts, int code, string reason);
        Person[] GetPersonList(int[] personIds);
        Person[] GetPersonsFromContact(int contactId);
        Person[] GetPersonsFromProject(int projectId);
        Person[] GetColleagues();
        Person[] GetColleaguesByDepartment(int departmentId);
        Person[] GetColleaguesBySource(ZenreTix.CRM.Services.Util.AssociateSourceType sourceType, int count);
        Person GetMyOwner();
        Person GetOwnerOnPersonId(int personId);
        /// <summary>
        /// ChangePersonRank takes an up-or-down flag and returns an int. SetPersonRank takes a
        /// short target rank and returns a bool. NormalizeRanks takes a contact id rather than a
        /// person id.
        /// </summary>
        int ChangePersonRank(int personId, bool moveUp);
        bool SetPersonRank(int personId, short desiredRank);
        bool NormalizeRanks(int contactId);
    }
}
