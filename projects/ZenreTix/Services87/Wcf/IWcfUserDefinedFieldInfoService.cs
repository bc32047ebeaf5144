/*
 * Declares the UserDefinedFieldInfo contract. Its operations are named for creating, saving,
 * deleting and reading user-defined field infos, and for looking them up by field label, ProgId or
 * ids. Others are named for page-one fields, ranks, list ids, publishing and reverting, publish
 * events and custom field infos. Many lookups come in a plain form and a Published form, each a
 * separate operation with its own messages. Every call is two-way, with one request object in and
 * one response object out, and the contract imposes no order between calls.
 */
namespace ZenreTix.Services87.Wcf
{
    /// <summary>
    /// Service contract of the UserDefinedFieldInfo web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="UserDefinedFieldInfo", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", ConfigurationName="WcfUserDefinedFieldInfoService")]
    [ZenreTix.Services87.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for UserDefinedFieldInfo")]
    public interface IWcfUserDefinedFieldInfoService
    {
        /// <summary>
        /// CreateDefaultUserDefinedFieldInfo and CreateUserDefinedFieldInfo are distinct operations
        /// with distinct request types, and the contract does not route one through the other.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.CreateDefaultUserDefinedFieldInfoResponse CreateDefaultUserDefinedFieldInfo(ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.CreateDefaultUserDefinedFieldInfoRequest request);

        /// <summary>
        /// SaveUserDefinedFieldInfo and SaveUserDefinedFieldInfos differ only by a trailing s. Keep
        /// both names exact, since each is its own published operation and action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.SaveUserDefinedFieldInfoResponse SaveUserDefinedFieldInfo(ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.SaveUserDefinedFieldInfoRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.DeleteUserDefinedFieldInfoResponse DeleteUserDefinedFieldInfo(ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.DeleteUserDefinedFieldInfoRequest request);

        /// <summary>
        /// The action here is the contract Namespace followed by
        /// /UserDefinedFieldInfo/GetUserDefinedFieldInfo, and the reply action is that value with
        /// Response appended.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.GetUserDefinedFieldInfoResponse GetUserDefinedFieldInfo(ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.GetUserDefinedFieldInfoRequest request);

        /// <summary>
        /// GetUserDefinedFieldList and GetPublishedUserDefinedFieldList are a plain/Published pair.
        /// The same pattern repeats for FromFieldLabel, FromProgId and PageOneFields, giving eight
        /// separate operations with eight request types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.GetUserDefinedFieldListResponse GetUserDefinedFieldList(ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.GetUserDefinedFieldListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.GetPublishedUserDefinedFieldListResponse GetPublishedUserDefinedFieldList(ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.GetPublishedUserDefinedFieldListRequest request);

        /// <summary>
        /// A change to the request type of the plain FromFieldLabel lookup does not reach its
        /// Published counterpart on the next line, because the two share no message type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.GetUserDefinedFieldFromFieldLabelResponse GetUserDefinedFieldFromFieldLabel(ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.GetUserDefinedFieldFromFieldLabelRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.GetPublishedUserDefinedFieldFromFieldLabelResponse GetPublishedUserDefinedFieldFromFieldLabel(ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.GetPublishedUserDefinedFieldFromFieldLabelRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.GetUserDefinedFieldFromProgIdResponse GetUserDefinedFieldFromProgId(ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.GetUserDefinedFieldFromProgIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.GetPublishedUserDefinedFieldFromProgIdResponse GetPublishedUserDefinedFieldFromProgId(ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.GetPublishedUserDefinedFieldFromProgIdRequest request);

        /// <summary>
        /// GetUserDefinedFieldFromIds and GetUserDefinedFieldFromProgIds have no Published
        /// counterpart, unlike the singular FromProgId lookup above them.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.GetUserDefinedFieldFromIdsResponse GetUserDefinedFieldFromIds(ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.GetUserDefinedFieldFromIdsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.GetUserDefinedFieldFromProgIdsResponse GetUserDefinedFieldFromProgIds(ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.GetUserDefinedFieldFromProgIdsRequest request);

        /// <summary>
        /// CreateUserDefinedFieldInfo has its own action, the contract Namespace plus
        /// /UserDefinedFieldInfo/CreateUserDefinedFieldInfo, distinct from that of
        /// CreateDefaultUserDefinedFieldInfo.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.CreateUserDefinedFieldInfoResponse CreateUserDefinedFieldInfo(ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.CreateUserDefinedFieldInfoRequest request);

        /// <summary>
        /// ChangeFieldType, like every call here, reports back only through ChangeFieldTypeResponse
        /// or a fault, since the contract declares no callback.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.ChangeFieldTypeResponse ChangeFieldType(ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.ChangeFieldTypeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.GetUserDefinedPageOneFieldsResponse GetUserDefinedPageOneFields(ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.GetUserDefinedPageOneFieldsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.GetPublishedUserDefinedPageOneFieldsResponse GetPublishedUserDefinedPageOneFields(ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.GetPublishedUserDefinedPageOneFieldsRequest request);

        /// <summary>
        /// Publish, Revert, DetectUnpublishedChanges and DetectColumnIdChanges are separate
        /// operations. The contract does not enforce calling a Detect operation before Publish or
        /// Revert, so any such sequence is kept by the caller.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.PublishResponse Publish(ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.PublishRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.RevertResponse Revert(ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.RevertRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.SaveUserDefinedFieldInfosResponse SaveUserDefinedFieldInfos(ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.SaveUserDefinedFieldInfosRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.DetectUnpublishedChangesResponse DetectUnpublishedChanges(ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.DetectUnpublishedChangesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.DetectColumnIdChangesResponse DetectColumnIdChanges(ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.DetectColumnIdChangesRequest request);

        /// <summary>
        /// SetUserDefinedPageOneField, GetChangedPageOneFields and SetPageOneFieldGrouping work on
        /// page-one fields alongside the two page-one list operations above. All of them are
        /// independent WSDL operations.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.SetUserDefinedPageOneFieldResponse SetUserDefinedPageOneField(ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.SetUserDefinedPageOneFieldRequest request);

        /// <summary>
        /// IsPublishEventActive and IsAnyPublishEventActive are distinct operations with distinct
        /// request types. SetPublishStartSystemEvent, further down, is a third independent call on
        /// publish events.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.IsPublishEventActiveResponse IsPublishEventActive(ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.IsPublishEventActiveRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.IsAnyPublishEventActiveResponse IsAnyPublishEventActive(ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.IsAnyPublishEventActiveRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.GetChangedPageOneFieldsResponse GetChangedPageOneFields(ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.GetChangedPageOneFieldsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.SetPageOneFieldGroupingResponse SetPageOneFieldGrouping(ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.SetPageOneFieldGroupingRequest request);

        /// <summary>
        /// Both long names here and on the next operation are published operation names that
        /// clients call exactly. The contract places no order between
        /// SetListTableIdAndUDListDefinitionIdFromSelectedListId and
        /// FigureOutListIdFromListTableIdAndUDListDefinitionId.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.SetListTableIdAndUDListDefinitionIdFromSelectedListIdResponse SetListTableIdAndUDListDefinitionIdFromSelectedListId(ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.SetListTableIdAndUDListDefinitionIdFromSelectedListIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.FigureOutListIdFromListTableIdAndUDListDefinitionIdResponse FigureOutListIdFromListTableIdAndUDListDefinitionId(ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.FigureOutListIdFromListTableIdAndUDListDefinitionIdRequest request);

        /// <summary>
        /// SetRankOnFields has the action contract Namespace plus
        /// /UserDefinedFieldInfo/SetRankOnFields, and it takes its inputs only through
        /// SetRankOnFieldsRequest.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.SetRankOnFieldsResponse SetRankOnFields(ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.SetRankOnFieldsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.SetPublishStartSystemEventResponse SetPublishStartSystemEvent(ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.SetPublishStartSystemEventRequest request);

        /// <summary>
        /// GetCustomFieldInfoList and GetCustomFieldInfo close the contract as a list/single pair
        /// with separate response types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.GetCustomFieldInfoListResponse GetCustomFieldInfoList(ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.GetCustomFieldInfoListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.GetCustomFieldInfoResponse GetCustomFieldInfo(ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.GetCustomFieldInfoRequest request);
    }
}
