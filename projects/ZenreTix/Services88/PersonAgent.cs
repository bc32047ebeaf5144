/*
 * Passes person, consent, address, temporary key, bounce, colleague and rank calls on to the inner
 * IPersonAgent that AgentBase holds as InnerAgent. Services88 arguments are converted inward with
 * a FromServices88 call, the inner method of the same name runs, and results go outward through
 * the matching ToServices88. Ints, strings, booleans, dates, string arrays and images pass through
 * as they are. Persons come back in three shapes: PersonEntity for create, save and edit calls,
 * Person for lookups and lists, and PersonSummary. No fields are declared, so calls share nothing
 * here.
 */
using System.ServiceModel;
using ZenreTix.CRM.Services;
using ZenreTix.Services88.Converters;

namespace ZenreTix.Services88;

public class PersonAgent : AgentBase<ZenreTix.CRM.Services.IPersonAgent>, IPersonAgent
{
   public ConsentPerson CreateDefaultConsentPerson()
   {
      return ConsentPersonConverter.ToServices88(InnerAgent.CreateDefaultConsentPerson());
   }
   public ConsentPerson SaveConsentPerson(ConsentPerson consentPerson)
   {
      // The saved consent person comes back from the inner agent and is converted again, so values
      // set by the inner save reach the caller through the return value.
      return ConsentPersonConverter.ToServices88(InnerAgent.SaveConsentPerson(ConsentPersonConverter.FromServices88(consentPerson)));
   }
   public void DeleteConsentPerson(System.Int32 consentPersonId)
   {
      InnerAgent.DeleteConsentPerson(consentPersonId);
   }
   public PersonEntity CreateDefaultPersonEntity()
   {
      return PersonEntityConverter.ToServices88(InnerAgent.CreateDefaultPersonEntity());
   }
   public PersonEntity SavePersonEntity(PersonEntity personEntity)
   {
      return PersonEntityConverter.ToServices88(InnerAgent.SavePersonEntity(PersonEntityConverter.FromServices88(personEntity)));
   }
   public void DeletePersonEntity(System.Int32 personEntityId)
   {
      InnerAgent.DeletePersonEntity(personEntityId);
   }
   public ConsentPerson GetConsentPerson(System.Int32 consentPersonId)
   {
      return ConsentPersonConverter.ToServices88(InnerAgent.GetConsentPerson(consentPersonId));
   }
   public Person GetPerson(System.Int32 personId)
   {
      // This returns the Person shape through PersonConverter, while GetPersonEntity below returns
      // the PersonEntity shape for the same kind of id.
      return PersonConverter.ToServices88(InnerAgent.GetPerson(personId));
   }
   public PersonEntity GetPersonEntity(System.Int32 personEntityId)
   {
      return PersonEntityConverter.ToServices88(InnerAgent.GetPersonEntity(personEntityId));
   }
   public void Undelete(System.Int32 id)
   {
      // Undelete takes a bare id with no entity type in its name, and the id goes to the inner
      // Undelete unchanged.
      InnerAgent.Undelete(id);
   }
   public PersonEntity GetMyPerson()
   {
      // Takes no id, so which person is returned is decided by the inner agent.
      return PersonEntityConverter.ToServices88(InnerAgent.GetMyPerson());
   }
   public PersonEntity GetSalesRep(System.String contactName, System.String personFirstname, System.String personLastname, System.String emailAddress, System.String phoneNumber)
   {
      // All five search fields are strings sent as given. The returned sales rep is a
      // PersonEntity, not a Person.
      return PersonEntityConverter.ToServices88(InnerAgent.GetSalesRep(contactName, personFirstname, personLastname, emailAddress, phoneNumber));
   }
   public EntityElement[] GetPhones(System.Int32 personId)
   {
      return EntityElementConverter.ToServices88(InnerAgent.GetPhones(personId));
   }
   public PersonEntity ChangeCountry(PersonEntity personEntity, System.Int32 toCountryId)
   {
      // The entity is converted inward with the target country, and the changed entity is
      // converted back, so the change shows in the return value.
      return PersonEntityConverter.ToServices88(InnerAgent.ChangeCountry(PersonEntityConverter.FromServices88(personEntity), toCountryId));
   }
   public Address GetAddress(System.Int32 personId)
   {
      return AddressConverter.ToServices88(InnerAgent.GetAddress(personId));
   }
   public Address GetAddressByCountry(System.Int32 personId, System.Int32 countryId)
   {
      return AddressConverter.ToServices88(InnerAgent.GetAddressByCountry(personId, countryId));
   }
   public System.Drawing.Image GetPersonImage(System.Int32 personId)
   {
      // System.Drawing.Image is passed both ways with no converter, so the same image type is used
      // on both sides of this class.
      return InnerAgent.GetPersonImage(personId);
   }
   public void SetPersonImage(System.Int32 personId, System.Drawing.Image image)
   {
      InnerAgent.SetPersonImage(personId, image);
   }
   public PersonEntity CreateDefaultByContactId(System.Int32 contactId)
   {
      return PersonEntityConverter.ToServices88(InnerAgent.CreateDefaultByContactId(contactId));
   }
   public void Move(System.Int32 personId, System.Int32 destinationContactId, System.DateTime moveAfterDate)
   {
      // moveAfterDate goes in unchanged along with the ids; what is moved after that date is set
      // by the inner agent.
      InnerAgent.Move(personId, destinationContactId, moveAfterDate);
   }
   public void Merge(System.Int32 sourcePersonId, System.Int32 destinationPersonId, System.DateTime moveAfterDate, System.Boolean deleteSource, System.Boolean replaceEmptyFieldsOnDestination)
   {
      // Both flags go through as given. Which person remains and which fields are filled is
      // decided inside the inner Merge.
      InnerAgent.Merge(sourcePersonId, destinationPersonId, moveAfterDate, deleteSource, replaceEmptyFieldsOnDestination);
   }
   public PersonEntity CreateDefaultFromCredential(System.Int32 contactId, System.String credentialType, System.String credentialValue, System.String credentialDisplayValue)
   {
      return PersonEntityConverter.ToServices88(InnerAgent.CreateDefaultFromCredential(contactId, credentialType, credentialValue, credentialDisplayValue));
   }
   public System.Boolean IsNumberValid(System.Int32 contactId, System.String number)
   {
      return InnerAgent.IsNumberValid(contactId, number);
   }
   public void SetConsent(System.Int32 personId, System.String purpose, System.String source, System.String legalBase, System.String comment)
   {
      // Purpose, source and legal base are free strings here, and no value is checked on this
      // side.
      InnerAgent.SetConsent(personId, purpose, source, legalBase, comment);
   }
   public void RemoveConsent(System.Int32 personId, System.String purpose)
   {
      InnerAgent.RemoveConsent(personId, purpose);
   }
   public System.Boolean HasConsent(System.Int32 personId, System.String purpose)
   {
      return InnerAgent.HasConsent(personId, purpose);
   }
   public ConsentInfo[] GetConsentInfos(System.Int32 personId)
   {
      return ConsentInfoConverter.ToServices88(InnerAgent.GetConsentInfos(personId));
   }
   public void SendConsentConfirmationEmail(System.Int32 personId, System.String emailAddress, System.Int32 emailTemplateId, System.Int32 cultureLcidId, System.String subject)
   {
      InnerAgent.SendConsentConfirmationEmail(personId, emailAddress, emailTemplateId, cultureLcidId, subject);
   }
   public ResolvedPerson ResolvePersonFromInfo(System.Int32 contactId, System.String personName, System.String[] phoneNumbers, System.String[] emails)
   {
      return ResolvedPersonConverter.ToServices88(InnerAgent.ResolvePersonFromInfo(contactId, personName, phoneNumbers, emails));
   }
   public void AddEmailAddressToPerson(System.Int32 personId, System.String emailAddress, System.Boolean setAsPrimaryEmail)
   {
      InnerAgent.AddEmailAddressToPerson(personId, emailAddress, setAsPrimaryEmail);
   }
   public System.String CreateTemporaryKey(TemporaryKeyDomain domain, System.Int32 targetId, System.Int32 personId, System.DateTime expires)
   {
      // The domain enum is the only argument that needs mapping, through
      // TemporaryKeyDomainConverter. The key comes back as a plain string, which CheckTemporaryKey
      // below takes back in.
      return InnerAgent.CreateTemporaryKey(TemporaryKeyDomainConverter.FromServices88(domain), targetId, personId, expires);
   }
   public TemporaryKeyInfo CheckTemporaryKey(System.String temporaryKey)
   {
      return TemporaryKeyInfoConverter.ToServices88(InnerAgent.CheckTemporaryKey(temporaryKey));
   }
   public void DeleteTemporaryKeysOfDomain(TemporaryKeyDomain domain, System.Int32 personId)
   {
      InnerAgent.DeleteTemporaryKeysOfDomain(TemporaryKeyDomainConverter.FromServices88(domain), personId);
   }
   public void DeleteExpired()
   {
      // Takes no arguments; what counts as expired is left to the inner agent.
      InnerAgent.DeleteExpired();
   }
   public PersonSummary GetPersonSummary(System.Int32 personId, System.Int32 limit)
   {
      // limit is passed as given, and no range is enforced on this side.
      return PersonSummaryConverter.ToServices88(InnerAgent.GetPersonSummary(personId, limit));
   }
   public void AddBounce(System.String emailAddress)
   {
      InnerAgent.AddBounce(emailAddress);
   }
   public StringDictionary ValidatePersonEntity(PersonEntity personEntity)
   {
      // The result comes back as the inner dictionary type and is mapped by CustomConverters, the
      // same helper that MessagingAgent uses for its config.
      return CustomConverters.ToServices88(InnerAgent.ValidatePersonEntity(PersonEntityConverter.FromServices88(personEntity)));
   }
   public void AddBounceWithCount(System.String emailAddress, System.Int32 counts)
   {
      // The three bounce methods add, in turn, a count and then a code and a reason, and every
      // argument passes through unchanged.
      InnerAgent.AddBounceWithCount(emailAddress, counts);
   }
   public System.String GetBestSoLanguageForTemplate(System.Int32 personId, System.Int32 templateId)
   {
      return InnerAgent.GetBestSoLanguageForTemplate(personId, templateId);
   }
   public void AddBounceWithDetails(System.String emailAddress, System.Int32 counts, System.Int32 code, System.String reason)
   {
      InnerAgent.AddBounceWithDetails(emailAddress, counts, code, reason);
   }
   public Person[] GetPersonList(System.Int32[] personIds)
   {
      return PersonConverter.ToServices88(InnerAgent.GetPersonList(personIds));
   }
   public Person[] GetPersonsFromContact(System.Int32 contactId)
   {
      return PersonConverter.ToServices88(InnerAgent.GetPersonsFromContact(contactId));
   }
   public Person[] GetPersonsFromProject(System.Int32 projectId)
   {
      return PersonConverter.ToServices88(InnerAgent.GetPersonsFromProject(projectId));
   }
   public Person[] GetColleagues()
   {
      return PersonConverter.ToServices88(InnerAgent.GetColleagues());
   }
   public Person[] GetColleaguesByDepartment(System.Int32 departmentId)
   {
      return PersonConverter.ToServices88(InnerAgent.GetColleaguesByDepartment(departmentId));
   }
   public Person[] GetColleaguesBySource(AssociateSourceType sourceType, System.Int32 count)
   {
      // sourceType is the only converted argument; count goes through unchanged.
      return PersonConverter.ToServices88(InnerAgent.GetColleaguesBySource(AssociateSourceTypeConverter.FromServices88(sourceType), count));
   }
   public Person GetMyOwner()
   {
      return PersonConverter.ToServices88(InnerAgent.GetMyOwner());
   }
   public Person GetOwnerOnPersonId(System.Int32 personId)
   {
      return PersonConverter.ToServices88(InnerAgent.GetOwnerOnPersonId(personId));
   }
   public System.Int32 ChangePersonRank(System.Int32 personId, System.Boolean moveUp)
   {
      // moveUp picks the direction, and the int result is returned as the inner agent gives it.
      return InnerAgent.ChangePersonRank(personId, moveUp);
   }
   public System.Boolean SetPersonRank(System.Int32 personId, System.Int16 desiredRank)
   {
      // desiredRank is a 16-bit value, unlike the 32-bit ids around it, and the success flag comes
      // straight from the inner agent.
      return InnerAgent.SetPersonRank(personId, desiredRank);
   }
   public System.Boolean NormalizeRanks(System.Int32 contactId)
   {
      // This works per contact rather than per person, and the result flag is not mapped.
      return InnerAgent.NormalizeRanks(contactId);
   }
}
