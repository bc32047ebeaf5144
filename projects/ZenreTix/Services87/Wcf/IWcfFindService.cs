/*
 * Declares the search operations that WCF exposes: criteria information, saving and loading
 * restrictions and restriction groups, default columns and ordering, and several forms of find.
 * Each operation takes a single request object and returns a single response object, so adding an
 * input or output means changing those message types rather than the method signature. Many
 * operations come in a plain form, a WithContext form and a numbered "2" form, and each variant is
 * a separate operation on the wire with its own request and response types. The contract declares
 * no call order between operations.
 */
namespace ZenreTix.Services87.Wcf
{
    /// <summary>
    /// Service contract of the Find web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Find", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", ConfigurationName="WcfFindService")]
    [ZenreTix.Services87.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Find")]
    public interface IWcfFindService
    {
        /// <summary>
        /// With no arguments on OperationContractAttribute, the default Action here is the contract
        /// Namespace plus "/Find/GetCriteriaInformation". That Action is built from the contract
        /// Name "Find", not from the interface name IWcfFindService.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfFindService.GetCriteriaInformationResponse GetCriteriaInformation(ZenreTix.Services87.Wcf.WcfFindService.GetCriteriaInformationRequest request);

        /// <summary>
        /// The WithContext variant is a separate operation only because its method name differs. An
        /// overload of GetCriteriaInformation with the same name would make WCF reject the contract
        /// when the service loads.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfFindService.GetCriteriaInformationWithContextResponse GetCriteriaInformationWithContext(ZenreTix.Services87.Wcf.WcfFindService.GetCriteriaInformationWithContextRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfFindService.SaveRestrictionsResponse SaveRestrictions(ZenreTix.Services87.Wcf.WcfFindService.SaveRestrictionsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfFindService.SaveRestrictionsWithContextResponse SaveRestrictionsWithContext(ZenreTix.Services87.Wcf.WcfFindService.SaveRestrictionsWithContextRequest request);

        /// <summary>
        /// SaveRestrictionGroup and SaveRestrictionGroups differ only by a trailing s, which is
        /// enough for WCF to treat them as two operations with two Actions.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfFindService.SaveRestrictionGroupResponse SaveRestrictionGroup(ZenreTix.Services87.Wcf.WcfFindService.SaveRestrictionGroupRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfFindService.SaveRestrictionGroupsResponse SaveRestrictionGroups(ZenreTix.Services87.Wcf.WcfFindService.SaveRestrictionGroupsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfFindService.GetRestrictionGroupsResponse GetRestrictionGroups(ZenreTix.Services87.Wcf.WcfFindService.GetRestrictionGroupsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfFindService.GetRestrictionGroupResponse GetRestrictionGroup(ZenreTix.Services87.Wcf.WcfFindService.GetRestrictionGroupRequest request);

        /// <summary>
        /// As with every operation here, IsOneWay defaults to false, so the caller blocks until
        /// CreateRestrictionGroupResponse arrives or the call faults.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfFindService.CreateRestrictionGroupResponse CreateRestrictionGroup(ZenreTix.Services87.Wcf.WcfFindService.CreateRestrictionGroupRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfFindService.DeleteRestrictionGroupResponse DeleteRestrictionGroup(ZenreTix.Services87.Wcf.WcfFindService.DeleteRestrictionGroupRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfFindService.SaveRestrictionsAndGetCriteriaInformationResponse SaveRestrictionsAndGetCriteriaInformation(ZenreTix.Services87.Wcf.WcfFindService.SaveRestrictionsAndGetCriteriaInformationRequest request);

        /// <summary>
        /// No operation in the contract declares FaultContractAttribute, so exceptions from the
        /// implementation reach clients only as untyped faults, with their details hidden unless
        /// the service behaviour is configured to include them.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfFindService.FindResponse Find(ZenreTix.Services87.Wcf.WcfFindService.FindRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfFindService.FindFromRestrictionsResponse FindFromRestrictions(ZenreTix.Services87.Wcf.WcfFindService.FindFromRestrictionsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfFindService.FindFromRestrictionsColumnsResponse FindFromRestrictionsColumns(ZenreTix.Services87.Wcf.WcfFindService.FindFromRestrictionsColumnsRequest request);

        /// <summary>
        /// WCF exposes only methods that carry OperationContractAttribute. A method added to this
        /// interface without the attribute would not become part of the published service.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfFindService.GetAvailableRestrictionColumnsResponse GetAvailableRestrictionColumns(ZenreTix.Services87.Wcf.WcfFindService.GetAvailableRestrictionColumnsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfFindService.GetSpecifiedCriteriaInformationWithDefaultsResponse GetSpecifiedCriteriaInformationWithDefaults(ZenreTix.Services87.Wcf.WcfFindService.GetSpecifiedCriteriaInformationWithDefaultsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfFindService.GetSpecifiedCriteriaInformationWithDefaultsWithContextResponse GetSpecifiedCriteriaInformationWithDefaultsWithContext(ZenreTix.Services87.Wcf.WcfFindService.GetSpecifiedCriteriaInformationWithDefaultsWithContextRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfFindService.FindFromRestrictionsColumnsOrderByResponse FindFromRestrictionsColumnsOrderBy(ZenreTix.Services87.Wcf.WcfFindService.FindFromRestrictionsColumnsOrderByRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfFindService.GetDefaultDesiredColumnsResponse GetDefaultDesiredColumns(ZenreTix.Services87.Wcf.WcfFindService.GetDefaultDesiredColumnsRequest request);

        /// <summary>
        /// GetDefaultOrderBy and GetDefaultOrderByFromDesiredColumns use different request types,
        /// so a change to one request type leaves the other operation's message unchanged.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfFindService.GetDefaultOrderByResponse GetDefaultOrderBy(ZenreTix.Services87.Wcf.WcfFindService.GetDefaultOrderByRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfFindService.PopulateRestrictionsResponse PopulateRestrictions(ZenreTix.Services87.Wcf.WcfFindService.PopulateRestrictionsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfFindService.GetDefaultDesiredColumnsFromRestrictionsResponse GetDefaultDesiredColumnsFromRestrictions(ZenreTix.Services87.Wcf.WcfFindService.GetDefaultDesiredColumnsFromRestrictionsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfFindService.GetDefaultOrderByFromDesiredColumnsResponse GetDefaultOrderByFromDesiredColumns(ZenreTix.Services87.Wcf.WcfFindService.GetDefaultOrderByFromDesiredColumnsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfFindService.FindOrderByResponse FindOrderBy(ZenreTix.Services87.Wcf.WcfFindService.FindOrderByRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfFindService.FindWithExtraRestrictionsResponse FindWithExtraRestrictions(ZenreTix.Services87.Wcf.WcfFindService.FindWithExtraRestrictionsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfFindService.FindWithColumnsResponse FindWithColumns(ZenreTix.Services87.Wcf.WcfFindService.FindWithColumnsRequest request);

        /// <summary>
        /// The numbered operations coexist with the unnumbered ones under their own Actions.
        /// Clients calling SaveRestrictions therefore keep working whatever SaveRestrictions2
        /// accepts.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfFindService.SaveRestrictions2Response SaveRestrictions2(ZenreTix.Services87.Wcf.WcfFindService.SaveRestrictions2Request request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfFindService.SaveRestrictionsWithContext2Response SaveRestrictionsWithContext2(ZenreTix.Services87.Wcf.WcfFindService.SaveRestrictionsWithContext2Request request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfFindService.SaveRestrictionsAndGetCriteriaInformation2Response SaveRestrictionsAndGetCriteriaInformation2(ZenreTix.Services87.Wcf.WcfFindService.SaveRestrictionsAndGetCriteriaInformation2Request request);

        /// <summary>
        /// Adding a numbered operation adds a new WSDL operation without altering existing ones,
        /// whereas removing or renaming FindFromRestrictions would break clients that call it.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfFindService.FindFromRestrictions2Response FindFromRestrictions2(ZenreTix.Services87.Wcf.WcfFindService.FindFromRestrictions2Request request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfFindService.FindFromRestrictionsColumns2Response FindFromRestrictionsColumns2(ZenreTix.Services87.Wcf.WcfFindService.FindFromRestrictionsColumns2Request request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfFindService.FindFromRestrictionsColumnsOrderBy2Response FindFromRestrictionsColumnsOrderBy2(ZenreTix.Services87.Wcf.WcfFindService.FindFromRestrictionsColumnsOrderBy2Request request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfFindService.GetDefaultDesiredColumnsFromRestrictions2Response GetDefaultDesiredColumnsFromRestrictions2(ZenreTix.Services87.Wcf.WcfFindService.GetDefaultDesiredColumnsFromRestrictions2Request request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfFindService.FindOrderBy2Response FindOrderBy2(ZenreTix.Services87.Wcf.WcfFindService.FindOrderBy2Request request);

        /// <summary>
        /// FindWithExtraRestrictions2 ends the numbered series. A further variant would need yet
        /// another unique method name, or an explicit Name on the attribute, to avoid clashing with
        /// these operations.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfFindService.FindWithExtraRestrictions2Response FindWithExtraRestrictions2(ZenreTix.Services87.Wcf.WcfFindService.FindWithExtraRestrictions2Request request);
    }
}
