/*
 * Declares the UserDefinedFieldInfo WCF contract of thirty request-reply operations. Several reads
 * come in pairs whose names differ only by a Published prefix. A separate group is named around
 * publishing: Publish, Revert, DetectUnpublishedChanges and the publish-event checks. The contract
 * holds no state and enforces no order among these calls. Every operation carries its inputs in a
 * request type and its outputs in a response type nested in WcfUserDefinedFieldInfoService, so
 * changing what an operation exchanges means changing those types, not the method signature.
 */
namespace ZenreTix.Services84.Wcf
{
    /// <summary>
    /// Service contract of the UserDefinedFieldInfo web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="UserDefinedFieldInfo", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", ConfigurationName="WcfUserDefinedFieldInfoService")]
    [ZenreTix.Services84.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for UserDefinedFieldInfo")]
    public interface IWcfUserDefinedFieldInfoService
    {
        /// <summary>
        /// CreateDefaultUserDefinedFieldInfo and CreateUserDefinedFieldInfo are distinct operations
        /// with distinct request types. The default attribute names each after its method, giving
        /// actions such as the contract Namespace followed by
        /// /UserDefinedFieldInfo/CreateDefaultUserDefinedFieldInfo.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserDefinedFieldInfoService.CreateDefaultUserDefinedFieldInfoResponse CreateDefaultUserDefinedFieldInfo(ZenreTix.Services84.Wcf.WcfUserDefinedFieldInfoService.CreateDefaultUserDefinedFieldInfoRequest request);

        /// <summary>
        /// Each call is one round trip, so calling this once per item costs one exchange per item.
        /// SaveUserDefinedFieldInfos is a separate single operation with its own request type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserDefinedFieldInfoService.SaveUserDefinedFieldInfoResponse SaveUserDefinedFieldInfo(ZenreTix.Services84.Wcf.WcfUserDefinedFieldInfoService.SaveUserDefinedFieldInfoRequest request);

        /// <summary>
        /// Delete is request-reply like the rest. IsOneWay keeps its default of false, so the
        /// caller waits for DeleteUserDefinedFieldInfoResponse or receives a fault.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserDefinedFieldInfoService.DeleteUserDefinedFieldInfoResponse DeleteUserDefinedFieldInfo(ZenreTix.Services84.Wcf.WcfUserDefinedFieldInfoService.DeleteUserDefinedFieldInfoRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserDefinedFieldInfoService.GetUserDefinedFieldInfoResponse GetUserDefinedFieldInfo(ZenreTix.Services84.Wcf.WcfUserDefinedFieldInfoService.GetUserDefinedFieldInfoRequest request);

        /// <summary>
        /// This read and GetPublishedUserDefinedFieldList differ only in name and in their request
        /// and response types. Both names must stay stable, because each name is the wire
        /// identifier of its operation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserDefinedFieldInfoService.GetUserDefinedFieldListResponse GetUserDefinedFieldList(ZenreTix.Services84.Wcf.WcfUserDefinedFieldInfoService.GetUserDefinedFieldListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserDefinedFieldInfoService.GetPublishedUserDefinedFieldListResponse GetPublishedUserDefinedFieldList(ZenreTix.Services84.Wcf.WcfUserDefinedFieldInfoService.GetPublishedUserDefinedFieldListRequest request);

        /// <summary>
        /// Lookup by field label is its own operation rather than an overload of
        /// GetUserDefinedFieldInfo, because a WCF contract needs a unique operation name for each
        /// method. Its Published twin is the next operation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserDefinedFieldInfoService.GetUserDefinedFieldFromFieldLabelResponse GetUserDefinedFieldFromFieldLabel(ZenreTix.Services84.Wcf.WcfUserDefinedFieldInfoService.GetUserDefinedFieldFromFieldLabelRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserDefinedFieldInfoService.GetPublishedUserDefinedFieldFromFieldLabelResponse GetPublishedUserDefinedFieldFromFieldLabel(ZenreTix.Services84.Wcf.WcfUserDefinedFieldInfoService.GetPublishedUserDefinedFieldFromFieldLabelRequest request);

        /// <summary>
        /// ProgId lookups come in a singular form and a plural form,
        /// GetUserDefinedFieldFromProgIds. The plural form is one message, so a large request or
        /// reply is subject to the binding's message size limits rather than being split across
        /// calls.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserDefinedFieldInfoService.GetUserDefinedFieldFromProgIdResponse GetUserDefinedFieldFromProgId(ZenreTix.Services84.Wcf.WcfUserDefinedFieldInfoService.GetUserDefinedFieldFromProgIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserDefinedFieldInfoService.GetPublishedUserDefinedFieldFromProgIdResponse GetPublishedUserDefinedFieldFromProgId(ZenreTix.Services84.Wcf.WcfUserDefinedFieldInfoService.GetPublishedUserDefinedFieldFromProgIdRequest request);

        /// <summary>
        /// Neither GetUserDefinedFieldFromIds nor GetUserDefinedFieldFromProgIds has a Published
        /// counterpart in this contract, unlike the single-key lookups above.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserDefinedFieldInfoService.GetUserDefinedFieldFromIdsResponse GetUserDefinedFieldFromIds(ZenreTix.Services84.Wcf.WcfUserDefinedFieldInfoService.GetUserDefinedFieldFromIdsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserDefinedFieldInfoService.GetUserDefinedFieldFromProgIdsResponse GetUserDefinedFieldFromProgIds(ZenreTix.Services84.Wcf.WcfUserDefinedFieldInfoService.GetUserDefinedFieldFromProgIdsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserDefinedFieldInfoService.CreateUserDefinedFieldInfoResponse CreateUserDefinedFieldInfo(ZenreTix.Services84.Wcf.WcfUserDefinedFieldInfoService.CreateUserDefinedFieldInfoRequest request);

        /// <summary>
        /// ChangeFieldType carries no transaction or ordering attributes, so any relation it has to
        /// Publish or Revert is not expressed in the contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserDefinedFieldInfoService.ChangeFieldTypeResponse ChangeFieldType(ZenreTix.Services84.Wcf.WcfUserDefinedFieldInfoService.ChangeFieldTypeRequest request);

        /// <summary>
        /// GetUserDefinedPageOneFields, GetPublishedUserDefinedPageOneFields,
        /// SetUserDefinedPageOneField, GetChangedPageOneFields and SetPageOneFieldGrouping share
        /// page-one naming. They are still independent operations, each with its own message types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserDefinedFieldInfoService.GetUserDefinedPageOneFieldsResponse GetUserDefinedPageOneFields(ZenreTix.Services84.Wcf.WcfUserDefinedFieldInfoService.GetUserDefinedPageOneFieldsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserDefinedFieldInfoService.GetPublishedUserDefinedPageOneFieldsResponse GetPublishedUserDefinedPageOneFields(ZenreTix.Services84.Wcf.WcfUserDefinedFieldInfoService.GetPublishedUserDefinedPageOneFieldsRequest request);

        /// <summary>
        /// No operation here is marked as initiating or terminating. As far as the contract is
        /// concerned, clients may call Publish, Revert and DetectUnpublishedChanges in any order.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserDefinedFieldInfoService.PublishResponse Publish(ZenreTix.Services84.Wcf.WcfUserDefinedFieldInfoService.PublishRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserDefinedFieldInfoService.RevertResponse Revert(ZenreTix.Services84.Wcf.WcfUserDefinedFieldInfoService.RevertRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserDefinedFieldInfoService.SaveUserDefinedFieldInfosResponse SaveUserDefinedFieldInfos(ZenreTix.Services84.Wcf.WcfUserDefinedFieldInfoService.SaveUserDefinedFieldInfosRequest request);

        /// <summary>
        /// DetectUnpublishedChanges and DetectColumnIdChanges are separate checks with separate
        /// response types, so a client that wants both makes two calls.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserDefinedFieldInfoService.DetectUnpublishedChangesResponse DetectUnpublishedChanges(ZenreTix.Services84.Wcf.WcfUserDefinedFieldInfoService.DetectUnpublishedChangesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserDefinedFieldInfoService.DetectColumnIdChangesResponse DetectColumnIdChanges(ZenreTix.Services84.Wcf.WcfUserDefinedFieldInfoService.DetectColumnIdChangesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserDefinedFieldInfoService.SetUserDefinedPageOneFieldResponse SetUserDefinedPageOneField(ZenreTix.Services84.Wcf.WcfUserDefinedFieldInfoService.SetUserDefinedPageOneFieldRequest request);

        /// <summary>
        /// IsPublishEventActive and IsAnyPublishEventActive differ in name and request type. A
        /// check made here and a later Publish call are two separate exchanges, and the contract
        /// offers no way to hold the answer fixed between them.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserDefinedFieldInfoService.IsPublishEventActiveResponse IsPublishEventActive(ZenreTix.Services84.Wcf.WcfUserDefinedFieldInfoService.IsPublishEventActiveRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserDefinedFieldInfoService.IsAnyPublishEventActiveResponse IsAnyPublishEventActive(ZenreTix.Services84.Wcf.WcfUserDefinedFieldInfoService.IsAnyPublishEventActiveRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserDefinedFieldInfoService.GetChangedPageOneFieldsResponse GetChangedPageOneFields(ZenreTix.Services84.Wcf.WcfUserDefinedFieldInfoService.GetChangedPageOneFieldsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserDefinedFieldInfoService.SetPageOneFieldGroupingResponse SetPageOneFieldGrouping(ZenreTix.Services84.Wcf.WcfUserDefinedFieldInfoService.SetPageOneFieldGroupingRequest request);

        /// <summary>
        /// SetListTableIdAndUDListDefinitionIdFromSelectedListId and
        /// FigureOutListIdFromListTableIdAndUDListDefinitionId name opposite directions between a
        /// list id and the pair of ListTableId and UDListDefinitionId. Each is one exchange with
        /// its own request and response type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserDefinedFieldInfoService.SetListTableIdAndUDListDefinitionIdFromSelectedListIdResponse SetListTableIdAndUDListDefinitionIdFromSelectedListId(ZenreTix.Services84.Wcf.WcfUserDefinedFieldInfoService.SetListTableIdAndUDListDefinitionIdFromSelectedListIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserDefinedFieldInfoService.FigureOutListIdFromListTableIdAndUDListDefinitionIdResponse FigureOutListIdFromListTableIdAndUDListDefinitionId(ZenreTix.Services84.Wcf.WcfUserDefinedFieldInfoService.FigureOutListIdFromListTableIdAndUDListDefinitionIdRequest request);

        /// <summary>
        /// SetRankOnFields and SetPageOneFieldGrouping are separate exchanges. A client that
        /// changes both makes two calls, and each can fail independently.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserDefinedFieldInfoService.SetRankOnFieldsResponse SetRankOnFields(ZenreTix.Services84.Wcf.WcfUserDefinedFieldInfoService.SetRankOnFieldsRequest request);

        /// <summary>
        /// SetPublishStartSystemEvent closes the contract. New operations are added as further
        /// methods. Clients match operations by name and action, so appending one leaves existing
        /// calls unaffected, while removing or renaming one breaks them.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserDefinedFieldInfoService.SetPublishStartSystemEventResponse SetPublishStartSystemEvent(ZenreTix.Services84.Wcf.WcfUserDefinedFieldInfoService.SetPublishStartSystemEventRequest request);
    }
}
