/*
 * Gives the Services87 surface person operations: entities, consents, addresses, images, ranks,
 * temporary keys and colleague lists. Each call goes to InnerAgent from AgentBase. Services87
 * entities and enums are turned into inner types through their converters before a call, and
 * results are turned back the same way. Ints, strings, bools, DateTime values and System.Drawing
 * images pass through unchanged. System brings in DateTime and System.Drawing brings in Image, the
 * only type handed over with no converter in either direction. No fields are declared, so nothing
 * is cached between calls.
 */
using System;
using System.Drawing;
using ZenreTix.Services87.Converters;

namespace ZenreTix.Services87
{
    /// <exclude/>
    public class PersonAgent : AgentBase<ZenreTix.CRM.Services.IPersonAgent>, IPersonAgent
    {
        public ZenreTix.Services87.PersonEntity CreateDefaultPersonEntity()
        {
            return PersonEntityConverter.ToServices87(InnerAgent.CreateDefaultPersonEntity());
        }

        public ZenreTix.Services87.PersonEntity SavePersonEntity(ZenreTix.Services87.PersonEntity personEntity)
        {
            // Two conversions, in and out; callers should use the returned entity, since it
            // reflects what the inner save produced.
            return PersonEntityConverter.ToServices87(InnerAgent.SavePersonEntity(PersonEntityConverter.FromServices87(personEntity)));
        }

        public void DeletePersonEntity(int personEntityId)
        {
            InnerAgent.DeletePersonEntity(personEntityId);
        }

        /// <summary>
        /// Consent persons have their own converter and create-default, save, delete and get set,
        /// parallel to the person entity set.
        /// </summary>
        public ZenreTix.Services87.ConsentPerson CreateDefaultConsentPerson()
        {
            return ConsentPersonConverter.ToServices87(InnerAgent.CreateDefaultConsentPerson());
        }

        public ZenreTix.Services87.ConsentPerson SaveConsentPerson(ZenreTix.Services87.ConsentPerson consentPerson)
        {
            return ConsentPersonConverter.ToServices87(InnerAgent.SaveConsentPerson(ConsentPersonConverter.FromServices87(consentPerson)));
        }

        public void DeleteConsentPerson(int consentPersonId)
        {
            InnerAgent.DeleteConsentPerson(consentPersonId);
        }

        /// <summary>
        /// Returns the Person shape through PersonConverter, while GetPersonEntity below returns
        /// the PersonEntity shape through PersonEntityConverter.
        /// </summary>
        public ZenreTix.Services87.Person GetPerson(int personId)
        {
            return PersonConverter.ToServices87(InnerAgent.GetPerson(personId));
        }

        public ZenreTix.Services87.PersonEntity GetPersonEntity(int personEntityId)
        {
            return PersonEntityConverter.ToServices87(InnerAgent.GetPersonEntity(personEntityId));
        }

        /// <summary>
        /// Takes only a bare id; which record is restored is left to the inner agent.
        /// </summary>
        public void Undelete(int id)
        {
            InnerAgent.Undelete(id);
        }

        /// <summary>
        /// No arguments reach the inner agent, so the person returned depends on the inner agent's
        /// own context, not on anything passed here.
        /// </summary>
        public ZenreTix.Services87.PersonEntity GetMyPerson()
        {
            return PersonEntityConverter.ToServices87(InnerAgent.GetMyPerson());
        }

        /// <summary>
        /// All five lookup strings are forwarded as given, empty or null included, and only the
        /// resulting entity is converted.
        /// </summary>
        public ZenreTix.Services87.PersonEntity GetSalesRep(string contactName, string personFirstname, string personLastname, string emailAddress, string phoneNumber)
        {
            return PersonEntityConverter.ToServices87(InnerAgent.GetSalesRep(contactName, personFirstname, personLastname, emailAddress, phoneNumber));
        }

        public ZenreTix.Services87.EntityElement[] GetPhones(int personId)
        {
            return EntityElementConverter.ToServices87(InnerAgent.GetPhones(personId));
        }

        /// <summary>
        /// The entity goes in and comes out converted, with toCountryId passed raw; use the
        /// returned entity, which carries the inner agent's changes.
        /// </summary>
        public ZenreTix.Services87.PersonEntity ChangeCountry(ZenreTix.Services87.PersonEntity personEntity, int toCountryId)
        {
            return PersonEntityConverter.ToServices87(InnerAgent.ChangeCountry(PersonEntityConverter.FromServices87(personEntity), toCountryId));
        }

        public ZenreTix.Services87.Address GetAddress(int personId)
        {
            return AddressConverter.ToServices87(InnerAgent.GetAddress(personId));
        }

        public ZenreTix.Services87.Address GetAddressByCountry(int personId, int countryId)
        {
            return AddressConverter.ToServices87(InnerAgent.GetAddressByCountry(personId, countryId));
        }

        /// <summary>
        /// System.Drawing.Image is shared by both layers, so the image is returned with no
        /// converter.
        /// </summary>
        public System.Drawing.Image GetPersonImage(int personId)
        {
            return InnerAgent.GetPersonImage(personId);
        }

        public void SetPersonImage(int personId, System.Drawing.Image image)
        {
            // The image object is handed on as received, with no conversion.
            InnerAgent.SetPersonImage(personId, image);
        }

        public ZenreTix.Services87.PersonEntity CreateDefaultByContactId(int contactId)
        {
            return PersonEntityConverter.ToServices87(InnerAgent.CreateDefaultByContactId(contactId));
        }

        public void Move(int personId, int destinationContactId, System.DateTime moveAfterDate)
        {
            // moveAfterDate is a System.DateTime passed unchanged; no time-zone handling happens
            // here.
            InnerAgent.Move(personId, destinationContactId, moveAfterDate);
        }

        public void Merge(int sourcePersonId, int destinationPersonId, System.DateTime moveAfterDate, bool deleteSource, bool replaceEmptyFieldsOnDestination)
        {
            // Both ids and all three options go through raw; whether the source is removed depends
            // only on deleteSource as read by the inner agent.
            InnerAgent.Merge(sourcePersonId, destinationPersonId, moveAfterDate, deleteSource, replaceEmptyFieldsOnDestination);
        }

        public ZenreTix.Services87.PersonEntity CreateDefaultFromCredential(int contactId, string credentialType, string credentialValue, string credentialDisplayValue)
        {
            return PersonEntityConverter.ToServices87(InnerAgent.CreateDefaultFromCredential(contactId, credentialType, credentialValue, credentialDisplayValue));
        }

        public bool IsNumberValid(int contactId, string number)
        {
            // contactId and number are forwarded and the inner bool verdict comes back unchanged.
            return InnerAgent.IsNumberValid(contactId, number);
        }

        public void SetConsent(int personId, string purpose, string source, string legalBase, string comment)
        {
            // Purpose, source, legal base and comment are free strings passed through with no
            // checks at this layer.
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

        public ZenreTix.Services87.ConsentInfo[] GetConsentInfos(int personId)
        {
            return ConsentInfoConverter.ToServices87(InnerAgent.GetConsentInfos(personId));
        }

        public void SendConsentConfirmationEmail(int personId, string emailAddress, int emailTemplateId, int cultureLcidId, string subject)
        {
            InnerAgent.SendConsentConfirmationEmail(personId, emailAddress, emailTemplateId, cultureLcidId, subject);
        }

        public ZenreTix.Services87.ResolvedPerson ResolvePersonFromInfo(int contactId, string personName, string[] phoneNumbers, string[] emails)
        {
            // The phone and email arrays are forwarded as given, and only the resolved result is
            // converted.
            return ResolvedPersonConverter.ToServices87(InnerAgent.ResolvePersonFromInfo(contactId, personName, phoneNumbers, emails));
        }

        public void AddEmailAddressToPerson(int personId, string emailAddress, bool setAsPrimaryEmail)
        {
            InnerAgent.AddEmailAddressToPerson(personId, emailAddress, setAsPrimaryEmail);
        }

        public string CreateTemporaryKey(ZenreTix.Services87.TemporaryKeyDomain domain, int targetId, int personId, DateTime expires)
        {
            // The domain enum is the only argument converted. The key string comes back from the
            // inner agent untouched, so callers should store exactly what is returned.
            return InnerAgent.CreateTemporaryKey(TemporaryKeyDomainConverter.FromServices87(domain), targetId, personId, expires);
        }

        public ZenreTix.Services87.TemporaryKeyInfo CheckTemporaryKey(string temporaryKey)
        {
            // Pairs with CreateTemporaryKey: pass the same string it returned to get the converted
            // key info.
            return TemporaryKeyInfoConverter.ToServices87(InnerAgent.CheckTemporaryKey(temporaryKey));
        }

        public void DeleteTemporaryKeysOfDomain(ZenreTix.Services87.TemporaryKeyDomain domain, int personId)
        {
            // Converts the domain the same way as CreateTemporaryKey, so both calls refer to the
            // same inner domain value.
            InnerAgent.DeleteTemporaryKeysOfDomain(TemporaryKeyDomainConverter.FromServices87(domain), personId);
        }

        public void DeleteExpired()
        {
            // No arguments; what counts as expired is decided entirely by the inner agent.
            InnerAgent.DeleteExpired();
        }

        public ZenreTix.Services87.PersonSummary GetPersonSummary(int personId, int limit)
        {
            // limit is passed raw; any bounds on it are enforced, if at all, by the inner agent.
            return PersonSummaryConverter.ToServices87(InnerAgent.GetPersonSummary(personId, limit));
        }

        public void AddBounce(string emailAddress)
        {
            InnerAgent.AddBounce(emailAddress);
        }

        /// <summary>
        /// Uses the array overload of PersonConverter; the ids array is not converted.
        /// </summary>
        public ZenreTix.Services87.Person[] GetPersonList(int[] personIds)
        {
            return PersonConverter.ToServices87(InnerAgent.GetPersonList(personIds));
        }

        public ZenreTix.Services87.Person[] GetPersonsFromContact(int contactId)
        {
            return PersonConverter.ToServices87(InnerAgent.GetPersonsFromContact(contactId));
        }

        public ZenreTix.Services87.Person[] GetPersonsFromProject(int projectId)
        {
            return PersonConverter.ToServices87(InnerAgent.GetPersonsFromProject(projectId));
        }

        public ZenreTix.Services87.Person[] GetColleagues()
        {
            return PersonConverter.ToServices87(InnerAgent.GetColleagues());
        }

        public ZenreTix.Services87.Person[] GetColleaguesByDepartment(int departmentId)
        {
            return PersonConverter.ToServices87(InnerAgent.GetColleaguesByDepartment(departmentId));
        }

        public ZenreTix.Services87.Person[] GetColleaguesBySource(ZenreTix.Services87.AssociateSourceType sourceType, int count)
        {
            // sourceType goes through AssociateSourceTypeConverter and count passes raw.
            return PersonConverter.ToServices87(InnerAgent.GetColleaguesBySource(AssociateSourceTypeConverter.FromServices87(sourceType), count));
        }

        public ZenreTix.Services87.Person GetMyOwner()
        {
            return PersonConverter.ToServices87(InnerAgent.GetMyOwner());
        }

        public ZenreTix.Services87.Person GetOwnerOnPersonId(int personId)
        {
            return PersonConverter.ToServices87(InnerAgent.GetOwnerOnPersonId(personId));
        }

        public int ChangePersonRank(int personId, bool moveUp)
        {
            // The new rank value is returned unchanged from the inner agent.
            return InnerAgent.ChangePersonRank(personId, moveUp);
        }

        /// <summary>
        /// desiredRank is a short here, unlike the int ranks returned by ChangePersonRank, and is
        /// forwarded without widening.
        /// </summary>
        public bool SetPersonRank(int personId, short desiredRank)
        {
            return InnerAgent.SetPersonRank(personId, desiredRank);
        }

        public bool NormalizeRanks(int contactId)
        {
            return InnerAgent.NormalizeRanks(contactId);
        }

        public ZenreTix.Services87.ConsentPerson GetConsentPerson(int consentPersonId)
        {
            return ConsentPersonConverter.ToServices87(InnerAgent.GetConsentPerson(consentPersonId));
        }
    }
}
