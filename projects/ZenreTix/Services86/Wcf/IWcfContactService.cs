/*
 * Declares the WCF service contract for contacts (companies): creating, saving, reading and
 * deleting contact entities, soft delete with undelete and expiry, persons linked to a contact,
 * localized addresses, duplicate detection and rules, merge and copy, quote version addresses, and
 * contact lists for the logged-on user. Every operation takes one request object and returns one
 * response object nested in WcfContactService. It shares its XML namespace with the other
 * Services86 contracts and is published under the name Contact, with WcfContactService as the name
 * hosting configuration uses.
 */
namespace ZenreTix.Services86.Wcf {

    /// <summary>
    /// WCF declaration of Wcf service ContactService
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", ConfigurationName="WcfContactService", Name="Contact")]
    [WsdlDocumentationAttribute("Declaration of Wcf web services for Contact")]
    public interface IWcfContactService
    {
        
        /// <summary>
        /// Start of the entity lifecycle: defaults computed here are meant to be handed to
        /// SaveContactEntity, whose documentation text says an empty id creates a new contact and
        /// any other id updates the existing one.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Loading default values into a new ContactEntity.  NetServer calculates default value" +
            "s (e.g. Country) on the entity, which is required when creating/storing a new in" +
            "stance.")]
        ZenreTix.Services86.Wcf.WcfContactService.CreateDefaultContactEntityResponse CreateDefaultContactEntity(ZenreTix.Services86.Wcf.WcfContactService.CreateDefaultContactEntityRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Updates the existing ContactEntity or creates a new ContactEntity if the id paramet" +
            "er is empty.")]
        ZenreTix.Services86.Wcf.WcfContactService.SaveContactEntityResponse SaveContactEntity(ZenreTix.Services86.Wcf.WcfContactService.SaveContactEntityRequest request);
        
        /// <summary>
        /// Where deletion is soft, the record stays until Undelete restores it or DeleteExpired
        /// removes it once the SoftDeleteRetention preference period has run out.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Deletes the ContactEntity")]
        ZenreTix.Services86.Wcf.WcfContactService.DeleteContactEntityResponse DeleteContactEntity(ZenreTix.Services86.Wcf.WcfContactService.DeleteContactEntityRequest request);
        
        /// <summary>
        /// GetContact and GetContactEntity are separate operations with different response types,
        /// so code moving between them must handle both shapes.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Gets a Contact object..")]
        ZenreTix.Services86.Wcf.WcfContactService.GetContactResponse GetContact(ZenreTix.Services86.Wcf.WcfContactService.GetContactRequest request);
        
        /// <summary>
        /// Its documentation sets a time rule: an activityStartTime later than the current date
        /// switches the result to activity since the last log-out, so passing tomorrow's date
        /// returns contacts touched since the caller last logged out rather than an empty set.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Returns the contacts where there has been activity since activityStartTime. If activ" +
            "ityStartTime is larger than the current date, all contacts with activity since l" +
            "ast log-out are returned. The result set can be filtered by category and action " +
            "type.")]
        ZenreTix.Services86.Wcf.WcfContactService.GetMyActiveContactsResponse GetMyActiveContacts(ZenreTix.Services86.Wcf.WcfContactService.GetMyActiveContactsRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Gets a ContactEntity object..")]
        ZenreTix.Services86.Wcf.WcfContactService.GetContactEntityResponse GetContactEntity(ZenreTix.Services86.Wcf.WcfContactService.GetContactEntityRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("This entity supports Soft Delete. Call this method to Undelete a previously soft-de" +
            "leted record")]
        ZenreTix.Services86.Wcf.WcfContactService.UndeleteResponse Undelete(ZenreTix.Services86.Wcf.WcfContactService.UndeleteRequest request);
        
        /// <summary>
        /// GetPersons returns only the persons, GetContactWithPersons returns the contact together
        /// with them in one response, and AddPerson attaches a new person to a given contact.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Returns an array of all the contact persons for the company card.")]
        ZenreTix.Services86.Wcf.WcfContactService.GetPersonsResponse GetPersons(ZenreTix.Services86.Wcf.WcfContactService.GetPersonsRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Returns the contact with all the contact persons belonging to the contact")]
        ZenreTix.Services86.Wcf.WcfContactService.GetContactWithPersonsResponse GetContactWithPersons(ZenreTix.Services86.Wcf.WcfContactService.GetContactWithPersonsRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Gets the contact belonging to the currently logged on user.")]
        ZenreTix.Services86.Wcf.WcfContactService.GetMyContactResponse GetMyContact(ZenreTix.Services86.Wcf.WcfContactService.GetMyContactRequest request);
        
        /// <summary>
        /// GetMyContact, GetMyBizCard, GetMyContacts and GetMyRecentContacts are documented as
        /// working from the logged-on user, so their results change with the session that calls
        /// them.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Returns all data needed to display the logged on person\'s business card. That is co" +
            "mpany, person, and company interest data.")]
        ZenreTix.Services86.Wcf.WcfContactService.GetMyBizCardResponse GetMyBizCard(ZenreTix.Services86.Wcf.WcfContactService.GetMyBizCardRequest request);
        
        /// <summary>
        /// Documented as regenerating defaults and localized phone and address formats, so after a
        /// country change those formats come from this call's result rather than from the previous
        /// country.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Change country regenerates the default values and localized information such as p" +
            "hone number and address format")]
        ZenreTix.Services86.Wcf.WcfContactService.ChangeCountryResponse ChangeCountry(ZenreTix.Services86.Wcf.WcfContactService.ChangeCountryRequest request);
        
        /// <summary>
        /// GetAddress and GetAddressByCountry share the same documentation text; the second is the
        /// one whose name ties the localization to a given country.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Gets the contact\'s localized address.")]
        ZenreTix.Services86.Wcf.WcfContactService.GetAddressResponse GetAddress(ZenreTix.Services86.Wcf.WcfContactService.GetAddressRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Gets the contact\'s localized address.")]
        ZenreTix.Services86.Wcf.WcfContactService.GetAddressByCountryResponse GetAddressByCountry(ZenreTix.Services86.Wcf.WcfContactService.GetAddressByCountryRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Add a person to the given contact")]
        ZenreTix.Services86.Wcf.WcfContactService.AddPersonResponse AddPerson(ZenreTix.Services86.Wcf.WcfContactService.AddPersonRequest request);
        
        /// <summary>
        /// Duplicate handling spans several operations: GetDuplicates matches by name,
        /// GetNameDepartmentDuplicates by name and department, CreateNewEntry builds a contact from
        /// an external duplicate, and GetDuplicateRules with SetDuplicateRulesStatus read and
        /// switch the rules.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Get duplicates (exact or similar in the database) based on the name")]
        ZenreTix.Services86.Wcf.WcfContactService.GetDuplicatesResponse GetDuplicates(ZenreTix.Services86.Wcf.WcfContactService.GetDuplicatesRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Creates a new contact based on external duplicate")]
        ZenreTix.Services86.Wcf.WcfContactService.CreateNewEntryResponse CreateNewEntry(ZenreTix.Services86.Wcf.WcfContactService.CreateNewEntryRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Retrieve all available duplicate rules for contact")]
        ZenreTix.Services86.Wcf.WcfContactService.GetDuplicateRulesResponse GetDuplicateRules(ZenreTix.Services86.Wcf.WcfContactService.GetDuplicateRulesRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Set which duplicate rules should be active or not")]
        ZenreTix.Services86.Wcf.WcfContactService.SetDuplicateRulesStatusResponse SetDuplicateRulesStatus(ZenreTix.Services86.Wcf.WcfContactService.SetDuplicateRulesStatusRequest request);
        
        /// <summary>
        /// Direction matters: the documentation says the destination contact remains, so swapping
        /// source and destination keeps the other record instead.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Merge two contacts. The destination contact will remain.")]
        ZenreTix.Services86.Wcf.WcfContactService.MergeResponse Merge(ZenreTix.Services86.Wcf.WcfContactService.MergeRequest request);
        
        /// <summary>
        /// Documented as ignoring activities and related data, so those stay with the source
        /// contact and are not carried to the copy.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Copy a contact. Activities and related data will be ignored")]
        ZenreTix.Services86.Wcf.WcfContactService.CopyResponse Copy(ZenreTix.Services86.Wcf.WcfContactService.CopyRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Get duplicates based on the contact name and department")]
        ZenreTix.Services86.Wcf.WcfContactService.GetNameDepartmentDuplicatesResponse GetNameDepartmentDuplicates(ZenreTix.Services86.Wcf.WcfContactService.GetNameDepartmentDuplicatesRequest request);
        
        /// <summary>
        /// Whether a number must be unique or is required is set by administrators in system
        /// options, so the same number can pass or fail depending on that setting.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Checks if the number is unique or required.  The setting is configured from admin u" +
            "nder system options.")]
        ZenreTix.Services86.Wcf.WcfContactService.IsNumberValidResponse IsNumberValid(ZenreTix.Services86.Wcf.WcfContactService.IsNumberValidRequest request);
        
        /// <summary>
        /// SaveQuoteVersionAddress stores the custom address that this call can return in place of
        /// an address taken from the contact.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Get the associated billing and invoice quote version addresses. These addresses mig" +
            "ht be address on the contact, or a custom address.")]
        ZenreTix.Services86.Wcf.WcfContactService.GetQuoteVersionAddressesResponse GetQuoteVersionAddresses(ZenreTix.Services86.Wcf.WcfContactService.GetQuoteVersionAddressesRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Save a custom quote version address.")]
        ZenreTix.Services86.Wcf.WcfContactService.SaveQuoteVersionAddressResponse SaveQuoteVersionAddress(ZenreTix.Services86.Wcf.WcfContactService.SaveQuoteVersionAddressRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Trigger deletion of contacts (companies) that has been (soft) deleted and have timed" +
            " out the expiry period (the SoftDeleteRetention preference).")]
        ZenreTix.Services86.Wcf.WcfContactService.DeleteExpiredResponse DeleteExpired(ZenreTix.Services86.Wcf.WcfContactService.DeleteExpiredRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Gets an array of Contact objects..")]
        ZenreTix.Services86.Wcf.WcfContactService.GetContactListResponse GetContactList(ZenreTix.Services86.Wcf.WcfContactService.GetContactListRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Getting the contacts where the user currently logged in is set as contact owner.")]
        ZenreTix.Services86.Wcf.WcfContactService.GetMyContactsResponse GetMyContacts(ZenreTix.Services86.Wcf.WcfContactService.GetMyContactsRequest request);
        
        /// <summary>
        /// The initial set can come from a favorites selection, the history list, the diary, or all
        /// sources; for the diary the window is the current and the next day, so an appointment two
        /// days out does not bring its contact into the set.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Method that returns a set of initial contacts. This could be the contacts in a fav" +
            "orites selection, the history list, the diary, or from all sources. If retrieved" +
            " from the diary it will get appointments for the current and the next day.")]
        ZenreTix.Services86.Wcf.WcfContactService.GetMyRecentContactsResponse GetMyRecentContacts(ZenreTix.Services86.Wcf.WcfContactService.GetMyRecentContactsRequest request);
    }
}
