/*
 * Exposes the person operations of IPersonAgent by forwarding each call to InnerAgent, which
 * AgentBase<IPersonAgent> supplies, and returning its result unchanged. No method here checks,
 * copies or converts anything. Arguments go through in the same order, and return values come back
 * as the inner agent gave them. Nulls, empty arrays and any exception raised by the inner agent
 * therefore reach the caller directly. The class declares no fields of its own, so its methods
 * share no state beyond InnerAgent and require no call order of their own.
 */
using System;
using System.Drawing;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Facade over the inner person agent, as the other agents of this part are: each call is
    /// handed unchanged to the implementation that the class factory gives for IPersonAgent.
    /// </summary>
    public class PersonAgent : AgentBase<IPersonAgent>, IPersonAgent
    {
        /// <summary>
        /// The returned object comes straight from InnerAgent; this method fills in no defaults of
        /// its own and does not save it.
        /// </summary>
        public ConsentPerson CreateDefaultConsentPerson()
        {
            return InnerAgent.CreateDefaultConsentPerson();
        }
        /// <summary>
        /// The caller should keep the returned ConsentPerson rather than the one passed in, since
        /// the inner agent's result is handed back as is and need not be the same instance.
        /// </summary>
        public ConsentPerson SaveConsentPerson(ConsentPerson consentPerson)
        {
            return InnerAgent.SaveConsentPerson(consentPerson);
        }
        public void DeleteConsentPerson(int consentPersonId)
        {
            InnerAgent.DeleteConsentPerson(consentPersonId);
        }
        public PersonEntity CreateDefaultPersonEntity()
        {
            return InnerAgent.CreateDefaultPersonEntity();
        }
        public PersonEntity SavePersonEntity(PersonEntity personEntity)
        {
            return InnerAgent.SavePersonEntity(personEntity);
        }
        public void DeletePersonEntity(int personEntityId)
        {
            InnerAgent.DeletePersonEntity(personEntityId);
        }
        public ConsentPerson GetConsentPerson(int consentPersonId)
        {
            return InnerAgent.GetConsentPerson(consentPersonId);
        }
        public Person GetPerson(int personId)
        {
            return InnerAgent.GetPerson(personId);
        }
        public PersonEntity GetPersonEntity(int personEntityId)
        {
            return InnerAgent.GetPersonEntity(personEntityId);
        }
        public void Undelete(int id)
        {
            InnerAgent.Undelete(id);
        }
        public PersonEntity GetMyPerson()
        {
            return InnerAgent.GetMyPerson();
        }
        /// <summary>
        /// Five strings are forwarded in a row by position, and swapping any two of them, here or
        /// at a call site, still compiles, so the order must match IPersonAgent.GetSalesRep
        /// exactly.
        /// </summary>
        public PersonEntity GetSalesRep(string contactName, string personFirstname, string personLastname, string emailAddress, string phoneNumber)
        {
            return InnerAgent.GetSalesRep(contactName, personFirstname, personLastname, emailAddress, phoneNumber);
        }
        public EntityElement[] GetPhones(int personId)
        {
            return InnerAgent.GetPhones(personId);
        }
        /// <summary>
        /// This method neither alters personEntity nor checks toCountryId; whatever the inner agent
        /// returns is passed back unchanged.
        /// </summary>
        public PersonEntity ChangeCountry(PersonEntity personEntity, int toCountryId)
        {
            return InnerAgent.ChangeCountry(personEntity, toCountryId);
        }
        public Address GetAddress(int personId)
        {
            return InnerAgent.GetAddress(personId);
        }
        public Address GetAddressByCountry(int personId, int countryId)
        {
            return InnerAgent.GetAddressByCountry(personId, countryId);
        }
        public Image GetPersonImage(int personId)
        {
            return InnerAgent.GetPersonImage(personId);
        }
        public void SetPersonImage(int personId, Image image)
        {
            InnerAgent.SetPersonImage(personId, image);
        }
        public PersonEntity CreateDefaultByContactId(int contactId)
        {
            return InnerAgent.CreateDefaultByContactId(contactId);
        }
        /// <summary>
        /// moveAfterDate is passed on without conversion, so its DateTime.Kind and time of day
        /// reach the inner agent exactly as the caller set them.
        /// </summary>
        public void Move(int personId, int destinationContactId, DateTime moveAfterDate)
        {
            InnerAgent.Move(personId, destinationContactId, moveAfterDate);
        }
        /// <summary>
        /// sourcePersonId and destinationPersonId are both int, and deleteSource and
        /// replaceEmptyFieldsOnDestination are both bool, so a slip in their order compiles
        /// silently and reverses the merge or its options.
        /// </summary>
        public void Merge(int sourcePersonId, int destinationPersonId, DateTime moveAfterDate, bool deleteSource, bool replaceEmptyFieldsOnDestination)
        {
            InnerAgent.Merge(sourcePersonId, destinationPersonId, moveAfterDate, deleteSource, replaceEmptyFieldsOnDestination);
        }
        /// <summary>
        /// The three credential strings follow contactId by position and are not checked for null
        /// or empty values here.
        /// </summary>
        public PersonEntity CreateDefaultFromCredential(int contactId, string credentialType, string credentialValue, string credentialDisplayValue)
        {
            return InnerAgent.CreateDefaultFromCredential(contactId, credentialType, credentialValue, credentialDisplayValue);
        }
        public bool IsNumberValid(int contactId, string number)
        {
            return InnerAgent.IsNumberValid(contactId, number);
        }
        /// <summary>
        /// All four trailing strings are forwarded in place, and a null purpose, source, legalBase
        /// or comment is not rejected by this method.
        /// </summary>
        public void SetConsent(int personId, string purpose, string source, string legalBase, string comment)
        {
            InnerAgent.SetConsent(personId, purpose, source, legalBase, comment);
        }
        public void RemoveConsent(int personId, string purpose)
        {
            InnerAgent.RemoveConsent(personId, purpose);
        }
        public bool HasConsent(int personId, string purpose)
        {
            return InnerAgent.HasConsent(personId, purpose);
        }
        public ConsentInfo[] GetConsentInfos(int personId)
        {
            return InnerAgent.GetConsentInfos(personId);
        }
        public void SendConsentConfirmationEmail(int personId, string emailAddress, int emailTemplateId, int cultureLcidId, string subject)
        {
            InnerAgent.SendConsentConfirmationEmail(personId, emailAddress, emailTemplateId, cultureLcidId, subject);
        }
        /// <summary>
        /// phoneNumbers and emails are passed on as the same array references without a null or
        /// length check.
        /// </summary>
        public ResolvedPerson ResolvePersonFromInfo(int contactId, string personName, string[] phoneNumbers, string[] emails)
        {
            return InnerAgent.ResolvePersonFromInfo(contactId, personName, phoneNumbers, emails);
        }
        public void AddEmailAddressToPerson(int personId, string emailAddress, bool setAsPrimaryEmail)
        {
            InnerAgent.AddEmailAddressToPerson(personId, emailAddress, setAsPrimaryEmail);
        }
        /// <summary>
        /// The key string is produced by the inner agent, and this class keeps no record of issued
        /// keys, so CheckTemporaryKey and DeleteTemporaryKeysOfDomain depend entirely on
        /// InnerAgent.
        /// </summary>
        public string CreateTemporaryKey(ZenreTix.Data.TemporaryKeyDomain domain, int targetId, int personId, DateTime expires)
        {
            return InnerAgent.CreateTemporaryKey(domain, targetId, personId, expires);
        }
        public TemporaryKeyInfo CheckTemporaryKey(string temporaryKey)
        {
            return InnerAgent.CheckTemporaryKey(temporaryKey);
        }
        public void DeleteTemporaryKeysOfDomain(ZenreTix.Data.TemporaryKeyDomain domain, int personId)
        {
            InnerAgent.DeleteTemporaryKeysOfDomain(domain, personId);
        }
        public void DeleteExpired()
        {
            InnerAgent.DeleteExpired();
        }
        public PersonSummary GetPersonSummary(int personId, int limit)
        {
            return InnerAgent.GetPersonSummary(personId, limit);
        }
        /// <summary>
        /// AddBounce forwards only the address, and the WithCount and WithDetails variants below
        /// add a count and then a code and reason; this class supplies no count or code of its own.
        /// </summary>
        public void AddBounce(string emailAddress)
        {
            InnerAgent.AddBounce(emailAddress);
        }
        public StringDictionary ValidatePersonEntity(PersonEntity personEntity)
        {
            return InnerAgent.ValidatePersonEntity(personEntity);
        }
        public void AddBounceWithCount(string emailAddress, int counts)
        {
            InnerAgent.AddBounceWithCount(emailAddress, counts);
        }
        public string GetBestSoLanguageForTemplate(int personId, int templateId)
        {
            return InnerAgent.GetBestSoLanguageForTemplate(personId, templateId);
        }
        public void AddBounceWithDetails(string emailAddress, int counts, int code, string reason)
        {
            InnerAgent.AddBounceWithDetails(emailAddress, counts, code, reason);
        }
        /// <summary>
        /// personIds goes through as the same array, so null or empty input, duplicate ids and the
        /// order of the result are all left to the inner agent.
        /// </summary>
        public Person[] GetPersonList(int[] personIds)
        {
            return InnerAgent.GetPersonList(personIds);
        }
        public Person[] GetPersonsFromContact(int contactId)
        {
            return InnerAgent.GetPersonsFromContact(contactId);
        }
        public Person[] GetPersonsFromProject(int projectId)
        {
            return InnerAgent.GetPersonsFromProject(projectId);
        }
        public Person[] GetColleagues()
        {
            return InnerAgent.GetColleagues();
        }
        public Person[] GetColleaguesByDepartment(int departmentId)
        {
            return InnerAgent.GetColleaguesByDepartment(departmentId);
        }
        public Person[] GetColleaguesBySource(ZenreTix.CRM.Services.Util.AssociateSourceType sourceType, int count)
        {
            return InnerAgent.GetColleaguesBySource(sourceType, count);
        }
        public Person GetMyOwner()
        {
            return InnerAgent.GetMyOwner();
        }
        public Person GetOwnerOnPersonId(int personId)
        {
            return InnerAgent.GetOwnerOnPersonId(personId);
        }
        public int ChangePersonRank(int personId, bool moveUp)
        {
            return InnerAgent.ChangePersonRank(personId, moveUp);
        }
        /// <summary>
        /// desiredRank is a short, so a caller holding an int rank must cast it, and only values
        /// from -32768 to 32767 fit. ChangePersonRank, by contrast, returns an int.
        /// </summary>
        public bool SetPersonRank(int personId, short desiredRank)
        {
            return InnerAgent.SetPersonRank(personId, desiredRank);
        }
        public bool NormalizeRanks(int contactId)
        {
            return InnerAgent.NormalizeRanks(contactId);
        }
    }
}
