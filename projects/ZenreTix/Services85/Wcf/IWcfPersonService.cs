using System;
using System.Web.Services;
using System.Xml.Serialization;
using ZenreTix;
using ZenreTix.Util;


using System.ServiceModel;

namespace ZenreTix.Services85.Wcf
{
	/// <summary>
	/// Interface for Person WCF web service methods
	/// </summary>
	[ServiceContract(
     Name="Person",
     Namespace="http://www.crm-services.example/ws/crm/NetServer/Services85",
     ConfigurationName="WcfPersonService"
    ),
    WsdlDocumentationAttribute("Declaration of Wcf web services for Person")]
	public interface IWcfPersonService
    {
        #region PersonEntity interface
    
    
    
        /// <summary>
        /// Loading default values into a new PersonEntity.  NetServer calculates default values (e.g. Country) on the 
        /// entity, which is required when creating/storing a new instance.
        /// </summary>
        /// <returns>
        /// The call returns an integer that reflects the key for the new row.
        /// </returns>
        [OperationContract]
        [WsdlDocumentationAttribute("Loading default values into a new PersonEntity.  NetServer calculates default values (e.g. Country) on the entity, which is required when creating/storing a new instance.")]
        WcfPersonService.CreateDefaultPersonEntityResponse CreateDefaultPersonEntity(WcfPersonService.CreateDefaultPersonEntityRequest request);
        /// <summary>
        /// Updates the existing PersonEntity or creates a new PersonEntity if the id parameter is empty.
        /// </summary>
        [OperationContract]
        [WsdlDocumentationAttribute("Updates the existing PersonEntity or creates a new PersonEntity if the id parameter is empty.")]
        WcfPersonService.SavePersonEntityResponse SavePersonEntity(WcfPersonService.SavePersonEntityRequest request);

        /// <summary>
        /// Deletes the PersonEntity
        /// </summary>
        [OperationContract]
        [WsdlDocumentationAttribute("Deletes the PersonEntity")]
        WcfPersonService.DeletePersonEntityResponse DeletePersonEntity(WcfPersonService.DeletePersonEntityRequest request);
        #endregion // PersonEntity interface

        #region ConsentPersonEntity interface
    
    
    
        /// <summary>
        /// Loading default values into a new ConsentPerson.  NetServer calculates default values (e.g. Country) on the 
        /// entity, which is required when creating/storing a new instance.
        /// </summary>
        /// <returns>
        /// The call returns an integer that reflects the key for the new row.
        /// </returns>
        [OperationContract]
        [WsdlDocumentationAttribute("Loading default values into a new ConsentPerson.  NetServer calculates default values (e.g. Country) on the entity, which is required when creating/storing a new instance.")]
        WcfPersonService.CreateDefaultConsentPersonResponse CreateDefaultConsentPerson(WcfPersonService.CreateDefaultConsentPersonRequest request);
        /// <summary>
        /// Updates the existing ConsentPerson or creates a new ConsentPerson if the id parameter is empty.
        /// </summary>
        [OperationContract]
        [WsdlDocumentationAttribute("Updates the existing ConsentPerson or creates a new ConsentPerson if the id parameter is empty.")]
        WcfPersonService.SaveConsentPersonResponse SaveConsentPerson(WcfPersonService.SaveConsentPersonRequest request);

        /// <summary>
        /// Deletes the ConsentPerson
        /// </summary>
        [OperationContract]
        [WsdlDocumentationAttribute("Deletes the ConsentPerson")]
        WcfPersonService.DeleteConsentPersonResponse DeleteConsentPerson(WcfPersonService.DeleteConsentPersonRequest request);
        #endregion // ConsentPersonEntity interface


        #region PersonEntity additional methods
        /// <summary>
        /// Gets a Person object..
        /// </summary>
        /// <param name="ticket">
        /// The ticket to use in the request</param>
        /// <param name="id">
        /// ID or key or reference of the entity to get</param>
        /// <returns>
        /// The call returns an instance of the data object</returns>
        [OperationContract]
        [WsdlDocumentationAttribute("Gets a Person object..")]
        WcfPersonService.GetPersonResponse GetPerson(WcfPersonService.GetPersonRequest request);
        /// <summary>
        /// Gets a PersonEntity object..
        /// </summary>
        /// <param name="ticket">
        /// The ticket to use in the request</param>
        /// <param name="id">
        /// ID or key or reference of the entity to get</param>
        /// <returns>
        /// The call returns an instance of the data object</returns>
        [OperationContract]
        [WsdlDocumentationAttribute("Gets a PersonEntity object..")]
        WcfPersonService.GetPersonEntityResponse GetPersonEntity(WcfPersonService.GetPersonEntityRequest request);
        /// <summary>
        /// This entity supports Soft Delete. Call this method to Undelete a previously soft-deleted record
        /// </summary>
        /// <param name="ticket">
        /// The ticket to use in the request</param>
        /// <param name="id">
        /// ID or key or reference of the entity to get</param>
        /// <returns>
        /// The call returns an instance of the data object</returns>
        [OperationContract]
        [WsdlDocumentationAttribute("This entity supports Soft Delete. Call this method to Undelete a previously soft-deleted record")]
        WcfPersonService.UndeleteResponse Undelete(WcfPersonService.UndeleteRequest request);
        /// <summary>
        /// Gets the person info belonging to the currently logged on user.
        /// </summary>
        /// <param name="ticket">The ticket to use in the request</param>
        /// <returns>The call returns an instance of the data object</returns>
        [OperationContract]
        [WsdlDocumentationAttribute("Gets the person info belonging to the currently logged on user.")]
        WcfPersonService.GetMyPersonResponse GetMyPerson(WcfPersonService.GetMyPersonRequest request);
        /// <summary>
        /// Returns the sales representative for an external user. If this method is accessed 
        /// with anonymous authentication the external user is recognized by contact and name, or by email,
        /// or phone number. If the external user is recognized as an CRM5 user (internal or external)
        /// the input fields can be left blank.
        /// </summary>
        /// <param name="ticket">The ticket to use in the request</param>
        /// <param name="userSpecified">Indicates if the user was explicitly selected, or added by the system.</param>  
        /// <param name="defaultPersonId">Default value for the person id. Only used if the user is anonymous. </param>    
        [OperationContract]
        [WsdlDocumentationAttribute("Returns the sales representative for an external user. If this method is accessed with anonymous authentication the external user is recognized by contact and name, or by email, or phone number. If the external user is recognized as an CRM5 user (internal or external) the input fields can be left blank.")]
        WcfPersonService.GetSalesRepResponse GetSalesRep(WcfPersonService.GetSalesRepRequest request);
        /// <summary>
        /// Returning all phones that belong to a person, ordered by the phone type.
        /// </summary>
        /// <param name="ticket">The ticket to use in the request</param>
        [OperationContract]
        [WsdlDocumentationAttribute("Returning all phones that belong to a person, ordered by the phone type.")]
        WcfPersonService.GetPhonesResponse GetPhones(WcfPersonService.GetPhonesRequest request);
        
        /// <summary>
		/// Change country regenerates the default values and localized information such as phone 
		/// number and address format for this entity.
		/// </summary>
        /// <param name="ticket">The ticket to use in the request</param>
        /// <param name="country">
        /// Integer specifying the country of the entity. A value of 0 means that the system will 
		/// change the country to the default country of the logged on associate.
		/// </param>
        /// <param name="entity">Data object containing the data.</param>
        /// <returns>The method returns an instance of the updated data object.</returns>    
        [OperationContract]
        [WsdlDocumentationAttribute("Change country regenerates the default values and localized information such as phone number and address format for this entity.")]
        WcfPersonService.ChangeCountryResponse ChangeCountry(WcfPersonService.ChangeCountryRequest request);
        /// <summary>
		/// Gets the person's localized address.
        /// </summary>
        /// <param name="ticket">The ticket to use in the request</param>
        /// <param name="format">
        /// Searches for an address format matchin the format code.  Can be 
		/// an empty string, in which case the default address format is used.
		/// </param>        
        /// <returns>
        /// Localized address lines.
        /// </returns>
        [OperationContract]
        [WsdlDocumentationAttribute("Gets the person's localized address.")]
        WcfPersonService.GetAddressResponse GetAddress(WcfPersonService.GetAddressRequest request);
        /// <summary>
		/// Gets the person's localized address.
        /// </summary>
        /// <param name="ticket">The ticket to use in the request</param>
        /// <param name="format">
        /// Searches for an address format matchin the format code.  Can be 
		/// an empty string, in which case the default address format is used.
		/// </param>        
        /// <param name="countryName">Searches for an address format given the language and country code.</param>
        /// <returns>
        /// Localized address lines.
        /// </returns>
        [OperationContract]
        [WsdlDocumentationAttribute("Gets the person's localized address.")]
        WcfPersonService.GetAddressByCountryResponse GetAddressByCountry(WcfPersonService.GetAddressByCountryRequest request);
        /// <summary>
        /// Returns the person image that is displayed in the CRM application.
        /// </summary>
        /// <param name="ticket">The ticket to use in the request</param>
        /// <returns>
        /// Returns a base64 encoded version of the person picture. This byte array can be directly 
        /// copied to a DynamicImage UI control. If the person has no image, this method returns null.
        /// </returns>
        [OperationContract]
        [WsdlDocumentationAttribute("Returns the person image that is displayed in the CRM application.")]
        WcfPersonService.GetPersonImageResponse GetPersonImage(WcfPersonService.GetPersonImageRequest request);
        /// <summary>
        /// Stores the person image that is displayed in the CRM application.
        /// </summary>
        /// <param name="ticket">The ticket to use in the request</param>
        /// <param name="personPicture">A base64 encoded version of the person picture. Use the
        /// DynamicImageControl.ImageData property to get access to an image compatible value.</param>
        /// <returns>
        /// Returns the pictureId of the new PersonPicture.
        /// </returns>
        [OperationContract]
        [WsdlDocumentationAttribute("Stores the person image that is displayed in the CRM application.")]
        WcfPersonService.SetPersonImageResponse SetPersonImage(WcfPersonService.SetPersonImageRequest request);
        /// <summary>
		/// Creates a PersonEntity with default values based on the contactId.
		/// </summary>
        /// <param name="ticket">The ticket to use in the request</param>
        /// <param name="contactId">The id of the contact to base the new person on</param>      
        /// <returns>
        /// Returns the blank PersonEntity.
        /// </returns>
        [OperationContract]
        [WsdlDocumentationAttribute("Creates a PersonEntity with default values based on the contactId.")]
        WcfPersonService.CreateDefaultByContactIdResponse CreateDefaultByContactId(WcfPersonService.CreateDefaultByContactIdRequest request);
        /// <summary>  
        /// Move a person to a specified contact. You must specify the date after which activities will be moved along with the person.
        /// </summary>  
        /// <param name="ticket">The ticket to use in the request</param>  
        /// <param name="fromDate">The date that specifies the earliest activity time that will be moved </param>  
        /// <param name="personId">The personId of the person to move </param>  
        /// <param name="contactId">The destination contactId </param>  
        [OperationContract]
        [WsdlDocumentationAttribute("Move a person to a specified contact. You must specify the date after which activities will be moved along with the person.")]
        WcfPersonService.MoveResponse Move(WcfPersonService.MoveRequest request);
        /// <summary>
        /// Merge two persons. The destination person will remain. You must specify the date after which activities will be moved along with the person.
        /// </summary>
        /// <param name="ticket">The ticket to use in the request</param>  
        /// <param name="fromPersonId">The id of the personId of the person to merge from (this person will be deleted)</param>  
        /// <param name="toPersonId">The id of the personId of the person to merge to (this person will remain in the database).</param>  
        /// <param name="fromDate">The date that specifies the earliest activity start time that will be moved to the new person </param>  
        [OperationContract]
        [WsdlDocumentationAttribute("Merge two persons. The destination person will remain. You must specify the date after which activities will be moved along with the person.")]
        WcfPersonService.MergeResponse Merge(WcfPersonService.MergeRequest request);
        /// <summary>
        /// Creates a PersonEntity with default values based on the contactId and credentials.
        /// </summary>
        /// <param name="ticket">The ticket to use in the request</param>
        /// <param name="contactId">The id of the contact to base the new person on.</param>        
        /// <param name="credentials">
        /// Credentials for an external web user account. For creating a new external web user, supply the username and password.
        /// </param>  
        /// <returns>
        /// Returns the blank PersonEntity.
        /// </returns>
        [OperationContract]
        [WsdlDocumentationAttribute("Creates a PersonEntity with default values based on the contactId and credentials.")]
        WcfPersonService.CreateDefaultFromCredentialResponse CreateDefaultFromCredential(WcfPersonService.CreateDefaultFromCredentialRequest request);
        /// <summary>
        /// Checks if the number is unique or required.  The setting is configured from admin under system options.
        /// </summary>
        [OperationContract]
        [WsdlDocumentationAttribute("Checks if the number is unique or required.  The setting is configured from admin under system options.")]
        WcfPersonService.IsNumberValidResponse IsNumberValid(WcfPersonService.IsNumberValidRequest request);
        /// <summary>
        /// Set a specified type of consent on the person.
        /// </summary>
        [OperationContract]
        [WsdlDocumentationAttribute("Set a specified type of consent on the person.")]
        WcfPersonService.SetConsentResponse SetConsent(WcfPersonService.SetConsentRequest request);

        /// <summary>
        /// Turn off consent for a specified person and purpose.
        /// </summary>
        [OperationContract]
        [WsdlDocumentationAttribute("Turn off consent for a specified person and purpose.")]
        WcfPersonService.RemoveConsentResponse RemoveConsent(WcfPersonService.RemoveConsentRequest request);
        /// <summary>
        /// Check if consent has been given by a specified person, for a specific purpose.
        /// </summary>
        /// <param name="personId">Person Id for the person to check</param>
        /// <param name="consentType">E.g. "email"</param>
        [OperationContract]
        [WsdlDocumentationAttribute("Check if consent has been given by a specified person, for a specific purpose.")]
        WcfPersonService.HasConsentResponse HasConsent(WcfPersonService.HasConsentRequest request);
        /// <summary>
        /// Get all consent information for a given person.
        /// </summary>
        /// <param name="personId">Person Id for the person to check</param>
        [OperationContract]
        [WsdlDocumentationAttribute("Get all consent information for a given person.")]
        WcfPersonService.GetConsentInfosResponse GetConsentInfos(WcfPersonService.GetConsentInfosRequest request);

        /// <summary>
        /// Send confirmation email to the provided person, email address (id), using the document template
        /// </summary>
        /// <param name="ticket">The ticket to use in the request</param>
        /// <param name="personId">The id of the person involved in the consent operation</param>
        /// <param name="personEmailId">The id of the person's email address involved in the consent operation</param>        
        /// <param name="docTemplateId">The id of the document template to be used when creating the confirmation email</param>        
        /// <param name="immediateEmailDelivery">A bool that specifies if the email should be placed directly in the outbox to be sent by twies right away</param>        
        [OperationContract]
        [WsdlDocumentationAttribute("Send confirmation email to the provided person, email address (id), using the document template")]
        WcfPersonService.SendConsentConfirmationEmailResponse SendConsentConfirmationEmail(WcfPersonService.SendConsentConfirmationEmailRequest request);

        /// <summary>
        /// Get a person from the provided information. If the person does not exist, it will be created on demand.
        /// </summary>
        /// <param name="ticket">ZenreTix ticket</param>
        /// <param name="infoText">Any information to be used for resolving a person. Can be name, email address, or plain text</param>
        /// <param name="infoType">The type of content given in #infoText</param>
        /// <param name="createIfNotExists">Set to true if a new person should be created from the given information, 
        /// in cases where none already exist. A newly created person does not contain all fields, 
        /// but the entity returned contains the personId.</param>
        [OperationContract]
        [WsdlDocumentationAttribute("Get a person from the provided information. If the person does not exist, it will be created on demand.")]
        WcfPersonService.ResolvePersonFromInfoResponse ResolvePersonFromInfo(WcfPersonService.ResolvePersonFromInfoRequest request);

        /// <summary>
        /// Sets the primary email address on person, possibly re-ranking email addresses accordingly.
        /// </summary>
        /// <param name="ticket">A ZenreTix ticket</param>
        /// <param name="personId">The person id</param>
		/// <param name="emailAddress">Email address to set as primary on person. This value will be compared to existing email addresses, and the existing rank values will be updated accordingly.</param>
		/// <param name="isEmailByName">Default value to use when adding an unknown email address to the person. If this value is true, the email address will be treated as new, and added as an email of type "send by name". Only used if unknownAddressAsPrimary is set to false.</param>
		/// <param name="UnkownAddressAsPrimary">Determine how to add unknown email addresses. If this flag is set, unknown email addresses will be added as primary email address to the person.</param>
		/// <remarks>
		/// Currently disallowed email addresses are Tlf., Mobile, Pager.
		/// </remarks>
        [OperationContract]
        [WsdlDocumentationAttribute("Sets the primary email address on person, possibly re-ranking email addresses accordingly.")]
        WcfPersonService.AddEmailAddressToPersonResponse AddEmailAddressToPerson(WcfPersonService.AddEmailAddressToPersonRequest request);
        /// <summary>
        /// Create a temporary key in the database from the given parameters and
        /// return the key string. Used
        /// for temporary keys for accessing customer centric functionality, such as
        /// UpdateSubscriptions.
        /// </summary>
        /// <param name="ticket">The ticket</param>
        /// <param name="domain">The functional domain that the key should validate for</param>
        /// <param name="targetId">The target id - i.e. message id for unsubscribe</param>
        /// <param name="personId">The person id</param>
        /// <returns>The key string</returns>
        [OperationContract]
        [WsdlDocumentationAttribute("Create a temporary key in the database from the given parameters and return the key string. Used for temporary keys for accessing customer centric functionality, such as UpdateSubscriptions.")]
        WcfPersonService.CreateTemporaryKeyResponse CreateTemporaryKey(WcfPersonService.CreateTemporaryKeyRequest request);
        /// <summary>
        /// Check a temporary key for validity, and in case it is valid, return
        /// its domain, targetId and personId
        /// </summary>
        /// <param name="request">The request</param>
        [OperationContract]
        [WsdlDocumentationAttribute("Check a temporary key for validity, and in case it is valid, return its domain, targetId and personId")]
        WcfPersonService.CheckTemporaryKeyResponse CheckTemporaryKey(WcfPersonService.CheckTemporaryKeyRequest request);

        /// <summary>
        /// Gets an array of Person objects..
        /// </summary>
        /// <param name="ticket">The ticket to use in the request</param>
        /// <param name="ids">Array of IDs or keys or references of the entities to get</param>
        /// <returns>The call returns an array of Person objects.</returns>
        [OperationContract]
        [WsdlDocumentationAttribute("Gets an array of Person objects..")]
        WcfPersonService.GetPersonListResponse GetPersonList(WcfPersonService.GetPersonListRequest request);
        /// <summary>
        /// Returns all the persons belonging to a contact.
        /// </summary>
        /// <param name="ticket">The ticket to use in the request</param>  
        /// <param name="contactId">The id of the contact that you want persons from</param>
        /// <param name="loadType">Specifies the depth of rows to load. Set to Simple to avoid getting transaction log entries, which have a big impact on performance.</param>    
        /// <param name="scrollable">Theis parameter does not impact anything in this method.</param>    
        [OperationContract]
        [WsdlDocumentationAttribute("Returns all the persons belonging to a contact.")]
        WcfPersonService.GetPersonsFromContactResponse GetPersonsFromContact(WcfPersonService.GetPersonsFromContactRequest request);
        /// <summary>
        /// Returns all the persons belonging to a project.
        /// </summary>
        /// <param name="ticket">The ticket to use in the request</param>  
        /// <param name="projectId">The id of the project that you want persons from</param>  
        /// <param name="loadType">Specifies the depth of rows to load. Set to Simple to avoid getting transaction log entries, which have a big impact on performance.</param>    
        /// <param name="scrollable">Theis parameter does not impact anything in this method.</param>    
        [OperationContract]
        [WsdlDocumentationAttribute("Returns all the persons belonging to a project.")]
        WcfPersonService.GetPersonsFromProjectResponse GetPersonsFromProject(WcfPersonService.GetPersonsFromProjectRequest request);
        /// <summary>
        /// Gets the persons working in the same company as the logged on user.
        /// </summary>
        /// <param name="ticket">The ticket to use in the request</param>  
        /// <param name="showExternalPersons">Set to true if external persons should be included. Typically you want to set this flag to false</param>
        /// <param name="ignoreCrmSettings">You must set this flag to false. Intended for future use.</param>
        /// <param name="loadType">Specifies the depth of rows to load.</param>
        [OperationContract]
        [WsdlDocumentationAttribute("Gets the persons working in the same company as the logged on user.")]
        WcfPersonService.GetColleaguesResponse GetColleagues(WcfPersonService.GetColleaguesRequest request);
        /// <summary>
        /// Gets the persons working in a specific department in the same company as the logged 
		/// on user. Departments can be retrieved with the PhoneList.DepartmentList service.
        /// </summary>
        /// <param name="ticket">The ticket to use in the request</param>  
        /// <param name="sourceTable">Which table is the context for this call? 
        /// Use one of the constants 
        /// <see cref="ColleagueSourceConstants.Diary">ColleagueSourceConstants.Diary</see>, 
        /// <see cref="ColleagueSourceConstants.History">ColleagueSourceConstants.History</see>, or 
        /// <see cref="ColleagueSourceConstants.All">ColleagueSourceConstants.All</see> as value.
		/// </param>
        /// <param name="departmentId">Key for the department to return colleagues for.</param>
        /// <param name="loadType">Specifies the depth of rows to load.</param>
        [OperationContract]
        [WsdlDocumentationAttribute("Gets the persons working in a specific department in the same company as the logged on user. Departments can be retrieved with the PhoneList.DepartmentList service.")]
        WcfPersonService.GetColleaguesByDepartmentResponse GetColleaguesByDepartment(WcfPersonService.GetColleaguesByDepartmentRequest request);
        /// <summary>
		/// Gets the persons working in the same company as the logged on user. The list of person 
		/// could be retrieved from the history list, the diary view list, or from all sources.
        /// </summary> 
        /// <param name="ticket">The ticket to use in the request</param>  
        /// <param name="sourceTable">Which table is the context for this call?
        /// Use one of the constants 
        /// <see cref="ColleagueSourceConstants.Diary">ColleagueSourceConstants.Diary</see>, 
        /// <see cref="ColleagueSourceConstants.History">ColleagueSourceConstants.History</see>, or 
        /// <see cref="ColleagueSourceConstants.All">ColleagueSourceConstants.All</see> as value.
        /// </param>
        /// <param name="ignoreCrmSettings">You must set this flag to false. Intended for future use.</param>
        /// <param name="loadType">Specifies the depth of rows to load.</param>
        [OperationContract]
        [WsdlDocumentationAttribute("Gets the persons working in the same company as the logged on user. The list of person could be retrieved from the history list, the diary view list, or from all sources.")]
        WcfPersonService.GetColleaguesBySourceResponse GetColleaguesBySource(WcfPersonService.GetColleaguesBySourceRequest request);
        /// <summary>
        /// Get the owner of the logged in person.
        /// </summary>
        [OperationContract]
        [WsdlDocumentationAttribute("Get the owner of the logged in person.")]
        WcfPersonService.GetMyOwnerResponse GetMyOwner(WcfPersonService.GetMyOwnerRequest request);
        /// <summary>
        /// Get the owner of the person by id.
        /// </summary>
        /// <param name="ticket">
        /// The ticket to use in the request</param>
        /// <param name="personId">PersonId of the person to retrieve</param>
        /// <param name="loadType">Load type</param>
        [OperationContract]
        [WsdlDocumentationAttribute("Get the owner of the person by id.")]
        WcfPersonService.GetOwnerOnPersonIdResponse GetOwnerOnPersonId(WcfPersonService.GetOwnerOnPersonIdRequest request);

        /// <summary>
        /// Move one person up or down in the ranking in the Person Archive, if possible.<para/>
        /// The person record that has rank = 1 is the primary
        /// contact for a company, and is the one used in situations where no
        /// person has been explicitly chosen (such as in selections).<para/>
        /// This method corresponds to the move up/move down functions in the
        /// person archive in the contact panel.<para/>
        /// This method always affects two records.
        /// </summary>
        /// <param name="ticket">The ZenreTix ticket</param>
        /// <param name="personId">The id of the person to move</param>
        /// <param name="newRank">Either the rank of the person record with the given person id immediately above or below its own rank</param>
        /// <remarks>
        /// If the given personId belongs to a contact diary, it dos not make sense to call this
        /// method - in this case, it will throw.
        /// </remarks>
        [OperationContract]
        [WsdlDocumentationAttribute("Move one person up or down in the ranking in the Person Archive, if possible.<para/>The person record that has rank = 1 is the primary contact for a company, and is the one used in situations where no person has been explicitly chosen (such as in selections).<para/>This method corresponds to the move up/move down functions in the person archive in the contact panel.<para/>This method always affects two records.")]
        WcfPersonService.ChangePersonRankResponse ChangePersonRank(WcfPersonService.ChangePersonRankRequest request);

		/// <summary>
		/// Directly set the rank field of a person record, adjusting all
		/// other person records under the same contact as needed.<para/>
		/// This call may affect multiple records, potentially all person
		/// records belonging to one contact.<para/>
		/// You must have write access for to affected records for this method
		/// to succeed.
		/// </summary>
		/// <param name="ticket">The ZenreTix ticket</param>
		/// <param name="personId">The personid of the person to change rank for</param>
		/// <param name="newRank">The new rank of that person</param>
		/// <remarks>
		/// This method is used both by <see cref="ChangePersonRank"/> and <see cref="NormalizeRanks"/> internally,
		/// and in those cases you should not call this method directly.
		/// This method throws if the given rank is negative.
		/// </remarks>
		[OperationContract]
		[WsdlDocumentationAttribute("Directly set the rank field of a person record, adjusting all other person records under the same contact as needed.<para/>This call may affect multiple records, potentially all person records belonging to one contact.<para/>You must have write access for to affected records for this method to succeed.")]
		WcfPersonService.SetPersonRankResponse SetPersonRank(WcfPersonService.SetPersonRankRequest request);

        /// <summary>
        /// Nomralize the ranks for all persons that belong to a contact. This means that 
        /// the persons will be sorted according to their current rank values, and the
        /// ranks will be made monotonically increasing from 1.
        /// </summary>
        /// <param name="ticket">The ZenreTix ticket</param>
        /// <param name="contactId">The id of the contact entity to normalise person ranks for.</param>
        [OperationContract]
        [WsdlDocumentationAttribute("Nomralize the ranks for all persons that belong to a contact. This means that the persons will be sorted according to their current rank values, and the ranks will be made monotonically increasing from 1.")]
        WcfPersonService.NormalizeRanksResponse NormalizeRanks(WcfPersonService.NormalizeRanksRequest request);
        #endregion
    
        #region ConsentPersonEntity additional methods
        /// <summary>
        /// Gets a ConsentPerson object..
        /// </summary>
        /// <param name="ticket">
        /// The ticket to use in the request</param>
        /// <param name="id">
        /// ID or key or reference of the entity to get</param>
        /// <returns>
        /// The call returns an instance of the data object</returns>
        [OperationContract]
        [WsdlDocumentationAttribute("Gets a ConsentPerson object..")]
        WcfPersonService.GetConsentPersonResponse GetConsentPerson(WcfPersonService.GetConsentPersonRequest request);

        #endregion // ConsentPersonEntity additional methods
    }
}
