using System.ServiceModel;
using ZenreTix.Services88.Wcf.WcfContactService;

namespace ZenreTix.Services88.Wcf
{
	/// <summary>
	/// Declaration of wcf services for contact
	/// </summary>
	[ServiceContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", ConfigurationName = "WcfContactService", Name = "Contact")]
	[WsdlDocumentation("Declaration of Wcf web services for Contact")]
	public interface IWcfContactService
	{
		#region ContactEntity

		/// <summary>
		/// Loading default values into a new ContactEntity.  NetServer 
		/// calculates default values (e.g. Country) on the entity, which is
		/// required when creating/storing a new instance.
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		[WsdlDocumentation("Loading default values into a new ContactEntity.  NetServer calculates default values (e.g. Country) on the entity, which is required when creating/storing a new instance.")]
		CreateDefaultContactEntityResponse CreateDefaultContactEntity(CreateDefaultContactEntityRequest request);

		/// <summary>
		/// Updates the existing ContactEntity or creates a new 
		/// ContactEntity if the id parameter is empty.
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		[WsdlDocumentation("Updates the existing ContactEntity or creates a new ContactEntity if the id parameter is empty.")]
		SaveContactEntityResponse SaveContactEntity(SaveContactEntityRequest request);

		/// <summary>
		/// Deletes the ContactEntity
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		[WsdlDocumentation("Deletes the ContactEntity")]
		DeleteContactEntityResponse DeleteContactEntity(DeleteContactEntityRequest request);

		#endregion ContactEntity

		/// <summary>
		/// Gets a Contact object.
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		[WsdlDocumentation("Gets a Contact object..")]
		GetContactResponse GetContact(GetContactRequest request);

		/// <summary>
		/// Returns the contacts where there has been activity
		/// since activityStartTime. If activityStartTime is larger than the current
		/// date, all contacts with activity since last log-out are returned. 
		/// The result set can be filtered by category and action type.
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		[WsdlDocumentation("Returns the contacts where there has been activity since activityStartTime. If activityStartTime is larger than the current date, all contacts with activity since last log-out are returned. The result set can be filtered by category and action type.")]
		GetMyActiveContactsResponse GetMyActiveContacts(GetMyActiveContactsRequest request);

		/// <summary>
		/// Gets a ContactEntity object.
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		[WsdlDocumentation("Gets a ContactEntity object..")]
		GetContactEntityResponse GetContactEntity(GetContactEntityRequest request);

		/// <summary>
		/// This entity supports Soft Delete. Call this method to Undelete a previously soft-deleted record
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		[WsdlDocumentation("This entity supports Soft Delete. Call this method to Undelete a previously soft-deleted record")]
		UndeleteResponse Undelete(UndeleteRequest request);

		/// <summary>
		/// Returns an array of all the contact persons for the company card.
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		[WsdlDocumentation("Returns an array of all the contact persons for the company card.")]
		GetPersonsResponse GetPersons(GetPersonsRequest request);

		/// <summary>
		/// Returns the contact with all the contact persons belonging to the contact
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		[WsdlDocumentation("Returns the contact with all the contact persons belonging to the contact")]
		GetContactWithPersonsResponse GetContactWithPersons(GetContactWithPersonsRequest request);


		/// <summary>
		/// Gets the contact belonging to the currently logged on user. 
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		[WsdlDocumentation("Gets the contact belonging to the currently logged on user.")]
		GetMyContactResponse GetMyContact(GetMyContactRequest request);

		/// <summary>
		/// Returns all data needed to display the logged on person's business card. That is company, person, and company interest data.
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		[WsdlDocumentation("Returns all data needed to display the logged on person's business card. That is company, person, and company interest data.")]
		GetMyBizCardResponse GetMyBizCard(GetMyBizCardRequest request);

		/// <summary>
		/// Change country regenerates the default values and localized information such as phone number and address format
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		[WsdlDocumentation("Change country regenerates the default values and localized information such as phone number and address format")]
		ChangeCountryResponse ChangeCountry(ChangeCountryRequest request);

		/// <summary>
		/// Gets the contact's localized address.
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		[WsdlDocumentation("Gets the contact's localized address.")]
		GetAddressResponse GetAddress(GetAddressRequest request);

		/// <summary>
		/// Gets the contact's localized address.
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		[WsdlDocumentation("Gets the contact's localized address.")]
		GetAddressByCountryResponse GetAddressByCountry(GetAddressByCountryRequest request);

		/// <summary>
		/// Add a person to the given contact
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		[WsdlDocumentation("Add a person to the given contact")]
		AddPersonResponse AddPerson(AddPersonRequest request);

		/// <summary>
		/// Get duplicates (exact or similar in the database) based on the name
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		[WsdlDocumentation("Get duplicates (exact or similar in the database) based on the name")]
		GetDuplicatesResponse GetDuplicates(GetDuplicatesRequest request);

		/// <summary>
		/// Creates a new contact based on external duplicate
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		[WsdlDocumentation("Creates a new contact based on external duplicate")]
		CreateNewEntryResponse CreateNewEntry(CreateNewEntryRequest request);

		/// <summary>
		/// Retrieve all available duplicate rules for contact
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		[WsdlDocumentation("Retrieve all available duplicate rules for contact")]
		GetDuplicateRulesResponse GetDuplicateRules(GetDuplicateRulesRequest request);


		/// <summary>
		/// Set which duplicate rules should be active or not
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		[WsdlDocumentation("Set which duplicate rules should be active or not")]
		SetDuplicateRulesStatusResponse SetDuplicateRulesStatus(SetDuplicateRulesStatusRequest request);

		/// <summary>
		/// Merge two contacts. The destination contact will remain.
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		[WsdlDocumentation("Merge two contacts. The destination contact will remain.")]
		MergeResponse Merge(MergeRequest request);


		/// <summary>
		/// Copy a contact. Activities and related data will be ignored
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		[WsdlDocumentation("Copy a contact. Activities and related data will be ignored")]
		CopyResponse Copy(CopyRequest request);

		/// <summary>
		/// Get duplicates based on the contact name and department
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		[WsdlDocumentation("Get duplicates based on the contact name and department")]
		GetNameDepartmentDuplicatesResponse GetNameDepartmentDuplicates(GetNameDepartmentDuplicatesRequest request);


		/// <summary>
		/// Checks if the number is unique or required.  The setting is configured from admin under system options.
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		[WsdlDocumentation("Checks if the number is unique or required.  The setting is configured from admin under system options.")]
		IsNumberValidResponse IsNumberValid(IsNumberValidRequest request);
		/// <summary>
		/// Get the associated billing and invoice quote version addresses. These addresses might be address on the
		/// contact, or a custom address.
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		[WsdlDocumentation("Get the associated billing and invoice quote version addresses. These addresses might be address on the contact, or a custom address.")]
		GetQuoteVersionAddressesResponse GetQuoteVersionAddresses(GetQuoteVersionAddressesRequest request);

		/// <summary>
		/// Save a custom quote version address.
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		[WsdlDocumentation("Save a custom quote version address.")]
		SaveQuoteVersionAddressResponse SaveQuoteVersionAddress(SaveQuoteVersionAddressRequest request);

		/// <summary>
		/// Trigger deletion of contacts (companies) that has been (soft) deleted and have timed out the expiry period (the SoftDeleteRetention preference).
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		[WsdlDocumentation("Trigger deletion of contacts (companies) that has been (soft) deleted and have timed out the expiry period (the SoftDeleteRetention preference).")]
		DeleteExpiredResponse DeleteExpired(DeleteExpiredRequest request);

		/// <summary>
		/// Get summary of contact and its recent activity.
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		[WsdlDocumentation("Get summary of contact and its recent activity.")]
		GetContactSummaryResponse GetContactSummary(GetContactSummaryRequest request);

		/// <summary>
		/// Check that entity is ready for saving, return error messages by field.
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		[WsdlDocumentation("Check that entity is ready for saving, return error messages by field.")]
		ValidateContactEntityResponse ValidateContactEntity(ValidateContactEntityRequest request);

		/// <summary>
		/// Gets an array of Contact objects.
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		[WsdlDocumentation("Gets an array of Contact objects..")]
		GetContactListResponse GetContactList(GetContactListRequest request);

		/// <summary>
		/// Getting the contacts where the user currently logged in is set as contact owner.
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		[WsdlDocumentation("Getting the contacts where the user currently logged in is set as contact owner.")]
		GetMyContactsResponse GetMyContacts(GetMyContactsRequest request);

		/// <summary>
		/// Method that returns a set of initial contacts. This could be the contacts in a favorites selection, the history list, the diary, or from all sources. If retrieved from the diary it will get appointments for the current and the next day.
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract]
		[WsdlDocumentation("Method that returns a set of initial contacts. This could be the contacts in a favorites selection, the history list, the diary, or from all sources. If retrieved from the diary it will get appointments for the current and the next day.")]
		GetMyRecentContactsResponse GetMyRecentContacts(GetMyRecentContactsRequest request);
	}
}
