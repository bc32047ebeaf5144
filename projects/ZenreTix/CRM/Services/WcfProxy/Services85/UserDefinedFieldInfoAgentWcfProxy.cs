/*
 * Implements the user-defined field operations of IUserDefinedFieldInfoAgent by turning each call
 * into a Services85 request. Each method converts client-side arguments into that request, hands
 * it to the inherited Execute along with the matching service operation, and maps the reply's
 * Response member back to client types. Owner and field type enums pass through UDefTypeConverter
 * and UDefFieldTypeConverter, and field info objects pass through UserDefinedFieldInfoConverter in
 * both directions. Integers, strings, booleans and arrays of them are assigned to the request
 * unchanged. Methods that return void discard the reply, and the class declares no fields of its
 * own.
 */
using System;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services85.Wcf;
using ZenreTix.Services85.Converters;

namespace ZenreTix.CRM.Services.WcfProxy.Services85
{
    /// <summary>
    /// The attribute registers this class as the remote implementation of
    /// IUserDefinedFieldInfoAgent for ServiceAgentVersion.Services85. Every method follows one pattern:
    /// the first lambda fills a fresh request, the second sends it through the service channel, and
    /// the result is mapped back to client types.
    /// </summary>
    [AgentRemote(typeof(IUserDefinedFieldInfoAgent), ServiceAgentVersion.Services85)]
    public class UserDefinedFieldInfoAgentWcfProxy : SoWcfClient<IWcfUserDefinedFieldInfoService>, IUserDefinedFieldInfoAgent
    {
        /// <summary>
        /// Takes no arguments, so nothing is set on the request; the method returns whatever field
        /// info the service sends back, converted to the client type.
        /// </summary>
        public UserDefinedFieldInfo CreateDefaultUserDefinedFieldInfo()
        {
            // The two type arguments fix the request and response contract types for this
            // operation. Execute's result is that response, and its Response member holds the v85
            // field info that is converted below.
            var _response = Execute<WcfUserDefinedFieldInfoService.CreateDefaultUserDefinedFieldInfoRequest, WcfUserDefinedFieldInfoService.CreateDefaultUserDefinedFieldInfoResponse>(
                _request =>
                {
                },
                (service, _request) =>
                {
                    return service.CreateDefaultUserDefinedFieldInfo(_request);
                });

            // The reply holds the v85 contract type, so it must be mapped before it can be
            // returned as the client UserDefinedFieldInfo.
            return UserDefinedFieldInfoConverter.FromServices85(_response.Response);
        }

        public UserDefinedFieldInfo SaveUserDefinedFieldInfo(UserDefinedFieldInfo userDefinedFieldInfo)
        {
            var _response = Execute<WcfUserDefinedFieldInfoService.SaveUserDefinedFieldInfoRequest, WcfUserDefinedFieldInfoService.SaveUserDefinedFieldInfoResponse>(
                _request =>
                {
                    // The request field holds the v85 contract type, so the client object is
                    // converted before sending; the method then returns a new object converted
                    // from the reply, not the argument it was given.
                    _request.UserDefinedFieldInfo = UserDefinedFieldInfoConverter.ToServices85(userDefinedFieldInfo);
                },
                (service, _request) =>
                {
                    return service.SaveUserDefinedFieldInfo(_request);
                });

            return UserDefinedFieldInfoConverter.FromServices85(_response.Response);
        }

        /// <summary>
        /// Only the id is sent, and the reply is not read, so the caller gets no result back from
        /// this call.
        /// </summary>
        public void DeleteUserDefinedFieldInfo(Int32 userDefinedFieldInfoId)
        {
            Execute<WcfUserDefinedFieldInfoService.DeleteUserDefinedFieldInfoRequest, WcfUserDefinedFieldInfoService.DeleteUserDefinedFieldInfoResponse>(
                _request =>
                {
                    // The Int32 id goes into the request as is, because ids need no converter
                    // between client and contract types.
                    _request.UserDefinedFieldInfoId = userDefinedFieldInfoId;
                },
                (service, _request) =>
                {
                    return service.DeleteUserDefinedFieldInfo(_request);
                });
        }

        /// <summary>
        /// Fetches one field by its numeric id, then converts the v85 reply into the single-object
        /// client type.
        /// </summary>
        public UserDefinedFieldInfo GetUserDefinedFieldInfo(Int32 userDefinedFieldInfoId)
        {
            var _response = Execute<WcfUserDefinedFieldInfoService.GetUserDefinedFieldInfoRequest, WcfUserDefinedFieldInfoService.GetUserDefinedFieldInfoResponse>(
                _request =>
                {
                    // The id is passed unchanged, exactly as in DeleteUserDefinedFieldInfo.
                    _request.UserDefinedFieldInfoId = userDefinedFieldInfoId;
                },
                (service, _request) =>
                {
                    return service.GetUserDefinedFieldInfo(_request);
                });

            return UserDefinedFieldInfoConverter.FromServices85(_response.Response);
        }

        /// <summary>
        /// The owner type must go through UDefTypeConverter because the contract uses the v85 enum,
        /// not ZenreTix.Data.UDefType. The whole reply array is converted in one call.
        /// </summary>
        public UserDefinedFieldInfo[] GetUserDefinedFieldList(ZenreTix.Data.UDefType ownerType)
        {
            var _response = Execute<WcfUserDefinedFieldInfoService.GetUserDefinedFieldListRequest, WcfUserDefinedFieldInfoService.GetUserDefinedFieldListResponse>(
                _request =>
                {
                    _request.OwnerType = UDefTypeConverter.ToServices85(ownerType);
                },
                (service, _request) =>
                {
                    return service.GetUserDefinedFieldList(_request);
                });

            return UserDefinedFieldInfoConverter.FromServices85(_response.Response);
        }

        /// <summary>
        /// Mirrors GetUserDefinedFieldList step for step and differs only in its request and
        /// response types and in calling the published-list operation, so both client-side paths
        /// stay the same.
        /// </summary>
        public UserDefinedFieldInfo[] GetPublishedUserDefinedFieldList(ZenreTix.Data.UDefType ownerType)
        {
            var _response = Execute<WcfUserDefinedFieldInfoService.GetPublishedUserDefinedFieldListRequest, WcfUserDefinedFieldInfoService.GetPublishedUserDefinedFieldListResponse>(
                _request =>
                {
                    // Converted for the same reason as in GetUserDefinedFieldList: the request
                    // expects the v85 enum.
                    _request.OwnerType = UDefTypeConverter.ToServices85(ownerType);
                },
                (service, _request) =>
                {
                    return service.GetPublishedUserDefinedFieldList(_request);
                });

            // The array overload of FromServices85 is picked because the reply is a list, so the
            // whole list is mapped in one call.
            return UserDefinedFieldInfoConverter.FromServices85(_response.Response);
        }

        /// <summary>
        /// Looks a field up by label within one owner type; the label string is sent exactly as
        /// given, with no trimming or null check on this side.
        /// </summary>
        public UserDefinedFieldInfo GetUserDefinedFieldFromFieldLabel(string fieldLabel, ZenreTix.Data.UDefType ownerType)
        {
            var _response = Execute<WcfUserDefinedFieldInfoService.GetUserDefinedFieldFromFieldLabelRequest, WcfUserDefinedFieldInfoService.GetUserDefinedFieldFromFieldLabelResponse>(
                _request =>
                {
                    // The label and the owner type fill separate request members, so the order of
                    // these two assignments does not matter.
                    _request.FieldLabel = fieldLabel;
                    _request.OwnerType = UDefTypeConverter.ToServices85(ownerType);
                },
                (service, _request) =>
                {
                    return service.GetUserDefinedFieldFromFieldLabel(_request);
                });

            return UserDefinedFieldInfoConverter.FromServices85(_response.Response);
        }

        /// <summary>
        /// Same request shape as GetUserDefinedFieldFromFieldLabel but sent to the published
        /// operation, so any change to one label lookup likely belongs in both.
        /// </summary>
        public UserDefinedFieldInfo GetPublishedUserDefinedFieldFromFieldLabel(string fieldLabel, ZenreTix.Data.UDefType ownerType)
        {
            var _response = Execute<WcfUserDefinedFieldInfoService.GetPublishedUserDefinedFieldFromFieldLabelRequest, WcfUserDefinedFieldInfoService.GetPublishedUserDefinedFieldFromFieldLabelResponse>(
                _request =>
                {
                    _request.FieldLabel = fieldLabel;
                    _request.OwnerType = UDefTypeConverter.ToServices85(ownerType);
                },
                (service, _request) =>
                {
                    return service.GetPublishedUserDefinedFieldFromFieldLabel(_request);
                });

            return UserDefinedFieldInfoConverter.FromServices85(_response.Response);
        }

        /// <summary>
        /// Looks a field up by ProgId instead of label; the owner type is converted the same way as
        /// in the label lookups.
        /// </summary>
        public UserDefinedFieldInfo GetUserDefinedFieldFromProgId(string progId, ZenreTix.Data.UDefType ownerType)
        {
            var _response = Execute<WcfUserDefinedFieldInfoService.GetUserDefinedFieldFromProgIdRequest, WcfUserDefinedFieldInfoService.GetUserDefinedFieldFromProgIdResponse>(
                _request =>
                {
                    // The ProgId string is forwarded unchanged; this client does no validation on
                    // it.
                    _request.ProgId = progId;
                    _request.OwnerType = UDefTypeConverter.ToServices85(ownerType);
                },
                (service, _request) =>
                {
                    return service.GetUserDefinedFieldFromProgId(_request);
                });

            return UserDefinedFieldInfoConverter.FromServices85(_response.Response);
        }

        /// <summary>
        /// Published counterpart of GetUserDefinedFieldFromProgId, with the same two request
        /// members.
        /// </summary>
        public UserDefinedFieldInfo GetPublishedUserDefinedFieldFromProgId(string progId, ZenreTix.Data.UDefType ownerType)
        {
            var _response = Execute<WcfUserDefinedFieldInfoService.GetPublishedUserDefinedFieldFromProgIdRequest, WcfUserDefinedFieldInfoService.GetPublishedUserDefinedFieldFromProgIdResponse>(
                _request =>
                {
                    _request.ProgId = progId;
                    _request.OwnerType = UDefTypeConverter.ToServices85(ownerType);
                },
                (service, _request) =>
                {
                    return service.GetPublishedUserDefinedFieldFromProgId(_request);
                });

            return UserDefinedFieldInfoConverter.FromServices85(_response.Response);
        }

        /// <summary>
        /// Sends a batch of ids with no owner type, unlike GetUserDefinedFieldFromProgIds, which
        /// needs one because it looks fields up by ProgId.
        /// </summary>
        public UserDefinedFieldInfo[] GetUserDefinedFieldFromIds(Int32[] ids)
        {
            var _response = Execute<WcfUserDefinedFieldInfoService.GetUserDefinedFieldFromIdsRequest, WcfUserDefinedFieldInfoService.GetUserDefinedFieldFromIdsResponse>(
                _request =>
                {
                    // The array reference is assigned directly, so an empty or null array reaches
                    // the request as given, and its element order is kept.
                    _request.Ids = ids;
                },
                (service, _request) =>
                {
                    return service.GetUserDefinedFieldFromIds(_request);
                });

            // Uses the array overload of the converter, matching the array return type.
            return UserDefinedFieldInfoConverter.FromServices85(_response.Response);
        }

        /// <summary>
        /// Batch form of GetUserDefinedFieldFromProgId: every ProgId in the array is paired with
        /// the single owner type sent alongside it.
        /// </summary>
        public UserDefinedFieldInfo[] GetUserDefinedFieldFromProgIds(String[] progIds, ZenreTix.Data.UDefType ownerType)
        {
            var _response = Execute<WcfUserDefinedFieldInfoService.GetUserDefinedFieldFromProgIdsRequest, WcfUserDefinedFieldInfoService.GetUserDefinedFieldFromProgIdsResponse>(
                _request =>
                {
                    // Assigned without conversion, because string arrays have the same shape on
                    // both sides.
                    _request.ProgIds = progIds;
                    _request.OwnerType = UDefTypeConverter.ToServices85(ownerType);
                },
                (service, _request) =>
                {
                    return service.GetUserDefinedFieldFromProgIds(_request);
                });

            return UserDefinedFieldInfoConverter.FromServices85(_response.Response);
        }

        /// <summary>
        /// Sends only the two enums and returns the converted reply, so the new field info comes
        /// entirely from the service.
        /// </summary>
        public UserDefinedFieldInfo CreateUserDefinedFieldInfo(ZenreTix.Data.UDefType ownerType, ZenreTix.Data.UDefFieldType fieldType)
        {
            var _response = Execute<WcfUserDefinedFieldInfoService.CreateUserDefinedFieldInfoRequest, WcfUserDefinedFieldInfoService.CreateUserDefinedFieldInfoResponse>(
                _request =>
                {
                    // Owner type and field type are separate client enums, so each goes through
                    // its own converter before the request is filled.
                    _request.OwnerType = UDefTypeConverter.ToServices85(ownerType);
                    _request.FieldType = UDefFieldTypeConverter.ToServices85(fieldType);
                },
                (service, _request) =>
                {
                    return service.CreateUserDefinedFieldInfo(_request);
                });

            return UserDefinedFieldInfoConverter.FromServices85(_response.Response);
        }

        /// <summary>
        /// Sends the whole converted field info together with the target field type and index flag,
        /// then returns the info from the reply rather than changing the argument.
        /// </summary>
        public UserDefinedFieldInfo ChangeFieldType(UserDefinedFieldInfo info, ZenreTix.Data.UDefFieldType fieldType, Boolean isIndexed)
        {
            var _response = Execute<WcfUserDefinedFieldInfoService.ChangeFieldTypeRequest, WcfUserDefinedFieldInfoService.ChangeFieldTypeResponse>(
                _request =>
                {
                    // The info is converted first because the request member holds the v85
                    // contract type.
                    _request.Info = UserDefinedFieldInfoConverter.ToServices85(info);
                    _request.FieldType = UDefFieldTypeConverter.ToServices85(fieldType);
                    // Booleans need no mapping and are copied straight into the request.
                    _request.IsIndexed = isIndexed;
                },
                (service, _request) =>
                {
                    return service.ChangeFieldType(_request);
                });

            return UserDefinedFieldInfoConverter.FromServices85(_response.Response);
        }

        /// <summary>
        /// Fetches the page-one field list for one owner type and user group and converts the whole
        /// reply array.
        /// </summary>
        public UserDefinedFieldInfo[] GetUserDefinedPageOneFields(ZenreTix.Data.UDefType ownerType, Int32 userGroupId)
        {
            var _response = Execute<WcfUserDefinedFieldInfoService.GetUserDefinedPageOneFieldsRequest, WcfUserDefinedFieldInfoService.GetUserDefinedPageOneFieldsResponse>(
                _request =>
                {
                    _request.OwnerType = UDefTypeConverter.ToServices85(ownerType);
                    // The group id goes in unchanged next to the converted owner type.
                    _request.UserGroupId = userGroupId;
                },
                (service, _request) =>
                {
                    return service.GetUserDefinedPageOneFields(_request);
                });

            return UserDefinedFieldInfoConverter.FromServices85(_response.Response);
        }

        /// <summary>
        /// Published counterpart of GetUserDefinedPageOneFields, with the same two request members.
        /// </summary>
        public UserDefinedFieldInfo[] GetPublishedUserDefinedPageOneFields(ZenreTix.Data.UDefType ownerType, Int32 userGroupId)
        {
            var _response = Execute<WcfUserDefinedFieldInfoService.GetPublishedUserDefinedPageOneFieldsRequest, WcfUserDefinedFieldInfoService.GetPublishedUserDefinedPageOneFieldsResponse>(
                _request =>
                {
                    _request.OwnerType = UDefTypeConverter.ToServices85(ownerType);
                    _request.UserGroupId = userGroupId;
                },
                (service, _request) =>
                {
                    return service.GetPublishedUserDefinedPageOneFields(_request);
                });

            return UserDefinedFieldInfoConverter.FromServices85(_response.Response);
        }

        /// <summary>
        /// Returns the Int32 from the reply directly, with no converter, because primitive results
        /// share one type on both sides.
        /// </summary>
        public Int32 Publish(ZenreTix.Data.UDefType ownerType)
        {
            var _response = Execute<WcfUserDefinedFieldInfoService.PublishRequest, WcfUserDefinedFieldInfoService.PublishResponse>(
                _request =>
                {
                    _request.OwnerType = UDefTypeConverter.ToServices85(ownerType);
                },
                (service, _request) =>
                {
                    return service.Publish(_request);
                });

            return _response.Response;
        }

        /// <summary>
        /// Sends only the converted owner type and discards the reply.
        /// </summary>
        public void Revert(ZenreTix.Data.UDefType ownerType)
        {
            Execute<WcfUserDefinedFieldInfoService.RevertRequest, WcfUserDefinedFieldInfoService.RevertResponse>(
                _request =>
                {
                    _request.OwnerType = UDefTypeConverter.ToServices85(ownerType);
                },
                (service, _request) =>
                {
                    return service.Revert(_request);
                });
        }

        /// <summary>
        /// Saves a batch of field infos in one request and discards the reply, so unlike
        /// SaveUserDefinedFieldInfo no updated objects come back.
        /// </summary>
        public void SaveUserDefinedFieldInfos(UserDefinedFieldInfo[] infos)
        {
            Execute<WcfUserDefinedFieldInfoService.SaveUserDefinedFieldInfosRequest, WcfUserDefinedFieldInfoService.SaveUserDefinedFieldInfosResponse>(
                _request =>
                {
                    // The array overload of ToServices85 maps every element in one call to fill
                    // the request's Infos member.
                    _request.Infos = UserDefinedFieldInfoConverter.ToServices85(infos);
                },
                (service, _request) =>
                {
                    return service.SaveUserDefinedFieldInfos(_request);
                });
        }

        /// <summary>
        /// The Boolean result is read straight from the reply.
        /// </summary>
        public Boolean DetectUnpublishedChanges(ZenreTix.Data.UDefType ownerType)
        {
            var _response = Execute<WcfUserDefinedFieldInfoService.DetectUnpublishedChangesRequest, WcfUserDefinedFieldInfoService.DetectUnpublishedChangesResponse>(
                _request =>
                {
                    _request.OwnerType = UDefTypeConverter.ToServices85(ownerType);
                },
                (service, _request) =>
                {
                    return service.DetectUnpublishedChanges(_request);
                });

            return _response.Response;
        }

        /// <summary>
        /// Same shape as DetectUnpublishedChanges but calls a separate operation, so the two
        /// Boolean answers come from different service calls.
        /// </summary>
        public Boolean DetectColumnIdChanges(ZenreTix.Data.UDefType ownerType)
        {
            var _response = Execute<WcfUserDefinedFieldInfoService.DetectColumnIdChangesRequest, WcfUserDefinedFieldInfoService.DetectColumnIdChangesResponse>(
                _request =>
                {
                    _request.OwnerType = UDefTypeConverter.ToServices85(ownerType);
                },
                (service, _request) =>
                {
                    return service.DetectColumnIdChanges(_request);
                });

            return _response.Response;
        }

        /// <summary>
        /// Three of the four arguments are Int32 values copied into the request by position. For
        /// example, SetUserDefinedPageOneField(owner, 12, 5, 2) sends UdefFieldId 12, UserGroupId 5
        /// and FieldLineNo 2, and the compiler would not catch swapped ids.
        /// </summary>
        public void SetUserDefinedPageOneField(ZenreTix.Data.UDefType ownerType, Int32 udefFieldId, Int32 userGroupId, Int32 fieldLineNo)
        {
            Execute<WcfUserDefinedFieldInfoService.SetUserDefinedPageOneFieldRequest, WcfUserDefinedFieldInfoService.SetUserDefinedPageOneFieldResponse>(
                _request =>
                {
                    // Only the owner type needs conversion; the three ints below go in unchanged.
                    _request.OwnerType = UDefTypeConverter.ToServices85(ownerType);
                    _request.UdefFieldId = udefFieldId;
                    _request.UserGroupId = userGroupId;
                    _request.FieldLineNo = fieldLineNo;
                },
                (service, _request) =>
                {
                    return service.SetUserDefinedPageOneField(_request);
                });
        }

        /// <summary>
        /// The parameter and request member are named type and Type rather than ownerType and
        /// OwnerType, but the value is converted with the same UDefTypeConverter.
        /// </summary>
        public Boolean IsPublishEventActive(ZenreTix.Data.UDefType type)
        {
            var _response = Execute<WcfUserDefinedFieldInfoService.IsPublishEventActiveRequest, WcfUserDefinedFieldInfoService.IsPublishEventActiveResponse>(
                _request =>
                {
                    // Assigned to Type, not OwnerType, because this request names the member Type.
                    _request.Type = UDefTypeConverter.ToServices85(type);
                },
                (service, _request) =>
                {
                    return service.IsPublishEventActive(_request);
                });

            return _response.Response;
        }

        /// <summary>
        /// Takes no arguments, so the request lambda is empty; the Boolean answer comes straight
        /// from the reply.
        /// </summary>
        public Boolean IsAnyPublishEventActive()
        {
            var _response = Execute<WcfUserDefinedFieldInfoService.IsAnyPublishEventActiveRequest, WcfUserDefinedFieldInfoService.IsAnyPublishEventActiveResponse>(
                _request =>
                {
                },
                (service, _request) =>
                {
                    return service.IsAnyPublishEventActive(_request);
                });

            return _response.Response;
        }

        /// <summary>
        /// Returns the Boolean array from the reply as is, with no converter, since the elements
        /// are primitives.
        /// </summary>
        public Boolean[] GetChangedPageOneFields(ZenreTix.Data.UDefType ownerType, Int32 userGroupId)
        {
            var _response = Execute<WcfUserDefinedFieldInfoService.GetChangedPageOneFieldsRequest, WcfUserDefinedFieldInfoService.GetChangedPageOneFieldsResponse>(
                _request =>
                {
                    // Both members are needed so the service can scope the answer to one owner
                    // type and one user group.
                    _request.OwnerType = UDefTypeConverter.ToServices85(ownerType);
                    _request.UserGroupId = userGroupId;
                },
                (service, _request) =>
                {
                    return service.GetChangedPageOneFields(_request);
                });

            return _response.Response;
        }

        /// <summary>
        /// Sends a Boolean switch for the given owner type and discards the reply.
        /// </summary>
        public void SetPageOneFieldGrouping(ZenreTix.Data.UDefType ownerType, Boolean active)
        {
            Execute<WcfUserDefinedFieldInfoService.SetPageOneFieldGroupingRequest, WcfUserDefinedFieldInfoService.SetPageOneFieldGroupingResponse>(
                _request =>
                {
                    _request.OwnerType = UDefTypeConverter.ToServices85(ownerType);
                    _request.Active = active;
                },
                (service, _request) =>
                {
                    return service.SetPageOneFieldGrouping(_request);
                });
        }

        /// <summary>
        /// Sends a converted field info plus a list id and returns a new converted info built from
        /// the reply; the argument object itself is not changed here.
        /// </summary>
        public UserDefinedFieldInfo SetListTableIdAndUDListDefinitionIdFromSelectedListId(UserDefinedFieldInfo info, Int32 selectedListId)
        {
            var _response = Execute<WcfUserDefinedFieldInfoService.SetListTableIdAndUDListDefinitionIdFromSelectedListIdRequest, WcfUserDefinedFieldInfoService.SetListTableIdAndUDListDefinitionIdFromSelectedListIdResponse>(
                _request =>
                {
                    // Converted before sending because the request member holds the v85 contract
                    // type.
                    _request.Info = UserDefinedFieldInfoConverter.ToServices85(info);
                    _request.SelectedListId = selectedListId;
                },
                (service, _request) =>
                {
                    return service.SetListTableIdAndUDListDefinitionIdFromSelectedListId(_request);
                });

            return UserDefinedFieldInfoConverter.FromServices85(_response.Response);
        }

        /// <summary>
        /// Sends only the converted info and returns the Int32 reply directly.
        /// </summary>
        public Int32 FigureOutListIdFromListTableIdAndUDListDefinitionId(UserDefinedFieldInfo info)
        {
            var _response = Execute<WcfUserDefinedFieldInfoService.FigureOutListIdFromListTableIdAndUDListDefinitionIdRequest, WcfUserDefinedFieldInfoService.FigureOutListIdFromListTableIdAndUDListDefinitionIdResponse>(
                _request =>
                {
                    _request.Info = UserDefinedFieldInfoConverter.ToServices85(info);
                },
                (service, _request) =>
                {
                    return service.FigureOutListIdFromListTableIdAndUDListDefinitionId(_request);
                });

            return _response.Response;
        }

        /// <summary>
        /// Sends the ids as an ordered array, so the order of elements is the ranking the service
        /// receives.
        /// </summary>
        public void SetRankOnFields(ZenreTix.Data.UDefType ownerType, Int32[] rankedFieldsIds)
        {
            Execute<WcfUserDefinedFieldInfoService.SetRankOnFieldsRequest, WcfUserDefinedFieldInfoService.SetRankOnFieldsResponse>(
                _request =>
                {
                    _request.OwnerType = UDefTypeConverter.ToServices85(ownerType);
                    // The array is assigned by reference without copying or reordering.
                    _request.RankedFieldsIds = rankedFieldsIds;
                },
                (service, _request) =>
                {
                    return service.SetRankOnFields(_request);
                });
        }

        /// <summary>
        /// Sends only the converted owner type and discards the reply, like Revert.
        /// </summary>
        public void SetPublishStartSystemEvent(ZenreTix.Data.UDefType ownerType)
        {
            Execute<WcfUserDefinedFieldInfoService.SetPublishStartSystemEventRequest, WcfUserDefinedFieldInfoService.SetPublishStartSystemEventResponse>(
                _request =>
                {
                    _request.OwnerType = UDefTypeConverter.ToServices85(ownerType);
                },
                (service, _request) =>
                {
                    return service.SetPublishStartSystemEvent(_request);
                });
        }
    }
}
