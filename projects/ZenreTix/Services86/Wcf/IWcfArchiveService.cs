/*
 * Declares the WCF service contract exposed as "Archive". Every method is a two-way operation: it
 * takes one request object and returns one response object, both typed under WcfArchiveService.
 * OperationContractAttribute sets no Name or Action, so each operation's action is built from
 * three parts: the contract Namespace, then "/Archive/", then the method name. Its reply action is
 * that string plus "Response". Clients see "Archive" in the WSDL, and config endpoints refer to
 * "WcfArchiveService", so renaming the interface alone leaves the wire contract unchanged.
 * Renaming a method does change it.
 */
namespace ZenreTix.Services86.Wcf
{
    /// <summary>
    /// Service contract of the Archive web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Archive", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", ConfigurationName="WcfArchiveService")]
    [ZenreTix.Services86.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Archive")]
    public interface IWcfArchiveService
    {
        /// <summary>
        /// The action ends in "/Archive/CreateDefaultArchiveListResult". IsOneWay is left false, so
        /// the caller blocks until the response message or a fault comes back.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfArchiveService.CreateDefaultArchiveListResultResponse CreateDefaultArchiveListResult(ZenreTix.Services86.Wcf.WcfArchiveService.CreateDefaultArchiveListResultRequest request);

        /// <summary>
        /// GetActivityFilter and SetActivityFilter are two independent operations, each with its
        /// own request and response pair. The contract sets no session or initiating rules, so it
        /// does not force either one to be called first.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfArchiveService.GetActivityFilterResponse GetActivityFilter(ZenreTix.Services86.Wcf.WcfArchiveService.GetActivityFilterRequest request);

        /// <summary>
        /// Like every operation here, this one is two-way. The service sends back a
        /// SetActivityFilterResponse and the client waits for it, even when that response carries
        /// nothing the caller needs.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfArchiveService.SetActivityFilterResponse SetActivityFilter(ZenreTix.Services86.Wcf.WcfArchiveService.SetActivityFilterRequest request);

        /// <summary>
        /// The reply action ends in "/Archive/GetGroupAssociateIdsResponse". It comes from the
        /// operation name, not from the response type's name, so renaming
        /// GetGroupAssociateIdsResponse would leave it as it is.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfArchiveService.GetGroupAssociateIdsResponse GetGroupAssociateIds(ZenreTix.Services86.Wcf.WcfArchiveService.GetGroupAssociateIdsRequest request);

        /// <summary>
        /// WCF rejects two operations with the same name in one contract. Variants therefore need
        /// different method names, as GetArchiveConfiguration and
        /// GetArchiveConfigurationWithContext have, each with its own action and request type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfArchiveService.GetArchiveConfigurationResponse GetArchiveConfiguration(ZenreTix.Services86.Wcf.WcfArchiveService.GetArchiveConfigurationRequest request);

        /// <summary>
        /// The action ends in "/Archive/GetArchiveConfigurationWithContext". A message sent with
        /// the plain GetArchiveConfiguration action is matched to that operation instead, because
        /// the dispatcher selects by the full action string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfArchiveService.GetArchiveConfigurationWithContextResponse GetArchiveConfigurationWithContext(ZenreTix.Services86.Wcf.WcfArchiveService.GetArchiveConfigurationWithContextRequest request);

        /// <summary>
        /// The action ends in "/Archive/SetColumnWidths". The method name is part of that string,
        /// so renaming this method breaks clients built from the current WSDL even if the request
        /// type stays the same.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfArchiveService.SetColumnWidthsResponse SetColumnWidths(ZenreTix.Services86.Wcf.WcfArchiveService.SetColumnWidthsRequest request);

        /// <summary>
        /// The action ends in "/Archive/SetChosenEntities". The signature has exactly one
        /// parameter, so every input for this call travels inside the single
        /// SetChosenEntitiesRequest object.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfArchiveService.SetChosenEntitiesResponse SetChosenEntities(ZenreTix.Services86.Wcf.WcfArchiveService.SetChosenEntitiesRequest request);

        /// <summary>
        /// The action ends in "/Archive/SetChosenColumns" and the reply action in
        /// "/Archive/SetChosenColumnsResponse".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfArchiveService.SetChosenColumnsResponse SetChosenColumns(ZenreTix.Services86.Wcf.WcfArchiveService.SetChosenColumnsRequest request);

        /// <summary>
        /// Eight operations here have names starting with GetArchiveListByColumns, covering the
        /// WithContext, WithHeader and WithHeaderWithContext forms and a "2" form of each. Each has
        /// its own request and response pair, so changing one pair leaves the other seven messages
        /// unchanged.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfArchiveService.GetArchiveListByColumnsResponse GetArchiveListByColumns(ZenreTix.Services86.Wcf.WcfArchiveService.GetArchiveListByColumnsRequest request);

        /// <summary>
        /// The action ends in "/Archive/GetArchiveListByColumnsWithContext". Its request type is
        /// separate from GetArchiveListByColumnsRequest, so the two messages can differ in content.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfArchiveService.GetArchiveListByColumnsWithContextResponse GetArchiveListByColumnsWithContext(ZenreTix.Services86.Wcf.WcfArchiveService.GetArchiveListByColumnsWithContextRequest request);

        /// <summary>
        /// GetArchiveList shares a prefix with GetArchiveListByColumns, but the contract does not
        /// link them. They have different actions and different request and response types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfArchiveService.GetArchiveListResponse GetArchiveList(ZenreTix.Services86.Wcf.WcfArchiveService.GetArchiveListRequest request);

        /// <summary>
        /// The action ends in "/Archive/GetArchiveListWithContext". The later
        /// GetArchiveListWithContext2 has a different action, so clients of this one are not routed
        /// there.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfArchiveService.GetArchiveListWithContextResponse GetArchiveListWithContext(ZenreTix.Services86.Wcf.WcfArchiveService.GetArchiveListWithContextRequest request);

        /// <summary>
        /// The action ends in "/Archive/GetArchiveListByColumnsWithHeader", and the reply action is
        /// that plus "Response".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfArchiveService.GetArchiveListByColumnsWithHeaderResponse GetArchiveListByColumnsWithHeader(ZenreTix.Services86.Wcf.WcfArchiveService.GetArchiveListByColumnsWithHeaderRequest request);

        /// <summary>
        /// Declaration order has no effect on dispatch, so GetProviderNames can sit between the
        /// WithHeader operations. Calls are routed by action, here one ending in
        /// "/Archive/GetProviderNames".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfArchiveService.GetProviderNamesResponse GetProviderNames(ZenreTix.Services86.Wcf.WcfArchiveService.GetProviderNamesRequest request);

        /// <summary>
        /// The action ends in "/Archive/GetArchiveListByColumnsWithHeaderWithContext". Client and
        /// service must agree on this exact spelling, including the order of "WithHeader" and
        /// "WithContext".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfArchiveService.GetArchiveListByColumnsWithHeaderWithContextResponse GetArchiveListByColumnsWithHeaderWithContext(ZenreTix.Services86.Wcf.WcfArchiveService.GetArchiveListByColumnsWithHeaderWithContextRequest request);

        /// <summary>
        /// The action ends in "/Archive/GetAvailableColumns". The call is synchronous, with no
        /// AsyncPattern, so the service thread is held until the method returns.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfArchiveService.GetAvailableColumnsResponse GetAvailableColumns(ZenreTix.Services86.Wcf.WcfArchiveService.GetAvailableColumnsRequest request);

        /// <summary>
        /// The action ends in "/Archive/GetAvailableEntities", and GetAvailableEntitiesResponse is
        /// returned in the reply.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfArchiveService.GetAvailableEntitiesResponse GetAvailableEntities(ZenreTix.Services86.Wcf.WcfArchiveService.GetAvailableEntitiesRequest request);

        /// <summary>
        /// The "2" is part of the operation name, which gives the action
        /// "/Archive/GetArchiveListByColumns2". WCF treats this as a separate operation from
        /// GetArchiveListByColumns, so existing callers of the unsuffixed one are unaffected by it.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfArchiveService.GetArchiveListByColumns2Response GetArchiveListByColumns2(ZenreTix.Services86.Wcf.WcfArchiveService.GetArchiveListByColumns2Request request);

        /// <summary>
        /// The action ends in "/Archive/GetArchiveListByColumnsWithContext2". The "2" comes after
        /// "WithContext", and the action must keep that exact order.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfArchiveService.GetArchiveListByColumnsWithContext2Response GetArchiveListByColumnsWithContext2(ZenreTix.Services86.Wcf.WcfArchiveService.GetArchiveListByColumnsWithContext2Request request);

        /// <summary>
        /// The action ends in "/Archive/GetArchiveList2", which is separate from GetArchiveList's
        /// action and request type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfArchiveService.GetArchiveList2Response GetArchiveList2(ZenreTix.Services86.Wcf.WcfArchiveService.GetArchiveList2Request request);

        /// <summary>
        /// The action ends in "/Archive/GetArchiveListWithContext2".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfArchiveService.GetArchiveListWithContext2Response GetArchiveListWithContext2(ZenreTix.Services86.Wcf.WcfArchiveService.GetArchiveListWithContext2Request request);

        /// <summary>
        /// The action ends in "/Archive/GetArchiveListByColumnsWithHeader2", and the reply action
        /// adds "Response".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfArchiveService.GetArchiveListByColumnsWithHeader2Response GetArchiveListByColumnsWithHeader2(ZenreTix.Services86.Wcf.WcfArchiveService.GetArchiveListByColumnsWithHeader2Request request);

        /// <summary>
        /// This is the last operation, with an action ending in
        /// "/Archive/GetArchiveListByColumnsWithHeaderWithContext2". Adding an operation to this
        /// interface extends the WSDL and forces every implementing class to add a matching method.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfArchiveService.GetArchiveListByColumnsWithHeaderWithContext2Response GetArchiveListByColumnsWithHeaderWithContext2(ZenreTix.Services86.Wcf.WcfArchiveService.GetArchiveListByColumnsWithHeaderWithContext2Request request);
    }
}
