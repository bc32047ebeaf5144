/*
 * Declares the WCF contract that clients see as Contact, for work on company records. It covers
 * default creation, saving and deleting, reading contacts with or without their persons, and
 * localizing addresses by country. It also handles duplicate search and duplicate rules, merge and
 * copy, number checks, quote version addresses, and contact lists scoped to the logged-on user. As
 * in the configuration contract, each operation takes one request object and returns one response
 * object, both nested in WcfContactService. All three contracts share one XML namespace and are
 * told apart by their Name.
 */
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf {
    /// <summary>
    /// Clients see the name Contact, and endpoint configuration must reference WcfContactService.
    /// With no Action set, the default actions have the form of the namespace followed by /Contact/
    /// and the method name, for example /Contact/Merge.
    /// </summary>
    [ServiceContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Name="Contact", ConfigurationName="WcfContactService")]
    [WsdlDocumentation("Declaration of Wcf web services for Contact")]
    public interface IWcfContactService {

        /// <summary>
        /// Starts the usual default, save and delete set. ChangeCountry below regenerates such
        /// defaults when the country changes.
        /// </summary>
        [OperationContract, WsdlDocumentation("Loading default values into a new ContactEntity.  NetServer calculates default value" +
            "s (e.g. Country) on the entity, which is required when creating/storing a new ins" +
            "tance.")]
        WcfContactService.CreateDefaultContactEntityResponse CreateDefaultContactEntity(WcfContactService.CreateDefaultContactEntityRequest request);
        
        /// <summary>
        /// An empty id selects creation. Before saving, GetDuplicates or
        /// GetNameDepartmentDuplicates can look for existing matches, and IsNumberValid checks the
        /// number against the unique and required settings.
        /// </summary>
        [OperationContract, WsdlDocumentation("Updates the existing ContactEntity or creates a new ContactEntity if the id paramet" +
            "er is empty.")]
        WcfContactService.SaveContactEntityResponse SaveContactEntity(WcfContactService.SaveContactEntityRequest request);
        
        [OperationContract, WsdlDocumentation("Deletes the ContactEntity")]
        WcfContactService.DeleteContactEntityResponse DeleteContactEntity(WcfContactService.DeleteContactEntityRequest request);
        
        /// <summary>
        /// GetContact returns a Contact, while GetContactEntity returns a ContactEntity; they are
        /// separate reads with different result types. GetContactWithPersons adds the persons in
        /// one call.
        /// </summary>
        [OperationContract, WsdlDocumentation("Gets a Contact object..")]
        WcfContactService.GetContactResponse GetContact(WcfContactService.GetContactRequest request);
        
        /// <summary>
        /// The start time works two ways. A time up to now filters by activity since then. A time
        /// later than the current date switches to activity since the last log-out, so a timestamp
        /// in the future changes which contacts come back.
        /// </summary>
        [OperationContract, WsdlDocumentation("Returns the contacts where there has been activity since activityStartTime. If acti" +
            "vityStartTime is larger than the current date, all contacts with activity since " +
            "last log-out are returned. The result set can be filtered by category and action" +
            " type.")]
        WcfContactService.GetMyActiveContactsResponse GetMyActiveContacts(WcfContactService.GetMyActiveContactsRequest request);
        
        [OperationContract, WsdlDocumentation("Gets a ContactEntity object..")]
        WcfContactService.GetContactEntityResponse GetContactEntity(WcfContactService.GetContactEntityRequest request);
        
        /// <summary>
        /// Returns only the persons. GetContactWithPersons returns the contact and its persons
        /// together.
        /// </summary>
        [OperationContract, WsdlDocumentation("Returns an array of all the contact persons for the company card.")]
        WcfContactService.GetPersonsResponse GetPersons(WcfContactService.GetPersonsRequest request);
        
        [OperationContract, WsdlDocumentation("Returns the contact with all the contact persons belonging to the contact")]
        WcfContactService.GetContactWithPersonsResponse GetContactWithPersons(WcfContactService.GetContactWithPersonsRequest request);
        
        /// <summary>
        /// Scoped to the logged-on user. GetMyBizCard adds person and interest data to the same
        /// contact.
        /// </summary>
        [OperationContract, WsdlDocumentation("Gets the contact belonging to the currently logged on user.")]
        WcfContactService.GetMyContactResponse GetMyContact(WcfContactService.GetMyContactRequest request);
        
        [OperationContract, WsdlDocumentation("Returns all data needed to display the logged on person's business card. That is c" +
            "ompany, person, and company interest data.")]
        WcfContactService.GetMyBizCardResponse GetMyBizCard(WcfContactService.GetMyBizCardRequest request);
        
        /// <summary>
        /// Regenerates the defaults and the localized phone and address formats together, so
        /// changing only the country field leaves the formats unchanged.
        /// </summary>
        [OperationContract, WsdlDocumentation("Change country regenerates the default values and localized information such as p" +
            "hone number and address format")]
        WcfContactService.ChangeCountryResponse ChangeCountry(WcfContactService.ChangeCountryRequest request);
        
        [OperationContract, WsdlDocumentation("Gets the contact's localized address.")]
        WcfContactService.GetAddressResponse GetAddress(WcfContactService.GetAddressRequest request);
        
        /// <summary>
        /// Shares its documentation text with GetAddress but is a separate operation with its own
        /// request and response types.
        /// </summary>
        [OperationContract, WsdlDocumentation("Gets the contact's localized address.")]
        WcfContactService.GetAddressByCountryResponse GetAddressByCountry(WcfContactService.GetAddressByCountryRequest request);
        
        [OperationContract, WsdlDocumentation("Add a person to the given contact")]
        WcfContactService.AddPersonResponse AddPerson(WcfContactService.AddPersonRequest request);
        
        /// <summary>
        /// Searches on the name for exact and similar matches. GetNameDepartmentDuplicates matches
        /// on name and department, GetDuplicateRules lists the rules, and SetDuplicateRulesStatus
        /// switches them on or off.
        /// </summary>
        [OperationContract, WsdlDocumentation("Get duplicates (exact or similar in the database) based on the name")]
        WcfContactService.GetDuplicatesResponse GetDuplicates(WcfContactService.GetDuplicatesRequest request);
        
        /// <summary>
        /// Works from an external duplicate, as opposed to the database matches that GetDuplicates
        /// returns.
        /// </summary>
        [OperationContract, WsdlDocumentation("Creates a new contact based on external duplicate")]
        WcfContactService.CreateNewEntryResponse CreateNewEntry(WcfContactService.CreateNewEntryRequest request);
        
        [OperationContract, WsdlDocumentation("Retrieve all available duplicate rules for contact")]
        WcfContactService.GetDuplicateRulesResponse GetDuplicateRules(WcfContactService.GetDuplicateRulesRequest request);
        
        [OperationContract, WsdlDocumentation("Set which duplicate rules should be active or not")]
        WcfContactService.SetDuplicateRulesStatusResponse SetDuplicateRulesStatus(WcfContactService.SetDuplicateRulesStatusRequest request);
        
        /// <summary>
        /// Direction matters: the destination contact is the one that remains, so swapping source
        /// and destination keeps the wrong record.
        /// </summary>
        [OperationContract, WsdlDocumentation("Merge two contacts. The destination contact will remain.")]
        WcfContactService.MergeResponse Merge(WcfContactService.MergeRequest request);
        
        /// <summary>
        /// Activities and related data are not copied, so the copy starts without them.
        /// </summary>
        [OperationContract, WsdlDocumentation("Copy a contact. Activities and related data will be ignored")]
        WcfContactService.CopyResponse Copy(WcfContactService.CopyRequest request);
        
        [OperationContract, WsdlDocumentation("Get duplicates based on the contact name and department")]
        WcfContactService.GetNameDepartmentDuplicatesResponse GetNameDepartmentDuplicates(WcfContactService.GetNameDepartmentDuplicatesRequest request);
        
        [OperationContract, WsdlDocumentation("Checks if the number is unique or required.  The setting is configured from admin u" +
            "nder system options.")]
        WcfContactService.IsNumberValidResponse IsNumberValid(WcfContactService.IsNumberValidRequest request);
        
        /// <summary>
        /// SaveQuoteVersionAddress below stores the custom-address case of what this returns.
        /// </summary>
        [OperationContract, WsdlDocumentation("Get the associated billing and invoice quote version addresses. These addresses mig" +
            "ht be address on the contact, or a custom address.")]
        WcfContactService.GetQuoteVersionAddressesResponse GetQuoteVersionAddresses(WcfContactService.GetQuoteVersionAddressesRequest request);
        
        [OperationContract, WsdlDocumentation("Save a custom quote version address.")]
        WcfContactService.SaveQuoteVersionAddressResponse SaveQuoteVersionAddress(WcfContactService.SaveQuoteVersionAddressRequest request);
        
        /// <summary>
        /// Returns contacts in bulk. GetMyContacts and GetMyRecentContacts below limit the list to
        /// the logged-on user.
        /// </summary>
        [OperationContract, WsdlDocumentation("Gets an array of Contact objects..")]
        WcfContactService.GetContactListResponse GetContactList(WcfContactService.GetContactListRequest request);
        
        [OperationContract, WsdlDocumentation("Getting the contacts where the user currently logged in is set as contact owner.")]
        WcfContactService.GetMyContactsResponse GetMyContacts(WcfContactService.GetMyContactsRequest request);
        
        /// <summary>
        /// The starting set can come from favourites, history, the diary or all sources. The diary
        /// source covers two days, today and the next.
        /// </summary>
        [OperationContract, WsdlDocumentation("Method that returns a set of initial contacts. This could be the contacts in a favor" +
            "ites selection, the history list, the diary, or from all sources. If retrieved f" +
            "rom the diary it will get appointments for the current and the next day.")]
        WcfContactService.GetMyRecentContactsResponse GetMyRecentContacts(WcfContactService.GetMyRecentContactsRequest request);
    }
}
