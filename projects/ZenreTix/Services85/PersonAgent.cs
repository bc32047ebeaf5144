/*
 * Implements the person and person-list operations by forwarding each call to the inner
 * CRM.Services.IPersonAgent held by AgentBase. Entity, address, consent and key-info types cross
 * the boundary through FromServices85 on the way in and ToServices85 on the way out. Primitive
 * values, DateTime, string arrays and System.Drawing.Image objects are passed or returned without
 * any conversion. No state or ordering lives here, so each method is a single delegated call.
 */
using ZenreTix.Services85.Converters;
using System;
using System.Drawing;

namespace ZenreTix.Services85
{
  public class PersonAgent : AgentBase<CRM.Services.IPersonAgent>, IPersonAgent
  {
    #region IPersonAgent Members

    public PersonEntity CreateDefaultPersonEntity()
    {
      return InnerAgent.CreateDefaultPersonEntity().ToServices85();
    }

    public PersonEntity SavePersonEntity(PersonEntity personEntity)
    {
      // The entity is converted inward, saved by the inner agent, and the saved result is
      // converted back for the caller.
      return InnerAgent.SavePersonEntity(personEntity.FromServices85()).ToServices85();
    }

    public void DeletePersonEntity(int personEntityId)
    {
      InnerAgent.DeletePersonEntity(personEntityId);
    }

    public ConsentPerson CreateDefaultConsentPerson()
    {
      return InnerAgent.CreateDefaultConsentPerson().ToServices85();
    }

    public ConsentPerson SaveConsentPerson(ConsentPerson consentPerson)
    {
      return InnerAgent.SaveConsentPerson(consentPerson.FromServices85()).ToServices85();
    }

    public void DeleteConsentPerson(int consentPersonId)
    {
      InnerAgent.DeleteConsentPerson(consentPersonId);
    }

    public Person GetPerson(int personId)
    {
      return InnerAgent.GetPerson(personId).ToServices85();
    }

    public PersonEntity GetPersonEntity(int personEntityId)
    {
      return InnerAgent.GetPersonEntity(personEntityId).ToServices85();
    }

    public void Undelete(int id)
    {
      // Only an id is passed; this method does nothing to tell persons apart from other record
      // kinds.
      InnerAgent.Undelete(id);
    }

    public PersonEntity GetMyPerson()
    {
      return InnerAgent.GetMyPerson().ToServices85();
    }

    public PersonEntity GetSalesRep(string contactName, string personFirstname, string personLastname, string emailAddress, string phoneNumber)
    {
      return InnerAgent.GetSalesRep(contactName, personFirstname, personLastname, emailAddress, phoneNumber).ToServices85();
    }

    public EntityElement[] GetPhones(int personId)
    {
      return InnerAgent.GetPhones(personId).ToServices85();
    }

    public PersonEntity ChangeCountry(PersonEntity personEntity, int toCountryId)
    {
      // Both the converted entity and the target country id go to the inner agent, and the entity
      // it returns is converted back.
      return InnerAgent.ChangeCountry(personEntity.FromServices85(), toCountryId).ToServices85();
    }

    public Address GetAddress(int personId)
    {
      return InnerAgent.GetAddress(personId).ToServices85();
    }

    public Address GetAddressByCountry(int personId, int countryId)
    {
      return InnerAgent.GetAddressByCountry(personId, countryId).ToServices85();
    }

    public Image GetPersonImage(int personId)
    {
      // Image is a System.Drawing type used on both sides, so it is returned with no ToServices85
      // step.
      return InnerAgent.GetPersonImage(personId);
    }

    public void SetPersonImage(int personId, Image image)
    {
      // The Image object is handed to the inner agent as given, without conversion.
      InnerAgent.SetPersonImage(personId, image);
    }

    public PersonEntity CreateDefaultByContactId(int contactId)
    {
      return InnerAgent.CreateDefaultByContactId(contactId).ToServices85();
    }

    public void Move(int personId, int destinationContactId, DateTime moveAfterDate)
    {
      // moveAfterDate is forwarded exactly as received; no time-zone or range handling happens in
      // this method.
      InnerAgent.Move(personId, destinationContactId, moveAfterDate);
    }

    public void Merge(int sourcePersonId, int destinationPersonId, DateTime moveAfterDate, bool deleteSource, bool replaceEmptyFieldsOnDestination)
    {
      // All five arguments are primitives or DateTime, so the call is forwarded without any
      // conversion.
      InnerAgent.Merge(sourcePersonId, destinationPersonId, moveAfterDate, deleteSource, replaceEmptyFieldsOnDestination);
    }

    public PersonEntity CreateDefaultFromCredential(int contactId, string credentialType, string credentialValue, string credentialDisplayValue)
    {
      return InnerAgent.CreateDefaultFromCredential(contactId, credentialType, credentialValue, credentialDisplayValue).ToServices85();
    }

    public bool IsNumberValid(int contactId, string number)
    {
      // The result comes straight from the inner agent; no validation of the number is done in
      // this method.
      return InnerAgent.IsNumberValid(contactId, number);
    }

    public void SetConsent(int personId, string purpose, string source, string legalBase, string comment)
    {
      // The consent fields are plain strings passed straight through; any rule on their values
      // belongs to the inner agent.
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
      return InnerAgent.GetConsentInfos(personId).ToServices85();
    }

    public void SendConsentConfirmationEmail(int personId, string emailAddress, int emailTemplateId, int cultureLcidId, string subject)
    {
      InnerAgent.SendConsentConfirmationEmail(personId, emailAddress, emailTemplateId, cultureLcidId, subject);
    }

    public ResolvedPerson ResolvePersonFromInfo(int contactId, string personName, string[] phoneNumbers, string[] emails)
    {
      // The phone and email string arrays are forwarded unconverted; only the ResolvedPerson
      // result goes through ToServices85.
      return InnerAgent.ResolvePersonFromInfo(contactId, personName, phoneNumbers, emails).ToServices85();
    }

    public void AddEmailAddressToPerson(int personId, string emailAddress, bool setAsPrimaryEmail)
    {
      InnerAgent.AddEmailAddressToPerson(personId, emailAddress, setAsPrimaryEmail);
    }

    public string CreateTemporaryKey(TemporaryKeyDomain domain, int targetId, int personId, DateTime expires)
    {
      // The domain enum is converted inward while the returned key string is passed back
      // unchanged.
      return InnerAgent.CreateTemporaryKey(domain.FromServices85(), targetId, personId, expires);
    }

    public TemporaryKeyInfo CheckTemporaryKey(string temporaryKey)
    {
      // The key string goes in unchanged, and the info the inner agent returns is converted
      // outward.
      return InnerAgent.CheckTemporaryKey(temporaryKey).ToServices85();
    }

    #endregion

    #region IPersonListAgent Members

    /// <summary>
    /// This group serves the IPersonListAgent members; each returns converted Person objects or
    /// passes primitive results straight back.
    /// </summary>
    public Person[] GetPersonList(int[] personIds)
    {
      return InnerAgent.GetPersonList(personIds).ToServices85();
    }

    public Person[] GetPersonsFromContact(int contactId)
    {
      return InnerAgent.GetPersonsFromContact(contactId).ToServices85();
    }

    public Person[] GetPersonsFromProject(int projectId)
    {
      return InnerAgent.GetPersonsFromProject(projectId).ToServices85();
    }

    public Person[] GetColleagues()
    {
      return InnerAgent.GetColleagues().ToServices85();
    }

    public Person[] GetColleaguesByDepartment(int departmentId)
    {
      return InnerAgent.GetColleaguesByDepartment(departmentId).ToServices85();
    }

    public Person[] GetColleaguesBySource(AssociateSourceType sourceType, int count)
    {
      // The source type enum is converted inward with FromServices85, while count is forwarded as
      // a plain int.
      return InnerAgent.GetColleaguesBySource(sourceType.FromServices85(), count).ToServices85();
    }

    public Person GetMyOwner()
    {
      return InnerAgent.GetMyOwner().ToServices85();
    }

    public Person GetOwnerOnPersonId(int personId)
    {
      return InnerAgent.GetOwnerOnPersonId(personId).ToServices85();
    }

    public int ChangePersonRank(int personId, bool moveUp)
    {
      // The int the inner agent returns is handed back as is, with no conversion.
      return InnerAgent.ChangePersonRank(personId, moveUp);
    }

    public bool SetPersonRank(int personId, short desiredRank)
    {
      // desiredRank is a short and is forwarded unchanged, as is the bool result.
      return InnerAgent.SetPersonRank(personId, desiredRank);
    }

    public bool NormalizeRanks(int contactId)
    {
      return InnerAgent.NormalizeRanks(contactId);
    }

    public ConsentPerson GetConsentPerson(int consentPersonId)
    {
      return InnerAgent.GetConsentPerson(consentPersonId).ToServices85();
    }

    #endregion
  }
}
