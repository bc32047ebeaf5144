/*
 * Declares the UserDefinedFieldInfo WCF contract of thirty request-reply operations. Their names
 * cover creating, saving, getting and deleting field info, lookups by ids, field label or prog id,
 * page-one field settings, list ids, ranks, and publishing, reverting and detecting changes. Each
 * operation has its own request and response types qualified under WcfUserDefinedFieldInfoService,
 * and configuration finds the contract by that name.
 */
namespace ZenreTix.Services86.Wcf
{
    /// <summary>
    /// Service contract of the UserDefinedFieldInfo web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="UserDefinedFieldInfo", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", ConfigurationName="WcfUserDefinedFieldInfoService")]
    [ZenreTix.Services86.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for UserDefinedFieldInfo")]
    public interface IWcfUserDefinedFieldInfoService
    {
        /// <summary>
        /// CreateDefaultUserDefinedFieldInfo and CreateUserDefinedFieldInfo further down are two
        /// operations, not overloads. WCF rejects two operations with the same name in one
        /// contract, so every variant here carries its distinction in the method name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserDefinedFieldInfoService.CreateDefaultUserDefinedFieldInfoResponse CreateDefaultUserDefinedFieldInfo(ZenreTix.Services86.Wcf.WcfUserDefinedFieldInfoService.CreateDefaultUserDefinedFieldInfoRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserDefinedFieldInfoService.SaveUserDefinedFieldInfoResponse SaveUserDefinedFieldInfo(ZenreTix.Services86.Wcf.WcfUserDefinedFieldInfoService.SaveUserDefinedFieldInfoRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserDefinedFieldInfoService.DeleteUserDefinedFieldInfoResponse DeleteUserDefinedFieldInfo(ZenreTix.Services86.Wcf.WcfUserDefinedFieldInfoService.DeleteUserDefinedFieldInfoRequest request);

        /// <summary>
        /// The action for this call is the namespace plus
        /// "/UserDefinedFieldInfo/GetUserDefinedFieldInfo". Because the contract Name is part of
        /// every action, operations in other contracts sharing this namespace can reuse a method
        /// name without clashing.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserDefinedFieldInfoService.GetUserDefinedFieldInfoResponse GetUserDefinedFieldInfo(ZenreTix.Services86.Wcf.WcfUserDefinedFieldInfoService.GetUserDefinedFieldInfoRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserDefinedFieldInfoService.GetUserDefinedFieldListResponse GetUserDefinedFieldList(ZenreTix.Services86.Wcf.WcfUserDefinedFieldInfoService.GetUserDefinedFieldListRequest request);

        /// <summary>
        /// Each Published variant is its own operation with its own message types. This applies
        /// here and to the field label, prog id and page-one field lookups. Changing the request
        /// type of one variant leaves its unpublished counterpart's contract untouched.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserDefinedFieldInfoService.GetPublishedUserDefinedFieldListResponse GetPublishedUserDefinedFieldList(ZenreTix.Services86.Wcf.WcfUserDefinedFieldInfoService.GetPublishedUserDefinedFieldListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserDefinedFieldInfoService.GetUserDefinedFieldFromFieldLabelResponse GetUserDefinedFieldFromFieldLabel(ZenreTix.Services86.Wcf.WcfUserDefinedFieldInfoService.GetUserDefinedFieldFromFieldLabelRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserDefinedFieldInfoService.GetPublishedUserDefinedFieldFromFieldLabelResponse GetPublishedUserDefinedFieldFromFieldLabel(ZenreTix.Services86.Wcf.WcfUserDefinedFieldInfoService.GetPublishedUserDefinedFieldFromFieldLabelRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserDefinedFieldInfoService.GetUserDefinedFieldFromProgIdResponse GetUserDefinedFieldFromProgId(ZenreTix.Services86.Wcf.WcfUserDefinedFieldInfoService.GetUserDefinedFieldFromProgIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserDefinedFieldInfoService.GetPublishedUserDefinedFieldFromProgIdResponse GetPublishedUserDefinedFieldFromProgId(ZenreTix.Services86.Wcf.WcfUserDefinedFieldInfoService.GetPublishedUserDefinedFieldFromProgIdRequest request);

        /// <summary>
        /// GetUserDefinedFieldFromIds and GetUserDefinedFieldFromProgIds are the plural
        /// counterparts of the single lookups above. As separate operations they have separate
        /// actions, so a client reaches only the one whose name it was built against.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserDefinedFieldInfoService.GetUserDefinedFieldFromIdsResponse GetUserDefinedFieldFromIds(ZenreTix.Services86.Wcf.WcfUserDefinedFieldInfoService.GetUserDefinedFieldFromIdsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserDefinedFieldInfoService.GetUserDefinedFieldFromProgIdsResponse GetUserDefinedFieldFromProgIds(ZenreTix.Services86.Wcf.WcfUserDefinedFieldInfoService.GetUserDefinedFieldFromProgIdsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserDefinedFieldInfoService.CreateUserDefinedFieldInfoResponse CreateUserDefinedFieldInfo(ZenreTix.Services86.Wcf.WcfUserDefinedFieldInfoService.CreateUserDefinedFieldInfoRequest request);

        /// <summary>
        /// ChangeFieldType is request-reply like the rest: the client blocks until
        /// ChangeFieldTypeResponse or a fault comes back.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserDefinedFieldInfoService.ChangeFieldTypeResponse ChangeFieldType(ZenreTix.Services86.Wcf.WcfUserDefinedFieldInfoService.ChangeFieldTypeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserDefinedFieldInfoService.GetUserDefinedPageOneFieldsResponse GetUserDefinedPageOneFields(ZenreTix.Services86.Wcf.WcfUserDefinedFieldInfoService.GetUserDefinedPageOneFieldsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserDefinedFieldInfoService.GetPublishedUserDefinedPageOneFieldsResponse GetPublishedUserDefinedPageOneFields(ZenreTix.Services86.Wcf.WcfUserDefinedFieldInfoService.GetPublishedUserDefinedPageOneFieldsRequest request);

        /// <summary>
        /// Publish and Revert have short names, so their actions are just the namespace plus
        /// "/UserDefinedFieldInfo/Publish" and "/UserDefinedFieldInfo/Revert". Actions are matched
        /// as exact strings, so even a change in letter case breaks existing callers.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserDefinedFieldInfoService.PublishResponse Publish(ZenreTix.Services86.Wcf.WcfUserDefinedFieldInfoService.PublishRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserDefinedFieldInfoService.RevertResponse Revert(ZenreTix.Services86.Wcf.WcfUserDefinedFieldInfoService.RevertRequest request);

        /// <summary>
        /// SaveUserDefinedFieldInfos differs from SaveUserDefinedFieldInfo only by a trailing "s".
        /// The two are still different operations with different actions, and a client calling one
        /// cannot reach the other.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserDefinedFieldInfoService.SaveUserDefinedFieldInfosResponse SaveUserDefinedFieldInfos(ZenreTix.Services86.Wcf.WcfUserDefinedFieldInfoService.SaveUserDefinedFieldInfosRequest request);

        /// <summary>
        /// DetectUnpublishedChanges and DetectColumnIdChanges each return their own response type,
        /// so the shape of one result can change without affecting the other.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserDefinedFieldInfoService.DetectUnpublishedChangesResponse DetectUnpublishedChanges(ZenreTix.Services86.Wcf.WcfUserDefinedFieldInfoService.DetectUnpublishedChangesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserDefinedFieldInfoService.DetectColumnIdChangesResponse DetectColumnIdChanges(ZenreTix.Services86.Wcf.WcfUserDefinedFieldInfoService.DetectColumnIdChangesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserDefinedFieldInfoService.SetUserDefinedPageOneFieldResponse SetUserDefinedPageOneField(ZenreTix.Services86.Wcf.WcfUserDefinedFieldInfoService.SetUserDefinedPageOneFieldRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserDefinedFieldInfoService.IsPublishEventActiveResponse IsPublishEventActive(ZenreTix.Services86.Wcf.WcfUserDefinedFieldInfoService.IsPublishEventActiveRequest request);

        /// <summary>
        /// IsPublishEventActive and IsAnyPublishEventActive are linked only by name. The contract
        /// gives each its own request and response types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserDefinedFieldInfoService.IsAnyPublishEventActiveResponse IsAnyPublishEventActive(ZenreTix.Services86.Wcf.WcfUserDefinedFieldInfoService.IsAnyPublishEventActiveRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserDefinedFieldInfoService.GetChangedPageOneFieldsResponse GetChangedPageOneFields(ZenreTix.Services86.Wcf.WcfUserDefinedFieldInfoService.GetChangedPageOneFieldsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserDefinedFieldInfoService.SetPageOneFieldGroupingResponse SetPageOneFieldGrouping(ZenreTix.Services86.Wcf.WcfUserDefinedFieldInfoService.SetPageOneFieldGroupingRequest request);

        /// <summary>
        /// This long method name is used unchanged as the operation name, so it appears in full in
        /// the action and in the WSDL. The attribute's Name property is what would decouple the
        /// two, and it is not set here.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserDefinedFieldInfoService.SetListTableIdAndUDListDefinitionIdFromSelectedListIdResponse SetListTableIdAndUDListDefinitionIdFromSelectedListId(ZenreTix.Services86.Wcf.WcfUserDefinedFieldInfoService.SetListTableIdAndUDListDefinitionIdFromSelectedListIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserDefinedFieldInfoService.FigureOutListIdFromListTableIdAndUDListDefinitionIdResponse FigureOutListIdFromListTableIdAndUDListDefinitionId(ZenreTix.Services86.Wcf.WcfUserDefinedFieldInfoService.FigureOutListIdFromListTableIdAndUDListDefinitionIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserDefinedFieldInfoService.SetRankOnFieldsResponse SetRankOnFields(ZenreTix.Services86.Wcf.WcfUserDefinedFieldInfoService.SetRankOnFieldsRequest request);

        /// <summary>
        /// Dispatch finds each operation by its action, so the position of an operation within this
        /// interface has no effect on which method handles a call.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserDefinedFieldInfoService.SetPublishStartSystemEventResponse SetPublishStartSystemEvent(ZenreTix.Services86.Wcf.WcfUserDefinedFieldInfoService.SetPublishStartSystemEventRequest request);
    }
}
