/*
 * Declares the WCF contract published as UserDefinedFieldInfo, with thirty request-reply
 * operations whose request and response types sit under WcfUserDefinedFieldInfoService. Each
 * method takes exactly one request object, so any input an operation needs travels as a member of
 * that object rather than as a further parameter. Endpoints refer to the contract through the
 * configuration name WcfUserDefinedFieldInfoService. Every action is formed from the shared
 * Services85 namespace, the Name UserDefinedFieldInfo and the method name.
 */
namespace ZenreTix.Services85.Wcf
{
    /// <summary>
    /// Service contract of the UserDefinedFieldInfo web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="UserDefinedFieldInfo", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", ConfigurationName="WcfUserDefinedFieldInfoService")]
    [ZenreTix.Services85.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for UserDefinedFieldInfo")]
    public interface IWcfUserDefinedFieldInfoService
    {
        /// <summary>
        /// The action ends in /UserDefinedFieldInfo/CreateDefaultUserDefinedFieldInfo. The reply
        /// action adds Response, as WCF does when ReplyAction is unset.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserDefinedFieldInfoService.CreateDefaultUserDefinedFieldInfoResponse CreateDefaultUserDefinedFieldInfo(ZenreTix.Services85.Wcf.WcfUserDefinedFieldInfoService.CreateDefaultUserDefinedFieldInfoRequest request);

        /// <summary>
        /// SaveUserDefinedFieldInfo and the plural SaveUserDefinedFieldInfos below differ only by a
        /// trailing s. Renaming either must keep the two names distinct, or loading the contract
        /// fails on a duplicate operation name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserDefinedFieldInfoService.SaveUserDefinedFieldInfoResponse SaveUserDefinedFieldInfo(ZenreTix.Services85.Wcf.WcfUserDefinedFieldInfoService.SaveUserDefinedFieldInfoRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserDefinedFieldInfoService.DeleteUserDefinedFieldInfoResponse DeleteUserDefinedFieldInfo(ZenreTix.Services85.Wcf.WcfUserDefinedFieldInfoService.DeleteUserDefinedFieldInfoRequest request);

        /// <summary>
        /// GetUserDefinedFieldInfo and GetUserDefinedFieldList are separate operations with
        /// different response types, so a client picks one by the response it expects.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserDefinedFieldInfoService.GetUserDefinedFieldInfoResponse GetUserDefinedFieldInfo(ZenreTix.Services85.Wcf.WcfUserDefinedFieldInfoService.GetUserDefinedFieldInfoRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserDefinedFieldInfoService.GetUserDefinedFieldListResponse GetUserDefinedFieldList(ZenreTix.Services85.Wcf.WcfUserDefinedFieldInfoService.GetUserDefinedFieldListRequest request);

        /// <summary>
        /// Each Published form, such as GetPublishedUserDefinedFieldList here, is its own operation
        /// beside the plain one above it, and the pair shares no request or response type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserDefinedFieldInfoService.GetPublishedUserDefinedFieldListResponse GetPublishedUserDefinedFieldList(ZenreTix.Services85.Wcf.WcfUserDefinedFieldInfoService.GetPublishedUserDefinedFieldListRequest request);

        /// <summary>
        /// GetUserDefinedFieldFromFieldLabel and its Published twin below carry their own message
        /// types, so a change to one request type leaves the other operation's wire format as it
        /// was.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserDefinedFieldInfoService.GetUserDefinedFieldFromFieldLabelResponse GetUserDefinedFieldFromFieldLabel(ZenreTix.Services85.Wcf.WcfUserDefinedFieldInfoService.GetUserDefinedFieldFromFieldLabelRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserDefinedFieldInfoService.GetPublishedUserDefinedFieldFromFieldLabelResponse GetPublishedUserDefinedFieldFromFieldLabel(ZenreTix.Services85.Wcf.WcfUserDefinedFieldInfoService.GetPublishedUserDefinedFieldFromFieldLabelRequest request);

        /// <summary>
        /// GetUserDefinedFieldFromProgId follows the same plain and Published pairing as the
        /// FieldLabel operations. Each is reached only through its own action under
        /// /UserDefinedFieldInfo/.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserDefinedFieldInfoService.GetUserDefinedFieldFromProgIdResponse GetUserDefinedFieldFromProgId(ZenreTix.Services85.Wcf.WcfUserDefinedFieldInfoService.GetUserDefinedFieldFromProgIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserDefinedFieldInfoService.GetPublishedUserDefinedFieldFromProgIdResponse GetPublishedUserDefinedFieldFromProgId(ZenreTix.Services85.Wcf.WcfUserDefinedFieldInfoService.GetPublishedUserDefinedFieldFromProgIdRequest request);

        /// <summary>
        /// GetUserDefinedFieldFromIds and GetUserDefinedFieldFromProgIds are plural forms that
        /// stand apart from the single ProgId operations above, with separate request and response
        /// types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserDefinedFieldInfoService.GetUserDefinedFieldFromIdsResponse GetUserDefinedFieldFromIds(ZenreTix.Services85.Wcf.WcfUserDefinedFieldInfoService.GetUserDefinedFieldFromIdsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserDefinedFieldInfoService.GetUserDefinedFieldFromProgIdsResponse GetUserDefinedFieldFromProgIds(ZenreTix.Services85.Wcf.WcfUserDefinedFieldInfoService.GetUserDefinedFieldFromProgIdsRequest request);

        /// <summary>
        /// CreateUserDefinedFieldInfo and CreateDefaultUserDefinedFieldInfo at the top are distinct
        /// operations, and the Default in the name is part of the action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserDefinedFieldInfoService.CreateUserDefinedFieldInfoResponse CreateUserDefinedFieldInfo(ZenreTix.Services85.Wcf.WcfUserDefinedFieldInfoService.CreateUserDefinedFieldInfoRequest request);

        /// <summary>
        /// The action ends in /UserDefinedFieldInfo/ChangeFieldType, and the reply action ends in
        /// ChangeFieldTypeResponse.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserDefinedFieldInfoService.ChangeFieldTypeResponse ChangeFieldType(ZenreTix.Services85.Wcf.WcfUserDefinedFieldInfoService.ChangeFieldTypeRequest request);

        /// <summary>
        /// GetUserDefinedPageOneFields and GetPublishedUserDefinedPageOneFields repeat the plain
        /// and Published pairing, each with its own request type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserDefinedFieldInfoService.GetUserDefinedPageOneFieldsResponse GetUserDefinedPageOneFields(ZenreTix.Services85.Wcf.WcfUserDefinedFieldInfoService.GetUserDefinedPageOneFieldsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserDefinedFieldInfoService.GetPublishedUserDefinedPageOneFieldsResponse GetPublishedUserDefinedPageOneFields(ZenreTix.Services85.Wcf.WcfUserDefinedFieldInfoService.GetPublishedUserDefinedPageOneFieldsRequest request);

        /// <summary>
        /// Publish and Revert keep their short method names as operation names, so their actions
        /// end in /UserDefinedFieldInfo/Publish and /UserDefinedFieldInfo/Revert.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserDefinedFieldInfoService.PublishResponse Publish(ZenreTix.Services85.Wcf.WcfUserDefinedFieldInfoService.PublishRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserDefinedFieldInfoService.RevertResponse Revert(ZenreTix.Services85.Wcf.WcfUserDefinedFieldInfoService.RevertRequest request);

        /// <summary>
        /// SaveUserDefinedFieldInfos takes its own request type, not a list of the single-save
        /// request. It is dispatched independently of SaveUserDefinedFieldInfo.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserDefinedFieldInfoService.SaveUserDefinedFieldInfosResponse SaveUserDefinedFieldInfos(ZenreTix.Services85.Wcf.WcfUserDefinedFieldInfoService.SaveUserDefinedFieldInfosRequest request);

        /// <summary>
        /// DetectUnpublishedChanges and DetectColumnIdChanges are independent request-reply calls.
        /// The contract enforces no order between them and Publish.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserDefinedFieldInfoService.DetectUnpublishedChangesResponse DetectUnpublishedChanges(ZenreTix.Services85.Wcf.WcfUserDefinedFieldInfoService.DetectUnpublishedChangesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserDefinedFieldInfoService.DetectColumnIdChangesResponse DetectColumnIdChanges(ZenreTix.Services85.Wcf.WcfUserDefinedFieldInfoService.DetectColumnIdChangesRequest request);

        /// <summary>
        /// SetUserDefinedPageOneField, SetPageOneFieldGrouping and GetChangedPageOneFields each
        /// have their own message types, even though their names share the PageOne wording.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserDefinedFieldInfoService.SetUserDefinedPageOneFieldResponse SetUserDefinedPageOneField(ZenreTix.Services85.Wcf.WcfUserDefinedFieldInfoService.SetUserDefinedPageOneFieldRequest request);

        /// <summary>
        /// IsPublishEventActive and IsAnyPublishEventActive differ only by the word Any. Each name
        /// must stay exact for the action to match.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserDefinedFieldInfoService.IsPublishEventActiveResponse IsPublishEventActive(ZenreTix.Services85.Wcf.WcfUserDefinedFieldInfoService.IsPublishEventActiveRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserDefinedFieldInfoService.IsAnyPublishEventActiveResponse IsAnyPublishEventActive(ZenreTix.Services85.Wcf.WcfUserDefinedFieldInfoService.IsAnyPublishEventActiveRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserDefinedFieldInfoService.GetChangedPageOneFieldsResponse GetChangedPageOneFields(ZenreTix.Services85.Wcf.WcfUserDefinedFieldInfoService.GetChangedPageOneFieldsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserDefinedFieldInfoService.SetPageOneFieldGroupingResponse SetPageOneFieldGrouping(ZenreTix.Services85.Wcf.WcfUserDefinedFieldInfoService.SetPageOneFieldGroupingRequest request);

        /// <summary>
        /// This long method name is used as is for the operation name and action. Giving the
        /// attribute a Name would shorten the wire name but change the action that existing clients
        /// send.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserDefinedFieldInfoService.SetListTableIdAndUDListDefinitionIdFromSelectedListIdResponse SetListTableIdAndUDListDefinitionIdFromSelectedListId(ZenreTix.Services85.Wcf.WcfUserDefinedFieldInfoService.SetListTableIdAndUDListDefinitionIdFromSelectedListIdRequest request);

        /// <summary>
        /// FigureOutListIdFromListTableIdAndUDListDefinitionId keeps its name as written on the
        /// wire, so its action is the namespace, /UserDefinedFieldInfo/ and that full name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserDefinedFieldInfoService.FigureOutListIdFromListTableIdAndUDListDefinitionIdResponse FigureOutListIdFromListTableIdAndUDListDefinitionId(ZenreTix.Services85.Wcf.WcfUserDefinedFieldInfoService.FigureOutListIdFromListTableIdAndUDListDefinitionIdRequest request);

        /// <summary>
        /// The action ends in /UserDefinedFieldInfo/SetRankOnFields. Like every operation here it
        /// returns a response, so the caller waits for it.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserDefinedFieldInfoService.SetRankOnFieldsResponse SetRankOnFields(ZenreTix.Services85.Wcf.WcfUserDefinedFieldInfoService.SetRankOnFieldsRequest request);

        /// <summary>
        /// Last operation of the contract. A method added after it is exposed only if it also
        /// carries OperationContractAttribute, because WCF leaves unmarked interface methods out of
        /// the contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserDefinedFieldInfoService.SetPublishStartSystemEventResponse SetPublishStartSystemEvent(ZenreTix.Services85.Wcf.WcfUserDefinedFieldInfoService.SetPublishStartSystemEventRequest request);
    }
}
