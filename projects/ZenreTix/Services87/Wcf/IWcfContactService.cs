/*
 * Declares the two-way operations that WCF exposes under the Contact contract. Each operation
 * takes one request object and returns one response object, and most of these types sit under
 * WcfContactService. Four operations borrow types from WcfPersonService or WcfProjectService
 * instead. WCF builds the endpoint's wire description from this interface: the contract Name, the
 * Namespace and each method name together fix the operation names and actions that clients call.
 * ConfigurationName is the string that a configured endpoint's contract setting must match to bind
 * to this contract. The interface holds no state and imposes no call order of its own.
 */
namespace ZenreTix.Services87.Wcf
{
    /// <summary>
    /// Service contract of the Contact web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Contact", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", ConfigurationName="WcfContactService")]
    [ZenreTix.Services87.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Contact")]
    public interface IWcfContactService
    {
        /// <summary>
        /// The attribute has no arguments, so the method name becomes the operation name and the
        /// call stays two-way. The request Action is therefore the contract Namespace followed by
        /// "/Contact/CreateDefaultContactEntity", and the reply Action adds "Response" to that.
        /// Renaming the method changes both actions, and clients built from the published
        /// description stop matching.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfContactService.CreateDefaultContactEntityResponse CreateDefaultContactEntity(ZenreTix.Services87.Wcf.WcfContactService.CreateDefaultContactEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfContactService.SaveContactEntityResponse SaveContactEntity(ZenreTix.Services87.Wcf.WcfContactService.SaveContactEntityRequest request);

        /// <summary>
        /// Delete operations are still request-reply, because IsOneWay is left false. The client
        /// waits for a DeleteContactEntityResponse or a fault; it does not return as soon as the
        /// request is sent.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfContactService.DeleteContactEntityResponse DeleteContactEntity(ZenreTix.Services87.Wcf.WcfContactService.DeleteContactEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfContactService.GetContactResponse GetContact(ZenreTix.Services87.Wcf.WcfContactService.GetContactRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfContactService.GetMyActiveContactsResponse GetMyActiveContacts(ZenreTix.Services87.Wcf.WcfContactService.GetMyActiveContactsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfContactService.GetContactEntityResponse GetContactEntity(ZenreTix.Services87.Wcf.WcfContactService.GetContactEntityRequest request);

        /// <summary>
        /// The reply type comes from WcfPersonService rather than WcfContactService. Any change to
        /// WcfPersonService.UndeleteResponse therefore also changes the reply message of this
        /// operation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfPersonService.UndeleteResponse Undelete(ZenreTix.Services87.Wcf.WcfContactService.UndeleteRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfContactService.GetPersonsResponse GetPersons(ZenreTix.Services87.Wcf.WcfContactService.GetPersonsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfContactService.GetContactWithPersonsResponse GetContactWithPersons(ZenreTix.Services87.Wcf.WcfContactService.GetContactWithPersonsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfContactService.GetMyContactResponse GetMyContact(ZenreTix.Services87.Wcf.WcfContactService.GetMyContactRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfContactService.GetMyBizCardResponse GetMyBizCard(ZenreTix.Services87.Wcf.WcfContactService.GetMyBizCardRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfContactService.ChangeCountryResponse ChangeCountry(ZenreTix.Services87.Wcf.WcfContactService.ChangeCountryRequest request);

        /// <summary>
        /// GetAddress and GetAddressByCountry take requests from WcfContactService but reply with
        /// types from WcfPersonService. Each side can be edited on its own, but an edit to a shared
        /// type reaches every operation that uses it.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfPersonService.GetAddressResponse GetAddress(ZenreTix.Services87.Wcf.WcfContactService.GetAddressRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfPersonService.GetAddressByCountryResponse GetAddressByCountry(ZenreTix.Services87.Wcf.WcfContactService.GetAddressByCountryRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfContactService.AddPersonResponse AddPerson(ZenreTix.Services87.Wcf.WcfContactService.AddPersonRequest request);

        /// <summary>
        /// Operation names must be unique in a contract, because WCF rejects two operations with
        /// the same name. GetDuplicates, GetDuplicateRules and GetNameDepartmentDuplicates are
        /// distinct methods, so each gets its own action. For example, GetDuplicateRules is called
        /// through the Namespace followed by "/Contact/GetDuplicateRules".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfContactService.GetDuplicatesResponse GetDuplicates(ZenreTix.Services87.Wcf.WcfContactService.GetDuplicatesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfContactService.CreateNewEntryResponse CreateNewEntry(ZenreTix.Services87.Wcf.WcfContactService.CreateNewEntryRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfContactService.GetDuplicateRulesResponse GetDuplicateRules(ZenreTix.Services87.Wcf.WcfContactService.GetDuplicateRulesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfContactService.SetDuplicateRulesStatusResponse SetDuplicateRulesStatus(ZenreTix.Services87.Wcf.WcfContactService.SetDuplicateRulesStatusRequest request);

        /// <summary>
        /// Merge replies with WcfProjectService.MergeResponse, so the shape of this reply is tied
        /// to that type and changes with it.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfProjectService.MergeResponse Merge(ZenreTix.Services87.Wcf.WcfContactService.MergeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfContactService.CopyResponse Copy(ZenreTix.Services87.Wcf.WcfContactService.CopyRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfContactService.GetNameDepartmentDuplicatesResponse GetNameDepartmentDuplicates(ZenreTix.Services87.Wcf.WcfContactService.GetNameDepartmentDuplicatesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfContactService.IsNumberValidResponse IsNumberValid(ZenreTix.Services87.Wcf.WcfContactService.IsNumberValidRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfContactService.GetQuoteVersionAddressesResponse GetQuoteVersionAddresses(ZenreTix.Services87.Wcf.WcfContactService.GetQuoteVersionAddressesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfContactService.SaveQuoteVersionAddressResponse SaveQuoteVersionAddress(ZenreTix.Services87.Wcf.WcfContactService.SaveQuoteVersionAddressRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfContactService.DeleteExpiredResponse DeleteExpired(ZenreTix.Services87.Wcf.WcfContactService.DeleteExpiredRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfContactService.GetContactSummaryResponse GetContactSummary(ZenreTix.Services87.Wcf.WcfContactService.GetContactSummaryRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfContactService.GetContactListResponse GetContactList(ZenreTix.Services87.Wcf.WcfContactService.GetContactListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfContactService.GetMyContactsResponse GetMyContacts(ZenreTix.Services87.Wcf.WcfContactService.GetMyContactsRequest request);

        /// <summary>
        /// Actions come from names, not from position in the interface. An operation added after
        /// this one leaves every existing action unchanged. Clients generated from the older
        /// description only see the new operation once they are regenerated.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfContactService.GetMyRecentContactsResponse GetMyRecentContacts(ZenreTix.Services87.Wcf.WcfContactService.GetMyRecentContactsRequest request);
    }
}
