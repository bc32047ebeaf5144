/*
 * Declares the WCF request/reply contract for Find, with operations that get criteria information,
 * save restrictions, compute default columns and ordering, and run searches. Each operation takes
 * one request object and returns one response object, nested in WcfFindService. Many operations
 * come in plain, WithContext and numbered 2 variants. WCF forbids overloading operation names
 * within a contract, so each variant carries its own name and message types. No session flags are
 * set, so saved restrictions and later searches are linked only by what the request objects carry.
 */
namespace ZenreTix.Services85.Wcf
{
    /// <summary>
    /// Service contract of the Find web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Find", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", ConfigurationName="WcfFindService")]
    [ZenreTix.Services85.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Find")]
    public interface IWcfFindService
    {
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfFindService.GetCriteriaInformationResponse GetCriteriaInformation(ZenreTix.Services85.Wcf.WcfFindService.GetCriteriaInformationRequest request);

        /// <summary>
        /// The WithContext variant has a distinct name and request type, so a client chooses
        /// between the two by which method it calls, not by an optional parameter.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfFindService.GetCriteriaInformationWithContextResponse GetCriteriaInformationWithContext(ZenreTix.Services85.Wcf.WcfFindService.GetCriteriaInformationWithContextRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfFindService.SaveRestrictionsResponse SaveRestrictions(ZenreTix.Services85.Wcf.WcfFindService.SaveRestrictionsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfFindService.SaveRestrictionsWithContextResponse SaveRestrictionsWithContext(ZenreTix.Services85.Wcf.WcfFindService.SaveRestrictionsWithContextRequest request);

        /// <summary>
        /// This combined operation has its own request and response types. Whatever it does happens
        /// in one round trip, unlike calling SaveRestrictions and GetCriteriaInformation
        /// separately.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfFindService.SaveRestrictionsAndGetCriteriaInformationResponse SaveRestrictionsAndGetCriteriaInformation(ZenreTix.Services85.Wcf.WcfFindService.SaveRestrictionsAndGetCriteriaInformationRequest request);

        /// <summary>
        /// Find and the FindFrom, FindOrderBy and FindWith operations that follow are separate wire
        /// operations. Changing one of their request types does not affect the others.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfFindService.FindResponse Find(ZenreTix.Services85.Wcf.WcfFindService.FindRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfFindService.FindFromRestrictionsResponse FindFromRestrictions(ZenreTix.Services85.Wcf.WcfFindService.FindFromRestrictionsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfFindService.FindFromRestrictionsColumnsResponse FindFromRestrictionsColumns(ZenreTix.Services85.Wcf.WcfFindService.FindFromRestrictionsColumnsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfFindService.GetAvailableRestrictionColumnsResponse GetAvailableRestrictionColumns(ZenreTix.Services85.Wcf.WcfFindService.GetAvailableRestrictionColumnsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfFindService.GetSpecifiedCriteriaInformationWithDefaultsResponse GetSpecifiedCriteriaInformationWithDefaults(ZenreTix.Services85.Wcf.WcfFindService.GetSpecifiedCriteriaInformationWithDefaultsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfFindService.GetSpecifiedCriteriaInformationWithDefaultsWithContextResponse GetSpecifiedCriteriaInformationWithDefaultsWithContext(ZenreTix.Services85.Wcf.WcfFindService.GetSpecifiedCriteriaInformationWithDefaultsWithContextRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfFindService.FindFromRestrictionsColumnsOrderByResponse FindFromRestrictionsColumnsOrderBy(ZenreTix.Services85.Wcf.WcfFindService.FindFromRestrictionsColumnsOrderByRequest request);

        /// <summary>
        /// GetDefaultDesiredColumns and GetDefaultOrderBy can feed
        /// FindFromRestrictionsColumnsOrderBy, but the contract does not chain them. A client
        /// wanting defaults makes those calls first and then passes the results in its own request.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfFindService.GetDefaultDesiredColumnsResponse GetDefaultDesiredColumns(ZenreTix.Services85.Wcf.WcfFindService.GetDefaultDesiredColumnsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfFindService.GetDefaultOrderByResponse GetDefaultOrderBy(ZenreTix.Services85.Wcf.WcfFindService.GetDefaultOrderByRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfFindService.PopulateRestrictionsResponse PopulateRestrictions(ZenreTix.Services85.Wcf.WcfFindService.PopulateRestrictionsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfFindService.GetDefaultDesiredColumnsFromRestrictionsResponse GetDefaultDesiredColumnsFromRestrictions(ZenreTix.Services85.Wcf.WcfFindService.GetDefaultDesiredColumnsFromRestrictionsRequest request);

        /// <summary>
        /// The columns given here come only from this request object. A client that also needs the
        /// columns must first call GetDefaultDesiredColumnsFromRestrictions or supply its own.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfFindService.GetDefaultOrderByFromDesiredColumnsResponse GetDefaultOrderByFromDesiredColumns(ZenreTix.Services85.Wcf.WcfFindService.GetDefaultOrderByFromDesiredColumnsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfFindService.FindOrderByResponse FindOrderBy(ZenreTix.Services85.Wcf.WcfFindService.FindOrderByRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfFindService.FindWithExtraRestrictionsResponse FindWithExtraRestrictions(ZenreTix.Services85.Wcf.WcfFindService.FindWithExtraRestrictionsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfFindService.FindWithColumnsResponse FindWithColumns(ZenreTix.Services85.Wcf.WcfFindService.FindWithColumnsRequest request);

        /// <summary>
        /// The numbered 2 operations from here on are distinct WCF operations with their own
        /// default actions and message types. Existing clients of the unnumbered names keep working
        /// while new clients call these.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfFindService.SaveRestrictions2Response SaveRestrictions2(ZenreTix.Services85.Wcf.WcfFindService.SaveRestrictions2Request request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfFindService.SaveRestrictionsWithContext2Response SaveRestrictionsWithContext2(ZenreTix.Services85.Wcf.WcfFindService.SaveRestrictionsWithContext2Request request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfFindService.SaveRestrictionsAndGetCriteriaInformation2Response SaveRestrictionsAndGetCriteriaInformation2(ZenreTix.Services85.Wcf.WcfFindService.SaveRestrictionsAndGetCriteriaInformation2Request request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfFindService.FindFromRestrictions2Response FindFromRestrictions2(ZenreTix.Services85.Wcf.WcfFindService.FindFromRestrictions2Request request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfFindService.FindFromRestrictionsColumns2Response FindFromRestrictionsColumns2(ZenreTix.Services85.Wcf.WcfFindService.FindFromRestrictionsColumns2Request request);

        /// <summary>
        /// Like its unnumbered counterpart, this operation takes restrictions, columns and order-by
        /// only as fields of the request object.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfFindService.FindFromRestrictionsColumnsOrderBy2Response FindFromRestrictionsColumnsOrderBy2(ZenreTix.Services85.Wcf.WcfFindService.FindFromRestrictionsColumnsOrderBy2Request request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfFindService.GetDefaultDesiredColumnsFromRestrictions2Response GetDefaultDesiredColumnsFromRestrictions2(ZenreTix.Services85.Wcf.WcfFindService.GetDefaultDesiredColumnsFromRestrictions2Request request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfFindService.FindOrderBy2Response FindOrderBy2(ZenreTix.Services85.Wcf.WcfFindService.FindOrderBy2Request request);

        /// <summary>
        /// FindWithExtraRestrictions2 is the last operation. Any new one appended after it needs a
        /// name unique within this contract, including its numbered variants.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfFindService.FindWithExtraRestrictions2Response FindWithExtraRestrictions2(ZenreTix.Services85.Wcf.WcfFindService.FindWithExtraRestrictions2Request request);
    }
}
