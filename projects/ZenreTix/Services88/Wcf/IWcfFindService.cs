/*
 * Declares the two-way WCF contract published as Find. Its operations describe search criteria,
 * save and group restrictions, pick default columns and ordering, and run searches from
 * restrictions, columns and order-by settings. Each takes one request object and returns one
 * response object nested in WcfFindService. No operation sets Name, Action or IsOneWay, so every
 * SOAP action comes from the namespace, Find and the method name. The calls are independent
 * request-reply exchanges, and any flow such as saving restrictions and then finding from them is
 * up to the caller, since the contract links no operation to another.
 */
namespace ZenreTix.Services88.Wcf
{
    /// <summary>
    /// Service contract of the Find web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Find", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", ConfigurationName="WcfFindService")]
    [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Find")]
    public interface IWcfFindService
    {
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfFindService.GetCriteriaInformationResponse GetCriteriaInformation(ZenreTix.Services88.Wcf.WcfFindService.GetCriteriaInformationRequest request);

        /// <summary>
        /// Each WithContext operation sits beside its plain form as a separate operation, because
        /// WCF allows no overloads sharing a name in one contract. GetCriteriaInformation and
        /// GetCriteriaInformationWithContext therefore have distinct actions and message types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfFindService.GetCriteriaInformationWithContextResponse GetCriteriaInformationWithContext(ZenreTix.Services88.Wcf.WcfFindService.GetCriteriaInformationWithContextRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfFindService.SaveRestrictionsResponse SaveRestrictions(ZenreTix.Services88.Wcf.WcfFindService.SaveRestrictionsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfFindService.SaveRestrictionsWithContextResponse SaveRestrictionsWithContext(ZenreTix.Services88.Wcf.WcfFindService.SaveRestrictionsWithContextRequest request);

        /// <summary>
        /// SaveRestrictionGroup and SaveRestrictionGroups, like GetRestrictionGroups and
        /// GetRestrictionGroup below, differ only by a trailing s. That is enough for WCF, because
        /// operation names are compared as whole strings.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfFindService.SaveRestrictionGroupResponse SaveRestrictionGroup(ZenreTix.Services88.Wcf.WcfFindService.SaveRestrictionGroupRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfFindService.SaveRestrictionGroupsResponse SaveRestrictionGroups(ZenreTix.Services88.Wcf.WcfFindService.SaveRestrictionGroupsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfFindService.GetRestrictionGroupsResponse GetRestrictionGroups(ZenreTix.Services88.Wcf.WcfFindService.GetRestrictionGroupsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfFindService.GetRestrictionGroupResponse GetRestrictionGroup(ZenreTix.Services88.Wcf.WcfFindService.GetRestrictionGroupRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfFindService.CreateRestrictionGroupResponse CreateRestrictionGroup(ZenreTix.Services88.Wcf.WcfFindService.CreateRestrictionGroupRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfFindService.DeleteRestrictionGroupResponse DeleteRestrictionGroup(ZenreTix.Services88.Wcf.WcfFindService.DeleteRestrictionGroupRequest request);

        /// <summary>
        /// SaveRestrictionsAndGetCriteriaInformation is an exchange of its own, with its own
        /// request and response types. The contract does not build it from SaveRestrictions and
        /// GetCriteriaInformation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfFindService.SaveRestrictionsAndGetCriteriaInformationResponse SaveRestrictionsAndGetCriteriaInformation(ZenreTix.Services88.Wcf.WcfFindService.SaveRestrictionsAndGetCriteriaInformationRequest request);

        /// <summary>
        /// The action for Find ends in Find/Find, because the contract name and the operation name
        /// are both Find. Renaming the method would change that ending, and it would no longer
        /// match clients built against the old name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfFindService.FindResponse Find(ZenreTix.Services88.Wcf.WcfFindService.FindRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfFindService.FindFromRestrictionsResponse FindFromRestrictions(ZenreTix.Services88.Wcf.WcfFindService.FindFromRestrictionsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfFindService.FindFromRestrictionsColumnsResponse FindFromRestrictionsColumns(ZenreTix.Services88.Wcf.WcfFindService.FindFromRestrictionsColumnsRequest request);

        /// <summary>
        /// GetAvailableRestrictionColumns and GetSpecifiedCriteriaInformationWithDefaults return
        /// their results inside response types, so new returned data can be added there without
        /// changing the method signatures.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfFindService.GetAvailableRestrictionColumnsResponse GetAvailableRestrictionColumns(ZenreTix.Services88.Wcf.WcfFindService.GetAvailableRestrictionColumnsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfFindService.GetSpecifiedCriteriaInformationWithDefaultsResponse GetSpecifiedCriteriaInformationWithDefaults(ZenreTix.Services88.Wcf.WcfFindService.GetSpecifiedCriteriaInformationWithDefaultsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfFindService.GetSpecifiedCriteriaInformationWithDefaultsWithContextResponse GetSpecifiedCriteriaInformationWithDefaultsWithContext(ZenreTix.Services88.Wcf.WcfFindService.GetSpecifiedCriteriaInformationWithDefaultsWithContextRequest request);

        /// <summary>
        /// FindFromRestrictionsColumnsOrderBy, FindOrderBy, FindWithExtraRestrictions and
        /// FindWithColumns are independent searches, each with its own request type. What one of
        /// them accepts says nothing about what the others accept.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfFindService.FindFromRestrictionsColumnsOrderByResponse FindFromRestrictionsColumnsOrderBy(ZenreTix.Services88.Wcf.WcfFindService.FindFromRestrictionsColumnsOrderByRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfFindService.GetDefaultDesiredColumnsResponse GetDefaultDesiredColumns(ZenreTix.Services88.Wcf.WcfFindService.GetDefaultDesiredColumnsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfFindService.GetDefaultOrderByResponse GetDefaultOrderBy(ZenreTix.Services88.Wcf.WcfFindService.GetDefaultOrderByRequest request);

        /// <summary>
        /// PopulateRestrictions and PopulateRestrictionValues are likewise separate operations, and
        /// nothing in the contract requires one to run before the other.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfFindService.PopulateRestrictionsResponse PopulateRestrictions(ZenreTix.Services88.Wcf.WcfFindService.PopulateRestrictionsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfFindService.PopulateRestrictionValuesResponse PopulateRestrictionValues(ZenreTix.Services88.Wcf.WcfFindService.PopulateRestrictionValuesRequest request);

        /// <summary>
        /// GetDefaultDesiredColumnsFromRestrictions and GetDefaultOrderByFromDesiredColumns are
        /// named for inputs that other operations return. The contract fixes only their message
        /// types, not how a caller chains them.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfFindService.GetDefaultDesiredColumnsFromRestrictionsResponse GetDefaultDesiredColumnsFromRestrictions(ZenreTix.Services88.Wcf.WcfFindService.GetDefaultDesiredColumnsFromRestrictionsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfFindService.GetDefaultOrderByFromDesiredColumnsResponse GetDefaultOrderByFromDesiredColumns(ZenreTix.Services88.Wcf.WcfFindService.GetDefaultOrderByFromDesiredColumnsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfFindService.FindOrderByResponse FindOrderBy(ZenreTix.Services88.Wcf.WcfFindService.FindOrderByRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfFindService.FindWithExtraRestrictionsResponse FindWithExtraRestrictions(ZenreTix.Services88.Wcf.WcfFindService.FindWithExtraRestrictionsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfFindService.FindWithColumnsResponse FindWithColumns(ZenreTix.Services88.Wcf.WcfFindService.FindWithColumnsRequest request);

        /// <summary>
        /// From SaveRestrictions2 to FindWithExtraRestrictions2, the contract declares second forms
        /// of earlier operations. The trailing 2 makes each a distinct operation with its own
        /// action and its own request and response types. The earlier forms therefore keep their
        /// WSDL messages unchanged, and both forms can be served side by side.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfFindService.SaveRestrictions2Response SaveRestrictions2(ZenreTix.Services88.Wcf.WcfFindService.SaveRestrictions2Request request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfFindService.SaveRestrictionsWithContext2Response SaveRestrictionsWithContext2(ZenreTix.Services88.Wcf.WcfFindService.SaveRestrictionsWithContext2Request request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfFindService.SaveRestrictionsAndGetCriteriaInformation2Response SaveRestrictionsAndGetCriteriaInformation2(ZenreTix.Services88.Wcf.WcfFindService.SaveRestrictionsAndGetCriteriaInformation2Request request);

        /// <summary>
        /// FindFromRestrictions2, FindFromRestrictionsColumns2 and
        /// FindFromRestrictionsColumnsOrderBy2 mirror the three earlier FindFromRestrictions
        /// operations by name. Each still has its own action ending in 2.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfFindService.FindFromRestrictions2Response FindFromRestrictions2(ZenreTix.Services88.Wcf.WcfFindService.FindFromRestrictions2Request request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfFindService.FindFromRestrictionsColumns2Response FindFromRestrictionsColumns2(ZenreTix.Services88.Wcf.WcfFindService.FindFromRestrictionsColumns2Request request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfFindService.FindFromRestrictionsColumnsOrderBy2Response FindFromRestrictionsColumnsOrderBy2(ZenreTix.Services88.Wcf.WcfFindService.FindFromRestrictionsColumnsOrderBy2Request request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfFindService.GetDefaultDesiredColumnsFromRestrictions2Response GetDefaultDesiredColumnsFromRestrictions2(ZenreTix.Services88.Wcf.WcfFindService.GetDefaultDesiredColumnsFromRestrictions2Request request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfFindService.FindOrderBy2Response FindOrderBy2(ZenreTix.Services88.Wcf.WcfFindService.FindOrderBy2Request request);

        /// <summary>
        /// FindWithExtraRestrictions2 ends the contract. An operation added after it needs a name
        /// not used here and its own OperationContract attribute, since WCF does not expose
        /// interface methods that lack that attribute.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfFindService.FindWithExtraRestrictions2Response FindWithExtraRestrictions2(ZenreTix.Services88.Wcf.WcfFindService.FindWithExtraRestrictions2Request request);
    }
}
