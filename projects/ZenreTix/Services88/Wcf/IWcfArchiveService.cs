/*
 * Declares the WCF contract for the Archive endpoint. Each method is one request-reply operation
 * that takes a single request object and returns a single response object, both nested in the
 * WcfArchiveService type. The contract is published as Archive in the shared Services88 namespace.
 * Endpoint configuration refers to it by its ConfigurationName, WcfArchiveService, rather than by
 * the interface's full type name. The interface only fixes the wire shape; an implementing class
 * supplies the behaviour, and clients built from the published WSDL depend on every method name
 * and message type staying as they are.
 */
namespace ZenreTix.Services88.Wcf
{
    /// <summary>
    /// Service contract of the Archive web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Archive", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", ConfigurationName="WcfArchiveService")]
    [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Archive")]
    public interface IWcfArchiveService
    {
        /// <summary>
        /// With no arguments the attribute takes the operation name from the method name. It builds
        /// the SOAP action from the contract namespace, the contract name Archive and that
        /// operation name, so this call is matched on the namespace followed by
        /// /Archive/CreateDefaultArchiveListResult. Its reply uses the same action with Response
        /// appended, so renaming the method changes both and breaks existing clients.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfArchiveService.CreateDefaultArchiveListResultResponse CreateDefaultArchiveListResult(ZenreTix.Services88.Wcf.WcfArchiveService.CreateDefaultArchiveListResultRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfArchiveService.GetActivityFilterResponse GetActivityFilter(ZenreTix.Services88.Wcf.WcfArchiveService.GetActivityFilterRequest request);

        /// <summary>
        /// IsOneWay keeps its default of false here as on every operation in this contract, so even
        /// a Set call blocks the client until the response message arrives. Any fault raised while
        /// handling it is reported back to that caller rather than lost.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfArchiveService.SetActivityFilterResponse SetActivityFilter(ZenreTix.Services88.Wcf.WcfArchiveService.SetActivityFilterRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfArchiveService.GetGroupAssociateIdsResponse GetGroupAssociateIds(ZenreTix.Services88.Wcf.WcfArchiveService.GetGroupAssociateIdsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfArchiveService.GetArchiveConfigurationResponse GetArchiveConfiguration(ZenreTix.Services88.Wcf.WcfArchiveService.GetArchiveConfigurationRequest request);

        /// <summary>
        /// WCF requires each operation name in a contract to be unique and none of these attributes
        /// sets an explicit Name. A context-taking variant therefore needs its own method name and
        /// its own request and response types rather than an overload of GetArchiveConfiguration.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfArchiveService.GetArchiveConfigurationWithContextResponse GetArchiveConfigurationWithContext(ZenreTix.Services88.Wcf.WcfArchiveService.GetArchiveConfigurationWithContextRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfArchiveService.SetColumnWidthsResponse SetColumnWidths(ZenreTix.Services88.Wcf.WcfArchiveService.SetColumnWidthsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfArchiveService.SetChosenEntitiesResponse SetChosenEntities(ZenreTix.Services88.Wcf.WcfArchiveService.SetChosenEntitiesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfArchiveService.SetChosenColumnsResponse SetChosenColumns(ZenreTix.Services88.Wcf.WcfArchiveService.SetChosenColumnsRequest request);

        /// <summary>
        /// The V2 operations are separate from the unsuffixed ones: each has its own message types
        /// and action. Changing GetArchiveConfigurationV2Request leaves GetArchiveConfiguration and
        /// the clients that call it untouched.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfArchiveService.GetArchiveConfigurationV2Response GetArchiveConfigurationV2(ZenreTix.Services88.Wcf.WcfArchiveService.GetArchiveConfigurationV2Request request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfArchiveService.SetColumnWidthsV2Response SetColumnWidthsV2(ZenreTix.Services88.Wcf.WcfArchiveService.SetColumnWidthsV2Request request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfArchiveService.SetChosenEntitiesV2Response SetChosenEntitiesV2(ZenreTix.Services88.Wcf.WcfArchiveService.SetChosenEntitiesV2Request request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfArchiveService.SetChosenColumnsV2Response SetChosenColumnsV2(ZenreTix.Services88.Wcf.WcfArchiveService.SetChosenColumnsV2Request request);

        /// <summary>
        /// All input travels inside the one request object. Extending this operation means changing
        /// GetArchiveListByColumnsRequest rather than adding method parameters, because a second
        /// parameter would alter the message body that existing clients send.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfArchiveService.GetArchiveListByColumnsResponse GetArchiveListByColumns(ZenreTix.Services88.Wcf.WcfArchiveService.GetArchiveListByColumnsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfArchiveService.GetArchiveListByColumnsWithContextResponse GetArchiveListByColumnsWithContext(ZenreTix.Services88.Wcf.WcfArchiveService.GetArchiveListByColumnsWithContextRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfArchiveService.GetArchiveListResponse GetArchiveList(ZenreTix.Services88.Wcf.WcfArchiveService.GetArchiveListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfArchiveService.GetArchiveListWithContextResponse GetArchiveListWithContext(ZenreTix.Services88.Wcf.WcfArchiveService.GetArchiveListWithContextRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfArchiveService.GetArchiveListByColumnsWithHeaderResponse GetArchiveListByColumnsWithHeader(ZenreTix.Services88.Wcf.WcfArchiveService.GetArchiveListByColumnsWithHeaderRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfArchiveService.GetProviderNamesResponse GetProviderNames(ZenreTix.Services88.Wcf.WcfArchiveService.GetProviderNamesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfArchiveService.GetArchiveListByColumnsWithHeaderWithContextResponse GetArchiveListByColumnsWithHeaderWithContext(ZenreTix.Services88.Wcf.WcfArchiveService.GetArchiveListByColumnsWithHeaderWithContextRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfArchiveService.GetAvailableColumnsResponse GetAvailableColumns(ZenreTix.Services88.Wcf.WcfArchiveService.GetAvailableColumnsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfArchiveService.GetAvailableEntitiesResponse GetAvailableEntities(ZenreTix.Services88.Wcf.WcfArchiveService.GetAvailableEntitiesRequest request);

        /// <summary>
        /// The trailing 2 makes GetArchiveListByColumns2 a different operation name from
        /// GetArchiveListByColumns. Both stay available side by side, and a client selects one
        /// purely by the action it sends.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfArchiveService.GetArchiveListByColumns2Response GetArchiveListByColumns2(ZenreTix.Services88.Wcf.WcfArchiveService.GetArchiveListByColumns2Request request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfArchiveService.GetArchiveListByColumnsWithContext2Response GetArchiveListByColumnsWithContext2(ZenreTix.Services88.Wcf.WcfArchiveService.GetArchiveListByColumnsWithContext2Request request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfArchiveService.GetArchiveList2Response GetArchiveList2(ZenreTix.Services88.Wcf.WcfArchiveService.GetArchiveList2Request request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfArchiveService.GetArchiveListWithContext2Response GetArchiveListWithContext2(ZenreTix.Services88.Wcf.WcfArchiveService.GetArchiveListWithContext2Request request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfArchiveService.GetArchiveListByColumnsWithHeader2Response GetArchiveListByColumnsWithHeader2(ZenreTix.Services88.Wcf.WcfArchiveService.GetArchiveListByColumnsWithHeader2Request request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfArchiveService.GetArchiveListByColumnsWithHeaderWithContext2Response GetArchiveListByColumnsWithHeaderWithContext2(ZenreTix.Services88.Wcf.WcfArchiveService.GetArchiveListByColumnsWithHeaderWithContext2Request request);

        /// <summary>
        /// Incoming messages are dispatched to operations by action, not by their position in the
        /// interface. New operations can therefore be added anywhere in this list without affecting
        /// how existing ones are reached.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfArchiveService.ExportArchiveResponse ExportArchive(ZenreTix.Services88.Wcf.WcfArchiveService.ExportArchiveRequest request);
    }
}
