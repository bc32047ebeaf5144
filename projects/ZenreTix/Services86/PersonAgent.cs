/*
 * Presents the person, consent, address, colleague, temporary-key and rank operations of the
 * Services86 person contract by delegating to the inner CRM person agent that AgentBase provides.
 * Each method passes its arguments to the inner method of the same name. Services86 entities and
 * enums are converted inward with FromServices86, and results go outward with ToServices86,
 * through the converter that matches each type. Ids, strings, booleans, dates, string and int
 * arrays, and System.Drawing.Image values cross without conversion, and the class declares no
 * fields of its own.
 */
using System;
using System.ServiceModel;
using ZenreTix.Services86.Converters;

namespace ZenreTix.Services86
{
    public class PersonAgent : AgentBase<ZenreTix.CRM.Services.IPersonAgent>, ZenreTix.Services86.IPersonAgent
    {
        public PersonEntity CreateDefaultPersonEntity()
        {
            return PersonEntityConverter.ToServices86(InnerAgent.CreateDefaultPersonEntity());
        }

        public PersonEntity SavePersonEntity(PersonEntity personEntity)
        {
            // Returns the converted result of the inner save rather than the argument the caller
            // passed in.
            return PersonEntityConverter.ToServices86(InnerAgent.SavePersonEntity(PersonEntityConverter.FromServices86(personEntity)));
        }

        public void DeletePersonEntity(int personEntityId)
        {
            InnerAgent.DeletePersonEntity(personEntityId);
        }

        public ConsentPerson CreateDefaultConsentPerson()
        {
            return ConsentPersonConverter.ToServices86(InnerAgent.CreateDefaultConsentPerson());
        }

        public ConsentPerson SaveConsentPerson(ConsentPerson consentPerson)
        {
            return ConsentPersonConverter.ToServices86(InnerAgent.SaveConsentPerson(ConsentPersonConverter.FromServices86(consentPerson)));
        }

        public void DeleteConsentPerson(int consentPersonId)
        {
            InnerAgent.DeleteConsentPerson(consentPersonId);
        }

        public Person GetPerson(int personId)
        {
            // Person and PersonEntity are distinct types with their own converters: GetPerson uses
            // PersonConverter, while GetPersonEntity below uses PersonEntityConverter.
            return PersonConverter.ToServices86(InnerAgent.GetPerson(personId));
        }

        public PersonEntity GetPersonEntity(int personEntityId)
        {
            return PersonEntityConverter.ToServices86(InnerAgent.GetPersonEntity(personEntityId));
        }

        public void Undelete(int id)
        {
            InnerAgent.Undelete(id);
        }

        public PersonEntity GetMyPerson()
        {
            return PersonEntityConverter.ToServices86(InnerAgent.GetMyPerson());
        }

        public PersonEntity GetSalesRep(string contactName, string personFirstname, string personLastname, string emailAddress, string phoneNumber)
        {
            return PersonEntityConverter.ToServices86(InnerAgent.GetSalesRep(contactName, personFirstname, personLastname, emailAddress, phoneNumber));
        }

        public EntityElement[] GetPhones(int personId)
        {
            // Phones come back as EntityElement items converted by EntityElementConverter, not as
            // a phone-specific type.
            return EntityElementConverter.ToServices86(InnerAgent.GetPhones(personId));
        }

        public PersonEntity ChangeCountry(PersonEntity personEntity, int toCountryId)
        {
            // The entity is converted inward and passed along with the target country id. The
            // entity the inner agent returns is then converted back for the caller.
            return PersonEntityConverter.ToServices86(InnerAgent.ChangeCountry(PersonEntityConverter.FromServices86(personEntity), toCountryId));
        }

        public Address GetAddress(int personId)
        {
            return AddressConverter.ToServices86(InnerAgent.GetAddress(personId));
        }

        public Address GetAddressByCountry(int personId, int countryId)
        {
            return AddressConverter.ToServices86(InnerAgent.GetAddressByCountry(personId, countryId));
        }

        public System.Drawing.Image GetPersonImage(int personId)
        {
            // No converter is applied, so the caller receives the very Image reference the inner
            // agent returned; SetPersonImage likewise hands its image straight through.
            return InnerAgent.GetPersonImage(personId);
        }

        public void SetPersonImage(int personId, System.Drawing.Image image)
        {
            InnerAgent.SetPersonImage(personId, image);
        }

        public PersonEntity CreateDefaultByContactId(int contactId)
        {
            return PersonEntityConverter.ToServices86(InnerAgent.CreateDefaultByContactId(contactId));
        }

        public void Move(int personId, int destinationContactId, System.DateTime moveAfterDate)
        {
            InnerAgent.Move(personId, destinationContactId, moveAfterDate);
        }

        public void Merge(int sourcePersonId, int destinationPersonId, System.DateTime moveAfterDate, bool deleteSource, bool replaceEmptyFieldsOnDestination)
        {
            // The two booleans are forwarded in the order deleteSource, then
            // replaceEmptyFieldsOnDestination. Because both are bool, swapping them would still
            // compile and would silently change the merge.
            InnerAgent.Merge(sourcePersonId, destinationPersonId, moveAfterDate, deleteSource, replaceEmptyFieldsOnDestination);
        }

        public PersonEntity CreateDefaultFromCredential(int contactId, string credentialType, string credentialValue, string credentialDisplayValue)
        {
            return PersonEntityConverter.ToServices86(InnerAgent.CreateDefaultFromCredential(contactId, credentialType, credentialValue, credentialDisplayValue));
        }

        public bool IsNumberValid(int contactId, string number)
        {
            return InnerAgent.IsNumberValid(contactId, number);
        }

        public void SetConsent(int personId, string purpose, string source, string legalBase, string comment)
        {
            // A consent is identified by personId plus a purpose string. SetConsent, RemoveConsent
            // and HasConsent all forward these as plain values without conversion.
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
            return ConsentInfoConverter.ToServices86(InnerAgent.GetConsentInfos(personId));
        }

        public void SendConsentConfirmationEmail(int personId, string emailAddress, int emailTemplateId, int cultureLcidId, string subject)
        {
            // emailTemplateId and cultureLcidId are both int, so, as with Merge's flags, their
            // order must match the inner signature exactly.
            InnerAgent.SendConsentConfirmationEmail(personId, emailAddress, emailTemplateId, cultureLcidId, subject);
        }

        public ResolvedPerson ResolvePersonFromInfo(int contactId, string personName, string[] phoneNumbers, string[] emails)
        {
            // The phone and e-mail arrays pass through as string arrays; only the ResolvedPerson
            // result goes through a converter.
            return ResolvedPersonConverter.ToServices86(InnerAgent.ResolvePersonFromInfo(contactId, personName, phoneNumbers, emails));
        }

        public void AddEmailAddressToPerson(int personId, string emailAddress, bool setAsPrimaryEmail)
        {
            InnerAgent.AddEmailAddressToPerson(personId, emailAddress, setAsPrimaryEmail);
        }

        public string CreateTemporaryKey(TemporaryKeyDomain domain, int targetId, int personId, System.DateTime expires)
        {
            // Only the domain enum is converted inward. The key comes back as a plain string,
            // which CheckTemporaryKey below can hand to the inner agent to obtain a converted
            // TemporaryKeyInfo.
            return InnerAgent.CreateTemporaryKey(TemporaryKeyDomainConverter.FromServices86(domain), targetId, personId, expires);
        }

        public TemporaryKeyInfo CheckTemporaryKey(string temporaryKey)
        {
            return TemporaryKeyInfoConverter.ToServices86(InnerAgent.CheckTemporaryKey(temporaryKey));
        }

        public void DeleteExpired()
        {
            InnerAgent.DeleteExpired();
        }

        public Person[] GetPersonList(int[] personIds)
        {
            return PersonConverter.ToServices86(InnerAgent.GetPersonList(personIds));
        }

        public Person[] GetPersonsFromContact(int contactId)
        {
            return PersonConverter.ToServices86(InnerAgent.GetPersonsFromContact(contactId));
        }

        public Person[] GetPersonsFromProject(int projectId)
        {
            return PersonConverter.ToServices86(InnerAgent.GetPersonsFromProject(projectId));
        }

        public Person[] GetColleagues()
        {
            return PersonConverter.ToServices86(InnerAgent.GetColleagues());
        }

        public Person[] GetColleaguesByDepartment(int departmentId)
        {
            return PersonConverter.ToServices86(InnerAgent.GetColleaguesByDepartment(departmentId));
        }

        public Person[] GetColleaguesBySource(AssociateSourceType sourceType, int count)
        {
            // The source type enum is converted with AssociateSourceTypeConverter, while count is
            // passed as is.
            return PersonConverter.ToServices86(InnerAgent.GetColleaguesBySource(AssociateSourceTypeConverter.FromServices86(sourceType), count));
        }

        public Person GetMyOwner()
        {
            return PersonConverter.ToServices86(InnerAgent.GetMyOwner());
        }

        public Person GetOwnerOnPersonId(int personId)
        {
            return PersonConverter.ToServices86(InnerAgent.GetOwnerOnPersonId(personId));
        }

        public int ChangePersonRank(int personId, bool moveUp)
        {
            // Returns the inner agent's int unchanged; SetPersonRank and NormalizeRanks below
            // likewise return the inner bool as is.
            return InnerAgent.ChangePersonRank(personId, moveUp);
        }

        public bool SetPersonRank(int personId, short desiredRank)
        {
            // desiredRank is a short, so a caller cannot pass a rank above 32767 or below -32768.
            return InnerAgent.SetPersonRank(personId, desiredRank);
        }

        public bool NormalizeRanks(int contactId)
        {
            return InnerAgent.NormalizeRanks(contactId);
        }

        public ConsentPerson GetConsentPerson(int consentPersonId)
        {
            return ConsentPersonConverter.ToServices86(InnerAgent.GetConsentPerson(consentPersonId));
        }
    }
}
