/*
 * Declares the Person WCF service contract with forty-seven synchronous two-way operations. Each
 * takes a single request object and returns a single response object, both nested in
 * WcfPersonService. Because of this nesting, names such as MergeRequest and IsNumberValidRequest
 * can also exist under WcfProjectService without clashing. The contract's Name and Namespace,
 * together with each method name, make up the action every message carries, and ConfigurationName
 * is the contract name that endpoint configuration refers to. Changing any of these breaks clients
 * built from the published WSDL.
 */
namespace ZenreTix.Services87.Wcf
{
    /// <summary>
    /// Service contract of the Person web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Person", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", ConfigurationName="WcfPersonService")]
    [ZenreTix.Services87.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Person")]
    public interface IWcfPersonService
    {
        /// <summary>
        /// Create-default, save and delete for the person entity are three separate operations.
        /// Because each one is two-way, a client has the response of one call in hand before it
        /// sends the next.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfPersonService.CreateDefaultPersonEntityResponse CreateDefaultPersonEntity(ZenreTix.Services87.Wcf.WcfPersonService.CreateDefaultPersonEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfPersonService.SavePersonEntityResponse SavePersonEntity(ZenreTix.Services87.Wcf.WcfPersonService.SavePersonEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfPersonService.DeletePersonEntityResponse DeletePersonEntity(ZenreTix.Services87.Wcf.WcfPersonService.DeletePersonEntityRequest request);

        /// <summary>
        /// The consent person has its own create-default, save, delete and get operations;
        /// GetConsentPerson is declared at the end of the interface. Each has request and response
        /// types separate from those of the person entity operations.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfPersonService.CreateDefaultConsentPersonResponse CreateDefaultConsentPerson(ZenreTix.Services87.Wcf.WcfPersonService.CreateDefaultConsentPersonRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfPersonService.SaveConsentPersonResponse SaveConsentPerson(ZenreTix.Services87.Wcf.WcfPersonService.SaveConsentPersonRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfPersonService.DeleteConsentPersonResponse DeleteConsentPerson(ZenreTix.Services87.Wcf.WcfPersonService.DeleteConsentPersonRequest request);

        /// <summary>
        /// GetPerson and GetPersonEntity are distinct operations with different response types, so
        /// the client chooses which response type it gets back by the action it sends.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfPersonService.GetPersonResponse GetPerson(ZenreTix.Services87.Wcf.WcfPersonService.GetPersonRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfPersonService.GetPersonEntityResponse GetPersonEntity(ZenreTix.Services87.Wcf.WcfPersonService.GetPersonEntityRequest request);

        /// <summary>
        /// Undelete's action is the namespace followed by /Person/Undelete. The reply action
        /// appends Response, giving /Person/UndeleteResponse.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfPersonService.UndeleteResponse Undelete(ZenreTix.Services87.Wcf.WcfPersonService.UndeleteRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfPersonService.GetMyPersonResponse GetMyPerson(ZenreTix.Services87.Wcf.WcfPersonService.GetMyPersonRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfPersonService.GetSalesRepResponse GetSalesRep(ZenreTix.Services87.Wcf.WcfPersonService.GetSalesRepRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfPersonService.GetPhonesResponse GetPhones(ZenreTix.Services87.Wcf.WcfPersonService.GetPhonesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfPersonService.ChangeCountryResponse ChangeCountry(ZenreTix.Services87.Wcf.WcfPersonService.ChangeCountryRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfPersonService.GetAddressResponse GetAddress(ZenreTix.Services87.Wcf.WcfPersonService.GetAddressRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfPersonService.GetAddressByCountryResponse GetAddressByCountry(ZenreTix.Services87.Wcf.WcfPersonService.GetAddressByCountryRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfPersonService.GetPersonImageResponse GetPersonImage(ZenreTix.Services87.Wcf.WcfPersonService.GetPersonImageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfPersonService.SetPersonImageResponse SetPersonImage(ZenreTix.Services87.Wcf.WcfPersonService.SetPersonImageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfPersonService.CreateDefaultByContactIdResponse CreateDefaultByContactId(ZenreTix.Services87.Wcf.WcfPersonService.CreateDefaultByContactIdRequest request);

        /// <summary>
        /// Merge is declared in this contract and also in the Project contract. The contract Name
        /// inside the action (/Person/Merge versus /Project/Merge) keeps the two operations apart
        /// on the wire.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfPersonService.MoveResponse Move(ZenreTix.Services87.Wcf.WcfPersonService.MoveRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfPersonService.MergeResponse Merge(ZenreTix.Services87.Wcf.WcfPersonService.MergeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfPersonService.CreateDefaultFromCredentialResponse CreateDefaultFromCredential(ZenreTix.Services87.Wcf.WcfPersonService.CreateDefaultFromCredentialRequest request);

        /// <summary>
        /// IsNumberValid also exists in the Project contract, but with separate nested request and
        /// response types, so changing the types here leaves the other contract's messages alone.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfPersonService.IsNumberValidResponse IsNumberValid(ZenreTix.Services87.Wcf.WcfPersonService.IsNumberValidRequest request);

        /// <summary>
        /// SetConsent, RemoveConsent, HasConsent and GetConsentInfos each carry their own request
        /// type, so checking and changing consent takes a separate round trip for each operation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfPersonService.SetConsentResponse SetConsent(ZenreTix.Services87.Wcf.WcfPersonService.SetConsentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfPersonService.RemoveConsentResponse RemoveConsent(ZenreTix.Services87.Wcf.WcfPersonService.RemoveConsentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfPersonService.HasConsentResponse HasConsent(ZenreTix.Services87.Wcf.WcfPersonService.HasConsentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfPersonService.GetConsentInfosResponse GetConsentInfos(ZenreTix.Services87.Wcf.WcfPersonService.GetConsentInfosRequest request);

        /// <summary>
        /// SendConsentConfirmationEmail's action is the namespace followed by
        /// /Person/SendConsentConfirmationEmail, and the reply action appends Response to it.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfPersonService.SendConsentConfirmationEmailResponse SendConsentConfirmationEmail(ZenreTix.Services87.Wcf.WcfPersonService.SendConsentConfirmationEmailRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfPersonService.ResolvePersonFromInfoResponse ResolvePersonFromInfo(ZenreTix.Services87.Wcf.WcfPersonService.ResolvePersonFromInfoRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfPersonService.AddEmailAddressToPersonResponse AddEmailAddressToPerson(ZenreTix.Services87.Wcf.WcfPersonService.AddEmailAddressToPersonRequest request);

        /// <summary>
        /// CreateTemporaryKey, CheckTemporaryKey and DeleteTemporaryKeysOfDomain are independent
        /// calls at the contract level. IsInitiating and IsTerminating are left at their defaults,
        /// so any of them may be the first call and none of them closes a session.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfPersonService.CreateTemporaryKeyResponse CreateTemporaryKey(ZenreTix.Services87.Wcf.WcfPersonService.CreateTemporaryKeyRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfPersonService.CheckTemporaryKeyResponse CheckTemporaryKey(ZenreTix.Services87.Wcf.WcfPersonService.CheckTemporaryKeyRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfPersonService.DeleteTemporaryKeysOfDomainResponse DeleteTemporaryKeysOfDomain(ZenreTix.Services87.Wcf.WcfPersonService.DeleteTemporaryKeysOfDomainRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfPersonService.DeleteExpiredResponse DeleteExpired(ZenreTix.Services87.Wcf.WcfPersonService.DeleteExpiredRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfPersonService.GetPersonSummaryResponse GetPersonSummary(ZenreTix.Services87.Wcf.WcfPersonService.GetPersonSummaryRequest request);

        /// <summary>
        /// AddBounce is two-way like every operation here, because IsOneWay defaults to false. A
        /// caller therefore sees any fault the service returns.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfPersonService.AddBounceResponse AddBounce(ZenreTix.Services87.Wcf.WcfPersonService.AddBounceRequest request);

        /// <summary>
        /// GetPersonList, GetPersonsFromContact and GetPersonsFromProject each return a response
        /// object rather than a bare array. Fields can be added to those response types without
        /// changing the operation signature.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfPersonService.GetPersonListResponse GetPersonList(ZenreTix.Services87.Wcf.WcfPersonService.GetPersonListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfPersonService.GetPersonsFromContactResponse GetPersonsFromContact(ZenreTix.Services87.Wcf.WcfPersonService.GetPersonsFromContactRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfPersonService.GetPersonsFromProjectResponse GetPersonsFromProject(ZenreTix.Services87.Wcf.WcfPersonService.GetPersonsFromProjectRequest request);

        /// <summary>
        /// The three colleague operations differ on the wire only in their request types and
        /// actions, which end in /Person/GetColleagues, /Person/GetColleaguesByDepartment or
        /// /Person/GetColleaguesBySource.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfPersonService.GetColleaguesResponse GetColleagues(ZenreTix.Services87.Wcf.WcfPersonService.GetColleaguesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfPersonService.GetColleaguesByDepartmentResponse GetColleaguesByDepartment(ZenreTix.Services87.Wcf.WcfPersonService.GetColleaguesByDepartmentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfPersonService.GetColleaguesBySourceResponse GetColleaguesBySource(ZenreTix.Services87.Wcf.WcfPersonService.GetColleaguesBySourceRequest request);

        /// <summary>
        /// GetMyOwner and GetOwnerOnPersonId both return their own response types. The two differ
        /// on the wire by action and by request type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfPersonService.GetMyOwnerResponse GetMyOwner(ZenreTix.Services87.Wcf.WcfPersonService.GetMyOwnerRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfPersonService.GetOwnerOnPersonIdResponse GetOwnerOnPersonId(ZenreTix.Services87.Wcf.WcfPersonService.GetOwnerOnPersonIdRequest request);

        /// <summary>
        /// ChangePersonRank, SetPersonRank and NormalizeRanks are separate two-way operations. Each
        /// proxy call waits for its own reply before it returns.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfPersonService.ChangePersonRankResponse ChangePersonRank(ZenreTix.Services87.Wcf.WcfPersonService.ChangePersonRankRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfPersonService.SetPersonRankResponse SetPersonRank(ZenreTix.Services87.Wcf.WcfPersonService.SetPersonRankRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfPersonService.NormalizeRanksResponse NormalizeRanks(ZenreTix.Services87.Wcf.WcfPersonService.NormalizeRanksRequest request);

        /// <summary>
        /// GetConsentPerson is declared last, but WCF dispatches by action, so its position among
        /// the methods has no effect on clients.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfPersonService.GetConsentPersonResponse GetConsentPerson(ZenreTix.Services87.Wcf.WcfPersonService.GetConsentPersonRequest request);
    }
}
