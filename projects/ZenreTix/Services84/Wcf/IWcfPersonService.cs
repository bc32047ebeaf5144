/*
 * Declares the WCF service contract for persons. It covers create-default, save, delete and get
 * for person and consent-person entities, along with lookups by contact, project and colleague,
 * and address, phone and image access. It also has move, merge and rank operations, consent
 * handling and temporary keys. Every operation takes one request object and returns one response
 * object qualified by WcfPersonService and named after the operation. The documentation text fixes
 * some call pairs: CreateDefault before Save for new records, and CreateTemporaryKey before
 * CheckTemporaryKey.
 */
namespace ZenreTix.Services84.Wcf {
    using System.ServiceModel;
    using System.Xml.Serialization;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using ZenreTix;
    using ZenreTix.CRM.Services;
    
    /// <summary>
    /// ConfigurationName WcfPersonService is what endpoint configuration must name as the contract,
    /// and Person goes into every default action, for example the namespace followed by
    /// /Person/SavePersonEntity.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Person", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", ConfigurationName="WcfPersonService")]
    [WsdlDocumentationAttribute(@"Declaration of Wcf web services for Person")]
    public interface IWcfPersonService {
        
        /// <summary>
        /// The literals are joined at compile time into one constant. The call returns a person
        /// entity with server-computed defaults, which the documentation text says a new instance
        /// needs before SavePersonEntity stores it.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Loading default values into a new PersonEntity.  NetServer calculates default values (e" +
            ".g. Country) on the entity, which is required when creating/storing a new insta" +
            "nce.")]
        WcfPersonService.CreateDefaultPersonEntityResponse CreateDefaultPersonEntity(WcfPersonService.CreateDefaultPersonEntityRequest request);
        
        /// <summary>
        /// As with the other Save operations in this document, an empty id in the request means
        /// insert and any other id means update.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Updates the existing PersonEntity or creates a new PersonEntity if the id parameter is" +
            " empty.")]
        WcfPersonService.SavePersonEntityResponse SavePersonEntity(WcfPersonService.SavePersonEntityRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Deletes the PersonEntity")]
        WcfPersonService.DeletePersonEntityResponse DeletePersonEntity(WcfPersonService.DeletePersonEntityRequest request);
        
        /// <summary>
        /// Consent persons follow the same create-default, save and delete sequence as person
        /// entities, each operation with its own request and response pair.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Loading default values into a new ConsentPerson.  NetServer calculates default values" +
            " (e.g. Country) on the entity, which is required when creating/storing a new in" +
            "stance.")]
        WcfPersonService.CreateDefaultConsentPersonResponse CreateDefaultConsentPerson(WcfPersonService.CreateDefaultConsentPersonRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Updates the existing ConsentPerson or creates a new ConsentPerson if the id parameter" +
            " is empty.")]
        WcfPersonService.SaveConsentPersonResponse SaveConsentPerson(WcfPersonService.SaveConsentPersonRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Deletes the ConsentPerson")]
        WcfPersonService.DeleteConsentPersonResponse DeleteConsentPerson(WcfPersonService.DeleteConsentPersonRequest request);
        
        /// <summary>
        /// GetPerson and GetPersonEntity are separate operations with separate response types, so
        /// the person shape returned depends on which one the client calls.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Gets a Person object..")]
        WcfPersonService.GetPersonResponse GetPerson(WcfPersonService.GetPersonRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Gets a PersonEntity object..")]
        WcfPersonService.GetPersonEntityResponse GetPersonEntity(WcfPersonService.GetPersonEntityRequest request);
        
        /// <summary>
        /// The request carries no person id here; the person is the one tied to the currently
        /// logged-on user, so the result varies by caller.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Gets the person info belonging to the currently logged on user.")]
        WcfPersonService.GetMyPersonResponse GetMyPerson(WcfPersonService.GetMyPersonRequest request);
        
        /// <summary>
        /// Per its documentation text, the request's identifying fields may be left blank when the
        /// caller is already recognised as a user. For an anonymous caller they are what identifies
        /// the external user.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Returns the sales representative for an external user. If this method is accessed with" +
            " anonymous authentication the external user is recognized by contact and name," +
            " or by email, or phone number. If the external user is recognized as an CRM5 us" +
            "er (internal or external) the input fields can be left blank.")]
        WcfPersonService.GetSalesRepResponse GetSalesRep(WcfPersonService.GetSalesRepRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Returning all phones that belong to a person, ordered by the phone type.")]
        WcfPersonService.GetPhonesResponse GetPhones(WcfPersonService.GetPhonesRequest request);
        
        /// <summary>
        /// This operation regenerates defaults and localized formats for a new country instead of
        /// only changing a country field, so a client changing a country should use it rather than
        /// editing the field and saving.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Change country regenerates the default values and localized information such as phone" +
            " number and address format for this entity.")]
        WcfPersonService.ChangeCountryResponse ChangeCountry(WcfPersonService.ChangeCountryRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Gets the person\'s localized address.")]
        WcfPersonService.GetAddressResponse GetAddress(WcfPersonService.GetAddressRequest request);
        
        /// <summary>
        /// GetAddress and GetAddressByCountry carry the same documentation text, so only their
        /// request types show how they differ.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Gets the person\'s localized address.")]
        WcfPersonService.GetAddressByCountryResponse GetAddressByCountry(WcfPersonService.GetAddressByCountryRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Returns the person image that is displayed in the CRM application.")]
        WcfPersonService.GetPersonImageResponse GetPersonImage(WcfPersonService.GetPersonImageRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Stores the person image that is displayed in the CRM application.")]
        WcfPersonService.SetPersonImageResponse SetPersonImage(WcfPersonService.SetPersonImageRequest request);
        
        /// <summary>
        /// Like CreateDefaultFromCredential below, this builds a defaulted person entity tied to a
        /// contact id. The credential variant also takes credentials.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Creates a PersonEntity with default values based on the contactId.")]
        WcfPersonService.CreateDefaultByContactIdResponse CreateDefaultByContactId(WcfPersonService.CreateDefaultByContactIdRequest request);
        
        /// <summary>
        /// Move and Merge both require a date; activities after it go with the person. Merge keeps
        /// the destination person, while Move keeps the person and changes its contact.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Move a person to a specified contact. You must specify the date after which activitie" +
            "s will be moved along with the person.")]
        WcfPersonService.MoveResponse Move(WcfPersonService.MoveRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Merge two persons. The destination person will remain. You must specify the date afte" +
            "r which activities will be moved along with the person.")]
        WcfPersonService.MergeResponse Merge(WcfPersonService.MergeRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Creates a PersonEntity with default values based on the contactId and credentials.")]
        WcfPersonService.CreateDefaultFromCredentialResponse CreateDefaultFromCredential(WcfPersonService.CreateDefaultFromCredentialRequest request);
        
        /// <summary>
        /// Whether a number must be unique or is required depends on a system option set by an
        /// administrator, so the same number can validate differently on different installations.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute(@"Checks if the number is unique or required.  The setting is configured from admin under system options.")]
        WcfPersonService.IsNumberValidResponse IsNumberValid(WcfPersonService.IsNumberValidRequest request);
        
        /// <summary>
        /// SetConsent, RemoveConsent, HasConsent and GetConsentInfos act on consent per person and
        /// purpose. HasConsent answers for one purpose, and GetConsentInfos returns everything for
        /// a person.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Set a specified type of consent on the person.")]
        WcfPersonService.SetConsentResponse SetConsent(WcfPersonService.SetConsentRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Turn off consent for a specified person and purpose.")]
        WcfPersonService.RemoveConsentResponse RemoveConsent(WcfPersonService.RemoveConsentRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Check if consent has been given by a specified person, for a specific purpose.")]
        WcfPersonService.HasConsentResponse HasConsent(WcfPersonService.HasConsentRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Get all consent information for a given person.")]
        WcfPersonService.GetConsentInfosResponse GetConsentInfos(WcfPersonService.GetConsentInfosRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Send confirmation email to the provided person, email address (id), using the document" +
            " template")]
        WcfPersonService.SendConsentConfirmationEmailResponse SendConsentConfirmationEmail(WcfPersonService.SendConsentConfirmationEmailRequest request);
        
        /// <summary>
        /// This call can create a person as a side effect when none matches, so calling it twice
        /// with the same information should resolve to the person created the first time rather
        /// than a new one.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Get a person from the provided information. If the person does not exist, it will b" +
            "e created on demand.")]
        WcfPersonService.ResolvePersonFromInfoResponse ResolvePersonFromInfo(WcfPersonService.ResolvePersonFromInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Sets the primary email address on person, possibly re-ranking email addresses accord" +
            "ingly.")]
        WcfPersonService.AddEmailAddressToPersonResponse AddEmailAddressToPerson(WcfPersonService.AddEmailAddressToPersonRequest request);
        
        /// <summary>
        /// The key string returned here is the value CheckTemporaryKey later validates. When it is
        /// valid, that call returns the key's domain, target id and person id.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Create a temporary key in the database from the given parameters and return the key s" +
            "tring. Used for temporary keys for accessing customer centric functionality, su" +
            "ch as UpdateSubscriptions.")]
        WcfPersonService.CreateTemporaryKeyResponse CreateTemporaryKey(WcfPersonService.CreateTemporaryKeyRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Check a temporary key for validity, and in case it is valid, return its domain, targ" +
            "etId and personId")]
        WcfPersonService.CheckTemporaryKeyResponse CheckTemporaryKey(WcfPersonService.CheckTemporaryKeyRequest request);
        
        /// <summary>
        /// GetPersonList returns persons by request; GetPersonsFromContact and
        /// GetPersonsFromProject return every person under one contact or project.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Gets an array of Person objects..")]
        WcfPersonService.GetPersonListResponse GetPersonList(WcfPersonService.GetPersonListRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Returns all the persons belonging to a contact.")]
        WcfPersonService.GetPersonsFromContactResponse GetPersonsFromContact(WcfPersonService.GetPersonsFromContactRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Returns all the persons belonging to a project.")]
        WcfPersonService.GetPersonsFromProjectResponse GetPersonsFromProject(WcfPersonService.GetPersonsFromProjectRequest request);
        
        /// <summary>
        /// The three colleague operations all start from the logged-on user's company. They narrow
        /// it by department, with department names obtainable elsewhere, or by a source such as
        /// history or diary view.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Gets the persons working in the same company as the logged on user.")]
        WcfPersonService.GetColleaguesResponse GetColleagues(WcfPersonService.GetColleaguesRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Gets the persons working in a specific department in the same company as the logged" +
            " on user. Departments can be retrieved with the PhoneList.DepartmentList servic" +
            "e.")]
        WcfPersonService.GetColleaguesByDepartmentResponse GetColleaguesByDepartment(WcfPersonService.GetColleaguesByDepartmentRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Gets the persons working in the same company as the logged on user. The list of per" +
            "son could be retrieved from the history list, the diary view list, or from all" +
            " sources.")]
        WcfPersonService.GetColleaguesBySourceResponse GetColleaguesBySource(WcfPersonService.GetColleaguesBySourceRequest request);
        
        /// <summary>
        /// GetMyOwner resolves the owner from the logged-in person, while GetOwnerOnPersonId takes
        /// any person id in its request.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Get the owner of the logged in person.")]
        WcfPersonService.GetMyOwnerResponse GetMyOwner(WcfPersonService.GetMyOwnerRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Get the owner of the person by id.")]
        WcfPersonService.GetOwnerOnPersonIdResponse GetOwnerOnPersonId(WcfPersonService.GetOwnerOnPersonIdRequest request);
        
        /// <summary>
        /// By its documentation text, rank 1 marks the primary person of a company, and each call
        /// here changes two records: the moved person and one other.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Move one person up or down in the ranking in the Person Archive, if possible.<para/>Th" +
            "e person record that has rank = 1 is the primary contact for a company, and i" +
            "s the one used in situations where no person has been explicitly chosen (such" +
            " as in selections).<para/>This method corresponds to the move up/move down func" +
            "tions in the person archive in the contact panel.<para/>This method always aff" +
            "ects two records.")]
        WcfPersonService.ChangePersonRankResponse ChangePersonRank(WcfPersonService.ChangePersonRankRequest request);
        
        /// <summary>
        /// Unlike ChangePersonRank, this call can rewrite the rank of every person under the
        /// contact, and it needs write access to each affected record.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Directly set the rank field of a person record, adjusting all other person reco" +
            "rds under the same contact as needed.<para/>This call may affect multiple reco" +
            "rds, potentially all person records belonging to one contact.<para/>You must" +
            " have write access for to affected records for this method to succeed.")]
        WcfPersonService.SetPersonRankResponse SetPersonRank(WcfPersonService.SetPersonRankRequest request);

        /// <summary>
        /// By its documentation text, ranks of 2, 4 and 9 on one contact would become 1, 2 and 3 in
        /// the same order.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Nomralize the ranks for all persons that belong to a contact. This means that the persons w" +
            "ill be sorted according to their current rank values, and the ranks will be ma" +
            "de monotonically increasing from 1.")]
        WcfPersonService.NormalizeRanksResponse NormalizeRanks(WcfPersonService.NormalizeRanksRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Gets a ConsentPerson object..")]
        WcfPersonService.GetConsentPersonResponse GetConsentPerson(WcfPersonService.GetConsentPersonRequest request);
    }
}
