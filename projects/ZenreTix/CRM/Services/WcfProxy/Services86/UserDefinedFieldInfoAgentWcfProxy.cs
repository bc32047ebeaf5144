/*
 * Forwards each IUserDefinedFieldInfoAgent call over WCF to the matching
 * IWcfUserDefinedFieldInfoService operation, using the Execute method inherited from SoWcfClient.
 * Every method passes Execute two anonymous delegates: the first copies the caller's arguments
 * onto the request object it receives, and the second hands that request to the service operation
 * of the same name and returns its response. Results come from the response's Response property.
 * Field objects are converted back from Services86, while ints, bools and bool arrays are returned
 * as they arrive. Void methods drop the response. The class declares no fields of its own.
 */
namespace ZenreTix.CRM.Services.WcfProxy.Services86
{
    using ZenreTix.CRM.Services;
    using ZenreTix.CRM.Services.Reflection;
    using ZenreTix.Services86.Converters;
    using ZenreTix.Services86.Wcf;
    using ZenreTix.Data;
    using System;

    /// <summary>
    /// The attribute ties this class to IUserDefinedFieldInfoAgent at ServiceAgentVersion.Services86.
    /// Every enum and field object going out passes through a Services86 converter, and every field
    /// object coming back is converted from Services86. Keep the attribute, the converters and the
    /// Wcf request types on the same version when changing any of them.
    /// </summary>
    [AgentRemote(typeof(IUserDefinedFieldInfoAgent), ServiceAgentVersion.Services86)]
    public class UserDefinedFieldInfoAgentWcfProxy : SoWcfClient<IWcfUserDefinedFieldInfoService>, IUserDefinedFieldInfoAgent
    {
        /// <summary>
        /// Sends a request with no arguments and converts the single Services86 field object in the
        /// response into a UserDefinedFieldInfo. Compare CreateUserDefinedFieldInfo, which sends an
        /// owner type and a field type.
        /// </summary>
        public UserDefinedFieldInfo CreateDefaultUserDefinedFieldInfo()
        {
            // The fill delegate is empty because this request has nothing to set, but Execute
            // still takes it as its first argument, as it does in every method here.
            return UserDefinedFieldInfoConverter.FromServices86(Execute<WcfUserDefinedFieldInfoService.CreateDefaultUserDefinedFieldInfoRequest, WcfUserDefinedFieldInfoService.CreateDefaultUserDefinedFieldInfoResponse>(
                            delegate (WcfUserDefinedFieldInfoService.CreateDefaultUserDefinedFieldInfoRequest request)
                            {
                            },
                            delegate (IWcfUserDefinedFieldInfoService service, WcfUserDefinedFieldInfoService.CreateDefaultUserDefinedFieldInfoRequest request)
                            {
                                return service.CreateDefaultUserDefinedFieldInfo(request);
                            }).Response);
        }

        /// <summary>
        /// Converts the caller's field info for sending, then returns the field object from the
        /// response, converted back. Callers who need what the service saved should use the
        /// returned object. This code never writes to the argument.
        /// </summary>
        public UserDefinedFieldInfo SaveUserDefinedFieldInfo(UserDefinedFieldInfo userDefinedFieldInfo)
        {
            return UserDefinedFieldInfoConverter.FromServices86(Execute<WcfUserDefinedFieldInfoService.SaveUserDefinedFieldInfoRequest, WcfUserDefinedFieldInfoService.SaveUserDefinedFieldInfoResponse>(
                            delegate (WcfUserDefinedFieldInfoService.SaveUserDefinedFieldInfoRequest request)
                            {
                                // Because this runs inside the fill delegate, the conversion
                                // happens when Execute invokes the delegate, not when
                                // SaveUserDefinedFieldInfo is entered. The delegate captures the
                                // userDefinedFieldInfo parameter as a closure.
                                request.UserDefinedFieldInfo = UserDefinedFieldInfoConverter.ToServices86(userDefinedFieldInfo);
                            },
                            delegate (IWcfUserDefinedFieldInfoService service, WcfUserDefinedFieldInfoService.SaveUserDefinedFieldInfoRequest request)
                            {
                                return service.SaveUserDefinedFieldInfo(request);
                            }).Response);
        }

        /// <summary>
        /// Sends only the id as a plain int, with no converter involved. The method returns
        /// nothing, so the Delete response object from Execute is not read.
        /// </summary>
        public void DeleteUserDefinedFieldInfo(int userDefinedFieldInfoId)
        {
            // The result of Execute is discarded here, unlike in the methods that read .Response.
            Execute<WcfUserDefinedFieldInfoService.DeleteUserDefinedFieldInfoRequest, WcfUserDefinedFieldInfoService.DeleteUserDefinedFieldInfoResponse>(
                            delegate (WcfUserDefinedFieldInfoService.DeleteUserDefinedFieldInfoRequest request)
                            {
                                request.UserDefinedFieldInfoId = userDefinedFieldInfoId;
                            },
                            delegate (IWcfUserDefinedFieldInfoService service, WcfUserDefinedFieldInfoService.DeleteUserDefinedFieldInfoRequest request)
                            {
                                return service.DeleteUserDefinedFieldInfo(request);
                            });
        }

        /// <summary>
        /// Fetches one field definition by its integer id and converts the Services86 field object
        /// in the response back into a UserDefinedFieldInfo.
        /// </summary>
        public UserDefinedFieldInfo GetUserDefinedFieldInfo(int userDefinedFieldInfoId)
        {
            return UserDefinedFieldInfoConverter.FromServices86(Execute<WcfUserDefinedFieldInfoService.GetUserDefinedFieldInfoRequest, WcfUserDefinedFieldInfoService.GetUserDefinedFieldInfoResponse>(
                            delegate (WcfUserDefinedFieldInfoService.GetUserDefinedFieldInfoRequest request)
                            {
                                request.UserDefinedFieldInfoId = userDefinedFieldInfoId;
                            },
                            delegate (IWcfUserDefinedFieldInfoService service, WcfUserDefinedFieldInfoService.GetUserDefinedFieldInfoRequest request)
                            {
                                return service.GetUserDefinedFieldInfo(request);
                            }).Response);
        }

        /// <summary>
        /// Sends the owner type after converting it to its Services86 form and returns an array.
        /// That implies an array-taking overload of UserDefinedFieldInfoConverter.FromServices86,
        /// since the single-object overload is used elsewhere with the same name.
        /// </summary>
        public UserDefinedFieldInfo[] GetUserDefinedFieldList(ZenreTix.Data.UDefType ownerType)
        {
            return UserDefinedFieldInfoConverter.FromServices86(Execute<WcfUserDefinedFieldInfoService.GetUserDefinedFieldListRequest, WcfUserDefinedFieldInfoService.GetUserDefinedFieldListResponse>(
                            delegate (WcfUserDefinedFieldInfoService.GetUserDefinedFieldListRequest request)
                            {
                                // The owner type has to go through UDefTypeConverter because the
                                // request property holds the Services86 enum, not
                                // ZenreTix.Data.UDefType.
                                request.OwnerType = UDefTypeConverter.ToServices86(ownerType);
                            },
                            delegate (IWcfUserDefinedFieldInfoService service, WcfUserDefinedFieldInfoService.GetUserDefinedFieldListRequest request)
                            {
                                return service.GetUserDefinedFieldList(request);
                            }).Response);
        }

        /// <summary>
        /// Same arguments and conversions as GetUserDefinedFieldList. Only the request type and the
        /// service operation differ, so whatever separates published from unpublished fields is
        /// decided by the service, not by this proxy.
        /// </summary>
        public UserDefinedFieldInfo[] GetPublishedUserDefinedFieldList(ZenreTix.Data.UDefType ownerType)
        {
            return UserDefinedFieldInfoConverter.FromServices86(Execute<WcfUserDefinedFieldInfoService.GetPublishedUserDefinedFieldListRequest, WcfUserDefinedFieldInfoService.GetPublishedUserDefinedFieldListResponse>(
                            delegate (WcfUserDefinedFieldInfoService.GetPublishedUserDefinedFieldListRequest request)
                            {
                                request.OwnerType = UDefTypeConverter.ToServices86(ownerType);
                            },
                            delegate (IWcfUserDefinedFieldInfoService service, WcfUserDefinedFieldInfoService.GetPublishedUserDefinedFieldListRequest request)
                            {
                                return service.GetPublishedUserDefinedFieldList(request);
                            }).Response);
        }

        /// <summary>
        /// Looks up a single field by its label within an owner type. The label string goes onto
        /// the request unchanged, while the owner type is converted.
        /// </summary>
        public UserDefinedFieldInfo GetUserDefinedFieldFromFieldLabel(string fieldLabel, ZenreTix.Data.UDefType ownerType)
        {
            return UserDefinedFieldInfoConverter.FromServices86(Execute<WcfUserDefinedFieldInfoService.GetUserDefinedFieldFromFieldLabelRequest, WcfUserDefinedFieldInfoService.GetUserDefinedFieldFromFieldLabelResponse>(
                            delegate (WcfUserDefinedFieldInfoService.GetUserDefinedFieldFromFieldLabelRequest request)
                            {
                                // The label is copied as is. Any trimming or case handling would
                                // have to happen on the service side, since none happens here.
                                request.FieldLabel = fieldLabel;
                                request.OwnerType = UDefTypeConverter.ToServices86(ownerType);
                            },
                            delegate (IWcfUserDefinedFieldInfoService service, WcfUserDefinedFieldInfoService.GetUserDefinedFieldFromFieldLabelRequest request)
                            {
                                return service.GetUserDefinedFieldFromFieldLabel(request);
                            }).Response);
        }

        /// <summary>
        /// Published counterpart of GetUserDefinedFieldFromFieldLabel, with identical request
        /// filling. Only the request type and the service operation differ.
        /// </summary>
        public UserDefinedFieldInfo GetPublishedUserDefinedFieldFromFieldLabel(string fieldLabel, ZenreTix.Data.UDefType ownerType)
        {
            return UserDefinedFieldInfoConverter.FromServices86(Execute<WcfUserDefinedFieldInfoService.GetPublishedUserDefinedFieldFromFieldLabelRequest, WcfUserDefinedFieldInfoService.GetPublishedUserDefinedFieldFromFieldLabelResponse>(
                            delegate (WcfUserDefinedFieldInfoService.GetPublishedUserDefinedFieldFromFieldLabelRequest request)
                            {
                                request.FieldLabel = fieldLabel;
                                request.OwnerType = UDefTypeConverter.ToServices86(ownerType);
                            },
                            delegate (IWcfUserDefinedFieldInfoService service, WcfUserDefinedFieldInfoService.GetPublishedUserDefinedFieldFromFieldLabelRequest request)
                            {
                                return service.GetPublishedUserDefinedFieldFromFieldLabel(request);
                            }).Response);
        }

        /// <summary>
        /// Looks up a single field by its prog id within an owner type. The string is passed
        /// through unchanged and the owner type is converted to Services86.
        /// </summary>
        public UserDefinedFieldInfo GetUserDefinedFieldFromProgId(string progId, ZenreTix.Data.UDefType ownerType)
        {
            return UserDefinedFieldInfoConverter.FromServices86(Execute<WcfUserDefinedFieldInfoService.GetUserDefinedFieldFromProgIdRequest, WcfUserDefinedFieldInfoService.GetUserDefinedFieldFromProgIdResponse>(
                            delegate (WcfUserDefinedFieldInfoService.GetUserDefinedFieldFromProgIdRequest request)
                            {
                                request.ProgId = progId;
                                request.OwnerType = UDefTypeConverter.ToServices86(ownerType);
                            },
                            delegate (IWcfUserDefinedFieldInfoService service, WcfUserDefinedFieldInfoService.GetUserDefinedFieldFromProgIdRequest request)
                            {
                                return service.GetUserDefinedFieldFromProgId(request);
                            }).Response);
        }

        /// <summary>
        /// Published counterpart of GetUserDefinedFieldFromProgId. It fills the same two request
        /// properties and returns one converted field object.
        /// </summary>
        public UserDefinedFieldInfo GetPublishedUserDefinedFieldFromProgId(string progId, ZenreTix.Data.UDefType ownerType)
        {
            return UserDefinedFieldInfoConverter.FromServices86(Execute<WcfUserDefinedFieldInfoService.GetPublishedUserDefinedFieldFromProgIdRequest, WcfUserDefinedFieldInfoService.GetPublishedUserDefinedFieldFromProgIdResponse>(
                            delegate (WcfUserDefinedFieldInfoService.GetPublishedUserDefinedFieldFromProgIdRequest request)
                            {
                                request.ProgId = progId;
                                request.OwnerType = UDefTypeConverter.ToServices86(ownerType);
                            },
                            delegate (IWcfUserDefinedFieldInfoService service, WcfUserDefinedFieldInfoService.GetPublishedUserDefinedFieldFromProgIdRequest request)
                            {
                                return service.GetPublishedUserDefinedFieldFromProgId(request);
                            }).Response);
        }

        /// <summary>
        /// Fetches several fields by integer id and returns them as a converted array. No owner
        /// type is sent, unlike GetUserDefinedFieldFromProgIds, so the ids are the only selector in
        /// this request.
        /// </summary>
        public UserDefinedFieldInfo[] GetUserDefinedFieldFromIds(int[] ids)
        {
            return UserDefinedFieldInfoConverter.FromServices86(Execute<WcfUserDefinedFieldInfoService.GetUserDefinedFieldFromIdsRequest, WcfUserDefinedFieldInfoService.GetUserDefinedFieldFromIdsResponse>(
                            delegate (WcfUserDefinedFieldInfoService.GetUserDefinedFieldFromIdsRequest request)
                            {
                                // The int array is assigned straight to the request with no
                                // converter, unlike the field objects and enums elsewhere in this
                                // class.
                                request.Ids = ids;
                            },
                            delegate (IWcfUserDefinedFieldInfoService service, WcfUserDefinedFieldInfoService.GetUserDefinedFieldFromIdsRequest request)
                            {
                                return service.GetUserDefinedFieldFromIds(request);
                            }).Response);
        }

        /// <summary>
        /// Fetches several fields by prog id within one owner type. The string array goes onto the
        /// request unchanged, and only the owner type is converted.
        /// </summary>
        public UserDefinedFieldInfo[] GetUserDefinedFieldFromProgIds(string[] progIds, ZenreTix.Data.UDefType ownerType)
        {
            return UserDefinedFieldInfoConverter.FromServices86(Execute<WcfUserDefinedFieldInfoService.GetUserDefinedFieldFromProgIdsRequest, WcfUserDefinedFieldInfoService.GetUserDefinedFieldFromProgIdsResponse>(
                            delegate (WcfUserDefinedFieldInfoService.GetUserDefinedFieldFromProgIdsRequest request)
                            {
                                request.ProgIds = progIds;
                                request.OwnerType = UDefTypeConverter.ToServices86(ownerType);
                            },
                            delegate (IWcfUserDefinedFieldInfoService service, WcfUserDefinedFieldInfoService.GetUserDefinedFieldFromProgIdsRequest request)
                            {
                                return service.GetUserDefinedFieldFromProgIds(request);
                            }).Response);
        }

        /// <summary>
        /// Sends an owner type and a field type and returns the single field object the service
        /// builds, converted back. The two enums use two different converters, UDefTypeConverter
        /// and UDefFieldTypeConverter.
        /// </summary>
        public UserDefinedFieldInfo CreateUserDefinedFieldInfo(ZenreTix.Data.UDefType ownerType, ZenreTix.Data.UDefFieldType fieldType)
        {
            return UserDefinedFieldInfoConverter.FromServices86(Execute<WcfUserDefinedFieldInfoService.CreateUserDefinedFieldInfoRequest, WcfUserDefinedFieldInfoService.CreateUserDefinedFieldInfoResponse>(
                            delegate (WcfUserDefinedFieldInfoService.CreateUserDefinedFieldInfoRequest request)
                            {
                                request.OwnerType = UDefTypeConverter.ToServices86(ownerType);
                                // Field type has its own converter. Adding a UDefFieldType value
                                // therefore means updating UDefFieldTypeConverter, not
                                // UDefTypeConverter.
                                request.FieldType = UDefFieldTypeConverter.ToServices86(fieldType);
                            },
                            delegate (IWcfUserDefinedFieldInfoService service, WcfUserDefinedFieldInfoService.CreateUserDefinedFieldInfoRequest request)
                            {
                                return service.CreateUserDefinedFieldInfo(request);
                            }).Response);
        }

        /// <summary>
        /// Sends the whole current field info, the new field type and the indexing flag in one
        /// request. It returns the converted field object from the response. The info argument is
        /// only read for conversion here and is not updated by this code.
        /// </summary>
        public UserDefinedFieldInfo ChangeFieldType(UserDefinedFieldInfo info, ZenreTix.Data.UDefFieldType fieldType, bool isIndexed)
        {
            return UserDefinedFieldInfoConverter.FromServices86(Execute<WcfUserDefinedFieldInfoService.ChangeFieldTypeRequest, WcfUserDefinedFieldInfoService.ChangeFieldTypeResponse>(
                            delegate (WcfUserDefinedFieldInfoService.ChangeFieldTypeRequest request)
                            {
                                request.Info = UserDefinedFieldInfoConverter.ToServices86(info);
                                request.FieldType = UDefFieldTypeConverter.ToServices86(fieldType);
                                // The bool needs no converter and is copied directly.
                                request.IsIndexed = isIndexed;
                            },
                            delegate (IWcfUserDefinedFieldInfoService service, WcfUserDefinedFieldInfoService.ChangeFieldTypeRequest request)
                            {
                                return service.ChangeFieldType(request);
                            }).Response);
        }

        /// <summary>
        /// Gets the page-one field list for an owner type and a user group id. The group id is sent
        /// as a plain int, and the response is converted back as an array.
        /// </summary>
        public UserDefinedFieldInfo[] GetUserDefinedPageOneFields(ZenreTix.Data.UDefType ownerType, int userGroupId)
        {
            return UserDefinedFieldInfoConverter.FromServices86(Execute<WcfUserDefinedFieldInfoService.GetUserDefinedPageOneFieldsRequest, WcfUserDefinedFieldInfoService.GetUserDefinedPageOneFieldsResponse>(
                            delegate (WcfUserDefinedFieldInfoService.GetUserDefinedPageOneFieldsRequest request)
                            {
                                request.OwnerType = UDefTypeConverter.ToServices86(ownerType);
                                request.UserGroupId = userGroupId;
                            },
                            delegate (IWcfUserDefinedFieldInfoService service, WcfUserDefinedFieldInfoService.GetUserDefinedPageOneFieldsRequest request)
                            {
                                return service.GetUserDefinedPageOneFields(request);
                            }).Response);
        }

        /// <summary>
        /// Published counterpart of GetUserDefinedPageOneFields, with the same two request
        /// properties and the same array conversion of the result.
        /// </summary>
        public UserDefinedFieldInfo[] GetPublishedUserDefinedPageOneFields(ZenreTix.Data.UDefType ownerType, int userGroupId)
        {
            return UserDefinedFieldInfoConverter.FromServices86(Execute<WcfUserDefinedFieldInfoService.GetPublishedUserDefinedPageOneFieldsRequest, WcfUserDefinedFieldInfoService.GetPublishedUserDefinedPageOneFieldsResponse>(
                            delegate (WcfUserDefinedFieldInfoService.GetPublishedUserDefinedPageOneFieldsRequest request)
                            {
                                request.OwnerType = UDefTypeConverter.ToServices86(ownerType);
                                request.UserGroupId = userGroupId;
                            },
                            delegate (IWcfUserDefinedFieldInfoService service, WcfUserDefinedFieldInfoService.GetPublishedUserDefinedPageOneFieldsRequest request)
                            {
                                return service.GetPublishedUserDefinedPageOneFields(request);
                            }).Response);
        }

        /// <summary>
        /// Returns the int carried in the response's Response property directly, with no converter.
        /// This differs from the field-returning methods, which wrap Execute in FromServices86.
        /// </summary>
        public int Publish(ZenreTix.Data.UDefType ownerType)
        {
            return Execute<WcfUserDefinedFieldInfoService.PublishRequest, WcfUserDefinedFieldInfoService.PublishResponse>(
                            delegate (WcfUserDefinedFieldInfoService.PublishRequest request)
                            {
                                request.OwnerType = UDefTypeConverter.ToServices86(ownerType);
                            },
                            delegate (IWcfUserDefinedFieldInfoService service, WcfUserDefinedFieldInfoService.PublishRequest request)
                            {
                                return service.Publish(request);
                            }).Response;
        }

        /// <summary>
        /// Sends only the converted owner type and returns nothing, so the Revert response is
        /// discarded.
        /// </summary>
        public void Revert(ZenreTix.Data.UDefType ownerType)
        {
            Execute<WcfUserDefinedFieldInfoService.RevertRequest, WcfUserDefinedFieldInfoService.RevertResponse>(
                            delegate (WcfUserDefinedFieldInfoService.RevertRequest request)
                            {
                                request.OwnerType = UDefTypeConverter.ToServices86(ownerType);
                            },
                            delegate (IWcfUserDefinedFieldInfoService service, WcfUserDefinedFieldInfoService.RevertRequest request)
                            {
                                return service.Revert(request);
                            });
        }

        /// <summary>
        /// Converts the whole array with the array overload of
        /// UserDefinedFieldInfoConverter.ToServices86 and sends it in one request. It returns
        /// nothing, so callers get no saved copies back, unlike SaveUserDefinedFieldInfo.
        /// </summary>
        public void SaveUserDefinedFieldInfos(UserDefinedFieldInfo[] infos)
        {
            Execute<WcfUserDefinedFieldInfoService.SaveUserDefinedFieldInfosRequest, WcfUserDefinedFieldInfoService.SaveUserDefinedFieldInfosResponse>(
                            delegate (WcfUserDefinedFieldInfoService.SaveUserDefinedFieldInfosRequest request)
                            {
                                // One request carries every element, rather than one call per
                                // field info.
                                request.Infos = UserDefinedFieldInfoConverter.ToServices86(infos);
                            },
                            delegate (IWcfUserDefinedFieldInfoService service, WcfUserDefinedFieldInfoService.SaveUserDefinedFieldInfosRequest request)
                            {
                                return service.SaveUserDefinedFieldInfos(request);
                            });
        }

        /// <summary>
        /// Returns the bool from the response as is for the given owner type. The owner type is the
        /// only argument sent.
        /// </summary>
        public bool DetectUnpublishedChanges(ZenreTix.Data.UDefType ownerType)
        {
            return Execute<WcfUserDefinedFieldInfoService.DetectUnpublishedChangesRequest, WcfUserDefinedFieldInfoService.DetectUnpublishedChangesResponse>(
                            delegate (WcfUserDefinedFieldInfoService.DetectUnpublishedChangesRequest request)
                            {
                                request.OwnerType = UDefTypeConverter.ToServices86(ownerType);
                            },
                            delegate (IWcfUserDefinedFieldInfoService service, WcfUserDefinedFieldInfoService.DetectUnpublishedChangesRequest request)
                            {
                                return service.DetectUnpublishedChanges(request);
                            }).Response;
        }

        /// <summary>
        /// Same shape as DetectUnpublishedChanges: it sends the converted owner type and returns
        /// the response's bool unchanged, through a different request type and service operation.
        /// </summary>
        public bool DetectColumnIdChanges(ZenreTix.Data.UDefType ownerType)
        {
            return Execute<WcfUserDefinedFieldInfoService.DetectColumnIdChangesRequest, WcfUserDefinedFieldInfoService.DetectColumnIdChangesResponse>(
                            delegate (WcfUserDefinedFieldInfoService.DetectColumnIdChangesRequest request)
                            {
                                request.OwnerType = UDefTypeConverter.ToServices86(ownerType);
                            },
                            delegate (IWcfUserDefinedFieldInfoService service, WcfUserDefinedFieldInfoService.DetectColumnIdChangesRequest request)
                            {
                                return service.DetectColumnIdChanges(request);
                            }).Response;
        }

        /// <summary>
        /// Only the owner type is converted. The field id, user group id and line number are copied
        /// onto the request as plain ints, and the response is discarded.
        /// </summary>
        public void SetUserDefinedPageOneField(ZenreTix.Data.UDefType ownerType, int udefFieldId, int userGroupId, int fieldLineNo)
        {
            Execute<WcfUserDefinedFieldInfoService.SetUserDefinedPageOneFieldRequest, WcfUserDefinedFieldInfoService.SetUserDefinedPageOneFieldResponse>(
                            delegate (WcfUserDefinedFieldInfoService.SetUserDefinedPageOneFieldRequest request)
                            {
                                request.OwnerType = UDefTypeConverter.ToServices86(ownerType);
                                request.UdefFieldId = udefFieldId;
                                request.UserGroupId = userGroupId;
                                // The line number is forwarded unchecked; any range rule for it
                                // lies with the service.
                                request.FieldLineNo = fieldLineNo;
                            },
                            delegate (IWcfUserDefinedFieldInfoService service, WcfUserDefinedFieldInfoService.SetUserDefinedPageOneFieldRequest request)
                            {
                                return service.SetUserDefinedPageOneField(request);
                            });
        }

        /// <summary>
        /// Unlike the other methods, the parameter is named type and the request property is Type
        /// rather than OwnerType. Use that name when changing this request.
        /// </summary>
        public bool IsPublishEventActive(ZenreTix.Data.UDefType type)
        {
            return Execute<WcfUserDefinedFieldInfoService.IsPublishEventActiveRequest, WcfUserDefinedFieldInfoService.IsPublishEventActiveResponse>(
                            delegate (WcfUserDefinedFieldInfoService.IsPublishEventActiveRequest request)
                            {
                                // Still converted with UDefTypeConverter, like every owner type in
                                // this class, despite the different property name.
                                request.Type = UDefTypeConverter.ToServices86(type);
                            },
                            delegate (IWcfUserDefinedFieldInfoService service, WcfUserDefinedFieldInfoService.IsPublishEventActiveRequest request)
                            {
                                return service.IsPublishEventActive(request);
                            }).Response;
        }

        /// <summary>
        /// Takes no arguments, so its fill delegate is empty. It returns the response's bool
        /// directly.
        /// </summary>
        public bool IsAnyPublishEventActive()
        {
            return Execute<WcfUserDefinedFieldInfoService.IsAnyPublishEventActiveRequest, WcfUserDefinedFieldInfoService.IsAnyPublishEventActiveResponse>(
                            delegate (WcfUserDefinedFieldInfoService.IsAnyPublishEventActiveRequest request)
                            {
                            },
                            delegate (IWcfUserDefinedFieldInfoService service, WcfUserDefinedFieldInfoService.IsAnyPublishEventActiveRequest request)
                            {
                                return service.IsAnyPublishEventActive(request);
                            }).Response;
        }

        /// <summary>
        /// Returns the bool array from the response unconverted. How each element relates to a
        /// field is defined by the service, not by this code.
        /// </summary>
        public bool[] GetChangedPageOneFields(ZenreTix.Data.UDefType ownerType, int userGroupId)
        {
            return Execute<WcfUserDefinedFieldInfoService.GetChangedPageOneFieldsRequest, WcfUserDefinedFieldInfoService.GetChangedPageOneFieldsResponse>(
                            delegate (WcfUserDefinedFieldInfoService.GetChangedPageOneFieldsRequest request)
                            {
                                request.OwnerType = UDefTypeConverter.ToServices86(ownerType);
                                request.UserGroupId = userGroupId;
                            },
                            delegate (IWcfUserDefinedFieldInfoService service, WcfUserDefinedFieldInfoService.GetChangedPageOneFieldsRequest request)
                            {
                                return service.GetChangedPageOneFields(request);
                            }).Response;
        }

        /// <summary>
        /// Sends the converted owner type and the active flag, and discards the response because
        /// the method is void.
        /// </summary>
        public void SetPageOneFieldGrouping(ZenreTix.Data.UDefType ownerType, bool active)
        {
            Execute<WcfUserDefinedFieldInfoService.SetPageOneFieldGroupingRequest, WcfUserDefinedFieldInfoService.SetPageOneFieldGroupingResponse>(
                            delegate (WcfUserDefinedFieldInfoService.SetPageOneFieldGroupingRequest request)
                            {
                                request.OwnerType = UDefTypeConverter.ToServices86(ownerType);
                                request.Active = active;
                            },
                            delegate (IWcfUserDefinedFieldInfoService service, WcfUserDefinedFieldInfoService.SetPageOneFieldGroupingRequest request)
                            {
                                return service.SetPageOneFieldGrouping(request);
                            });
        }

        /// <summary>
        /// Sends the converted field info together with a selected list id, and returns the field
        /// object the service sends back, converted. The info argument is not updated by this code,
        /// so callers must use the returned object.
        /// </summary>
        public UserDefinedFieldInfo SetListTableIdAndUDListDefinitionIdFromSelectedListId(UserDefinedFieldInfo info, int selectedListId)
        {
            return UserDefinedFieldInfoConverter.FromServices86(Execute<WcfUserDefinedFieldInfoService.SetListTableIdAndUDListDefinitionIdFromSelectedListIdRequest, WcfUserDefinedFieldInfoService.SetListTableIdAndUDListDefinitionIdFromSelectedListIdResponse>(
                            delegate (WcfUserDefinedFieldInfoService.SetListTableIdAndUDListDefinitionIdFromSelectedListIdRequest request)
                            {
                                // The info travels as a Services86 field object, while the list id
                                // goes as a plain int.
                                request.Info = UserDefinedFieldInfoConverter.ToServices86(info);
                                request.SelectedListId = selectedListId;
                            },
                            delegate (IWcfUserDefinedFieldInfoService service, WcfUserDefinedFieldInfoService.SetListTableIdAndUDListDefinitionIdFromSelectedListIdRequest request)
                            {
                                return service.SetListTableIdAndUDListDefinitionIdFromSelectedListId(request);
                            }).Response);
        }

        /// <summary>
        /// Sends the converted field info and returns the int from the response directly. It makes
        /// the reverse trip of SetListTableIdAndUDListDefinitionIdFromSelectedListId in terms of
        /// arguments, sending an info and getting back an id.
        /// </summary>
        public int FigureOutListIdFromListTableIdAndUDListDefinitionId(UserDefinedFieldInfo info)
        {
            return Execute<WcfUserDefinedFieldInfoService.FigureOutListIdFromListTableIdAndUDListDefinitionIdRequest, WcfUserDefinedFieldInfoService.FigureOutListIdFromListTableIdAndUDListDefinitionIdResponse>(
                            delegate (WcfUserDefinedFieldInfoService.FigureOutListIdFromListTableIdAndUDListDefinitionIdRequest request)
                            {
                                request.Info = UserDefinedFieldInfoConverter.ToServices86(info);
                            },
                            delegate (IWcfUserDefinedFieldInfoService service, WcfUserDefinedFieldInfoService.FigureOutListIdFromListTableIdAndUDListDefinitionIdRequest request)
                            {
                                return service.FigureOutListIdFromListTableIdAndUDListDefinitionId(request);
                            }).Response;
        }

        /// <summary>
        /// Sends the owner type and an int array of field ids, and returns nothing. The array is
        /// assigned unchanged, so its element order is exactly the order the caller built.
        /// </summary>
        public void SetRankOnFields(ZenreTix.Data.UDefType ownerType, int[] rankedFieldsIds)
        {
            Execute<WcfUserDefinedFieldInfoService.SetRankOnFieldsRequest, WcfUserDefinedFieldInfoService.SetRankOnFieldsResponse>(
                            delegate (WcfUserDefinedFieldInfoService.SetRankOnFieldsRequest request)
                            {
                                request.OwnerType = UDefTypeConverter.ToServices86(ownerType);
                                // No sorting or de-duplication is done here; duplicates or an
                                // empty array reach the service as given.
                                request.RankedFieldsIds = rankedFieldsIds;
                            },
                            delegate (IWcfUserDefinedFieldInfoService service, WcfUserDefinedFieldInfoService.SetRankOnFieldsRequest request)
                            {
                                return service.SetRankOnFields(request);
                            });
        }

        /// <summary>
        /// Sends only the converted owner type and discards the response, like Revert. It is one of
        /// the void operations that pass a single enum argument.
        /// </summary>
        public void SetPublishStartSystemEvent(ZenreTix.Data.UDefType ownerType)
        {
            Execute<WcfUserDefinedFieldInfoService.SetPublishStartSystemEventRequest, WcfUserDefinedFieldInfoService.SetPublishStartSystemEventResponse>(
                            delegate (WcfUserDefinedFieldInfoService.SetPublishStartSystemEventRequest request)
                            {
                                request.OwnerType = UDefTypeConverter.ToServices86(ownerType);
                            },
                            delegate (IWcfUserDefinedFieldInfoService service, WcfUserDefinedFieldInfoService.SetPublishStartSystemEventRequest request)
                            {
                                return service.SetPublishStartSystemEvent(request);
                            });
        }
    }
}
