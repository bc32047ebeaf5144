/*
 * Declares the Find service contract: request-reply WCF operations that each take one request
 * object and return one response object nested in WcfFindService. Endpoint configuration refers to
 * the contract as WcfFindService. Many operations come in families that differ by a suffix such as
 * WithContext, OrderBy or a trailing 2. Because WCF needs a unique name per operation, every
 * variant is a separate operation with its own action and message types. No operation declares
 * faults, one-way delivery or an order of calls, so a client may call any of them at any time and
 * then wait for its reply.
 */
namespace ZenreTix.Services84.Wcf
{
    /// <summary>
    /// Service contract of the Find web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Find", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", ConfigurationName="WcfFindService")]
    [ZenreTix.Services84.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Find")]
    public interface IWcfFindService
    {
        /// <summary>
        /// The attribute sets no Name, so the operation name equals the method name.
        /// GetCriteriaInformation and GetCriteriaInformationWithContext are therefore distinct WSDL
        /// operations, and a client must call each by its exact name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfFindService.GetCriteriaInformationResponse GetCriteriaInformation(ZenreTix.Services84.Wcf.WcfFindService.GetCriteriaInformationRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfFindService.GetCriteriaInformationWithContextResponse GetCriteriaInformationWithContext(ZenreTix.Services84.Wcf.WcfFindService.GetCriteriaInformationWithContextRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfFindService.SaveRestrictionsResponse SaveRestrictions(ZenreTix.Services84.Wcf.WcfFindService.SaveRestrictionsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfFindService.SaveRestrictionsWithContextResponse SaveRestrictionsWithContext(ZenreTix.Services84.Wcf.WcfFindService.SaveRestrictionsWithContextRequest request);

        /// <summary>
        /// The request and response types here are distinct from those of SaveRestrictions and
        /// GetCriteriaInformation. Changing those other types leaves this operation's messages
        /// unchanged.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfFindService.SaveRestrictionsAndGetCriteriaInformationResponse SaveRestrictionsAndGetCriteriaInformation(ZenreTix.Services84.Wcf.WcfFindService.SaveRestrictionsAndGetCriteriaInformationRequest request);

        /// <summary>
        /// The operation Find shares its name with the contract Find. Its default action is the
        /// contract Namespace followed by /Find/Find, and its reply action ends in
        /// /Find/FindResponse.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfFindService.FindResponse Find(ZenreTix.Services84.Wcf.WcfFindService.FindRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfFindService.FindFromRestrictionsResponse FindFromRestrictions(ZenreTix.Services84.Wcf.WcfFindService.FindFromRestrictionsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfFindService.FindFromRestrictionsColumnsResponse FindFromRestrictionsColumns(ZenreTix.Services84.Wcf.WcfFindService.FindFromRestrictionsColumnsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfFindService.GetAvailableRestrictionColumnsResponse GetAvailableRestrictionColumns(ZenreTix.Services84.Wcf.WcfFindService.GetAvailableRestrictionColumnsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfFindService.GetSpecifiedCriteriaInformationWithDefaultsResponse GetSpecifiedCriteriaInformationWithDefaults(ZenreTix.Services84.Wcf.WcfFindService.GetSpecifiedCriteriaInformationWithDefaultsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfFindService.GetSpecifiedCriteriaInformationWithDefaultsWithContextResponse GetSpecifiedCriteriaInformationWithDefaultsWithContext(ZenreTix.Services84.Wcf.WcfFindService.GetSpecifiedCriteriaInformationWithDefaultsWithContextRequest request);

        /// <summary>
        /// Operations are matched by action, not by their place in the interface, so regrouping the
        /// OrderBy variants would not change what clients call.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfFindService.FindFromRestrictionsColumnsOrderByResponse FindFromRestrictionsColumnsOrderBy(ZenreTix.Services84.Wcf.WcfFindService.FindFromRestrictionsColumnsOrderByRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfFindService.GetDefaultDesiredColumnsResponse GetDefaultDesiredColumns(ZenreTix.Services84.Wcf.WcfFindService.GetDefaultDesiredColumnsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfFindService.GetDefaultOrderByResponse GetDefaultOrderBy(ZenreTix.Services84.Wcf.WcfFindService.GetDefaultOrderByRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfFindService.PopulateRestrictionsResponse PopulateRestrictions(ZenreTix.Services84.Wcf.WcfFindService.PopulateRestrictionsRequest request);

        /// <summary>
        /// GetDefaultDesiredColumnsFromRestrictions and GetDefaultOrderByFromDesiredColumns are
        /// separate calls, so a client that needs both makes two round trips.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfFindService.GetDefaultDesiredColumnsFromRestrictionsResponse GetDefaultDesiredColumnsFromRestrictions(ZenreTix.Services84.Wcf.WcfFindService.GetDefaultDesiredColumnsFromRestrictionsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfFindService.GetDefaultOrderByFromDesiredColumnsResponse GetDefaultOrderByFromDesiredColumns(ZenreTix.Services84.Wcf.WcfFindService.GetDefaultOrderByFromDesiredColumnsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfFindService.FindOrderByResponse FindOrderBy(ZenreTix.Services84.Wcf.WcfFindService.FindOrderByRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfFindService.FindWithExtraRestrictionsResponse FindWithExtraRestrictions(ZenreTix.Services84.Wcf.WcfFindService.FindWithExtraRestrictionsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfFindService.FindWithColumnsResponse FindWithColumns(ZenreTix.Services84.Wcf.WcfFindService.FindWithColumnsRequest request);

        /// <summary>
        /// The trailing 2 creates a second operation next to SaveRestrictions, with its own name,
        /// action and message types. WCF does not allow two operations named SaveRestrictions in
        /// one contract, so overloading on the parameter type is not possible.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfFindService.SaveRestrictions2Response SaveRestrictions2(ZenreTix.Services84.Wcf.WcfFindService.SaveRestrictions2Request request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfFindService.SaveRestrictionsWithContext2Response SaveRestrictionsWithContext2(ZenreTix.Services84.Wcf.WcfFindService.SaveRestrictionsWithContext2Request request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfFindService.SaveRestrictionsAndGetCriteriaInformation2Response SaveRestrictionsAndGetCriteriaInformation2(ZenreTix.Services84.Wcf.WcfFindService.SaveRestrictionsAndGetCriteriaInformation2Request request);

        /// <summary>
        /// Clients that call FindFromRestrictions keep working while this operation exists
        /// alongside it, because the two have different actions. Removing either one changes the
        /// published WSDL.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfFindService.FindFromRestrictions2Response FindFromRestrictions2(ZenreTix.Services84.Wcf.WcfFindService.FindFromRestrictions2Request request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfFindService.FindFromRestrictionsColumns2Response FindFromRestrictionsColumns2(ZenreTix.Services84.Wcf.WcfFindService.FindFromRestrictionsColumns2Request request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfFindService.FindFromRestrictionsColumnsOrderBy2Response FindFromRestrictionsColumnsOrderBy2(ZenreTix.Services84.Wcf.WcfFindService.FindFromRestrictionsColumnsOrderBy2Request request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfFindService.GetDefaultDesiredColumnsFromRestrictions2Response GetDefaultDesiredColumnsFromRestrictions2(ZenreTix.Services84.Wcf.WcfFindService.GetDefaultDesiredColumnsFromRestrictions2Request request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfFindService.FindOrderBy2Response FindOrderBy2(ZenreTix.Services84.Wcf.WcfFindService.FindOrderBy2Request request);

        /// <summary>
        /// Each of the nine operations ending in 2 has an earlier operation with the same base name
        /// in this contract. Nothing in the contract ties a pair together, so a change made to one
        /// does not reach the other.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfFindService.FindWithExtraRestrictions2Response FindWithExtraRestrictions2(ZenreTix.Services84.Wcf.WcfFindService.FindWithExtraRestrictions2Request request);
    }
}
