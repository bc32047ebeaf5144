/*
 * Declares six WCF service contracts: list data (MDO), marketing forms, messaging, navigator
 * companies, number allocation and persons. Each method is a request-reply operation that takes
 * one request object and returns one response object, and both types are nested in a type named
 * after the service, such as WcfPersonService. All six contracts share one XML namespace and
 * differ only by contract Name, so the contract Name together with the method name keeps every
 * SOAP action distinct. Nothing here holds state. Call order comes from the entity lifecycle the
 * documentation strings describe: CreateDefault first, then Save, then Get or Delete.
 */
namespace ZenreTix.Services86.Wcf {
    using System.ServiceModel;
    
    
    /// <summary>
    /// Name sets the contract name used on the wire, and it forms the middle part of each default
    /// action. For example, GetList gets the action &lt;namespace&gt;/MDO/GetList, and its reply
    /// action is that value plus Response. Changing Name or Namespace breaks existing clients even
    /// if the C# interface stays the same. ConfigurationName is the string that endpoint config
    /// entries must use as their contract. It does not depend on the interface name, so renaming
    /// IWcfMDOService alone leaves the config valid.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="MDO", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", ConfigurationName="WcfMDOService")]
    [WsdlDocumentationAttribute("Declaration of Wcf web services for MDO")]
    public interface IWcfMDOService {
        
        /// <summary>
        /// An OperationContract with no arguments takes the method name as the operation name and
        /// leaves IsOneWay false, so the caller waits for a GetListResponse. Because the wire name
        /// comes from the method name, this interface cannot overload methods, and renaming a
        /// method changes the operation that clients must call.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Method to get a MDO list.")]
        ZenreTix.Services86.Wcf.WcfMDOService.GetListResponse GetList(ZenreTix.Services86.Wcf.WcfMDOService.GetListRequest request);
        
        /// <summary>
        /// Each variant of the list query is its own operation with its own request and response
        /// types. Adding a variant means adding a method and a new action, not changing GetList, so
        /// existing callers of GetList are not affected.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Method to get a MDO list with own history list.")]
        ZenreTix.Services86.Wcf.WcfMDOService.GetListWithHistoryResponse GetListWithHistory(ZenreTix.Services86.Wcf.WcfMDOService.GetListWithHistoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Method to get a MDO list with restrictions.")]
        ZenreTix.Services86.Wcf.WcfMDOService.GetListWithRestrictionResponse GetListWithRestriction(ZenreTix.Services86.Wcf.WcfMDOService.GetListWithRestrictionRequest request);
        
        /// <summary>
        /// The simple, restricted and history variants here match the selectable variants further
        /// down one for one. A change to one family usually needs the matching change in the other
        /// to keep the two consistent.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Method returns a simple flat MDO List.")]
        ZenreTix.Services86.Wcf.WcfMDOService.GetSimpleListResponse GetSimpleList(ZenreTix.Services86.Wcf.WcfMDOService.GetSimpleListRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Returns a single list item")]
        ZenreTix.Services86.Wcf.WcfMDOService.GetListItemResponse GetListItem(ZenreTix.Services86.Wcf.WcfMDOService.GetListItemRequest request);
        
        /// <summary>
        /// The documentation says the returned names can also be used as archive provider names.
        /// They are the same kind of name that GetListIdByListName takes. However, that operation's
        /// documentation says only table-based lists resolve to an id, so some names returned here
        /// will not resolve.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Returns a list of all MDO List names. These names can also be used with the Archive agent as ProviderNames.")]
        ZenreTix.Services86.Wcf.WcfMDOService.GetListNamesResponse GetListNames(ZenreTix.Services86.Wcf.WcfMDOService.GetListNamesRequest request);
        
        /// <summary>
        /// A list name resolves to an id only when the list comes from a table, and then the list
        /// name equals the table name. Callers must therefore handle names that do not resolve.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Retrieve the UdListDefinition id of a list, by its name. Not all lists have such an ID, but those that are based on tables do (the list name is then the same as the table name)")]
        ZenreTix.Services86.Wcf.WcfMDOService.GetListIdByListNameResponse GetListIdByListName(ZenreTix.Services86.Wcf.WcfMDOService.GetListIdByListNameRequest request);
        
        /// <summary>
        /// The operations from here through GetSelectableList mirror the plain list reads above, in
        /// the order simple, with restriction, with history, then plain, but return selectable
        /// lists. SetSelected is the matching write operation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Method returns a flat Selectable MDO List.")]
        ZenreTix.Services86.Wcf.WcfMDOService.GetSelectableSimpleListResponse GetSelectableSimpleList(ZenreTix.Services86.Wcf.WcfMDOService.GetSelectableSimpleListRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Method to get a Selectable MDO list with restrictions.")]
        ZenreTix.Services86.Wcf.WcfMDOService.GetSelectableListWithRestrictionResponse GetSelectableListWithRestriction(ZenreTix.Services86.Wcf.WcfMDOService.GetSelectableListWithRestrictionRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Method to get a Selectable MDO list with own history list.")]
        ZenreTix.Services86.Wcf.WcfMDOService.GetSelectableListWithHistoryResponse GetSelectableListWithHistory(ZenreTix.Services86.Wcf.WcfMDOService.GetSelectableListWithHistoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Method to get a Selectable MDO list.")]
        ZenreTix.Services86.Wcf.WcfMDOService.GetSelectableListResponse GetSelectableList(ZenreTix.Services86.Wcf.WcfMDOService.GetSelectableListRequest request);
        
        /// <summary>
        /// Of all the MDO operations, only this one is documented as saving anything. It takes the
        /// selection in the list representation the caller received, so it normally comes after one
        /// of the GetSelectable reads.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Saves the selected values as selected by their given list representation.")]
        ZenreTix.Services86.Wcf.WcfMDOService.SetSelectedResponse SetSelected(ZenreTix.Services86.Wcf.WcfMDOService.SetSelectedRequest request);
    }
    
    /// <summary>
    /// Covers create-default, save, delete and get for two entities: forms and form submissions.
    /// With contract name Marketing, the actions look like
    /// &lt;namespace&gt;/Marketing/SaveFormEntity, and config entries must use WcfMarketingService.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Marketing", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", ConfigurationName="WcfMarketingService")]
    [WsdlDocumentationAttribute("Declaration of Wcf web services for Marketing")]
    public interface IWcfMarketingService {
        
        /// <summary>
        /// A new form should come from this call so that the server-computed defaults are present
        /// before SaveFormEntity stores it. The documentation says those defaults are required when
        /// creating an instance.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Loading default values into a new FormEntity.  NetServer calculates default values (e.g. Country) on the entity, which is required when creating/storing a new instance.")]
        ZenreTix.Services86.Wcf.WcfMarketingService.CreateDefaultFormEntityResponse CreateDefaultFormEntity(ZenreTix.Services86.Wcf.WcfMarketingService.CreateDefaultFormEntityRequest request);
        
        /// <summary>
        /// One operation both inserts and updates, and it chooses by whether the id is empty. A
        /// caller who clears the id of a fetched entity therefore creates a second record instead
        /// of updating the first.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Updates the existing FormEntity or creates a new FormEntity if the id parameter is empty.")]
        ZenreTix.Services86.Wcf.WcfMarketingService.SaveFormEntityResponse SaveFormEntity(ZenreTix.Services86.Wcf.WcfMarketingService.SaveFormEntityRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Deletes the FormEntity")]
        ZenreTix.Services86.Wcf.WcfMarketingService.DeleteFormEntityResponse DeleteFormEntity(ZenreTix.Services86.Wcf.WcfMarketingService.DeleteFormEntityRequest request);
        
        /// <summary>
        /// Form submissions follow the same create-default, save and delete sequence as forms, with
        /// separate request and response types. Code written for one entity cannot reuse the
        /// other's messages.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Loading default values into a new FormSubmissionEntity.  NetServer calculates default values (e.g. Country) on the entity, which is required when creating/storing a new instance.")]
        ZenreTix.Services86.Wcf.WcfMarketingService.CreateDefaultFormSubmissionEntityResponse CreateDefaultFormSubmissionEntity(ZenreTix.Services86.Wcf.WcfMarketingService.CreateDefaultFormSubmissionEntityRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Updates the existing FormSubmissionEntity or creates a new FormSubmissionEntity if the id parameter is empty.")]
        ZenreTix.Services86.Wcf.WcfMarketingService.SaveFormSubmissionEntityResponse SaveFormSubmissionEntity(ZenreTix.Services86.Wcf.WcfMarketingService.SaveFormSubmissionEntityRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Deletes the FormSubmissionEntity")]
        ZenreTix.Services86.Wcf.WcfMarketingService.DeleteFormSubmissionEntityResponse DeleteFormSubmissionEntity(ZenreTix.Services86.Wcf.WcfMarketingService.DeleteFormSubmissionEntityRequest request);
        
        /// <summary>
        /// The get operations sit after the lifecycle calls only by declaration order. WCF
        /// identifies operations by action, not by position, so reordering methods in this
        /// interface does not affect clients.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Gets a FormEntity object..")]
        ZenreTix.Services86.Wcf.WcfMarketingService.GetFormEntityResponse GetFormEntity(ZenreTix.Services86.Wcf.WcfMarketingService.GetFormEntityRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Gets a FormSubmissionEntity object..")]
        ZenreTix.Services86.Wcf.WcfMarketingService.GetFormSubmissionEntityResponse GetFormSubmissionEntity(ZenreTix.Services86.Wcf.WcfMarketingService.GetFormSubmissionEntityRequest request);
    }
    
    /// <summary>
    /// This contract handles message queues and delivery status. Unlike the entity contracts, it
    /// has no create-default, save and delete trio.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Messaging", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", ConfigurationName="WcfMessagingService")]
    [WsdlDocumentationAttribute("Declaration of Wcf web services for Messaging")]
    public interface IWcfMessagingService {
        
        /// <summary>
        /// The documentation places created messages in the inbox queue. Outgoing messages go
        /// through SendMessages or SendMessagesWithConfig, and SetDeliveryStatus applies to those
        /// outgoing messages.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Create a new message and insert it in the message queue. (inbox)")]
        ZenreTix.Services86.Wcf.WcfMessagingService.CreateMessageResponse CreateMessage(ZenreTix.Services86.Wcf.WcfMessagingService.CreateMessageRequest request);
        
        /// <summary>
        /// Read counterpart of SetDeliveryStatus, with separate request and response types for the
        /// two directions.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Get delivery status")]
        ZenreTix.Services86.Wcf.WcfMessagingService.GetDeliveryStatusResponse GetDeliveryStatus(ZenreTix.Services86.Wcf.WcfMessagingService.GetDeliveryStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Set or change the delivery status on an outgoing messsage.")]
        ZenreTix.Services86.Wcf.WcfMessagingService.SetDeliveryStatusResponse SetDeliveryStatus(ZenreTix.Services86.Wcf.WcfMessagingService.SetDeliveryStatusRequest request);
        
        /// <summary>
        /// Sends a whole array in one request-reply round trip rather than one call per message.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Send an array of messages")]
        ZenreTix.Services86.Wcf.WcfMessagingService.SendMessagesResponse SendMessages(ZenreTix.Services86.Wcf.WcfMessagingService.SendMessagesRequest request);
        
        /// <summary>
        /// Works like SendMessages but takes a configuration as well. It needs its own method name
        /// because WCF contracts cannot overload operations, so the two batch sends have separate
        /// actions.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Send an array of messages using given config")]
        ZenreTix.Services86.Wcf.WcfMessagingService.SendMessagesWithConfigResponse SendMessagesWithConfig(ZenreTix.Services86.Wcf.WcfMessagingService.SendMessagesWithConfigRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("")]
        ZenreTix.Services86.Wcf.WcfMessagingService.GetPluginsResponse GetPlugins(ZenreTix.Services86.Wcf.WcfMessagingService.GetPluginsRequest request);
    }
    
    /// <summary>
    /// All four operation names in this contract begin with Get, and each one returns
    /// NavigatorCompany data in its own response type.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Navigator", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", ConfigurationName="WcfNavigatorService")]
    [WsdlDocumentationAttribute("Declaration of Wcf web services for Navigator")]
    public interface IWcfNavigatorService {
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Gets a NavigatorCompany object..")]
        ZenreTix.Services86.Wcf.WcfNavigatorService.GetNavigatorCompanyResponse GetNavigatorCompany(ZenreTix.Services86.Wcf.WcfNavigatorService.GetNavigatorCompanyRequest request);
        
        /// <summary>
        /// GetAllNavigatorCompany is documented to return every object. GetNavigatorCompanyList
        /// returns an array chosen by its request. GetNavigatorCompanies uses yet another request
        /// type, and each of these is a separate action on the wire.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Gets an array of all NavigatorCompany objects..")]
        ZenreTix.Services86.Wcf.WcfNavigatorService.GetAllNavigatorCompanyResponse GetAllNavigatorCompany(ZenreTix.Services86.Wcf.WcfNavigatorService.GetAllNavigatorCompanyRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Gets an array of NavigatorCompany objects..")]
        ZenreTix.Services86.Wcf.WcfNavigatorService.GetNavigatorCompanyListResponse GetNavigatorCompanyList(ZenreTix.Services86.Wcf.WcfNavigatorService.GetNavigatorCompanyListRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("")]
        ZenreTix.Services86.Wcf.WcfNavigatorService.GetNavigatorCompaniesResponse GetNavigatorCompanies(ZenreTix.Services86.Wcf.WcfNavigatorService.GetNavigatorCompaniesRequest request);
    }
    
    /// <summary>
    /// Combines the RefCountEntity lifecycle with three operations that read or write numbering
    /// preferences. It uses the same shared namespace, with NumberAllocation as the contract name.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="NumberAllocation", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", ConfigurationName="WcfNumberAllocationService")]
    [WsdlDocumentationAttribute("Declaration of Wcf web services for NumberAllocation")]
    public interface IWcfNumberAllocationService {
        
        /// <summary>
        /// Same sequence as the other entities: take a default entity here, then pass it to
        /// SaveRefCountEntity. An empty id makes that save create a new record instead of updating
        /// one.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Loading default values into a new RefCountEntity.  NetServer calculates default values (e.g. Country) on the entity, which is required when creating/storing a new instance.")]
        ZenreTix.Services86.Wcf.WcfNumberAllocationService.CreateDefaultRefCountEntityResponse CreateDefaultRefCountEntity(ZenreTix.Services86.Wcf.WcfNumberAllocationService.CreateDefaultRefCountEntityRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Updates the existing RefCountEntity or creates a new RefCountEntity if the id parameter is empty.")]
        ZenreTix.Services86.Wcf.WcfNumberAllocationService.SaveRefCountEntityResponse SaveRefCountEntity(ZenreTix.Services86.Wcf.WcfNumberAllocationService.SaveRefCountEntityRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Deletes the RefCountEntity")]
        ZenreTix.Services86.Wcf.WcfNumberAllocationService.DeleteRefCountEntityResponse DeleteRefCountEntity(ZenreTix.Services86.Wcf.WcfNumberAllocationService.DeleteRefCountEntityRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Gets a RefCountEntity object..")]
        ZenreTix.Services86.Wcf.WcfNumberAllocationService.GetRefCountEntityResponse GetRefCountEntity(ZenreTix.Services86.Wcf.WcfNumberAllocationService.GetRefCountEntityRequest request);
        
        /// <summary>
        /// Writes preferences, not a RefCountEntity record, so none of the RefCountEntity lifecycle
        /// calls is needed before it.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Saves default numbering values in preferences")]
        ZenreTix.Services86.Wcf.WcfNumberAllocationService.SaveDefaultNumberingResponse SaveDefaultNumbering(ZenreTix.Services86.Wcf.WcfNumberAllocationService.SaveDefaultNumberingRequest request);
        
        /// <summary>
        /// This read and SetNumberEachTemplate below form a get/set pair over one flag. The flag
        /// controls whether new document templates automatically get their own counters.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Returns true or false if Automatically create new counters for new document templates")]
        ZenreTix.Services86.Wcf.WcfNumberAllocationService.GetNumberEachTemplateResponse GetNumberEachTemplate(ZenreTix.Services86.Wcf.WcfNumberAllocationService.GetNumberEachTemplateRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Saves true or false if Automatically create new counters for new document templates")]
        ZenreTix.Services86.Wcf.WcfNumberAllocationService.SetNumberEachTemplateResponse SetNumberEachTemplate(ZenreTix.Services86.Wcf.WcfNumberAllocationService.SetNumberEachTemplateRequest request);
    }
    
    /// <summary>
    /// The largest contract. It covers the PersonEntity and ConsentPerson lifecycles, several
    /// alternative ways to create a default person, soft delete and purge, consent, temporary keys,
    /// person lists, ownership and contact ranking.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Person", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", ConfigurationName="WcfPersonService")]
    [WsdlDocumentationAttribute("Declaration of Wcf web services for Person")]
    public interface IWcfPersonService {
        
        /// <summary>
        /// This is one of three ways to get a default PersonEntity. CreateDefaultByContactId and
        /// CreateDefaultFromCredential below start from a contact, or from a contact plus
        /// credentials. Pick one, then call SavePersonEntity with an empty id to create the record.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Loading default values into a new PersonEntity.  NetServer calculates default values (e.g. Country) on the entity, which is required when creating/storing a new instance.")]
        ZenreTix.Services86.Wcf.WcfPersonService.CreateDefaultPersonEntityResponse CreateDefaultPersonEntity(ZenreTix.Services86.Wcf.WcfPersonService.CreateDefaultPersonEntityRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Updates the existing PersonEntity or creates a new PersonEntity if the id parameter is empty.")]
        ZenreTix.Services86.Wcf.WcfPersonService.SavePersonEntityResponse SavePersonEntity(ZenreTix.Services86.Wcf.WcfPersonService.SavePersonEntityRequest request);
        
        /// <summary>
        /// The Undelete documentation says persons support soft delete. A record removed here can
        /// be restored with Undelete until DeleteExpired purges persons whose SoftDeleteRetention
        /// period has run out.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Deletes the PersonEntity")]
        ZenreTix.Services86.Wcf.WcfPersonService.DeletePersonEntityResponse DeletePersonEntity(ZenreTix.Services86.Wcf.WcfPersonService.DeletePersonEntityRequest request);
        
        /// <summary>
        /// ConsentPerson has its own create-default, save and delete sequence, separate from the
        /// consent calls further down. GetConsentPerson at the end of the interface is its read.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Loading default values into a new ConsentPerson.  NetServer calculates default values (e.g. Country) on the entity, which is required when creating/storing a new instance.")]
        ZenreTix.Services86.Wcf.WcfPersonService.CreateDefaultConsentPersonResponse CreateDefaultConsentPerson(ZenreTix.Services86.Wcf.WcfPersonService.CreateDefaultConsentPersonRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Updates the existing ConsentPerson or creates a new ConsentPerson if the id parameter is empty.")]
        ZenreTix.Services86.Wcf.WcfPersonService.SaveConsentPersonResponse SaveConsentPerson(ZenreTix.Services86.Wcf.WcfPersonService.SaveConsentPersonRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Deletes the ConsentPerson")]
        ZenreTix.Services86.Wcf.WcfPersonService.DeleteConsentPersonResponse DeleteConsentPerson(ZenreTix.Services86.Wcf.WcfPersonService.DeleteConsentPersonRequest request);
        
        /// <summary>
        /// Two separate reads of a person: a Person object here and a PersonEntity object in
        /// GetPersonEntity. Each has its own response type and action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Gets a Person object..")]
        ZenreTix.Services86.Wcf.WcfPersonService.GetPersonResponse GetPerson(ZenreTix.Services86.Wcf.WcfPersonService.GetPersonRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Gets a PersonEntity object..")]
        ZenreTix.Services86.Wcf.WcfPersonService.GetPersonEntityResponse GetPersonEntity(ZenreTix.Services86.Wcf.WcfPersonService.GetPersonEntityRequest request);
        
        /// <summary>
        /// This reverses a soft delete, so it only has a record to restore before DeleteExpired has
        /// purged it.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("This entity supports Soft Delete. Call this method to Undelete a previously soft-deleted record")]
        ZenreTix.Services86.Wcf.WcfPersonService.UndeleteResponse Undelete(ZenreTix.Services86.Wcf.WcfPersonService.UndeleteRequest request);
        
        /// <summary>
        /// No id is passed for the person; the result depends on the logged-on user making the
        /// call.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Gets the person info belonging to the currently logged on user.")]
        ZenreTix.Services86.Wcf.WcfPersonService.GetMyPersonResponse GetMyPerson(ZenreTix.Services86.Wcf.WcfPersonService.GetMyPersonRequest request);
        
        /// <summary>
        /// For anonymous callers, the request fields identify the external user by contact and
        /// name, by email or by phone. For a caller already recognized as a user, those fields may
        /// be left blank, so one operation serves both cases.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Returns the sales representative for an external user. If this method is accessed with anonymous authentication the external user is recognized by contact and name, or by email, or phone number. If the external user is recognized as an CRM5 user (internal or external) the input fields can be left blank.")]
        ZenreTix.Services86.Wcf.WcfPersonService.GetSalesRepResponse GetSalesRep(ZenreTix.Services86.Wcf.WcfPersonService.GetSalesRepRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Returning all phones that belong to a person, ordered by the phone type.")]
        ZenreTix.Services86.Wcf.WcfPersonService.GetPhonesResponse GetPhones(ZenreTix.Services86.Wcf.WcfPersonService.GetPhonesRequest request);
        
        /// <summary>
        /// This regenerates defaults that depend on the country, such as the phone and address
        /// formats. Call it after changing a person's country so those values match the new
        /// country.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Change country regenerates the default values and localized information such as phone number and address format for this entity.")]
        ZenreTix.Services86.Wcf.WcfPersonService.ChangeCountryResponse ChangeCountry(ZenreTix.Services86.Wcf.WcfPersonService.ChangeCountryRequest request);
        
        /// <summary>
        /// GetAddress and GetAddressByCountry share the same documentation text but have different
        /// request types. Because WCF does not allow overloads, they need separate method names.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Gets the person\'s localized address.")]
        ZenreTix.Services86.Wcf.WcfPersonService.GetAddressResponse GetAddress(ZenreTix.Services86.Wcf.WcfPersonService.GetAddressRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Gets the person\'s localized address.")]
        ZenreTix.Services86.Wcf.WcfPersonService.GetAddressByCountryResponse GetAddressByCountry(ZenreTix.Services86.Wcf.WcfPersonService.GetAddressByCountryRequest request);
        
        /// <summary>
        /// GetPersonImage and SetPersonImage read and write the same image that the CRM application
        /// displays.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Returns the person image that is displayed in the CRM application.")]
        ZenreTix.Services86.Wcf.WcfPersonService.GetPersonImageResponse GetPersonImage(ZenreTix.Services86.Wcf.WcfPersonService.GetPersonImageRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Stores the person image that is displayed in the CRM application.")]
        ZenreTix.Services86.Wcf.WcfPersonService.SetPersonImageResponse SetPersonImage(ZenreTix.Services86.Wcf.WcfPersonService.SetPersonImageRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Creates a PersonEntity with default values based on the contactId.")]
        ZenreTix.Services86.Wcf.WcfPersonService.CreateDefaultByContactIdResponse CreateDefaultByContactId(ZenreTix.Services86.Wcf.WcfPersonService.CreateDefaultByContactIdRequest request);
        
        /// <summary>
        /// The caller must give a date, and activities after that date move with the person.
        /// Activities on or before it stay behind.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Move a person to a specified contact. You must specify the date after which activit" +
            "ies will be moved along with the person.")]
        ZenreTix.Services86.Wcf.WcfPersonService.MoveResponse Move(ZenreTix.Services86.Wcf.WcfPersonService.MoveRequest request);
        
        /// <summary>
        /// The documentation says the destination person is the one that remains. The date has the
        /// same role as in Move and decides which activities follow.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Merge two persons. The destination person will remain. You must specify the date after which activities will be moved along with the person.")]
        ZenreTix.Services86.Wcf.WcfPersonService.MergeResponse Merge(ZenreTix.Services86.Wcf.WcfPersonService.MergeRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Creates a PersonEntity with default values based on the contactId and credentials.")]
        ZenreTix.Services86.Wcf.WcfPersonService.CreateDefaultFromCredentialResponse CreateDefaultFromCredential(ZenreTix.Services86.Wcf.WcfPersonService.CreateDefaultFromCredentialRequest request);
        
        /// <summary>
        /// The result depends on a system option that decides whether the number must be unique or
        /// required, so the same number can pass or fail depending on configuration.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Checks if the number is unique or required.  The setting is configured from admin" +
            " under system options.")]
        ZenreTix.Services86.Wcf.WcfPersonService.IsNumberValidResponse IsNumberValid(ZenreTix.Services86.Wcf.WcfPersonService.IsNumberValidRequest request);
        
        /// <summary>
        /// SetConsent, RemoveConsent, HasConsent and GetConsentInfos work on the same consent data
        /// for a person and purpose. Withdrawn consent makes HasConsent return false, while
        /// GetConsentInfos may still list the withdrawn entry.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Set a specified type of consent on the person.")]
        ZenreTix.Services86.Wcf.WcfPersonService.SetConsentResponse SetConsent(ZenreTix.Services86.Wcf.WcfPersonService.SetConsentRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Turn off consent for a specified person and purpose.")]
        ZenreTix.Services86.Wcf.WcfPersonService.RemoveConsentResponse RemoveConsent(ZenreTix.Services86.Wcf.WcfPersonService.RemoveConsentRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Check if consent has been given by a specified person, for a specific purpose. Wi" +
            "thdraw consents return FALSE.")]
        ZenreTix.Services86.Wcf.WcfPersonService.HasConsentResponse HasConsent(ZenreTix.Services86.Wcf.WcfPersonService.HasConsentRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Get all consent information for a given person. May include withdrawn consents (c" +
            "heck ")]
        ZenreTix.Services86.Wcf.WcfPersonService.GetConsentInfosResponse GetConsentInfos(ZenreTix.Services86.Wcf.WcfPersonService.GetConsentInfosRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Send confirmation email to the provided person, email address (id), using the doc" +
            "ument template")]
        ZenreTix.Services86.Wcf.WcfPersonService.SendConsentConfirmationEmailResponse SendConsentConfirmationEmail(ZenreTix.Services86.Wcf.WcfPersonService.SendConsentConfirmationEmailRequest request);
        
        /// <summary>
        /// Unlike the other reads, this call may create a person when no match exists. Calling it
        /// is therefore not free of side effects.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Get a person from the provided information. If the person does not exist, it will" +
            " be created on demand.")]
        ZenreTix.Services86.Wcf.WcfPersonService.ResolvePersonFromInfoResponse ResolvePersonFromInfo(ZenreTix.Services86.Wcf.WcfPersonService.ResolvePersonFromInfoRequest request);
        
        /// <summary>
        /// The documentation says this call makes the address primary and may re-rank the person's
        /// other addresses. Those addresses can change rank as a side effect.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Sets the primary email address on person, possibly re-ranking email addresses ac" +
            "cordingly.")]
        ZenreTix.Services86.Wcf.WcfPersonService.AddEmailAddressToPersonResponse AddEmailAddressToPerson(ZenreTix.Services86.Wcf.WcfPersonService.AddEmailAddressToPersonRequest request);
        
        /// <summary>
        /// Produces a key that CheckTemporaryKey later validates. For a valid key, that check
        /// returns the domain, targetId and personId given here.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Create a temporary key in the database from the given parameters and return the " +
            "key string. Used for temporary keys for accessing customer centric functionality" +
            ", such as UpdateSubscriptions.")]
        ZenreTix.Services86.Wcf.WcfPersonService.CreateTemporaryKeyResponse CreateTemporaryKey(ZenreTix.Services86.Wcf.WcfPersonService.CreateTemporaryKeyRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Check a temporary key for validity, and in case it is valid, return its domain, t" +
            "argetId and personId")]
        ZenreTix.Services86.Wcf.WcfPersonService.CheckTemporaryKeyResponse CheckTemporaryKey(ZenreTix.Services86.Wcf.WcfPersonService.CheckTemporaryKeyRequest request);
        
        /// <summary>
        /// This is the final step of soft deletion: persons deleted longer ago than the
        /// SoftDeleteRetention preference are removed for good, and after that Undelete no longer
        /// applies to them.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Trigger deletion of persons that has been (soft) deleted and have timed out the e" +
            "xpiry period (the SoftDeleteRetention preference).")]
        ZenreTix.Services86.Wcf.WcfPersonService.DeleteExpiredResponse DeleteExpired(ZenreTix.Services86.Wcf.WcfPersonService.DeleteExpiredRequest request);
        
        /// <summary>
        /// The list reads from here down differ in how they pick persons: by request, by contact,
        /// by project, or relative to the logged-on user's company, department or source.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Gets an array of Person objects..")]
        ZenreTix.Services86.Wcf.WcfPersonService.GetPersonListResponse GetPersonList(ZenreTix.Services86.Wcf.WcfPersonService.GetPersonListRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Returns all the persons belonging to a contact.")]
        ZenreTix.Services86.Wcf.WcfPersonService.GetPersonsFromContactResponse GetPersonsFromContact(ZenreTix.Services86.Wcf.WcfPersonService.GetPersonsFromContactRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Returns all the persons belonging to a project.")]
        ZenreTix.Services86.Wcf.WcfPersonService.GetPersonsFromProjectResponse GetPersonsFromProject(ZenreTix.Services86.Wcf.WcfPersonService.GetPersonsFromProjectRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Gets the persons working in the same company as the logged on user.")]
        ZenreTix.Services86.Wcf.WcfPersonService.GetColleaguesResponse GetColleagues(ZenreTix.Services86.Wcf.WcfPersonService.GetColleaguesRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Gets the persons working in a specific department in the same company as the lo" +
            "gged on user. Departments can be retrieved with the PhoneList.DepartmentList ser" +
            "vice.")]
        ZenreTix.Services86.Wcf.WcfPersonService.GetColleaguesByDepartmentResponse GetColleaguesByDepartment(ZenreTix.Services86.Wcf.WcfPersonService.GetColleaguesByDepartmentRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Gets the persons working in the same company as the logged on user. The list of " +
            "person could be retrieved from the history list, the diary view list, or from a" +
            "ll sources.")]
        ZenreTix.Services86.Wcf.WcfPersonService.GetColleaguesBySourceResponse GetColleaguesBySource(ZenreTix.Services86.Wcf.WcfPersonService.GetColleaguesBySourceRequest request);
        
        /// <summary>
        /// GetMyOwner works from the logged-on person, while GetOwnerOnPersonId takes an explicit
        /// person id. Each has its own response type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Get the owner of the logged in person.")]
        ZenreTix.Services86.Wcf.WcfPersonService.GetMyOwnerResponse GetMyOwner(ZenreTix.Services86.Wcf.WcfPersonService.GetMyOwnerRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Get the owner of the person by id.")]
        ZenreTix.Services86.Wcf.WcfPersonService.GetOwnerOnPersonIdResponse GetOwnerOnPersonId(ZenreTix.Services86.Wcf.WcfPersonService.GetOwnerOnPersonIdRequest request);
        
        /// <summary>
        /// Swaps the person with its neighbour, so exactly two records change. Rank 1 marks the
        /// contact's primary person, so moving the second-ranked person up makes it the primary
        /// one.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute(@"Move one person up or down in the ranking in the Person Archive, if possible.<para/>The person record that has rank = 1 is the primary contact for a company, and is the one used in situations where no person has been explicitly chosen (such as in selections).<para/>This method corresponds to the move up/move down functions in the person archive in the contact panel.<para/>This method always affects two records.")]
        ZenreTix.Services86.Wcf.WcfPersonService.ChangePersonRankResponse ChangePersonRank(ZenreTix.Services86.Wcf.WcfPersonService.ChangePersonRankRequest request);
        
        /// <summary>
        /// Unlike ChangePersonRank, this call can shift many ranks under the contact. Write access
        /// is needed on every affected record, so one protected record can make the whole call
        /// fail.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute(@"Directly set the rank field of a person record, adjusting all other person records under the same contact as needed.<para/>This call may affect multiple records, potentially all person records belonging to one contact.<para/>You must have write access for to affected records for this method to succeed.")]
        ZenreTix.Services86.Wcf.WcfPersonService.SetPersonRankResponse SetPersonRank(ZenreTix.Services86.Wcf.WcfPersonService.SetPersonRankRequest request);
        
        /// <summary>
        /// Sorts by the current rank and renumbers from 1. For example, persons ranked 2, 5 and 9
        /// end up as 1, 2 and 3, in the same order.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Nomralize the ranks for all persons that belong to a contact. This means that th" +
            "e persons will be sorted according to their current rank values, and the ranks w" +
            "ill be made monotonically increasing from 1.")]
        ZenreTix.Services86.Wcf.WcfPersonService.NormalizeRanksResponse NormalizeRanks(ZenreTix.Services86.Wcf.WcfPersonService.NormalizeRanksRequest request);
        
        /// <summary>
        /// This is the read for the ConsentPerson entity created and saved by the ConsentPerson
        /// calls near the top of this interface.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Gets a ConsentPerson object..")]
        ZenreTix.Services86.Wcf.WcfPersonService.GetConsentPersonResponse GetConsentPerson(ZenreTix.Services86.Wcf.WcfPersonService.GetConsentPersonRequest request);
    }
}
