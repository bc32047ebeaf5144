/*
 * Proxies the user-defined field agent to a Services87 WCF service. Every method of
 * IUserDefinedFieldInfoAgent follows the same path: it calls the inherited Execute with two
 * lambdas. The first copies the arguments onto a typed request object, translating enums and field
 * objects with the Services87 converters. The second passes that request to the matching operation
 * on the service contract. The answer is read from the response's Response property: structured
 * values go through a FromServices87 converter and a cast, int, bool and bool[] are cast directly,
 * and void methods read nothing back. The class declares no fields of its own.
 */
using ZenreTix.Services87.Converters;
using ZenreTix.Services87.Wcf;

namespace ZenreTix.CRM.Services.WcfProxy.Services87
{
	/// <summary>This is a wcf agent proxy</summary>
	[ZenreTix.CRM.Services.Reflection.AgentRemote(typeof(IUserDefinedFieldInfoAgent), Reflection.ServiceAgentVersion.Services87)]
	public class UserDefinedFieldInfoAgentWcfProxy : WcfProxy.Services87.SoWcfClient<ZenreTix.Services87.Wcf.IWcfUserDefinedFieldInfoService>, IUserDefinedFieldInfoAgent
	{
		public UserDefinedFieldInfo CreateDefaultUserDefinedFieldInfo()
		{
			// The fill lambda is empty because this request carries no arguments; the only input
			// is the operation itself, and the whole returned field comes from the response.
			return (UserDefinedFieldInfo)UserDefinedFieldInfoConverter.FromServices87(Execute<WcfUserDefinedFieldInfoService.CreateDefaultUserDefinedFieldInfoRequest, WcfUserDefinedFieldInfoService.CreateDefaultUserDefinedFieldInfoResponse>(
					(request) => {
					},
					(service, request) => {
					return service.CreateDefaultUserDefinedFieldInfo(request);

					}).Response);
		}

		public UserDefinedFieldInfo SaveUserDefinedFieldInfo(UserDefinedFieldInfo userDefinedFieldInfo)
		{
			// The argument is converted to its Services87 form for the request, and the result is
			// built by converting the response back, so callers should use the returned object
			// rather than assume their argument was changed.
			return (UserDefinedFieldInfo)UserDefinedFieldInfoConverter.FromServices87(Execute<WcfUserDefinedFieldInfoService.SaveUserDefinedFieldInfoRequest, WcfUserDefinedFieldInfoService.SaveUserDefinedFieldInfoResponse>(
					(request) => {
					request.UserDefinedFieldInfo = UserDefinedFieldInfoConverter.ToServices87(userDefinedFieldInfo);
					},
					(service, request) => {
					return service.SaveUserDefinedFieldInfo(request);

					}).Response);
		}

		public void DeleteUserDefinedFieldInfo(int userDefinedFieldInfoId)
		{
			// Only the id is sent, and nothing is read from the response; the method simply
			// returns once Execute returns.
			Execute<WcfUserDefinedFieldInfoService.DeleteUserDefinedFieldInfoRequest, WcfUserDefinedFieldInfoService.DeleteUserDefinedFieldInfoResponse>(
					(request) => {
					request.UserDefinedFieldInfoId = userDefinedFieldInfoId;
					},
					(service, request) => {
					return service.DeleteUserDefinedFieldInfo(request);

					});
		}

		public UserDefinedFieldInfo GetUserDefinedFieldInfo(int userDefinedFieldInfoId)
		{
			// The single-object overload of FromServices87 is used here, and its result is cast to
			// UserDefinedFieldInfo.
			return (UserDefinedFieldInfo)UserDefinedFieldInfoConverter.FromServices87(Execute<WcfUserDefinedFieldInfoService.GetUserDefinedFieldInfoRequest, WcfUserDefinedFieldInfoService.GetUserDefinedFieldInfoResponse>(
					(request) => {
					request.UserDefinedFieldInfoId = userDefinedFieldInfoId;
					},
					(service, request) => {
					return service.GetUserDefinedFieldInfo(request);

					}).Response);
		}

		public UserDefinedFieldInfo[] GetUserDefinedFieldList(ZenreTix.Data.UDefType ownerType)
		{
			// The array overload of the converter turns the whole response array into local
			// objects, and the cast to UserDefinedFieldInfo[] matches that overload.
			return (UserDefinedFieldInfo[])UserDefinedFieldInfoConverter.FromServices87(Execute<WcfUserDefinedFieldInfoService.GetUserDefinedFieldListRequest, WcfUserDefinedFieldInfoService.GetUserDefinedFieldListResponse>(
					(request) => {
					request.OwnerType = UDefTypeConverter.ToServices87(ownerType);
					},
					(service, request) => {
					return service.GetUserDefinedFieldList(request);

					}).Response);
		}

		public UserDefinedFieldInfo[] GetPublishedUserDefinedFieldList(ZenreTix.Data.UDefType ownerType)
		{
			// This has the same shape as GetUserDefinedFieldList and differs only in the request
			// type and the service operation it calls.
			return (UserDefinedFieldInfo[])UserDefinedFieldInfoConverter.FromServices87(Execute<WcfUserDefinedFieldInfoService.GetPublishedUserDefinedFieldListRequest, WcfUserDefinedFieldInfoService.GetPublishedUserDefinedFieldListResponse>(
					(request) => {
					request.OwnerType = UDefTypeConverter.ToServices87(ownerType);
					},
					(service, request) => {
					return service.GetPublishedUserDefinedFieldList(request);

					}).Response);
		}

		public UserDefinedFieldInfo GetUserDefinedFieldFromFieldLabel(string fieldLabel, ZenreTix.Data.UDefType ownerType)
		{
			return (UserDefinedFieldInfo)UserDefinedFieldInfoConverter.FromServices87(Execute<WcfUserDefinedFieldInfoService.GetUserDefinedFieldFromFieldLabelRequest, WcfUserDefinedFieldInfoService.GetUserDefinedFieldFromFieldLabelResponse>(
					(request) => {
					// The label is sent as the raw string, with no conversion, alongside the
					// converted owner type.
					request.FieldLabel = fieldLabel;
					request.OwnerType = UDefTypeConverter.ToServices87(ownerType);
					},
					(service, request) => {
					return service.GetUserDefinedFieldFromFieldLabel(request);

					}).Response);
		}

		public UserDefinedFieldInfo GetPublishedUserDefinedFieldFromFieldLabel(string fieldLabel, ZenreTix.Data.UDefType ownerType)
		{
			// This mirrors GetUserDefinedFieldFromFieldLabel but calls the published operation, so
			// the two can answer differently for the same label.
			return (UserDefinedFieldInfo)UserDefinedFieldInfoConverter.FromServices87(Execute<WcfUserDefinedFieldInfoService.GetPublishedUserDefinedFieldFromFieldLabelRequest, WcfUserDefinedFieldInfoService.GetPublishedUserDefinedFieldFromFieldLabelResponse>(
					(request) => {
					request.FieldLabel = fieldLabel;
					request.OwnerType = UDefTypeConverter.ToServices87(ownerType);
					},
					(service, request) => {
					return service.GetPublishedUserDefinedFieldFromFieldLabel(request);

					}).Response);
		}

		public UserDefinedFieldInfo GetUserDefinedFieldFromProgId(string progId, ZenreTix.Data.UDefType ownerType)
		{
			// The lookup is keyed by ProgId and owner type; the ProgId string is placed on the
			// request unchanged.
			return (UserDefinedFieldInfo)UserDefinedFieldInfoConverter.FromServices87(Execute<WcfUserDefinedFieldInfoService.GetUserDefinedFieldFromProgIdRequest, WcfUserDefinedFieldInfoService.GetUserDefinedFieldFromProgIdResponse>(
					(request) => {
					request.ProgId = progId;
					request.OwnerType = UDefTypeConverter.ToServices87(ownerType);
					},
					(service, request) => {
					return service.GetUserDefinedFieldFromProgId(request);

					}).Response);
		}

		public UserDefinedFieldInfo GetPublishedUserDefinedFieldFromProgId(string progId, ZenreTix.Data.UDefType ownerType)
		{
			// This is the published counterpart of GetUserDefinedFieldFromProgId and uses the same
			// two request fields.
			return (UserDefinedFieldInfo)UserDefinedFieldInfoConverter.FromServices87(Execute<WcfUserDefinedFieldInfoService.GetPublishedUserDefinedFieldFromProgIdRequest, WcfUserDefinedFieldInfoService.GetPublishedUserDefinedFieldFromProgIdResponse>(
					(request) => {
					request.ProgId = progId;
					request.OwnerType = UDefTypeConverter.ToServices87(ownerType);
					},
					(service, request) => {
					return service.GetPublishedUserDefinedFieldFromProgId(request);

					}).Response);
		}

		public UserDefinedFieldInfo[] GetUserDefinedFieldFromIds(int[] ids)
		{
			// Unlike the ProgId batch lookup, this request has no owner type, and the int array
			// needs no converter, so it is assigned straight to the request.
			return (UserDefinedFieldInfo[])UserDefinedFieldInfoConverter.FromServices87(Execute<WcfUserDefinedFieldInfoService.GetUserDefinedFieldFromIdsRequest, WcfUserDefinedFieldInfoService.GetUserDefinedFieldFromIdsResponse>(
					(request) => {
					request.Ids = ids;
					},
					(service, request) => {
					return service.GetUserDefinedFieldFromIds(request);

					}).Response);
		}

		public UserDefinedFieldInfo[] GetUserDefinedFieldFromProgIds(string[] progIds, ZenreTix.Data.UDefType ownerType)
		{
			// The string array goes onto the request as it is, and only the owner type passes
			// through a converter.
			return (UserDefinedFieldInfo[])UserDefinedFieldInfoConverter.FromServices87(Execute<WcfUserDefinedFieldInfoService.GetUserDefinedFieldFromProgIdsRequest, WcfUserDefinedFieldInfoService.GetUserDefinedFieldFromProgIdsResponse>(
					(request) => {
					request.ProgIds = progIds;
					request.OwnerType = UDefTypeConverter.ToServices87(ownerType);
					},
					(service, request) => {
					return service.GetUserDefinedFieldFromProgIds(request);

					}).Response);
		}

		public UserDefinedFieldInfo CreateUserDefinedFieldInfo(ZenreTix.Data.UDefType ownerType, ZenreTix.Data.UDefFieldType fieldType)
		{
			// The owner type and the field type each have their own converter, because they are
			// different enums on the Services87 side.
			return (UserDefinedFieldInfo)UserDefinedFieldInfoConverter.FromServices87(Execute<WcfUserDefinedFieldInfoService.CreateUserDefinedFieldInfoRequest, WcfUserDefinedFieldInfoService.CreateUserDefinedFieldInfoResponse>(
					(request) => {
					request.OwnerType = UDefTypeConverter.ToServices87(ownerType);
					request.FieldType = UDefFieldTypeConverter.ToServices87(fieldType);
					},
					(service, request) => {
					return service.CreateUserDefinedFieldInfo(request);

					}).Response);
		}

		public UserDefinedFieldInfo ChangeFieldType(UserDefinedFieldInfo info, ZenreTix.Data.UDefFieldType fieldType, bool isIndexed)
		{
			// The whole field, the new type and the index flag are sent together. Nothing is
			// assigned back to info, so the changed field is only available as the returned value.
			return (UserDefinedFieldInfo)UserDefinedFieldInfoConverter.FromServices87(Execute<WcfUserDefinedFieldInfoService.ChangeFieldTypeRequest, WcfUserDefinedFieldInfoService.ChangeFieldTypeResponse>(
					(request) => {
					request.Info = UserDefinedFieldInfoConverter.ToServices87(info);
					request.FieldType = UDefFieldTypeConverter.ToServices87(fieldType);
					request.IsIndexed = isIndexed;
					},
					(service, request) => {
					return service.ChangeFieldType(request);

					}).Response);
		}

		public UserDefinedFieldInfo[] GetUserDefinedPageOneFields(ZenreTix.Data.UDefType ownerType, int userGroupId)
		{
			// The user group id goes onto the request as a plain int next to the owner type, so
			// one call covers one owner type for one group.
			return (UserDefinedFieldInfo[])UserDefinedFieldInfoConverter.FromServices87(Execute<WcfUserDefinedFieldInfoService.GetUserDefinedPageOneFieldsRequest, WcfUserDefinedFieldInfoService.GetUserDefinedPageOneFieldsResponse>(
					(request) => {
					request.OwnerType = UDefTypeConverter.ToServices87(ownerType);
					request.UserGroupId = userGroupId;
					},
					(service, request) => {
					return service.GetUserDefinedPageOneFields(request);

					}).Response);
		}

		public UserDefinedFieldInfo[] GetPublishedUserDefinedPageOneFields(ZenreTix.Data.UDefType ownerType, int userGroupId)
		{
			// This is the published counterpart of GetUserDefinedPageOneFields, with identical
			// request fields.
			return (UserDefinedFieldInfo[])UserDefinedFieldInfoConverter.FromServices87(Execute<WcfUserDefinedFieldInfoService.GetPublishedUserDefinedPageOneFieldsRequest, WcfUserDefinedFieldInfoService.GetPublishedUserDefinedPageOneFieldsResponse>(
					(request) => {
					request.OwnerType = UDefTypeConverter.ToServices87(ownerType);
					request.UserGroupId = userGroupId;
					},
					(service, request) => {
					return service.GetPublishedUserDefinedPageOneFields(request);

					}).Response);
		}

		/// <summary>
		/// Publishes the current configuration.
		/// </summary>
		public int Publish(ZenreTix.Data.UDefType ownerType)
		{
			// The response value is cast straight to int with no converter; the method adds no
			// meaning of its own to that number.
			return (int)Execute<WcfUserDefinedFieldInfoService.PublishRequest, WcfUserDefinedFieldInfoService.PublishResponse>(
					(request) => {
					request.OwnerType = UDefTypeConverter.ToServices87(ownerType);
					},
					(service, request) => {
					return service.Publish(request);

					}).Response;
		}

		public void Revert(ZenreTix.Data.UDefType ownerType)
		{
			// Only the owner type is sent, and no result is read back.
			Execute<WcfUserDefinedFieldInfoService.RevertRequest, WcfUserDefinedFieldInfoService.RevertResponse>(
					(request) => {
					request.OwnerType = UDefTypeConverter.ToServices87(ownerType);
					},
					(service, request) => {
					return service.Revert(request);

					});
		}

		public void SaveUserDefinedFieldInfos(UserDefinedFieldInfo[] infos)
		{
			// The array overload of ToServices87 converts every element in one call. Unlike the
			// single SaveUserDefinedFieldInfo, nothing is returned to the caller.
			Execute<WcfUserDefinedFieldInfoService.SaveUserDefinedFieldInfosRequest, WcfUserDefinedFieldInfoService.SaveUserDefinedFieldInfosResponse>(
					(request) => {
					request.Infos = UserDefinedFieldInfoConverter.ToServices87(infos);
					},
					(service, request) => {
					return service.SaveUserDefinedFieldInfos(request);

					});
		}

		public bool DetectUnpublishedChanges(ZenreTix.Data.UDefType ownerType)
		{
			// The response is cast directly to bool; the check is made for one owner type.
			return (bool)Execute<WcfUserDefinedFieldInfoService.DetectUnpublishedChangesRequest, WcfUserDefinedFieldInfoService.DetectUnpublishedChangesResponse>(
					(request) => {
					request.OwnerType = UDefTypeConverter.ToServices87(ownerType);
					},
					(service, request) => {
					return service.DetectUnpublishedChanges(request);

					}).Response;
		}

		public bool DetectColumnIdChanges(ZenreTix.Data.UDefType ownerType)
		{
			// This has the same shape as DetectUnpublishedChanges, but the question is put to a
			// different service operation.
			return (bool)Execute<WcfUserDefinedFieldInfoService.DetectColumnIdChangesRequest, WcfUserDefinedFieldInfoService.DetectColumnIdChangesResponse>(
					(request) => {
					request.OwnerType = UDefTypeConverter.ToServices87(ownerType);
					},
					(service, request) => {
					return service.DetectColumnIdChanges(request);

					}).Response;
		}

		public void SetUserDefinedPageOneField(ZenreTix.Data.UDefType ownerType, int udefFieldId, int userGroupId, int fieldLineNo)
		{
			// All four values go onto the request, and only the owner type needs conversion; the
			// three ints are passed exactly as given.
			Execute<WcfUserDefinedFieldInfoService.SetUserDefinedPageOneFieldRequest, WcfUserDefinedFieldInfoService.SetUserDefinedPageOneFieldResponse>(
					(request) => {
					request.OwnerType = UDefTypeConverter.ToServices87(ownerType);
					request.UdefFieldId = udefFieldId;
					request.UserGroupId = userGroupId;
					request.FieldLineNo = fieldLineNo;
					},
					(service, request) => {
					return service.SetUserDefinedPageOneField(request);

					});
		}

		public bool IsPublishEventActive(ZenreTix.Data.UDefType type)
		{
			// The request property here is named Type, not OwnerType as in the other calls, but it
			// is filled with the same converter.
			return (bool)Execute<WcfUserDefinedFieldInfoService.IsPublishEventActiveRequest, WcfUserDefinedFieldInfoService.IsPublishEventActiveResponse>(
					(request) => {
					request.Type = UDefTypeConverter.ToServices87(type);
					},
					(service, request) => {
					return service.IsPublishEventActive(request);

					}).Response;
		}

		public bool IsAnyPublishEventActive()
		{
			// The request has no fields, so the fill lambda is empty, and the answer is a single
			// bool across all owner types.
			return (bool)Execute<WcfUserDefinedFieldInfoService.IsAnyPublishEventActiveRequest, WcfUserDefinedFieldInfoService.IsAnyPublishEventActiveResponse>(
					(request) => {
					},
					(service, request) => {
					return service.IsAnyPublishEventActive(request);

					}).Response;
		}

		public bool[] GetChangedPageOneFields(ZenreTix.Data.UDefType ownerType, int userGroupId)
		{
			// The bool array is returned exactly as it arrives, with no converter, so its length
			// and order are whatever the service sends.
			return (bool[])Execute<WcfUserDefinedFieldInfoService.GetChangedPageOneFieldsRequest, WcfUserDefinedFieldInfoService.GetChangedPageOneFieldsResponse>(
					(request) => {
					request.OwnerType = UDefTypeConverter.ToServices87(ownerType);
					request.UserGroupId = userGroupId;
					},
					(service, request) => {
					return service.GetChangedPageOneFields(request);

					}).Response;
		}

		public void SetPageOneFieldGrouping(ZenreTix.Data.UDefType ownerType, bool active)
		{
			// The grouping flag is sent next to the owner type; the call returns nothing.
			Execute<WcfUserDefinedFieldInfoService.SetPageOneFieldGroupingRequest, WcfUserDefinedFieldInfoService.SetPageOneFieldGroupingResponse>(
					(request) => {
					request.OwnerType = UDefTypeConverter.ToServices87(ownerType);
					request.Active = active;
					},
					(service, request) => {
					return service.SetPageOneFieldGrouping(request);

					});
		}

		public UserDefinedFieldInfo SetListTableIdAndUDListDefinitionIdFromSelectedListId(UserDefinedFieldInfo info, int selectedListId)
		{
			// The field and the selected list id are sent together, and the field comes back as a
			// new converted object rather than being updated in place.
			return (UserDefinedFieldInfo)UserDefinedFieldInfoConverter.FromServices87(Execute<WcfUserDefinedFieldInfoService.SetListTableIdAndUDListDefinitionIdFromSelectedListIdRequest, WcfUserDefinedFieldInfoService.SetListTableIdAndUDListDefinitionIdFromSelectedListIdResponse>(
					(request) => {
					request.Info = UserDefinedFieldInfoConverter.ToServices87(info);
					request.SelectedListId = selectedListId;
					},
					(service, request) => {
					return service.SetListTableIdAndUDListDefinitionIdFromSelectedListId(request);

					}).Response);
		}

		public int FigureOutListIdFromListTableIdAndUDListDefinitionId(UserDefinedFieldInfo info)
		{
			// This is the reverse of SetListTableIdAndUDListDefinitionIdFromSelectedListId: a
			// converted field goes in, and a plain int is cast from the response.
			return (int)Execute<WcfUserDefinedFieldInfoService.FigureOutListIdFromListTableIdAndUDListDefinitionIdRequest, WcfUserDefinedFieldInfoService.FigureOutListIdFromListTableIdAndUDListDefinitionIdResponse>(
					(request) => {
					request.Info = UserDefinedFieldInfoConverter.ToServices87(info);
					},
					(service, request) => {
					return service.FigureOutListIdFromListTableIdAndUDListDefinitionId(request);

					}).Response;
		}

		public void SetRankOnFields(ZenreTix.Data.UDefType ownerType, int[] rankedFieldsIds)
		{
			// The id array is passed unchanged, so its element order reaches the server exactly as
			// the caller built it.
			Execute<WcfUserDefinedFieldInfoService.SetRankOnFieldsRequest, WcfUserDefinedFieldInfoService.SetRankOnFieldsResponse>(
					(request) => {
					request.OwnerType = UDefTypeConverter.ToServices87(ownerType);
					request.RankedFieldsIds = rankedFieldsIds;
					},
					(service, request) => {
					return service.SetRankOnFields(request);

					});
		}

		/// <summary>
		/// Sets that the "next publish event will be the start of the actual publish process"
		/// </summary>
		public void SetPublishStartSystemEvent(ZenreTix.Data.UDefType ownerType)
		{
			// Only the owner type is sent, and the response is not read.
			Execute<WcfUserDefinedFieldInfoService.SetPublishStartSystemEventRequest, WcfUserDefinedFieldInfoService.SetPublishStartSystemEventResponse>(
					(request) => {
					request.OwnerType = UDefTypeConverter.ToServices87(ownerType);
					},
					(service, request) => {
					return service.SetPublishStartSystemEvent(request);

					});
		}

		public FieldInfoBase[] GetCustomFieldInfoList(string tableName, bool includeStandard)
		{
			// This uses FieldInfoBaseConverter instead of the user-defined field converter, and it
			// is keyed by a table name string rather than an owner type enum.
			return (FieldInfoBase[])FieldInfoBaseConverter.FromServices87(Execute<WcfUserDefinedFieldInfoService.GetCustomFieldInfoListRequest, WcfUserDefinedFieldInfoService.GetCustomFieldInfoListResponse>(
					(request) => {
					request.TableName = tableName;
					request.IncludeStandard = includeStandard;
					},
					(service, request) => {
					return service.GetCustomFieldInfoList(request);

					}).Response);
		}

		public FieldInfoBase GetCustomFieldInfo(string tableName, string fieldName)
		{
			// The table name and field name are both raw strings, and the single FieldInfoBase
			// result is converted and cast like the other single-object lookups.
			return (FieldInfoBase)FieldInfoBaseConverter.FromServices87(Execute<WcfUserDefinedFieldInfoService.GetCustomFieldInfoRequest, WcfUserDefinedFieldInfoService.GetCustomFieldInfoResponse>(
					(request) => {
					request.TableName = tableName;
					request.FieldName = fieldName;
					},
					(service, request) => {
					return service.GetCustomFieldInfo(request);

					}).Response);
		}
	}
}
