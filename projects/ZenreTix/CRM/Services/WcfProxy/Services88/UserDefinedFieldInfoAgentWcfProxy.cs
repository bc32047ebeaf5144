/*
 * Implements the user-defined field agent interface by forwarding each call to a WCF service and
 * translating values between local types and the Services88 wire types. Every method goes through
 * the inherited Execute with two lambdas: the first fills in a fresh request object, and the
 * second calls the matching service operation with it. Where a value is returned, the method reads
 * the response's Response member and converts it back. Local UserDefinedFieldInfo objects,
 * UDefType and UDefFieldType values go out through converter ToServices88 calls and come back
 * through FromServices88, while ints, bools, strings and int or string arrays are assigned as they
 * are. The class keeps no fields of its own, so each call is one independent round trip and calls
 * need no particular order on this side.
 */
using WcfUserDefinedFieldInfoService = ZenreTix.Services88.Wcf.WcfUserDefinedFieldInfoService;
using System;
using System.Linq; using static ZenreTix.CRM.Services.Reflection.ServiceAgentVersion;

using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Data;
using ZenreTix.Services88;
using ZenreTix.Services88.Converters;
using ZenreTix.Services88.Wcf;
using UDefFieldType = ZenreTix.Data.UDefFieldType;
using UDefType = ZenreTix.Data.UDefType;
namespace ZenreTix.CRM.Services.WcfProxy.Services88
{
    /// <summary>
    /// Tags the proxy with the agent interface it implements and the ServiceAgentVersion.Services88
    /// value. The UDefType and UDefFieldType aliases above bind those names to the ZenreTix.Data
    /// enums, so the signatures here use the local types even though Services88 namespaces are also
    /// imported.
    /// </summary>
    [AgentRemote(typeof(IUserDefinedFieldInfoAgent), ServiceAgentVersion.Services88)]
    public class UserDefinedFieldInfoAgentWcfProxy : SoWcfClient<IWcfUserDefinedFieldInfoService>, IUserDefinedFieldInfoAgent
    {
        /// <summary>
        /// Asks the service for a default field description. No caller input is involved.
        /// </summary>
        public UserDefinedFieldInfo CreateDefaultUserDefinedFieldInfo()
        {
            // The request lambda is empty, so the request goes out with whatever defaults its
            // constructor gives. The response's Response member is then turned into a local
            // UserDefinedFieldInfo.
            return UserDefinedFieldInfoConverter.FromServices88(Execute<WcfUserDefinedFieldInfoService.CreateDefaultUserDefinedFieldInfoRequest, WcfUserDefinedFieldInfoService.CreateDefaultUserDefinedFieldInfoResponse>
                (
                    request =>
                    {
                    },
                    (service, request) => service.CreateDefaultUserDefinedFieldInfo(request)
                ).Response);
        }

        /// <summary>
        /// Saves one field description and returns the service's version of it, converted back to
        /// the local type.
        /// </summary>
        public UserDefinedFieldInfo SaveUserDefinedFieldInfo(UserDefinedFieldInfo userDefinedFieldInfo)
        {
            // Nothing from the response is written back into userDefinedFieldInfo. Any values the
            // service assigns during the save reach the caller only through the return value.
            return UserDefinedFieldInfoConverter.FromServices88(Execute<WcfUserDefinedFieldInfoService.SaveUserDefinedFieldInfoRequest, WcfUserDefinedFieldInfoService.SaveUserDefinedFieldInfoResponse>
                (
                    request =>
                    {
                        // The argument is converted inside the request lambda, so conversion runs
                        // as part of Execute, after the request object exists, and not before the
                        // call starts.
                        request.UserDefinedFieldInfo = UserDefinedFieldInfoConverter.ToServices88(userDefinedFieldInfo);
                    },
                    (service, request) => service.SaveUserDefinedFieldInfo(request)
                ).Response);
        }

        /// <summary>
        /// Deletes by id and returns nothing.
        /// </summary>
        public void DeleteUserDefinedFieldInfo(int userDefinedFieldInfoId)
        {
            // The response object that Execute returns is ignored here. The method finishes once
            // the service call inside Execute completes.
            Execute<WcfUserDefinedFieldInfoService.DeleteUserDefinedFieldInfoRequest, WcfUserDefinedFieldInfoService.DeleteUserDefinedFieldInfoResponse>
                (
                    request =>
                    {
                        request.UserDefinedFieldInfoId = userDefinedFieldInfoId;
                    },
                    (service, request) => service.DeleteUserDefinedFieldInfo(request)
                );
        }

        /// <summary>
        /// Returns the service's field descriptions for the named table as FieldInfoBase objects,
        /// using the array overload of FieldInfoBaseConverter.
        /// </summary>
        public FieldInfoBase[] GetCustomFieldInfoList(string tableName, bool includeStandard)
        {
            return FieldInfoBaseConverter.FromServices88(Execute<WcfUserDefinedFieldInfoService.GetCustomFieldInfoListRequest, WcfUserDefinedFieldInfoService.GetCustomFieldInfoListResponse>
                (
                    request =>
                    {
                        // The table name and flag go out unchanged. The proxy does no validation
                        // or case handling, so the service decides what an empty or unknown table
                        // name means.
                        request.TableName = tableName;
                        request.IncludeStandard = includeStandard;
                    },
                    (service, request) => service.GetCustomFieldInfoList(request)
                ).Response);
        }

        /// <summary>
        /// Looks up a single field by table and field name and converts it with the single-object
        /// overload of FieldInfoBaseConverter.
        /// </summary>
        public FieldInfoBase GetCustomFieldInfo(string tableName, string fieldName)
        {
            return FieldInfoBaseConverter.FromServices88(Execute<WcfUserDefinedFieldInfoService.GetCustomFieldInfoRequest, WcfUserDefinedFieldInfoService.GetCustomFieldInfoResponse>
                (
                    request =>
                    {
                        request.TableName = tableName;
                        request.FieldName = fieldName;
                    },
                    (service, request) => service.GetCustomFieldInfo(request)
                ).Response);
        }

        /// <summary>
        /// Fetches one field description by its integer id. It has the same round trip as
        /// GetUserDefinedFieldInfo's siblings: send one id, then convert one result.
        /// </summary>
        public UserDefinedFieldInfo GetUserDefinedFieldInfo(int userDefinedFieldInfoId)
        {
            return UserDefinedFieldInfoConverter.FromServices88(Execute<WcfUserDefinedFieldInfoService.GetUserDefinedFieldInfoRequest, WcfUserDefinedFieldInfoService.GetUserDefinedFieldInfoResponse>
                (
                    request =>
                    {
                        request.UserDefinedFieldInfoId = userDefinedFieldInfoId;
                    },
                    (service, request) => service.GetUserDefinedFieldInfo(request)
                ).Response);
        }

        /// <summary>
        /// Lists the field descriptions for one owner type, converting the returned array element
        /// by element through the array overload.
        /// </summary>
        public UserDefinedFieldInfo[] GetUserDefinedFieldList(UDefType ownerType)
        {
            return UserDefinedFieldInfoConverter.FromServices88(Execute<WcfUserDefinedFieldInfoService.GetUserDefinedFieldListRequest, WcfUserDefinedFieldInfoService.GetUserDefinedFieldListResponse>
                (
                    request =>
                    {
                        // The owner type must be converted because the request carries the
                        // Services88 enum, not the ZenreTix.Data enum aliased as UDefType in this
                        // file.
                        request.OwnerType = UDefTypeConverter.ToServices88(ownerType);
                    },
                    (service, request) => service.GetUserDefinedFieldList(request)
                ).Response);
        }

        /// <summary>
        /// Has the same request shape as GetUserDefinedFieldList but calls a separate service
        /// operation. The two methods differ only in which operation the second lambda invokes.
        /// </summary>
        public UserDefinedFieldInfo[] GetPublishedUserDefinedFieldList(UDefType ownerType)
        {
            return UserDefinedFieldInfoConverter.FromServices88(Execute<WcfUserDefinedFieldInfoService.GetPublishedUserDefinedFieldListRequest, WcfUserDefinedFieldInfoService.GetPublishedUserDefinedFieldListResponse>
                (
                    request =>
                    {
                        request.OwnerType = UDefTypeConverter.ToServices88(ownerType);
                    },
                    (service, request) => service.GetPublishedUserDefinedFieldList(request)
                ).Response);
        }

        /// <summary>
        /// Finds one field by its label within an owner type. Both values are needed because the
        /// request carries the label and the converted owner type together.
        /// </summary>
        public UserDefinedFieldInfo GetUserDefinedFieldFromFieldLabel(string fieldLabel, UDefType ownerType)
        {
            return UserDefinedFieldInfoConverter.FromServices88(Execute<WcfUserDefinedFieldInfoService.GetUserDefinedFieldFromFieldLabelRequest, WcfUserDefinedFieldInfoService.GetUserDefinedFieldFromFieldLabelResponse>
                (
                    request =>
                    {
                        request.FieldLabel = fieldLabel;
                        request.OwnerType = UDefTypeConverter.ToServices88(ownerType);
                    },
                    (service, request) => service.GetUserDefinedFieldFromFieldLabel(request)
                ).Response);
        }

        /// <summary>
        /// Mirrors GetUserDefinedFieldFromFieldLabel but calls the Published variant of the
        /// operation. The request fields are filled in the same way.
        /// </summary>
        public UserDefinedFieldInfo GetPublishedUserDefinedFieldFromFieldLabel(string fieldLabel, UDefType ownerType)
        {
            return UserDefinedFieldInfoConverter.FromServices88(Execute<WcfUserDefinedFieldInfoService.GetPublishedUserDefinedFieldFromFieldLabelRequest, WcfUserDefinedFieldInfoService.GetPublishedUserDefinedFieldFromFieldLabelResponse>
                (
                    request =>
                    {
                        request.FieldLabel = fieldLabel;
                        request.OwnerType = UDefTypeConverter.ToServices88(ownerType);
                    },
                    (service, request) => service.GetPublishedUserDefinedFieldFromFieldLabel(request)
                ).Response);
        }

        /// <summary>
        /// Finds one field by ProgId within an owner type. The string goes out untouched, so any
        /// matching rules belong to the service.
        /// </summary>
        public UserDefinedFieldInfo GetUserDefinedFieldFromProgId(string progId, UDefType ownerType)
        {
            return UserDefinedFieldInfoConverter.FromServices88(Execute<WcfUserDefinedFieldInfoService.GetUserDefinedFieldFromProgIdRequest, WcfUserDefinedFieldInfoService.GetUserDefinedFieldFromProgIdResponse>
                (
                    request =>
                    {
                        request.ProgId = progId;
                        request.OwnerType = UDefTypeConverter.ToServices88(ownerType);
                    },
                    (service, request) => service.GetUserDefinedFieldFromProgId(request)
                ).Response);
        }

        /// <summary>
        /// Mirrors GetUserDefinedFieldFromProgId but calls the Published variant of the operation.
        /// </summary>
        public UserDefinedFieldInfo GetPublishedUserDefinedFieldFromProgId(string progId, UDefType ownerType)
        {
            return UserDefinedFieldInfoConverter.FromServices88(Execute<WcfUserDefinedFieldInfoService.GetPublishedUserDefinedFieldFromProgIdRequest, WcfUserDefinedFieldInfoService.GetPublishedUserDefinedFieldFromProgIdResponse>
                (
                    request =>
                    {
                        request.ProgId = progId;
                        request.OwnerType = UDefTypeConverter.ToServices88(ownerType);
                    },
                    (service, request) => service.GetPublishedUserDefinedFieldFromProgId(request)
                ).Response);
        }

        /// <summary>
        /// Fetches several field descriptions in one call. The result array comes back through the
        /// array overload of the converter.
        /// </summary>
        public UserDefinedFieldInfo[] GetUserDefinedFieldFromIds(int[] ids)
        {
            return UserDefinedFieldInfoConverter.FromServices88(Execute<WcfUserDefinedFieldInfoService.GetUserDefinedFieldFromIdsRequest, WcfUserDefinedFieldInfoService.GetUserDefinedFieldFromIdsResponse>
                (
                    request =>
                    {
                        // The caller's int array is placed on the request as the same reference,
                        // with no copying, sorting or removal of duplicates.
                        request.Ids = ids;
                    },
                    (service, request) => service.GetUserDefinedFieldFromIds(request)
                ).Response);
        }

        /// <summary>
        /// Batch form of GetUserDefinedFieldFromProgId. One owner type applies to every ProgId in
        /// the array.
        /// </summary>
        public UserDefinedFieldInfo[] GetUserDefinedFieldFromProgIds(string[] progIds, UDefType ownerType)
        {
            return UserDefinedFieldInfoConverter.FromServices88(Execute<WcfUserDefinedFieldInfoService.GetUserDefinedFieldFromProgIdsRequest, WcfUserDefinedFieldInfoService.GetUserDefinedFieldFromProgIdsResponse>
                (
                    request =>
                    {
                        // The string array is assigned directly. Only the owner type below needs a
                        // converter.
                        request.ProgIds = progIds;
                        request.OwnerType = UDefTypeConverter.ToServices88(ownerType);
                    },
                    (service, request) => service.GetUserDefinedFieldFromProgIds(request)
                ).Response);
        }

        /// <summary>
        /// Asks the service to build a new field description for an owner type and field type. Each
        /// enum is mapped by its own converter.
        /// </summary>
        public UserDefinedFieldInfo CreateUserDefinedFieldInfo(UDefType ownerType, UDefFieldType fieldType)
        {
            return UserDefinedFieldInfoConverter.FromServices88(Execute<WcfUserDefinedFieldInfoService.CreateUserDefinedFieldInfoRequest, WcfUserDefinedFieldInfoService.CreateUserDefinedFieldInfoResponse>
                (
                    request =>
                    {
                        request.OwnerType = UDefTypeConverter.ToServices88(ownerType);
                        request.FieldType = UDefFieldTypeConverter.ToServices88(fieldType);
                    },
                    (service, request) => service.CreateUserDefinedFieldInfo(request)
                ).Response);
        }

        /// <summary>
        /// Sends a whole field description with a target field type and an index flag, and returns
        /// the service's resulting description. The info argument is not updated in place.
        /// </summary>
        public UserDefinedFieldInfo ChangeFieldType(UserDefinedFieldInfo info, UDefFieldType fieldType, bool isIndexed)
        {
            return UserDefinedFieldInfoConverter.FromServices88(Execute<WcfUserDefinedFieldInfoService.ChangeFieldTypeRequest, WcfUserDefinedFieldInfoService.ChangeFieldTypeResponse>
                (
                    request =>
                    {
                        // The full info is converted and sent, not just its id, so unsaved local
                        // edits in info travel with the request.
                        request.Info = UserDefinedFieldInfoConverter.ToServices88(info);
                        request.FieldType = UDefFieldTypeConverter.ToServices88(fieldType);
                        request.IsIndexed = isIndexed;
                    },
                    (service, request) => service.ChangeFieldType(request)
                ).Response);
        }

        /// <summary>
        /// Returns the page-one field descriptions for an owner type and user group. The group id
        /// is sent as a plain int.
        /// </summary>
        public UserDefinedFieldInfo[] GetUserDefinedPageOneFields(UDefType ownerType, int userGroupId)
        {
            return UserDefinedFieldInfoConverter.FromServices88(Execute<WcfUserDefinedFieldInfoService.GetUserDefinedPageOneFieldsRequest, WcfUserDefinedFieldInfoService.GetUserDefinedPageOneFieldsResponse>
                (
                    request =>
                    {
                        request.OwnerType = UDefTypeConverter.ToServices88(ownerType);
                        request.UserGroupId = userGroupId;
                    },
                    (service, request) => service.GetUserDefinedPageOneFields(request)
                ).Response);
        }

        /// <summary>
        /// Published counterpart of GetUserDefinedPageOneFields, with identical request fields.
        /// </summary>
        public UserDefinedFieldInfo[] GetPublishedUserDefinedPageOneFields(UDefType ownerType, int userGroupId)
        {
            return UserDefinedFieldInfoConverter.FromServices88(Execute<WcfUserDefinedFieldInfoService.GetPublishedUserDefinedPageOneFieldsRequest, WcfUserDefinedFieldInfoService.GetPublishedUserDefinedPageOneFieldsResponse>
                (
                    request =>
                    {
                        request.OwnerType = UDefTypeConverter.ToServices88(ownerType);
                        request.UserGroupId = userGroupId;
                    },
                    (service, request) => service.GetPublishedUserDefinedPageOneFields(request)
                ).Response);
        }

        /// <summary>
        /// Publish returns the service's int result unchanged. Unlike the info-returning methods,
        /// no converter is applied because Response is already a primitive.
        /// </summary>
        public int Publish(UDefType ownerType)
        {
            // The .Response read applies to the object Execute returns. Execute's generic response
            // type is what makes Response an int here.
            return Execute<WcfUserDefinedFieldInfoService.PublishRequest, WcfUserDefinedFieldInfoService.PublishResponse>
                (
                    request =>
                    {
                        request.OwnerType = UDefTypeConverter.ToServices88(ownerType);
                    },
                    (service, request) => service.Publish(request)
                ).Response;
        }

        /// <summary>
        /// Revert sends only the owner type and discards the response.
        /// </summary>
        public void Revert(UDefType ownerType)
        {
            Execute<WcfUserDefinedFieldInfoService.RevertRequest, WcfUserDefinedFieldInfoService.RevertResponse>
                (
                    request =>
                    {
                        request.OwnerType = UDefTypeConverter.ToServices88(ownerType);
                    },
                    (service, request) => service.Revert(request)
                );
        }

        /// <summary>
        /// Saves several descriptions in one call using the array overload of ToServices88. Nothing
        /// comes back to the caller.
        /// </summary>
        public void SaveUserDefinedFieldInfos(UserDefinedFieldInfo[] infos)
        {
            Execute<WcfUserDefinedFieldInfoService.SaveUserDefinedFieldInfosRequest, WcfUserDefinedFieldInfoService.SaveUserDefinedFieldInfosResponse>
                (
                    request =>
                    {
                        // The whole array is converted inside the request lambda, so every element
                        // is mapped during Execute before the operation is invoked.
                        request.Infos = UserDefinedFieldInfoConverter.ToServices88(infos);
                    },
                    (service, request) => service.SaveUserDefinedFieldInfos(request)
                );
        }

        /// <summary>
        /// Returns the service's bool for the owner type directly from Response.
        /// </summary>
        public bool DetectUnpublishedChanges(UDefType ownerType)
        {
            return Execute<WcfUserDefinedFieldInfoService.DetectUnpublishedChangesRequest, WcfUserDefinedFieldInfoService.DetectUnpublishedChangesResponse>
                (
                    request =>
                    {
                        request.OwnerType = UDefTypeConverter.ToServices88(ownerType);
                    },
                    (service, request) => service.DetectUnpublishedChanges(request)
                ).Response;
        }

        /// <summary>
        /// Same pattern as DetectUnpublishedChanges: one owner type goes in and a raw bool comes
        /// out.
        /// </summary>
        public bool DetectColumnIdChanges(UDefType ownerType)
        {
            return Execute<WcfUserDefinedFieldInfoService.DetectColumnIdChangesRequest, WcfUserDefinedFieldInfoService.DetectColumnIdChangesResponse>
                (
                    request =>
                    {
                        request.OwnerType = UDefTypeConverter.ToServices88(ownerType);
                    },
                    (service, request) => service.DetectColumnIdChanges(request)
                ).Response;
        }

        /// <summary>
        /// Sends four values in one request: the converted owner type, the field id, the user group
        /// id and a line number. None of them is checked on this side.
        /// </summary>
        public void SetUserDefinedPageOneField(UDefType ownerType, int udefFieldId, int userGroupId, int fieldLineNo)
        {
            Execute<WcfUserDefinedFieldInfoService.SetUserDefinedPageOneFieldRequest, WcfUserDefinedFieldInfoService.SetUserDefinedPageOneFieldResponse>
                (
                    request =>
                    {
                        // Owner type is the only value that needs converting. The three ints are
                        // copied straight onto the request.
                        request.OwnerType = UDefTypeConverter.ToServices88(ownerType);
                        request.UdefFieldId = udefFieldId;
                        request.UserGroupId = userGroupId;
                        request.FieldLineNo = fieldLineNo;
                    },
                    (service, request) => service.SetUserDefinedPageOneField(request)
                );
        }

        /// <summary>
        /// The request property here is named Type rather than OwnerType, though it receives the
        /// same converted UDefType.
        /// </summary>
        public bool IsPublishEventActive(UDefType type)
        {
            // The bool Response is returned unchanged.
            return Execute<WcfUserDefinedFieldInfoService.IsPublishEventActiveRequest, WcfUserDefinedFieldInfoService.IsPublishEventActiveResponse>
                (
                    request =>
                    {
                        request.Type = UDefTypeConverter.ToServices88(type);
                    },
                    (service, request) => service.IsPublishEventActive(request)
                ).Response;
        }

        /// <summary>
        /// Has an empty request lambda like CreateDefaultUserDefinedFieldInfo. The operation takes
        /// no caller input and yields a bool.
        /// </summary>
        public bool IsAnyPublishEventActive()
        {
            return Execute<WcfUserDefinedFieldInfoService.IsAnyPublishEventActiveRequest, WcfUserDefinedFieldInfoService.IsAnyPublishEventActiveResponse>
                (
                    request =>
                    {
                    },
                    (service, request) => service.IsAnyPublishEventActive(request)
                ).Response;
        }

        /// <summary>
        /// Returns the service's bool array as is. Its length and element order are whatever the
        /// service sends.
        /// </summary>
        public bool[] GetChangedPageOneFields(UDefType ownerType, int userGroupId)
        {
            return Execute<WcfUserDefinedFieldInfoService.GetChangedPageOneFieldsRequest, WcfUserDefinedFieldInfoService.GetChangedPageOneFieldsResponse>
                (
                    request =>
                    {
                        request.OwnerType = UDefTypeConverter.ToServices88(ownerType);
                        request.UserGroupId = userGroupId;
                    },
                    (service, request) => service.GetChangedPageOneFields(request)
                ).Response;
        }

        /// <summary>
        /// Sends an owner type and an on/off flag, and discards the response.
        /// </summary>
        public void SetPageOneFieldGrouping(UDefType ownerType, bool active)
        {
            Execute<WcfUserDefinedFieldInfoService.SetPageOneFieldGroupingRequest, WcfUserDefinedFieldInfoService.SetPageOneFieldGroupingResponse>
                (
                    request =>
                    {
                        request.OwnerType = UDefTypeConverter.ToServices88(ownerType);
                        request.Active = active;
                    },
                    (service, request) => service.SetPageOneFieldGrouping(request)
                );
        }

        /// <summary>
        /// Sends a field description with a selected list id and returns the service's updated
        /// description. As with ChangeFieldType, the caller must use the return value because info
        /// itself is not modified here.
        /// </summary>
        public UserDefinedFieldInfo SetListTableIdAndUDListDefinitionIdFromSelectedListId(UserDefinedFieldInfo info, int selectedListId)
        {
            return UserDefinedFieldInfoConverter.FromServices88(Execute<WcfUserDefinedFieldInfoService.SetListTableIdAndUDListDefinitionIdFromSelectedListIdRequest, WcfUserDefinedFieldInfoService.SetListTableIdAndUDListDefinitionIdFromSelectedListIdResponse>
                (
                    request =>
                    {
                        // The info is converted first and the list id is set beside it. Both are
                        // in place before the second lambda invokes the operation.
                        request.Info = UserDefinedFieldInfoConverter.ToServices88(info);
                        request.SelectedListId = selectedListId;
                    },
                    (service, request) => service.SetListTableIdAndUDListDefinitionIdFromSelectedListId(request)
                ).Response);
        }

        /// <summary>
        /// Sends a field description and returns the service's int result. Only the converted info
        /// is sent, so any extra inputs would need new request fields.
        /// </summary>
        public int FigureOutListIdFromListTableIdAndUDListDefinitionId(UserDefinedFieldInfo info)
        {
            return Execute<WcfUserDefinedFieldInfoService.FigureOutListIdFromListTableIdAndUDListDefinitionIdRequest, WcfUserDefinedFieldInfoService.FigureOutListIdFromListTableIdAndUDListDefinitionIdResponse>
                (
                    request =>
                    {
                        request.Info = UserDefinedFieldInfoConverter.ToServices88(info);
                    },
                    (service, request) => service.FigureOutListIdFromListTableIdAndUDListDefinitionId(request)
                ).Response;
        }

        /// <summary>
        /// Sends an owner type and an array of field ids in the caller's order, and returns
        /// nothing.
        /// </summary>
        public void SetRankOnFields(UDefType ownerType, int[] rankedFieldsIds)
        {
            Execute<WcfUserDefinedFieldInfoService.SetRankOnFieldsRequest, WcfUserDefinedFieldInfoService.SetRankOnFieldsResponse>
                (
                    request =>
                    {
                        request.OwnerType = UDefTypeConverter.ToServices88(ownerType);
                        // The id array is passed through untouched, so its element order and any
                        // duplicates reach the service exactly as given.
                        request.RankedFieldsIds = rankedFieldsIds;
                    },
                    (service, request) => service.SetRankOnFields(request)
                );
        }

        /// <summary>
        /// Sends only the converted owner type and discards the response, like Revert.
        /// </summary>
        public void SetPublishStartSystemEvent(UDefType ownerType)
        {
            Execute<WcfUserDefinedFieldInfoService.SetPublishStartSystemEventRequest, WcfUserDefinedFieldInfoService.SetPublishStartSystemEventResponse>
                (
                    request =>
                    {
                        request.OwnerType = UDefTypeConverter.ToServices88(ownerType);
                    },
                    (service, request) => service.SetPublishStartSystemEvent(request)
                );
        }
    }   //  class
}       //  namespace
