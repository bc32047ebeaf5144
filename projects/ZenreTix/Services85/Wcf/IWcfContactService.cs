namespace ZenreTix.Services85.Wcf
{
 using System.Web.Services;
 using System.Web.Services.Protocols;
 using System.Xml.Serialization;
 using System.ServiceModel;


    [ServiceContract(Name = "Contact", Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", ConfigurationName = "WcfContactService")]
    [WsdlDocumentation("Declaration of Wcf web services for Contact")]
    public interface IWcfContactService
    {

        /// <summary>
        /// Loading default values into a new ContactEntity.  NetServer calculates default values (e.g. Country) on the entity, which is required when creating/storing a new instance.
        /// </summary>
        [OperationContract]
        [WsdlDocumentation("Loading default values into a new ContactEntity.  NetServer calculates default values (e.g. Country) on the entity, which is required when creating/storing a new instance.")]
        WcfContactService.CreateDefaultContactEntityResponse CreateDefaultContactEntity(WcfContactService.CreateDefaultContactEntityRequest request);

        /// <summary>
        /// Updates the existing ContactEntity or creates a new ContactEntity if the id parameter is empty.
        /// </summary>
        [OperationContract]
        [WsdlDocumentation("Updates the existing ContactEntity or creates a new ContactEntity if the id parameter is empty.")]
        WcfContactService.SaveContactEntityResponse SaveContactEntity(WcfContactService.SaveContactEntityRequest request);

        /// <summary>
        /// Deletes the ContactEntity
        /// </summary>
        [OperationContract]
        [WsdlDocumentation("Deletes the ContactEntity")]
        WcfContactService.DeleteContactEntityResponse DeleteContactEntity(WcfContactService.DeleteContactEntityRequest request);

        /// <summary>
        /// Gets a Contact object.
        /// </summary>
        [OperationContract, WsdlDocumentation("Gets a Contact object..")]
        WcfContactService.GetContactResponse GetContact(WcfContactService.GetContactRequest request);
        
        /// <summary>
        /// Returns the contacts where there has been 
        /// activity since activityStartTime. If activityStartTime is larger than the 
        /// current date, all contacts with activity since last log-out are returned.
        /// The result set can be filtered by category and action type.
        /// </summary>
        [OperationContract, WsdlDocumentation("Returns the contacts where there has been activity since activityStartTime. If activityStartTime is larger than the current date, all contacts with activity since last log-out are returned. The result set can be filtered by category and action type.")]
        WcfContactService.GetMyActiveContactsResponse GetMyActiveContacts(WcfContactService.GetMyActiveContactsRequest request);
        

        /// <summary>
        /// Gets a ContactEntity object.
        /// </summary>
        [OperationContract, WsdlDocumentation("Gets a ContactEntity object..")]
        WcfContactService.GetContactEntityResponse GetContactEntity(WcfContactService.GetContactEntityRequest request);

        /// <summary>
        /// This entity supports Soft Delete.
        /// Call this method to Undelete a previously soft-deleted record
        /// </summary>
        [OperationContract]
        [WsdlDocumentation("This entity supports Soft Delete. Call this method to Undelete a previously soft-deleted record")]
        WcfContactService.UndeleteResponse Undelete(WcfContactService.UndeleteRequest request);

        /// <summary>
        /// Returns an array of all the contact persons for the company card.
        /// </summary>
        [OperationContract, WsdlDocumentation("Returns an array of all the contact persons for the company card.")]
        WcfContactService.GetPersonsResponse GetPersons(WcfContactService.GetPersonsRequest request);

        /// <summary>
        /// Returns the contact with all the contact persons belonging to the contact
        /// </summary>
        [OperationContract, WsdlDocumentation("Returns the contact with all the contact persons belonging to the contact")]
        WcfContactService.GetContactWithPersonsResponse GetContactWithPersons(WcfContactService.GetContactWithPersonsRequest request);

        /// <summary>
        /// Gets the contact belonging to the currently logged on user.
        /// </summary>
        [OperationContract, WsdlDocumentation("Gets the contact belonging to the currently logged on user.")]
        WcfContactService.GetMyContactResponse GetMyContact(WcfContactService.GetMyContactRequest request);

        /// <summary>
        /// Returns all data needed to display the logged on person's business card. That is company, person, and company interest data.
        /// </summary>
        [OperationContract, WsdlDocumentation("Returns all data needed to display the logged on person's business card. That is company, person, and company interest data.")]
        WcfContactService.GetMyBizCardResponse GetMyBizCard(WcfContactService.GetMyBizCardRequest request);


        /// <summary>
        /// Change country regenerates the default values and localized information such as phone number and address format
        /// </summary>
        [OperationContract, WsdlDocumentation("Change country regenerates the default values and localized information such as phone number and address format")]
        WcfContactService.ChangeCountryResponse ChangeCountry(WcfContactService.ChangeCountryRequest request);

        /// <summary>
        /// Gets the contact's localized address.
        /// </summary>
        [OperationContract, WsdlDocumentation("Gets the contact's localized address.")]
        WcfContactService.GetAddressResponse GetAddress(WcfContactService.GetAddressRequest request);

        /// <summary>
        /// Gets the contact's localized address.
        /// </summary>
        [OperationContract, WsdlDocumentation("Gets the contact's localized address.")]
        WcfContactService.GetAddressByCountryResponse GetAddressByCountry(WcfContactService.GetAddressByCountryRequest request);

        /// <summary>
        /// Add a person to the given contact
        /// </summary>
        [OperationContract, WsdlDocumentation("Add a person to the given contact")]
        WcfContactService.AddPersonResponse AddPerson(WcfContactService.AddPersonRequest request);

        /// <summary>
        /// Get duplicates (exact or similar in the database) based on the name
        /// </summary>
        [OperationContract, WsdlDocumentation("Get duplicates (exact or similar in the database) based on the name")]
        WcfContactService.GetDuplicatesResponse GetDuplicates(WcfContactService.GetDuplicatesRequest request);

        /// <summary>
        /// Creates a new contact based on external duplicate
        /// </summary>
        [OperationContract, WsdlDocumentation("Creates a new contact based on external duplicate")]
        WcfContactService.CreateNewEntryResponse CreateNewEntry(WcfContactService.CreateNewEntryRequest request);

        /// <summary>
        /// Retrieve all available duplicate rules for contact
        /// </summary>
        [OperationContract, WsdlDocumentation("Retrieve all available duplicate rules for contact")]
        WcfContactService.GetDuplicateRulesResponse GetDuplicateRules(WcfContactService.GetDuplicateRulesRequest request);

        /// <summary>
        /// Set which duplicate rules should be active or not
        /// </summary>
        [OperationContract, WsdlDocumentation("Set which duplicate rules should be active or not")]
        WcfContactService.SetDuplicateRulesStatusResponse SetDuplicateRulesStatus(WcfContactService.SetDuplicateRulesStatusRequest request);

        /// <summary>
        /// Merge two contacts. The destination contact will remain.
        /// </summary>
        [OperationContract, WsdlDocumentation("Merge two contacts. The destination contact will remain.")]
        WcfContactService.MergeResponse Merge(WcfContactService.MergeRequest request);

        /// <summary>
        /// Copy a contact. Activities and related data will be ignored
        /// </summary>
        [OperationContract, WsdlDocumentation("Copy a contact. Activities and related data will be ignored")]
        WcfContactService.CopyResponse Copy(WcfContactService.CopyRequest request);

        /// <summary>
        /// Get duplicates based on the contact name and department
        /// </summary>
        [OperationContract, WsdlDocumentation("Get duplicates based on the contact name and department")]
        WcfContactService.GetNameDepartmentDuplicatesResponse GetNameDepartmentDuplicates(WcfContactService.GetNameDepartmentDuplicatesRequest request);

        /// <summary>
        /// Checks if the number is unique or required.  The setting is configured from admin under system options.
        /// </summary>
        [OperationContract, WsdlDocumentation("Checks if the number is unique or required.  The setting is configured from admin under system options.")]
        WcfContactService.IsNumberValidResponse IsNumberValid(WcfContactService.IsNumberValidRequest request);

        /// <summary>
        /// Get the associated billing and invoice quote version addresses. These addresses might be address on the contact, or a custom address.
        /// </summary>
        [OperationContract, WsdlDocumentation("Get the associated billing and invoice quote version addresses. These addresses might be address on the contact, or a custom address.")]
        WcfContactService.GetQuoteVersionAddressesResponse GetQuoteVersionAddresses(WcfContactService.GetQuoteVersionAddressesRequest request);

        /// <summary>
        /// Save a custom quote version address.
        /// </summary>
        [OperationContract, WsdlDocumentation("Save a custom quote version address.")]
        WcfContactService.SaveQuoteVersionAddressResponse SaveQuoteVersionAddress(WcfContactService.SaveQuoteVersionAddressRequest request);

        /// <summary>
        /// Gets an array of Contact objects.
        /// </summary>
        [OperationContract, WsdlDocumentation("Gets an array of Contact objects..")]
        WcfContactService.GetContactListResponse GetContactList(WcfContactService.GetContactListRequest request);

        /// <summary>
        /// Getting the contacts where the user currently logged in is set as contact owner.
        /// </summary>
        [OperationContract, WsdlDocumentation("Getting the contacts where the user currently logged in is set as contact owner.")]
        WcfContactService.GetMyContactsResponse GetMyContacts(WcfContactService.GetMyContactsRequest request);
        
        /// <summary>
        /// Method that returns a set of initial contacts. This could be the 
        /// contacts in a favorites selection, the history list, the diary,
        /// or from all sources. If retrieved from the diary it will get 
        /// appointments for the current and the next day.
        /// </summary>
        [OperationContract, WsdlDocumentation("Method that returns a set of initial contacts. This could be the contacts in a favorites selection, the history list, the diary, or from all sources. If retrieved from the diary it will get appointments for the current and the next day.")]
        WcfContactService.GetMyRecentContactsResponse GetMyRecentContacts(WcfContactService.GetMyRecentContactsRequest request);
    }
}
