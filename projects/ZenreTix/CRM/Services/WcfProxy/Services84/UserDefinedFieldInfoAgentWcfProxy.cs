/*
 * Forwards every call of the user-defined field agent interface over WCF to a Services84 service,
 * one call at a time. Each method passes the base class's Execute two lambdas: the first fills the
 * request object and the second calls the matching service operation. The method then reads
 * response.Response. Model objects and the owner and field type enums go through the Services84
 * converters before sending (ToServices84) and after receiving (FromServices84), while ints,
 * bools, strings and their arrays pass through unchanged. The aliases make UDefType and
 * UDefFieldType refer to the ZenreTix.Data enums, so the signatures use those types and the
 * converters bridge them to the wire types. The class declares no fields, so each method is one
 * independent round trip with no required call order.
 */
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services84;
using ZenreTix.Services84.Converters;
using ZenreTix.Services84.Wcf;
using ZenreTix.Util;
using ZenreTix.Data;
using System;
using UDefFieldType = ZenreTix.Data.UDefFieldType;
using UDefType = ZenreTix.Data.UDefType;

namespace ZenreTix.CRM.Services.WcfProxy.Services84
{
    /// <summary>
    /// The attribute ties this proxy to IUserDefinedFieldInfoAgent at
    /// ServiceAgentVersion.Services84, so it only fits a Services84 endpoint whose request and
    /// response shapes match the converters used below.
    /// </summary>
    [AgentRemote(typeof(IUserDefinedFieldInfoAgent), ServiceAgentVersion.Services84)]
    public class UserDefinedFieldInfoAgentWcfProxy : SoWcfClient<IWcfUserDefinedFieldInfoService>, IUserDefinedFieldInfoAgent, IAgent
    {
        /// <summary>
        /// The request lambda is empty because this operation sends no arguments, and the object
        /// returned is whatever the service builds, converted back to the client model.
        /// </summary>
        public UserDefinedFieldInfo CreateDefaultUserDefinedFieldInfo()
        {
            // Execute applies the first lambda to a request and passes it to the second lambda
            // with the service channel; the resulting response object carries the payload in its
            // Response property.
            var response = Execute(
                request =>
                {
                },
                (service, request) => service.CreateDefaultUserDefinedFieldInfo(request));
            return UserDefinedFieldInfoConverter.FromServices84(response.Response);
        }

        public UserDefinedFieldInfo SaveUserDefinedFieldInfo(UserDefinedFieldInfo userDefinedFieldInfo)
        {
            var response = Execute(
                request =>
                {
                    // The argument is converted to the Services84 shape, and the caller gets a new
                    // instance converted from the reply, not the object passed in, so any values
                    // the service sets appear only in the return value.
                    request.UserDefinedFieldInfo = UserDefinedFieldInfoConverter.ToServices84(userDefinedFieldInfo);
                },
                (service, request) => service.SaveUserDefinedFieldInfo(request));
            return UserDefinedFieldInfoConverter.FromServices84(response.Response);
        }

        /// <summary>
        /// Only the id is sent, and no reply payload is read, so the method returns nothing on
        /// success.
        /// </summary>
        public void DeleteUserDefinedFieldInfo(int userDefinedFieldInfoId)
        {
            Execute(
                request =>
                {
                    // The id is copied into the request as is, with no range check on the client
                    // side.
                    request.UserDefinedFieldInfoId = userDefinedFieldInfoId;
                },
                (service, request) => service.DeleteUserDefinedFieldInfo(request));
        }

        /// <summary>
        /// Sends the same id-only request shape as the delete call, but converts the returned
        /// record back to the client model.
        /// </summary>
        public UserDefinedFieldInfo GetUserDefinedFieldInfo(int userDefinedFieldInfoId)
        {
            var response = Execute(
                request =>
                {
                    request.UserDefinedFieldInfoId = userDefinedFieldInfoId;
                },
                (service, request) => service.GetUserDefinedFieldInfo(request));
            return UserDefinedFieldInfoConverter.FromServices84(response.Response);
        }

        /// <summary>
        /// The owner type picks which set of fields comes back, and the array overload of
        /// FromServices84 converts every element of the reply.
        /// </summary>
        public UserDefinedFieldInfo[] GetUserDefinedFieldList(UDefType ownerType)
        {
            var response = Execute(
                request =>
                {
                    request.OwnerType = UDefTypeConverter.ToServices84(ownerType);
                },
                (service, request) => service.GetUserDefinedFieldList(request));
            return UserDefinedFieldInfoConverter.FromServices84(response.Response);
        }

        /// <summary>
        /// Matches the unfiltered list call in its inputs but calls a separate published operation,
        /// so the two can return different arrays for the same owner type.
        /// </summary>
        public UserDefinedFieldInfo[] GetPublishedUserDefinedFieldList(UDefType ownerType)
        {
            var response = Execute(
                request =>
                {
                    request.OwnerType = UDefTypeConverter.ToServices84(ownerType);
                },
                (service, request) => service.GetPublishedUserDefinedFieldList(request));
            return UserDefinedFieldInfoConverter.FromServices84(response.Response);
        }

        /// <summary>
        /// The label is sent together with the owner type, so the same label can be looked up
        /// separately for each owner type.
        /// </summary>
        public UserDefinedFieldInfo GetUserDefinedFieldFromFieldLabel(string fieldLabel, UDefType ownerType)
        {
            var response = Execute(
                request =>
                {
                    request.FieldLabel = fieldLabel;
                    request.OwnerType = UDefTypeConverter.ToServices84(ownerType);
                },
                (service, request) => service.GetUserDefinedFieldFromFieldLabel(request));
            return UserDefinedFieldInfoConverter.FromServices84(response.Response);
        }

        /// <summary>
        /// Takes the same label and owner type but calls the published form of the lookup.
        /// </summary>
        public UserDefinedFieldInfo GetPublishedUserDefinedFieldFromFieldLabel(string fieldLabel, UDefType ownerType)
        {
            var response = Execute(
                request =>
                {
                    request.FieldLabel = fieldLabel;
                    request.OwnerType = UDefTypeConverter.ToServices84(ownerType);
                },
                (service, request) => service.GetPublishedUserDefinedFieldFromFieldLabel(request));
            return UserDefinedFieldInfoConverter.FromServices84(response.Response);
        }

        /// <summary>
        /// Looks a field up by ProgId instead of by label; the owner type is sent alongside it.
        /// </summary>
        public UserDefinedFieldInfo GetUserDefinedFieldFromProgId(string progId, UDefType ownerType)
        {
            var response = Execute(
                request =>
                {
                    request.ProgId = progId;
                    request.OwnerType = UDefTypeConverter.ToServices84(ownerType);
                },
                (service, request) => service.GetUserDefinedFieldFromProgId(request));
            return UserDefinedFieldInfoConverter.FromServices84(response.Response);
        }

        /// <summary>
        /// Published form of the ProgId lookup, with the same two inputs.
        /// </summary>
        public UserDefinedFieldInfo GetPublishedUserDefinedFieldFromProgId(string progId, UDefType ownerType)
        {
            var response = Execute(
                request =>
                {
                    request.ProgId = progId;
                    request.OwnerType = UDefTypeConverter.ToServices84(ownerType);
                },
                (service, request) => service.GetPublishedUserDefinedFieldFromProgId(request));
            return UserDefinedFieldInfoConverter.FromServices84(response.Response);
        }

        /// <summary>
        /// Unlike the ProgId batch lookup below, this request carries only the id array and no
        /// owner type; the array reference is assigned directly.
        /// </summary>
        public UserDefinedFieldInfo[] GetUserDefinedFieldFromIds(int[] ids)
        {
            var response = Execute(
                request =>
                {
                    request.Ids = ids;
                },
                (service, request) => service.GetUserDefinedFieldFromIds(request));
            return UserDefinedFieldInfoConverter.FromServices84(response.Response);
        }

        /// <summary>
        /// The ProgId array is forwarded as given, together with the translated owner type, and the
        /// reply is converted element by element.
        /// </summary>
        public UserDefinedFieldInfo[] GetUserDefinedFieldFromProgIds(string[] progIds, UDefType ownerType)
        {
            var response = Execute(
                request =>
                {
                    request.ProgIds = progIds;
                    request.OwnerType = UDefTypeConverter.ToServices84(ownerType);
                },
                (service, request) => service.GetUserDefinedFieldFromProgIds(request));
            return UserDefinedFieldInfoConverter.FromServices84(response.Response);
        }

        /// <summary>
        /// The two enums go through separate converters, UDefTypeConverter for the owner and
        /// UDefFieldTypeConverter for the field type, before the service builds the new record.
        /// </summary>
        public UserDefinedFieldInfo CreateUserDefinedFieldInfo(UDefType ownerType, UDefFieldType fieldType)
        {
            var response = Execute(
                request =>
                {
                    request.OwnerType = UDefTypeConverter.ToServices84(ownerType);
                    request.FieldType = UDefFieldTypeConverter.ToServices84(fieldType);
                },
                (service, request) => service.CreateUserDefinedFieldInfo(request));
            return UserDefinedFieldInfoConverter.FromServices84(response.Response);
        }

        /// <summary>
        /// Sends the whole converted field record together with the new type and the indexed flag,
        /// and returns the service's updated record rather than changing the one passed in.
        /// </summary>
        public UserDefinedFieldInfo ChangeFieldType(UserDefinedFieldInfo info, UDefFieldType fieldType, bool isIndexed)
        {
            var response = Execute(
                request =>
                {
                    request.Info = UserDefinedFieldInfoConverter.ToServices84(info);
                    request.FieldType = UDefFieldTypeConverter.ToServices84(fieldType);
                    request.IsIndexed = isIndexed;
                },
                (service, request) => service.ChangeFieldType(request));
            return UserDefinedFieldInfoConverter.FromServices84(response.Response);
        }

        /// <summary>
        /// The page-one set depends on both the owner type and the user group id.
        /// </summary>
        public UserDefinedFieldInfo[] GetUserDefinedPageOneFields(UDefType ownerType, int userGroupId)
        {
            var response = Execute(
                request =>
                {
                    request.OwnerType = UDefTypeConverter.ToServices84(ownerType);
                    request.UserGroupId = userGroupId;
                },
                (service, request) => service.GetUserDefinedPageOneFields(request));
            return UserDefinedFieldInfoConverter.FromServices84(response.Response);
        }

        /// <summary>
        /// Published form of the page-one query, with the same owner type and group id.
        /// </summary>
        public UserDefinedFieldInfo[] GetPublishedUserDefinedPageOneFields(UDefType ownerType, int userGroupId)
        {
            var response = Execute(
                request =>
                {
                    request.OwnerType = UDefTypeConverter.ToServices84(ownerType);
                    request.UserGroupId = userGroupId;
                },
                (service, request) => service.GetPublishedUserDefinedPageOneFields(request));
            return UserDefinedFieldInfoConverter.FromServices84(response.Response);
        }

        /// <summary>
        /// The int result is returned straight from response.Response with no conversion.
        /// </summary>
        public int Publish(UDefType ownerType)
        {
            var response = Execute(
                request =>
                {
                    request.OwnerType = UDefTypeConverter.ToServices84(ownerType);
                },
                (service, request) => service.Publish(request));
            // Whatever int the service puts in the reply is returned unchanged.
            return response.Response;
        }

        /// <summary>
        /// Sends only the owner type and reads nothing back.
        /// </summary>
        public void Revert(UDefType ownerType)
        {
            Execute(
                request =>
                {
                    request.OwnerType = UDefTypeConverter.ToServices84(ownerType);
                },
                (service, request) => service.Revert(request));
        }

        /// <summary>
        /// Converts the whole array with the array overload of ToServices84 and, unlike the single
        /// save, returns no updated records.
        /// </summary>
        public void SaveUserDefinedFieldInfos(UserDefinedFieldInfo[] infos)
        {
            Execute(
                request =>
                {
                    request.Infos = UserDefinedFieldInfoConverter.ToServices84(infos);
                },
                (service, request) => service.SaveUserDefinedFieldInfos(request));
        }

        /// <summary>
        /// The bool comes straight from the reply; the check runs on the service for the given
        /// owner type.
        /// </summary>
        public bool DetectUnpublishedChanges(UDefType ownerType)
        {
            var response = Execute(
                request =>
                {
                    request.OwnerType = UDefTypeConverter.ToServices84(ownerType);
                },
                (service, request) => service.DetectUnpublishedChanges(request));
            return response.Response;
        }

        /// <summary>
        /// Same request shape as the unpublished-changes check, but calls a different operation.
        /// </summary>
        public bool DetectColumnIdChanges(UDefType ownerType)
        {
            var response = Execute(
                request =>
                {
                    request.OwnerType = UDefTypeConverter.ToServices84(ownerType);
                },
                (service, request) => service.DetectColumnIdChanges(request));
            return response.Response;
        }

        /// <summary>
        /// All three ints are copied unchanged next to the translated owner type; nothing is
        /// validated on the client.
        /// </summary>
        public void SetUserDefinedPageOneField(UDefType ownerType, int udefFieldId, int userGroupId, int fieldLineNo)
        {
            Execute(
                request =>
                {
                    request.OwnerType = UDefTypeConverter.ToServices84(ownerType);
                    request.UdefFieldId = udefFieldId;
                    request.UserGroupId = userGroupId;
                    request.FieldLineNo = fieldLineNo;
                },
                (service, request) => service.SetUserDefinedPageOneField(request));
        }

        /// <summary>
        /// The request field here is named Type, not OwnerType as in the other owner-scoped calls,
        /// so a new parameter must go into that property.
        /// </summary>
        public bool IsPublishEventActive(UDefType type)
        {
            var response = Execute(
                request =>
                {
                    request.Type = UDefTypeConverter.ToServices84(type);
                },
                (service, request) => service.IsPublishEventActive(request));
            return response.Response;
        }

        /// <summary>
        /// The request lambda is empty because the question covers every owner type, so no argument
        /// is sent.
        /// </summary>
        public bool IsAnyPublishEventActive()
        {
            var response = Execute(
                request =>
                {
                },
                (service, request) => service.IsAnyPublishEventActive(request));
            return response.Response;
        }

        /// <summary>
        /// The bool array from the reply is returned as is, with no conversion step.
        /// </summary>
        public bool[] GetChangedPageOneFields(UDefType ownerType, int userGroupId)
        {
            var response = Execute(
                request =>
                {
                    request.OwnerType = UDefTypeConverter.ToServices84(ownerType);
                    request.UserGroupId = userGroupId;
                },
                (service, request) => service.GetChangedPageOneFields(request));
            return response.Response;
        }

        /// <summary>
        /// Sends the owner type with the on/off flag and reads no reply.
        /// </summary>
        public void SetPageOneFieldGrouping(UDefType ownerType, bool active)
        {
            Execute(
                request =>
                {
                    request.OwnerType = UDefTypeConverter.ToServices84(ownerType);
                    request.Active = active;
                },
                (service, request) => service.SetPageOneFieldGrouping(request));
        }

        /// <summary>
        /// Sends the converted record and the selected list id, and returns the record as the
        /// service changed it, converted back.
        /// </summary>
        public UserDefinedFieldInfo SetListTableIdAndUDListDefinitionIdFromSelectedListId(UserDefinedFieldInfo info, int selectedListId)
        {
            var response = Execute(
                request =>
                {
                    request.Info = UserDefinedFieldInfoConverter.ToServices84(info);
                    request.SelectedListId = selectedListId;
                },
                (service, request) => service.SetListTableIdAndUDListDefinitionIdFromSelectedListId(request));
            return UserDefinedFieldInfoConverter.FromServices84(response.Response);
        }

        /// <summary>
        /// This is the reverse of the call above: it sends the record and gets back an int list id,
        /// which is returned unchanged.
        /// </summary>
        public int FigureOutListIdFromListTableIdAndUDListDefinitionId(UserDefinedFieldInfo info)
        {
            var response = Execute(
                request =>
                {
                    request.Info = UserDefinedFieldInfoConverter.ToServices84(info);
                },
                (service, request) => service.FigureOutListIdFromListTableIdAndUDListDefinitionId(request));
            return response.Response;
        }

        /// <summary>
        /// The id array reference is placed in the request with no copying or checking, together
        /// with the translated owner type.
        /// </summary>
        public void SetRankOnFields(UDefType ownerType, int[] rankedFieldsIds)
        {
            Execute(
                request =>
                {
                    request.OwnerType = UDefTypeConverter.ToServices84(ownerType);
                    request.RankedFieldsIds = rankedFieldsIds;
                },
                (service, request) => service.SetRankOnFields(request));
        }

        /// <summary>
        /// Sends only the owner type and reads nothing back from the reply.
        /// </summary>
        public void SetPublishStartSystemEvent(UDefType ownerType)
        {
            Execute(
                request =>
                {
                    request.OwnerType = UDefTypeConverter.ToServices84(ownerType);
                },
                (service, request) => service.SetPublishStartSystemEvent(request));
        }
    }
}
