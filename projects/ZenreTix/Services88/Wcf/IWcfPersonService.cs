/*
 * Declares the request-reply operations of the Person WCF contract; each takes one request object
 * and returns one response object nested in WcfPersonService. The attribute fixes the contract
 * name Person, the shared XML namespace and the configuration name WcfPersonService. Endpoint
 * configuration therefore refers to WcfPersonService and not to the interface's full CLR name. The
 * interface holds no state and imposes no call order. Each method is an independent two-way
 * exchange, dispatched by an action built from the contract name and the method name.
 */
namespace ZenreTix.Services88.Wcf
{
    /// <summary>
    /// Service contract of the Person web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Person", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", ConfigurationName="WcfPersonService")]
    [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Person")]
    public interface IWcfPersonService
    {
        /// <summary>
        /// CreateDefaultConsentPerson, SaveConsentPerson and DeleteConsentPerson are three separate
        /// operations, as is the PersonEntity trio below. The contract relates them only by naming,
        /// so any requirement to call one before another rests with the caller and is not checked
        /// here.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfPersonService.CreateDefaultConsentPersonResponse CreateDefaultConsentPerson(ZenreTix.Services88.Wcf.WcfPersonService.CreateDefaultConsentPersonRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfPersonService.SaveConsentPersonResponse SaveConsentPerson(ZenreTix.Services88.Wcf.WcfPersonService.SaveConsentPersonRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfPersonService.DeleteConsentPersonResponse DeleteConsentPerson(ZenreTix.Services88.Wcf.WcfPersonService.DeleteConsentPersonRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfPersonService.CreateDefaultPersonEntityResponse CreateDefaultPersonEntity(ZenreTix.Services88.Wcf.WcfPersonService.CreateDefaultPersonEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfPersonService.SavePersonEntityResponse SavePersonEntity(ZenreTix.Services88.Wcf.WcfPersonService.SavePersonEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfPersonService.DeletePersonEntityResponse DeletePersonEntity(ZenreTix.Services88.Wcf.WcfPersonService.DeletePersonEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfPersonService.GetConsentPersonResponse GetConsentPerson(ZenreTix.Services88.Wcf.WcfPersonService.GetConsentPersonRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfPersonService.GetPersonResponse GetPerson(ZenreTix.Services88.Wcf.WcfPersonService.GetPersonRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfPersonService.GetPersonEntityResponse GetPersonEntity(ZenreTix.Services88.Wcf.WcfPersonService.GetPersonEntityRequest request);

        /// <summary>
        /// Short names such as Undelete, Move and Merge must still be unique within this contract,
        /// because the default operation name comes straight from the method name. They cannot
        /// clash with operations of other contracts, since the contract name is part of every
        /// action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfPersonService.UndeleteResponse Undelete(ZenreTix.Services88.Wcf.WcfPersonService.UndeleteRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfPersonService.GetMyPersonResponse GetMyPerson(ZenreTix.Services88.Wcf.WcfPersonService.GetMyPersonRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfPersonService.GetSalesRepResponse GetSalesRep(ZenreTix.Services88.Wcf.WcfPersonService.GetSalesRepRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfPersonService.GetPhonesResponse GetPhones(ZenreTix.Services88.Wcf.WcfPersonService.GetPhonesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfPersonService.ChangeCountryResponse ChangeCountry(ZenreTix.Services88.Wcf.WcfPersonService.ChangeCountryRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfPersonService.GetAddressResponse GetAddress(ZenreTix.Services88.Wcf.WcfPersonService.GetAddressRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfPersonService.GetAddressByCountryResponse GetAddressByCountry(ZenreTix.Services88.Wcf.WcfPersonService.GetAddressByCountryRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfPersonService.GetPersonImageResponse GetPersonImage(ZenreTix.Services88.Wcf.WcfPersonService.GetPersonImageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfPersonService.SetPersonImageResponse SetPersonImage(ZenreTix.Services88.Wcf.WcfPersonService.SetPersonImageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfPersonService.CreateDefaultByContactIdResponse CreateDefaultByContactId(ZenreTix.Services88.Wcf.WcfPersonService.CreateDefaultByContactIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfPersonService.MoveResponse Move(ZenreTix.Services88.Wcf.WcfPersonService.MoveRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfPersonService.MergeResponse Merge(ZenreTix.Services88.Wcf.WcfPersonService.MergeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfPersonService.CreateDefaultFromCredentialResponse CreateDefaultFromCredential(ZenreTix.Services88.Wcf.WcfPersonService.CreateDefaultFromCredentialRequest request);

        /// <summary>
        /// IsNumberValid and HasConsent read as checks but still return response objects, not bare
        /// values. Every operation in this contract keeps the same shape: one request object in,
        /// one response object out.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfPersonService.IsNumberValidResponse IsNumberValid(ZenreTix.Services88.Wcf.WcfPersonService.IsNumberValidRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfPersonService.SetConsentResponse SetConsent(ZenreTix.Services88.Wcf.WcfPersonService.SetConsentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfPersonService.RemoveConsentResponse RemoveConsent(ZenreTix.Services88.Wcf.WcfPersonService.RemoveConsentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfPersonService.HasConsentResponse HasConsent(ZenreTix.Services88.Wcf.WcfPersonService.HasConsentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfPersonService.GetConsentInfosResponse GetConsentInfos(ZenreTix.Services88.Wcf.WcfPersonService.GetConsentInfosRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfPersonService.SendConsentConfirmationEmailResponse SendConsentConfirmationEmail(ZenreTix.Services88.Wcf.WcfPersonService.SendConsentConfirmationEmailRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfPersonService.ResolvePersonFromInfoResponse ResolvePersonFromInfo(ZenreTix.Services88.Wcf.WcfPersonService.ResolvePersonFromInfoRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfPersonService.AddEmailAddressToPersonResponse AddEmailAddressToPerson(ZenreTix.Services88.Wcf.WcfPersonService.AddEmailAddressToPersonRequest request);

        /// <summary>
        /// CreateTemporaryKey, CheckTemporaryKey, DeleteTemporaryKeysOfDomain and DeleteExpired are
        /// four independent calls. Nothing in the contract ties a check to an earlier create, and
        /// none is one-way, so each delete also waits for its response.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfPersonService.CreateTemporaryKeyResponse CreateTemporaryKey(ZenreTix.Services88.Wcf.WcfPersonService.CreateTemporaryKeyRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfPersonService.CheckTemporaryKeyResponse CheckTemporaryKey(ZenreTix.Services88.Wcf.WcfPersonService.CheckTemporaryKeyRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfPersonService.DeleteTemporaryKeysOfDomainResponse DeleteTemporaryKeysOfDomain(ZenreTix.Services88.Wcf.WcfPersonService.DeleteTemporaryKeysOfDomainRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfPersonService.DeleteExpiredResponse DeleteExpired(ZenreTix.Services88.Wcf.WcfPersonService.DeleteExpiredRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfPersonService.GetPersonSummaryResponse GetPersonSummary(ZenreTix.Services88.Wcf.WcfPersonService.GetPersonSummaryRequest request);

        /// <summary>
        /// AddBounce, AddBounceWithCount and AddBounceWithDetails are three method names because
        /// operations cannot be overloaded. Each suffix gives its own operation name and action,
        /// and any further variant must likewise get a new name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfPersonService.AddBounceResponse AddBounce(ZenreTix.Services88.Wcf.WcfPersonService.AddBounceRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfPersonService.ValidatePersonEntityResponse ValidatePersonEntity(ZenreTix.Services88.Wcf.WcfPersonService.ValidatePersonEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfPersonService.AddBounceWithCountResponse AddBounceWithCount(ZenreTix.Services88.Wcf.WcfPersonService.AddBounceWithCountRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfPersonService.GetBestSoLanguageForTemplateResponse GetBestSoLanguageForTemplate(ZenreTix.Services88.Wcf.WcfPersonService.GetBestSoLanguageForTemplateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfPersonService.AddBounceWithDetailsResponse AddBounceWithDetails(ZenreTix.Services88.Wcf.WcfPersonService.AddBounceWithDetailsRequest request);

        /// <summary>
        /// GetPersonList, GetPersonsFromContact and GetPersonsFromProject each have their own
        /// request type. Adding a field to one of them changes only that operation's message, not
        /// the other two.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfPersonService.GetPersonListResponse GetPersonList(ZenreTix.Services88.Wcf.WcfPersonService.GetPersonListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfPersonService.GetPersonsFromContactResponse GetPersonsFromContact(ZenreTix.Services88.Wcf.WcfPersonService.GetPersonsFromContactRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfPersonService.GetPersonsFromProjectResponse GetPersonsFromProject(ZenreTix.Services88.Wcf.WcfPersonService.GetPersonsFromProjectRequest request);

        /// <summary>
        /// GetColleagues and its ByDepartment and BySource forms follow the same suffix rule. Each
        /// suffix is part of an action, so a generated client exposes three methods instead of one
        /// method with options.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfPersonService.GetColleaguesResponse GetColleagues(ZenreTix.Services88.Wcf.WcfPersonService.GetColleaguesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfPersonService.GetColleaguesByDepartmentResponse GetColleaguesByDepartment(ZenreTix.Services88.Wcf.WcfPersonService.GetColleaguesByDepartmentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfPersonService.GetColleaguesBySourceResponse GetColleaguesBySource(ZenreTix.Services88.Wcf.WcfPersonService.GetColleaguesBySourceRequest request);

        /// <summary>
        /// GetMyOwner and GetOwnerOnPersonId are distinct operations with distinct request types.
        /// No signature here passes a caller identity, so any caller-dependent result must come
        /// from the request object or the call's context.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfPersonService.GetMyOwnerResponse GetMyOwner(ZenreTix.Services88.Wcf.WcfPersonService.GetMyOwnerRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfPersonService.GetOwnerOnPersonIdResponse GetOwnerOnPersonId(ZenreTix.Services88.Wcf.WcfPersonService.GetOwnerOnPersonIdRequest request);

        /// <summary>
        /// ChangePersonRank, SetPersonRank and NormalizeRanks are separate two-way calls, so a
        /// caller applying several rank changes makes one call for each and waits for every
        /// response. Appending operations after these leaves all existing actions unchanged.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfPersonService.ChangePersonRankResponse ChangePersonRank(ZenreTix.Services88.Wcf.WcfPersonService.ChangePersonRankRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfPersonService.SetPersonRankResponse SetPersonRank(ZenreTix.Services88.Wcf.WcfPersonService.SetPersonRankRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfPersonService.NormalizeRanksResponse NormalizeRanks(ZenreTix.Services88.Wcf.WcfPersonService.NormalizeRanksRequest request);
    }
}
