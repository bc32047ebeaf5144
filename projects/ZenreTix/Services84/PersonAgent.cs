using ZenreTix.CRM.Services;
using ZenreTix.Services84;
using ZenreTix.Services84.Converters;
using ZenreTix.Types;
using System.Collections.Generic;
using System.Linq;


namespace ZenreTix.Services84
{
	/// <summary>
	/// Services for access, creating and updating of persons in ZenreTix CRM<p>
	/// </summary>
	public class PersonAgent : AgentBase<ZenreTix.CRM.Services.IPersonAgent>, ZenreTix.Services84.IPersonAgent
	{
		/// <summary>
		/// Constructs a new person and returns it.
		/// </summary>
		public ZenreTix.Services84.PersonEntity CreateDefaultPersonEntity() {
			// The new person is built by the inner agent and only converted here; no defaults are
			// set in this layer.
			return PersonEntityConverter.ToServices84(InnerAgent.CreateDefaultPersonEntity());
		}

		/// <summary>
		/// Saves or updates a person in the database.
		/// </summary>
		public ZenreTix.Services84.PersonEntity SavePersonEntity(ZenreTix.Services84.PersonEntity personEntity) {
			// Round trip: convert in, save, convert back, so the caller receives the saved state,
			// including a new id.
			return PersonEntityConverter.ToServices84(InnerAgent.SavePersonEntity(PersonEntityConverter.FromServices84(personEntity)));
		}

		/// <summary>
		/// Deletes a person from the database.
		/// </summary>
		public void DeletePersonEntity(int personEntityId) {
			InnerAgent.DeletePersonEntity(personEntityId);
		}

		/// <summary>
		/// Constructs a new ConsentPerson and returns it.
		/// </summary>
		public ZenreTix.Services84.ConsentPerson CreateDefaultConsentPerson() {
			// Consent persons have their own converter, separate from PersonEntity.
			return ConsentPersonConverter.ToServices84(InnerAgent.CreateDefaultConsentPerson());
		}

		/// <summary>
		/// Saves or updates a ConsentPerson in the database.
		/// </summary>
		public ZenreTix.Services84.ConsentPerson SaveConsentPerson(ZenreTix.Services84.ConsentPerson consentPerson) {
			// Same round trip as SavePersonEntity, using the consent person converter.
			return ConsentPersonConverter.ToServices84(InnerAgent.SaveConsentPerson(ConsentPersonConverter.FromServices84(consentPerson)));
		}

		/// <summary>
		/// Deletes a ConsentPerson from the database.
		/// </summary>
		public void DeleteConsentPerson(int consentPersonId) {
			InnerAgent.DeleteConsentPerson(consentPersonId);
		}

		/// <summary>
		/// Returns a filled up <i>Person</i> for the person with the id <i>personId</i> (Obsolete<p>
		/// Please use <link>ZenreTix.CRM.Services.IPersonAgent.GetPersonEntity(System.Int32)</link> instead). The person container object for ZenreTix CRM.
		/// </summary>
		/// <param name="personId">The id of the person</param>
        /// <returns>Person</returns>
		public ZenreTix.Services84.Person GetPerson(int personId) {
			// Returns the older Person shape, not PersonEntity, so it uses PersonConverter.
			return PersonConverter.ToServices84(InnerAgent.GetPerson(personId));
		}

		/// <summary>
		/// Returns a filled up <i>PersonEntity</i> for the person with the id <i>personEntityId</i>.<p>
		/// PersonEntity is a container for the person table in ZenreTix.
		/// </summary>
		/// <param name="personEntityId">The id of the Person</param>
        /// <returns>PersonEntity</returns>
		public ZenreTix.Services84.PersonEntity GetPersonEntity(int personEntityId) {
			return PersonEntityConverter.ToServices84(InnerAgent.GetPersonEntity(personEntityId));
		}

		/// <summary>
		/// Returns a filled up <i>PersonEntity</i> for the person matching the current agent logon/associate.
		/// </summary>
		public ZenreTix.Services84.PersonEntity GetMyPerson() {
			// The person is chosen from the current logon on the server side; no id is passed from
			// here.
			return PersonEntityConverter.ToServices84(InnerAgent.GetMyPerson());
		}

		/// <summary>
		/// Finds a Sales Rep (manager) by various attributes<p>
		/// NOTE: if ALL parameters are left null, the current Associates PersonEntity is returned!<p>
		/// This method is less strict than GetSalesRep(PersonEntity personEntity, bool createIfNotFound)
		/// in that it will search for persons with ivActive = 0 before it decides not to return anything
		/// </summary>
		/// <returns>PersonEntity or null if nothing was found</returns>
		public ZenreTix.Services84.PersonEntity GetSalesRep(string contactName, string personFirstname, string personLastname, string emailAddress, string phoneNumber) {
			// All five filters pass through unchanged, so leaving them all null returns the
			// current associate's entity, as the summary says.
			return PersonEntityConverter.ToServices84(InnerAgent.GetSalesRep(contactName, personFirstname, personLastname, emailAddress, phoneNumber));
		}

		/// <summary>
		/// Provides a way to get all phone elements from a person in one call.<p>
		/// You'll get phone-type elements: TeleFirst, TeleSecond, TeleCell and TeleFax, including they're Text, Number and DialString equivalents
		/// </summary>
		public ZenreTix.Services84.EntityElement[] GetPhones(int personId) {
			// Phone elements come back as generic entity elements and are converted one to one.
			return EntityElementConverter.ToServices84(InnerAgent.GetPhones(personId));
		}

		/// <summary>
		/// Changes the country of the person and returns the new PersonEntity without saving it. If you want that you have to call SavePersonEntity after this method!
		/// </summary>
		public ZenreTix.Services84.PersonEntity ChangeCountry(ZenreTix.Services84.PersonEntity personEntity, int toCountryId) {
			// The entity is converted in and the changed copy converted out; nothing is saved
			// here, so the caller must still call SavePersonEntity.
			return PersonEntityConverter.ToServices84(InnerAgent.ChangeCountry(PersonEntityConverter.FromServices84(personEntity), toCountryId));
		}

		/// <summary>
		/// Returns a current <i>Address</i> for the contact<p>
		/// This method basically calls AddressAgent.GetPersonAddress.<p>
		/// If you only want the data in the person entity, use GetPersonEntity. The main purpose of this method is to provide you with a way to get diffrent addresses from a person in one call.
		/// </summary>
		public ZenreTix.Services84.Address GetAddress(int personId) {
			// The address is converted to the older shape; which address counts as current is
			// decided by the inner agent.
			return AddressConverter.ToServices84(InnerAgent.GetAddress(personId));
		}

		/// <summary>
		/// Returns an <i>Address</i> for a specific country<p>
		/// This method basically calls AddressAgent.GetPersonAddress.<p>
		/// The main purpose of this method is to provide you with a way to get diffrent addresses from a person in one call.
		/// </summary>
		public ZenreTix.Services84.Address GetAddressByCountry(int personId, int countryId) {
			return AddressConverter.ToServices84(InnerAgent.GetAddressByCountry(personId, countryId));
		}

		/// <summary>
		/// Gets the image of a person, if any. If not, returns null. Will scale the image to a large image.
		/// 
		/// To get a list of images, and/or set the interpolation, etc., on the client, there is a method on VisualImagingHelper (in ZenreTix.DCke).
		/// </summary>
		public System.Drawing.Image GetPersonImage(int personId) {
			// System.Drawing images are shared between both contracts, so the image is returned as
			// is.
			return InnerAgent.GetPersonImage(personId);
		}

		/// <summary>
		/// Sets the image of a person, if a img param = null, the image for that person gets deleted, else it gets changed to the new image specified on the server.
		/// </summary>
		public void SetPersonImage(int personId, System.Drawing.Image image) {
			// A null image passes through unchanged, and going by the summary that deletes the
			// person's image.
			InnerAgent.SetPersonImage(personId, image);
		}

		/// <summary>
		/// Returns a default person entity where the contactId is already filled with the param
		/// </summary>
		public ZenreTix.Services84.PersonEntity CreateDefaultByContactId(int contactId) {
			return PersonEntityConverter.ToServices84(InnerAgent.CreateDefaultByContactId(contactId));
		}

		/// <summary>
		/// Moves the person to the new destination.
		/// </summary>
		public void Move(int personId, int destinationContactId, System.DateTime moveAfterDate) {
			// moveAfterDate is forwarded as given; this layer does not convert time zones.
			InnerAgent.Move(personId, destinationContactId, moveAfterDate);
		}

		/// <summary>
		/// Merge a person to another person
		/// </summary>
		public void Merge(int sourcePersonId, int destinationPersonId, System.DateTime moveAfterDate, bool deleteSource, bool replaceEmptyFieldsOnDestination) {
			// All merge options are forwarded unchanged; which person survives is decided by
			// deleteSource on the inner agent.
			InnerAgent.Merge(sourcePersonId, destinationPersonId, moveAfterDate, deleteSource, replaceEmptyFieldsOnDestination);
		}

		/// <summary>
		/// Creates a person entity from given credentials (eg: Username/Email, poor mans AD Login)<p>
		/// A default PersonEntity will returned only populated with userName, and contactId. firstname and lastname will not be populated<p>
		/// Used for logging in to the DCF. User will be logged in as this person.
		/// </summary>
		/// <param name="credentialValue">Actual Email Address, or Username</param>
		/// <param name="credentialType">either <i>ZenreTix.Urn.ContactUsername</i>, or <i>ZenreTix.Urn.ContactEmail</i></param>
		public ZenreTix.Services84.PersonEntity CreateDefaultFromCredential(int contactId, string credentialType, string credentialValue, string credentialDisplayValue) {
			// Credential type and value pass through as strings; only the resulting entity is
			// converted.
			return PersonEntityConverter.ToServices84(InnerAgent.CreateDefaultFromCredential(contactId, credentialType, credentialValue, credentialDisplayValue));
		}

		/// <summary>
		/// Validates and normalizes a phone number according to the rules for the country of a contact<p>
		/// Throws an exception if it is not valid
		/// </summary>
		public bool IsNumberValid(int contactId, string number) {
			// Going by the summary, an invalid number throws rather than returning false, so
			// callers should handle both.
			return InnerAgent.IsNumberValid(contactId, number);
		}

		/// <summary>
		/// Set consent for this Person and Purpose
		/// </summary>
		/// <param name="legalBase">Legal base, can be empty or NULL</param>
		public void SetConsent(int personId, string purpose, string source, string legalBase, string comment) {
			// legalBase may be empty or null and is forwarded unchanged.
			InnerAgent.SetConsent(personId, purpose, source, legalBase, comment);
		}

		/// <summary>
		/// Remove consent for this Person and Purpose
		/// </summary>
		public void RemoveConsent(int personId, string purpose) {
			InnerAgent.RemoveConsent(personId, purpose);
		}

		/// <summary>
		/// Has person with given purpose consent?
		/// </summary>
		public bool HasConsent(int personId, string purpose) {
			return InnerAgent.HasConsent(personId, purpose);
		}

		/// <summary>
		/// Returns the consent information for the person
		/// </summary>
		public ZenreTix.Services84.ConsentInfo[] GetConsentInfos(int personId) {
			return ConsentInfoConverter.ToServices84(InnerAgent.GetConsentInfos(personId));
		}

		/// <summary>
		/// Send an email for the customer to confirm that it wants to give consent<p>
		/// This method takes a template and creates an email from it , stores it in the customers inbox and sends it.
		/// </summary>
		public void SendConsentConfirmationEmail(int personId, string emailAddress, int emailTemplateId, int cultureLcidId, string subject) {
			// The culture id and template id are forwarded untouched; the email is built and sent
			// by the inner agent.
			InnerAgent.SendConsentConfirmationEmail(personId, emailAddress, emailTemplateId, cultureLcidId, subject);
		}

		/// <summary>
		/// Returns a ResolvedPerson based on personName, phoneNumbers and emails search. If extact match is found, returns the all information (PersonId, ContactId, matching PhoneNumber and Email) about Person being resolved. If no matching Phone number was supplied in the request and only Email matches are returned, the matching PhoneNumber will be returned as the first Phone number in the given Person info
		/// </summary>
		public ZenreTix.Services84.ResolvedPerson ResolvePersonFromInfo(int contactId, string personName, string[] phoneNumbers, string[] emails) {
			// Both arrays are forwarded as given; the match rules live in the inner agent, and
			// only the result is converted.
			return ResolvedPersonConverter.ToServices84(InnerAgent.ResolvePersonFromInfo(contactId, personName, phoneNumbers, emails));
		}

		/// <summary>
		/// Add a new email address to the person. Checks if the email address already exists, and then just returns without doing anyting
		/// </summary>
		public void AddEmailAddressToPerson(int personId, string emailAddress, bool setAsPrimaryEmail) {
			InnerAgent.AddEmailAddressToPerson(personId, emailAddress, setAsPrimaryEmail);
		}

		/// <summary>
		/// Creates a temporary key in the db and returns that Key'<p>
		/// You can use temporary keys to make a persons able to perfrom actions without logging in. Temp Keys can be used on both pockets and portals
		/// </summary>
		public string CreateTemporaryKey(ZenreTix.Services84.TemporaryKeyDomain domain, int targetId, int personId, System.DateTime expires) {
			// Only the domain enum needs converting; the returned key is a plain string.
			return InnerAgent.CreateTemporaryKey(TemporaryKeyDomainConverter.FromServices84(domain), targetId, personId, expires);
		}

		/// <summary>
		/// Checks whether the Temporary key is valid or not The key is valid if: A key with the key = temporaryKey exists Its expires value is later than DateTime.Now
		/// </summary>
		public ZenreTix.Services84.TemporaryKeyInfo CheckTemporaryKey(string temporaryKey) {
			// Whether the key is valid is decided by the inner agent against its own clock, then
			// converted to the older info shape.
			return TemporaryKeyInfoConverter.ToServices84(InnerAgent.CheckTemporaryKey(temporaryKey));
		}

		/// <summary>
		/// Returns an array of <i>Person</i> referred to by <i>personIds</i><p>
		/// Person is just a container for the person in ZenreTix
		/// </summary>
		/// <param name="personIds">List of Person IDs</param>
        /// <returns>List of Person</returns>
		public ZenreTix.Services84.Person[] GetPersonList(int[] personIds) {
			// The id array is forwarded unchanged, so result order and missing ids follow the
			// inner agent.
			return PersonConverter.ToServices84(InnerAgent.GetPersonList(personIds));
		}

		/// <summary>
		/// Returns persons for a given contact
		/// </summary>
		public ZenreTix.Services84.Person[] GetPersonsFromContact(int contactId) {
			return PersonConverter.ToServices84(InnerAgent.GetPersonsFromContact(contactId));
		}

		/// <summary>
		/// Returns all person participitors for a specific project
		/// </summary>
		public ZenreTix.Services84.Person[] GetPersonsFromProject(int projectId) {
			return PersonConverter.ToServices84(InnerAgent.GetPersonsFromProject(projectId));
		}

		/// <summary>
		/// Returns all colleagues (persons of associates) in the registry<p>
		/// Accepts also 'Guest Associates'
		/// </summary>
		public ZenreTix.Services84.Person[] GetColleagues() {
			return PersonConverter.ToServices84(InnerAgent.GetColleagues());
		}

		/// <summary>
		/// Returns all colleagues (persons of associates) with department<p>
		/// if departmentId = 0 - returns all persons with assoc1 = 0 (no department)
		/// </summary>
		public ZenreTix.Services84.Person[] GetColleaguesByDepartment(int departmentId) {
			// departmentId 0 means persons with no department, not all departments, as the summary
			// states.
			return PersonConverter.ToServices84(InnerAgent.GetColleaguesByDepartment(departmentId));
		}

		/// <summary>
		/// Provides a method of fetching an array of persons in the order of Favourites, Inner Circle, Favourite Departments or Department
		/// </summary>
		public ZenreTix.Services84.Person[] GetColleaguesBySource(ZenreTix.Services84.AssociateSourceType sourceType, int count) {
			// The source type enum is converted in; count is forwarded as given.
			return PersonConverter.ToServices84(InnerAgent.GetColleaguesBySource(AssociateSourceTypeConverter.FromServices84(sourceType), count));
		}

		/// <summary>
		/// Returns the person entity for the current associate's owner is one exists, else an empty entity. To get he nickname the associate has on the owner, call AssociateAgent.GetNickNameOnAssociate
		/// </summary>
		public ZenreTix.Services84.Person GetMyOwner() {
			// Going by the summary, an associate without an owner gets an empty entity rather than
			// null.
			return PersonConverter.ToServices84(InnerAgent.GetMyOwner());
		}

		/// <summary>
		/// Returns the person entity for the current associate's owner is one exists, else an empty entity. To get the nickname the associate has on the owner, call AssociateAgent.GetNickNameOnAssociate
		/// </summary>
		public ZenreTix.Services84.Person GetOwnerOnPersonId(int personId) {
			return PersonConverter.ToServices84(InnerAgent.GetOwnerOnPersonId(personId));
		}

		/// <summary>
		/// Deprecated<p>
		/// This method is only here for backwards compability and is merely a redirect. See instead SetPersonRank(int personId, short desiredRank)
		/// </summary>
		public int ChangePersonRank(int personId, bool moveUp) {
			// Kept only for the older contract; the call passes straight through to the inner
			// agent's rank change.
			return InnerAgent.ChangePersonRank(personId, moveUp);
		}

		/// <summary>
		/// Set a new rank for the person
		/// </summary>
		public bool SetPersonRank(int personId, short desiredRank) {
			// desiredRank is a short, matching the older contract, and is forwarded unchanged.
			return InnerAgent.SetPersonRank(personId, desiredRank);
		}

		/// <summary>
		/// Will create new unique person ranks determined by the order an order by query returns. Will move the current Primary to rank 0.
		/// </summary>
		public bool NormalizeRanks(int contactId) {
			// Rewrites every rank for the contact, moving the current primary to rank 0.
			return InnerAgent.NormalizeRanks(contactId);
		}

		/// <summary>
		/// Returns a filled up <i>ConsentPerson</i> for the consentperson with the id <i>consentPersonId</i>.<p>
		/// ConsentPerson is a container for the ConsentPerson table in ZenreTix.
		/// </summary>
		/// <param name="consentPersonId">The id of the ConsentPerson</param>
        /// <returns>ConsentPerson</returns>
		public ZenreTix.Services84.ConsentPerson GetConsentPerson(int consentPersonId) {
			return ConsentPersonConverter.ToServices84(InnerAgent.GetConsentPerson(consentPersonId));
		}
	}
}
