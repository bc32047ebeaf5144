/*
 * Exposes the user-defined field operations as service methods, each a thin adapter that hands the
 * incoming request and a lambda to the inherited Execute. Inside the lambda the agent, whose type
 * comes from the base class's generic argument, is called with fields read from the request. Its
 * return value is placed in the Response property of a new response object. Operations whose agent
 * call yields nothing instead run the call in a block lambda that ends by returning an empty
 * response. The class declares no fields, so every method stands on its own; any required order of
 * calls, such as changing fields before publishing, is left to the agent and its callers.
 */
namespace ZenreTix.Services87.Wcf
{
    /// <summary>
    /// Web service class of IWcfUserDefinedFieldInfoService: each operation runs on the versioned UserDefinedFieldInfoAgent.
    /// </summary>
    public class UserDefinedFieldInfoService : SoWcfService<ZenreTix.Services87.UserDefinedFieldInfoAgent>, IWcfUserDefinedFieldInfoService
    {
        /// <summary>
        /// Reads nothing from the request body. The request still goes to Execute, but the agent
        /// builds the default info with no arguments, and that result becomes Response.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.CreateDefaultUserDefinedFieldInfoResponse CreateDefaultUserDefinedFieldInfo(global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.CreateDefaultUserDefinedFieldInfoRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.CreateDefaultUserDefinedFieldInfoResponse { Response = agent.CreateDefaultUserDefinedFieldInfo() });
        }

        /// <summary>
        /// Forwards request.UserDefinedFieldInfo to the agent's save and returns the agent's return
        /// value in Response. It is not the caller's input object echoed back, so callers should
        /// read Response.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.SaveUserDefinedFieldInfoResponse SaveUserDefinedFieldInfo(global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.SaveUserDefinedFieldInfoRequest request)
        {
            // The lambda captures request, so request.UserDefinedFieldInfo is read only when
            // Execute invokes the lambda, not when this method is entered. A null field reaches
            // the agent as null.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.SaveUserDefinedFieldInfoResponse { Response = agent.SaveUserDefinedFieldInfo(request.UserDefinedFieldInfo) });
        }

        /// <summary>
        /// Deletes by UserDefinedFieldInfoId. The agent call returns no value, so the block lambda
        /// constructs an empty DeleteUserDefinedFieldInfoResponse to give the lambda the response
        /// type this method returns.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.DeleteUserDefinedFieldInfoResponse DeleteUserDefinedFieldInfo(global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.DeleteUserDefinedFieldInfoRequest request)
        {
            // The empty response is built only after the agent call returns. If
            // DeleteUserDefinedFieldInfo throws, the exception leaves the lambda before any
            // response object is created.
            return Execute(request, agent => { agent.DeleteUserDefinedFieldInfo(request.UserDefinedFieldInfoId); return new global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.DeleteUserDefinedFieldInfoResponse(); });
        }

        /// <summary>
        /// Looks up a single info by UserDefinedFieldInfoId. Whatever the agent returns, including
        /// for an id it does not know, is passed through as Response without checks.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.GetUserDefinedFieldInfoResponse GetUserDefinedFieldInfo(global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.GetUserDefinedFieldInfoRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.GetUserDefinedFieldInfoResponse { Response = agent.GetUserDefinedFieldInfo(request.UserDefinedFieldInfoId) });
        }

        /// <summary>
        /// Lists fields for request.OwnerType. GetPublishedUserDefinedFieldList takes the identical
        /// argument and differs only in which agent method it calls, so any change to argument
        /// passing must be made in both.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.GetUserDefinedFieldListResponse GetUserDefinedFieldList(global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.GetUserDefinedFieldListRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.GetUserDefinedFieldListResponse { Response = agent.GetUserDefinedFieldList(request.OwnerType) });
        }

        /// <summary>
        /// Published twin of the list call above, with the same single OwnerType argument.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.GetPublishedUserDefinedFieldListResponse GetPublishedUserDefinedFieldList(global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.GetPublishedUserDefinedFieldListRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.GetPublishedUserDefinedFieldListResponse { Response = agent.GetPublishedUserDefinedFieldList(request.OwnerType) });
        }

        /// <summary>
        /// Passes FieldLabel first and OwnerType second. The published twin below keeps the same
        /// order, and the agent receives the values positionally.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.GetUserDefinedFieldFromFieldLabelResponse GetUserDefinedFieldFromFieldLabel(global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.GetUserDefinedFieldFromFieldLabelRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.GetUserDefinedFieldFromFieldLabelResponse { Response = agent.GetUserDefinedFieldFromFieldLabel(request.FieldLabel, request.OwnerType) });
        }

        /// <summary>
        /// Same FieldLabel-then-OwnerType pair as the unpublished lookup, sent to the agent's
        /// published variant.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.GetPublishedUserDefinedFieldFromFieldLabelResponse GetPublishedUserDefinedFieldFromFieldLabel(global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.GetPublishedUserDefinedFieldFromFieldLabelRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.GetPublishedUserDefinedFieldFromFieldLabelResponse { Response = agent.GetPublishedUserDefinedFieldFromFieldLabel(request.FieldLabel, request.OwnerType) });
        }

        /// <summary>
        /// Looks up by ProgId scoped to OwnerType, in that argument order, shared with the
        /// published twin below.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.GetUserDefinedFieldFromProgIdResponse GetUserDefinedFieldFromProgId(global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.GetUserDefinedFieldFromProgIdRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.GetUserDefinedFieldFromProgIdResponse { Response = agent.GetUserDefinedFieldFromProgId(request.ProgId, request.OwnerType) });
        }

        /// <summary>
        /// Published counterpart of the ProgId lookup, with identical arguments.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.GetPublishedUserDefinedFieldFromProgIdResponse GetPublishedUserDefinedFieldFromProgId(global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.GetPublishedUserDefinedFieldFromProgIdRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.GetPublishedUserDefinedFieldFromProgIdResponse { Response = agent.GetPublishedUserDefinedFieldFromProgId(request.ProgId, request.OwnerType) });
        }

        /// <summary>
        /// Unlike the ProgIds lookup below, this id-based batch passes only request.Ids and no
        /// OwnerType, so the owner type plays no part in this call.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.GetUserDefinedFieldFromIdsResponse GetUserDefinedFieldFromIds(global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.GetUserDefinedFieldFromIdsRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.GetUserDefinedFieldFromIdsResponse { Response = agent.GetUserDefinedFieldFromIds(request.Ids) });
        }

        /// <summary>
        /// Batch lookup by ProgIds for one OwnerType. A null or empty ProgIds array is passed
        /// through as is, and how it is handled rests with the agent.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.GetUserDefinedFieldFromProgIdsResponse GetUserDefinedFieldFromProgIds(global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.GetUserDefinedFieldFromProgIdsRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.GetUserDefinedFieldFromProgIdsResponse { Response = agent.GetUserDefinedFieldFromProgIds(request.ProgIds, request.OwnerType) });
        }

        /// <summary>
        /// Creation takes OwnerType and FieldType from the request, whereas
        /// CreateDefaultUserDefinedFieldInfo takes nothing. The created info comes back in
        /// Response.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.CreateUserDefinedFieldInfoResponse CreateUserDefinedFieldInfo(global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.CreateUserDefinedFieldInfoRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.CreateUserDefinedFieldInfoResponse { Response = agent.CreateUserDefinedFieldInfo(request.OwnerType, request.FieldType) });
        }

        /// <summary>
        /// Forwards the existing Info together with the target FieldType and the IsIndexed flag.
        /// Nothing here writes back into request.Info, so the changed info is only what the agent
        /// returns in Response.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.ChangeFieldTypeResponse ChangeFieldType(global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.ChangeFieldTypeRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.ChangeFieldTypeResponse { Response = agent.ChangeFieldType(request.Info, request.FieldType, request.IsIndexed) });
        }

        /// <summary>
        /// Page-one fields are scoped by both OwnerType and UserGroupId, passed in that order. The
        /// published twin and GetChangedPageOneFields pass the same pair in the same order.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.GetUserDefinedPageOneFieldsResponse GetUserDefinedPageOneFields(global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.GetUserDefinedPageOneFieldsRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.GetUserDefinedPageOneFieldsResponse { Response = agent.GetUserDefinedPageOneFields(request.OwnerType, request.UserGroupId) });
        }

        /// <summary>
        /// Published counterpart of the page-one call above, with the same OwnerType and
        /// UserGroupId.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.GetPublishedUserDefinedPageOneFieldsResponse GetPublishedUserDefinedPageOneFields(global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.GetPublishedUserDefinedPageOneFieldsRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.GetPublishedUserDefinedPageOneFieldsResponse { Response = agent.GetPublishedUserDefinedPageOneFields(request.OwnerType, request.UserGroupId) });
        }

        /// <summary>
        /// Publishes for one OwnerType and returns the agent's result in Response. Revert below
        /// takes the same OwnerType but returns an empty response.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.PublishResponse Publish(global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.PublishRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.PublishResponse { Response = agent.Publish(request.OwnerType) });
        }

        /// <summary>
        /// Revert's agent call returns nothing, so the block lambda returns a fresh empty
        /// RevertResponse once the call completes.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.RevertResponse Revert(global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.RevertRequest request)
        {
            return Execute(request, agent => { agent.Revert(request.OwnerType); return new global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.RevertResponse(); });
        }

        /// <summary>
        /// Saves the whole request.Infos collection in one agent call. Unlike the single-item
        /// SaveUserDefinedFieldInfo, it sends back only an empty response.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.SaveUserDefinedFieldInfosResponse SaveUserDefinedFieldInfos(global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.SaveUserDefinedFieldInfosRequest request)
        {
            return Execute(request, agent => { agent.SaveUserDefinedFieldInfos(request.Infos); return new global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.SaveUserDefinedFieldInfosResponse(); });
        }

        /// <summary>
        /// DetectUnpublishedChanges and DetectColumnIdChanges below take the same OwnerType and
        /// differ only in the agent method they call. Each returns that method's result in
        /// Response.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.DetectUnpublishedChangesResponse DetectUnpublishedChanges(global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.DetectUnpublishedChangesRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.DetectUnpublishedChangesResponse { Response = agent.DetectUnpublishedChanges(request.OwnerType) });
        }

        public global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.DetectColumnIdChangesResponse DetectColumnIdChanges(global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.DetectColumnIdChangesRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.DetectColumnIdChangesResponse { Response = agent.DetectColumnIdChanges(request.OwnerType) });
        }

        /// <summary>
        /// The four values reach the agent positionally, in the order OwnerType, UdefFieldId,
        /// UserGroupId, FieldLineNo. Reordering them in this call changes what the agent receives.
        /// The response is empty.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.SetUserDefinedPageOneFieldResponse SetUserDefinedPageOneField(global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.SetUserDefinedPageOneFieldRequest request)
        {
            return Execute(request, agent => { agent.SetUserDefinedPageOneField(request.OwnerType, request.UdefFieldId, request.UserGroupId, request.FieldLineNo); return new global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.SetUserDefinedPageOneFieldResponse(); });
        }

        /// <summary>
        /// Checks a single event by request.Type, a different request field from the OwnerType used
        /// elsewhere in this class. IsAnyPublishEventActive below reads nothing from its request at
        /// all.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.IsPublishEventActiveResponse IsPublishEventActive(global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.IsPublishEventActiveRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.IsPublishEventActiveResponse { Response = agent.IsPublishEventActive(request.Type) });
        }

        public global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.IsAnyPublishEventActiveResponse IsAnyPublishEventActive(global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.IsAnyPublishEventActiveRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.IsAnyPublishEventActiveResponse { Response = agent.IsAnyPublishEventActive() });
        }

        /// <summary>
        /// Uses the same OwnerType and UserGroupId pair as GetUserDefinedPageOneFields, answered by
        /// the agent's changed-fields method.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.GetChangedPageOneFieldsResponse GetChangedPageOneFields(global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.GetChangedPageOneFieldsRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.GetChangedPageOneFieldsResponse { Response = agent.GetChangedPageOneFields(request.OwnerType, request.UserGroupId) });
        }

        /// <summary>
        /// Passes OwnerType and the Active flag, then returns an empty response after the agent
        /// call.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.SetPageOneFieldGroupingResponse SetPageOneFieldGrouping(global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.SetPageOneFieldGroupingRequest request)
        {
            return Execute(request, agent => { agent.SetPageOneFieldGrouping(request.OwnerType, request.Active); return new global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.SetPageOneFieldGroupingResponse(); });
        }

        /// <summary>
        /// Takes the Info plus a SelectedListId and returns the agent's result in Response. The
        /// method below takes only Info and also returns the agent's result.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.SetListTableIdAndUDListDefinitionIdFromSelectedListIdResponse SetListTableIdAndUDListDefinitionIdFromSelectedListId(global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.SetListTableIdAndUDListDefinitionIdFromSelectedListIdRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.SetListTableIdAndUDListDefinitionIdFromSelectedListIdResponse { Response = agent.SetListTableIdAndUDListDefinitionIdFromSelectedListId(request.Info, request.SelectedListId) });
        }

        public global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.FigureOutListIdFromListTableIdAndUDListDefinitionIdResponse FigureOutListIdFromListTableIdAndUDListDefinitionId(global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.FigureOutListIdFromListTableIdAndUDListDefinitionIdRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.FigureOutListIdFromListTableIdAndUDListDefinitionIdResponse { Response = agent.FigureOutListIdFromListTableIdAndUDListDefinitionId(request.Info) });
        }

        /// <summary>
        /// RankedFieldsIds is handed over as received, so the order of its elements reaches the
        /// agent unchanged. The response is empty.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.SetRankOnFieldsResponse SetRankOnFields(global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.SetRankOnFieldsRequest request)
        {
            return Execute(request, agent => { agent.SetRankOnFields(request.OwnerType, request.RankedFieldsIds); return new global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.SetRankOnFieldsResponse(); });
        }

        /// <summary>
        /// Takes only OwnerType, and returns an empty response once the agent call completes.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.SetPublishStartSystemEventResponse SetPublishStartSystemEvent(global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.SetPublishStartSystemEventRequest request)
        {
            return Execute(request, agent => { agent.SetPublishStartSystemEvent(request.OwnerType); return new global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.SetPublishStartSystemEventResponse(); });
        }

        /// <summary>
        /// Keyed by TableName with an IncludeStandard flag rather than by OwnerType.
        /// GetCustomFieldInfo below is likewise table-based, taking TableName and FieldName.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.GetCustomFieldInfoListResponse GetCustomFieldInfoList(global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.GetCustomFieldInfoListRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.GetCustomFieldInfoListResponse { Response = agent.GetCustomFieldInfoList(request.TableName, request.IncludeStandard) });
        }

        public global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.GetCustomFieldInfoResponse GetCustomFieldInfo(global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.GetCustomFieldInfoRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService.GetCustomFieldInfoResponse { Response = agent.GetCustomFieldInfo(request.TableName, request.FieldName) });
        }
    }
}
