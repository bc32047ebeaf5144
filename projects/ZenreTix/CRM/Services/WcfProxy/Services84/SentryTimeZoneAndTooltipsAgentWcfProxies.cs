/*
 * Exposes three groups of remote operations (security rights, time zone data and tooltips) to the
 * rest of the client as agent interfaces, each backed by a WCF client for the Services84 service
 * version. Each proxy class derives from SoWcfClient for one service contract and is tagged with
 * AgentRemoteAttribute, which pairs it with the agent interface it implements and with Services84.
 * Every method follows one pattern: it calls the base Execute with two anonymous delegates, the
 * first copying the method's arguments onto the request object it is handed, the second passing
 * that request to the matching service operation and returning its response. Methods then either
 * return the response's Response value, run it through a Services84 converter first, or discard
 * it. The classes declare no fields, so the base client holds whatever state the calls depend on.
 */
using System;

namespace ZenreTix.CRM.Services.WcfProxy.Services84
{
    [ZenreTix.CRM.Services.Reflection.AgentRemoteAttribute(typeof(ISentryAgent), ZenreTix.CRM.Services.Reflection.ServiceAgentVersion.Services84)]
    public partial class SentryAgentWcfProxy : ZenreTix.CRM.Services.WcfProxy.Services84.SoWcfClient<ZenreTix.Services84.Wcf.IWcfSentryService>, ZenreTix.CRM.Services.ISentryAgent, ZenreTix.CRM.Services.IAgent
    {
        /// <summary>
        /// Declares no state and passes nothing to the base constructor, so each instance is
        /// configured only by the parameterless SoWcfClient constructor.
        /// </summary>
        public SentryAgentWcfProxy() : base()
        {

        }

        /// <summary>
        /// The response value is not handed back as is: CustomConverters.FromServices84 maps it to
        /// a ZenreTix.CRM.Security.TableRight, so callers never see the Services84 wire type. A
        /// maintainer adding a similar table-right method needs the same converter call around
        /// Execute, or the return type will not match.
        /// </summary>
        public ZenreTix.CRM.Security.TableRight GetNewTableRight(System.String tableName)
        {
            return ZenreTix.Services84.Converters.CustomConverters.FromServices84(Execute<ZenreTix.Services84.Wcf.WcfSentryService.GetNewTableRightRequest, ZenreTix.Services84.Wcf.WcfSentryService.GetNewTableRightResponse>((SoWcfClient<ZenreTix.Services84.Wcf.IWcfSentryService>.OnPrepareRequest<ZenreTix.Services84.Wcf.WcfSentryService.GetNewTableRightRequest>) delegate (ZenreTix.Services84.Wcf.WcfSentryService.GetNewTableRightRequest request)
            {
                // Only the table name travels with the request; it is copied unchanged, with no
                // check for null or empty values in this method.
                request.TableName = tableName;
            }, (SoWcfClient<ZenreTix.Services84.Wcf.IWcfSentryService>.OnExecute<ZenreTix.Services84.Wcf.WcfSentryService.GetNewTableRightRequest, ZenreTix.Services84.Wcf.WcfSentryService.GetNewTableRightResponse>) delegate (ZenreTix.Services84.Wcf.IWcfSentryService service, ZenreTix.Services84.Wcf.WcfSentryService.GetNewTableRightRequest request)
            {
                return service.GetNewTableRight(request);
            }).Response);
        }
        /// <summary>
        /// Follows the same convert-after-Execute path as GetNewTableRight, but fills three request
        /// fields. The two Int32 arguments are assigned by field name, so swapping contactGroupId
        /// and contactAssociateId at a call site still compiles and sends the values to the wrong
        /// fields.
        /// </summary>
        public ZenreTix.CRM.Security.TableRight GetTableRightByOwnership(System.String tableName, System.Int32 contactGroupId, System.Int32 contactAssociateId)
        {
            return ZenreTix.Services84.Converters.CustomConverters.FromServices84(Execute<ZenreTix.Services84.Wcf.WcfSentryService.GetTableRightByOwnershipRequest, ZenreTix.Services84.Wcf.WcfSentryService.GetTableRightByOwnershipResponse>((SoWcfClient<ZenreTix.Services84.Wcf.IWcfSentryService>.OnPrepareRequest<ZenreTix.Services84.Wcf.WcfSentryService.GetTableRightByOwnershipRequest>) delegate (ZenreTix.Services84.Wcf.WcfSentryService.GetTableRightByOwnershipRequest request)
            {
                request.TableName = tableName;
                request.ContactGroupId = contactGroupId;
                request.ContactAssociateId = contactAssociateId;
            }, (SoWcfClient<ZenreTix.Services84.Wcf.IWcfSentryService>.OnExecute<ZenreTix.Services84.Wcf.WcfSentryService.GetTableRightByOwnershipRequest, ZenreTix.Services84.Wcf.WcfSentryService.GetTableRightByOwnershipResponse>) delegate (ZenreTix.Services84.Wcf.IWcfSentryService service, ZenreTix.Services84.Wcf.WcfSentryService.GetTableRightByOwnershipRequest request)
            {
                return service.GetTableRightByOwnership(request);
            }).Response);
        }
        /// <summary>
        /// The request carries no arguments, which is why the prepare delegate is empty. The string
        /// array in Response is returned directly with no converter, unlike the table-right methods
        /// above.
        /// </summary>
        public System.String[] GetFunctionRights()
        {
            return Execute<ZenreTix.Services84.Wcf.WcfSentryService.GetFunctionRightsRequest, ZenreTix.Services84.Wcf.WcfSentryService.GetFunctionRightsResponse>((SoWcfClient<ZenreTix.Services84.Wcf.IWcfSentryService>.OnPrepareRequest<ZenreTix.Services84.Wcf.WcfSentryService.GetFunctionRightsRequest>) delegate (ZenreTix.Services84.Wcf.WcfSentryService.GetFunctionRightsRequest request)
            {
            }, (SoWcfClient<ZenreTix.Services84.Wcf.IWcfSentryService>.OnExecute<ZenreTix.Services84.Wcf.WcfSentryService.GetFunctionRightsRequest, ZenreTix.Services84.Wcf.WcfSentryService.GetFunctionRightsResponse>) delegate (ZenreTix.Services84.Wcf.IWcfSentryService service, ZenreTix.Services84.Wcf.WcfSentryService.GetFunctionRightsRequest request)
            {
                return service.GetFunctionRights(request);
            }).Response;
        }
        /// <summary>
        /// One string goes out and the Boolean in Response comes back unchanged; the method adds no
        /// logic of its own to the answer.
        /// </summary>
        public System.Boolean HasFunctionRight(System.String functionRight)
        {
            return Execute<ZenreTix.Services84.Wcf.WcfSentryService.HasFunctionRightRequest, ZenreTix.Services84.Wcf.WcfSentryService.HasFunctionRightResponse>((SoWcfClient<ZenreTix.Services84.Wcf.IWcfSentryService>.OnPrepareRequest<ZenreTix.Services84.Wcf.WcfSentryService.HasFunctionRightRequest>) delegate (ZenreTix.Services84.Wcf.WcfSentryService.HasFunctionRightRequest request)
            {
                request.FunctionRight = functionRight;
            }, (SoWcfClient<ZenreTix.Services84.Wcf.IWcfSentryService>.OnExecute<ZenreTix.Services84.Wcf.WcfSentryService.HasFunctionRightRequest, ZenreTix.Services84.Wcf.WcfSentryService.HasFunctionRightResponse>) delegate (ZenreTix.Services84.Wcf.IWcfSentryService service, ZenreTix.Services84.Wcf.WcfSentryService.HasFunctionRightRequest request)
            {
                return service.HasFunctionRight(request);
            }).Response;
        }
        /// <summary>
        /// The prepare delegate assigns the caller's array reference to AssociateIds as it is, so
        /// the request holds the same array object the caller passed, including a null or empty
        /// one.
        /// </summary>
        public System.Boolean CanCreateAppointmentInAssociateDiaries(System.Int32[] associateIds)
        {
            return Execute<ZenreTix.Services84.Wcf.WcfSentryService.CanCreateAppointmentInAssociateDiariesRequest, ZenreTix.Services84.Wcf.WcfSentryService.CanCreateAppointmentInAssociateDiariesResponse>((SoWcfClient<ZenreTix.Services84.Wcf.IWcfSentryService>.OnPrepareRequest<ZenreTix.Services84.Wcf.WcfSentryService.CanCreateAppointmentInAssociateDiariesRequest>) delegate (ZenreTix.Services84.Wcf.WcfSentryService.CanCreateAppointmentInAssociateDiariesRequest request)
            {
                request.AssociateIds = associateIds;
            }, (SoWcfClient<ZenreTix.Services84.Wcf.IWcfSentryService>.OnExecute<ZenreTix.Services84.Wcf.WcfSentryService.CanCreateAppointmentInAssociateDiariesRequest, ZenreTix.Services84.Wcf.WcfSentryService.CanCreateAppointmentInAssociateDiariesResponse>) delegate (ZenreTix.Services84.Wcf.IWcfSentryService service, ZenreTix.Services84.Wcf.WcfSentryService.CanCreateAppointmentInAssociateDiariesRequest request)
            {
                return service.CanCreateAppointmentInAssociateDiaries(request);
            }).Response;
        }
        /// <summary>
        /// Same shape as CanCreateAppointmentInAssociateDiaries, but with no associate list: the
        /// request is sent empty and only the Boolean Response is read.
        /// </summary>
        public System.Boolean CanCreateAppointmentInAllDiaries()
        {
            return Execute<ZenreTix.Services84.Wcf.WcfSentryService.CanCreateAppointmentInAllDiariesRequest, ZenreTix.Services84.Wcf.WcfSentryService.CanCreateAppointmentInAllDiariesResponse>((SoWcfClient<ZenreTix.Services84.Wcf.IWcfSentryService>.OnPrepareRequest<ZenreTix.Services84.Wcf.WcfSentryService.CanCreateAppointmentInAllDiariesRequest>) delegate (ZenreTix.Services84.Wcf.WcfSentryService.CanCreateAppointmentInAllDiariesRequest request)
            {
            }, (SoWcfClient<ZenreTix.Services84.Wcf.IWcfSentryService>.OnExecute<ZenreTix.Services84.Wcf.WcfSentryService.CanCreateAppointmentInAllDiariesRequest, ZenreTix.Services84.Wcf.WcfSentryService.CanCreateAppointmentInAllDiariesResponse>) delegate (ZenreTix.Services84.Wcf.IWcfSentryService service, ZenreTix.Services84.Wcf.WcfSentryService.CanCreateAppointmentInAllDiariesRequest request)
            {
                return service.CanCreateAppointmentInAllDiaries(request);
            }).Response;
        }
    }
}

namespace ZenreTix.CRM.Services.WcfProxy.Services84
{
    /// <summary>
    /// Registers this class as the Services84 implementation of ITimeZoneAgent. Unlike
    /// SentryAgentWcfProxy this class is not partial, so all its members must live in this
    /// declaration.
    /// </summary>
    [ZenreTix.CRM.Services.Reflection.AgentRemoteAttribute(typeof(ITimeZoneAgent), ZenreTix.CRM.Services.Reflection.ServiceAgentVersion.Services84)]
    public class TimeZoneAgentWcfProxy : ZenreTix.CRM.Services.WcfProxy.Services84.SoWcfClient<ZenreTix.Services84.Wcf.IWcfTimeZoneService>, ZenreTix.CRM.Services.ITimeZoneAgent, ZenreTix.CRM.Services.IAgent
    {
        /// <summary>
        /// Adds nothing to construction; all client setup is left to the parameterless SoWcfClient
        /// constructor.
        /// </summary>
        public TimeZoneAgentWcfProxy() : base()
        {

        }

        /// <summary>
        /// Sends an empty request and passes the response's Response to
        /// TimeZoneDataConverter.FromServices84, which yields the ZenreTix.CRM.TimeZoneData array
        /// the agent interface promises instead of the Services84 type.
        /// </summary>
        public ZenreTix.CRM.TimeZoneData[] InitializeTimeZoneData()
        {
            return ZenreTix.Services84.Converters.TimeZoneDataConverter.FromServices84(Execute<ZenreTix.Services84.Wcf.WcfTimeZoneService.InitializeTimeZoneDataRequest, ZenreTix.Services84.Wcf.WcfTimeZoneService.InitializeTimeZoneDataResponse>((SoWcfClient<ZenreTix.Services84.Wcf.IWcfTimeZoneService>.OnPrepareRequest<ZenreTix.Services84.Wcf.WcfTimeZoneService.InitializeTimeZoneDataRequest>) delegate (ZenreTix.Services84.Wcf.WcfTimeZoneService.InitializeTimeZoneDataRequest request)
            {
            }, (SoWcfClient<ZenreTix.Services84.Wcf.IWcfTimeZoneService>.OnExecute<ZenreTix.Services84.Wcf.WcfTimeZoneService.InitializeTimeZoneDataRequest, ZenreTix.Services84.Wcf.WcfTimeZoneService.InitializeTimeZoneDataResponse>) delegate (ZenreTix.Services84.Wcf.IWcfTimeZoneService service, ZenreTix.Services84.Wcf.WcfTimeZoneService.InitializeTimeZoneDataRequest request)
            {
                return service.InitializeTimeZoneData(request);
            }).Response);
        }
        /// <summary>
        /// No arguments are sent; the Int32 in Response is returned without conversion, as the
        /// counterpart of SetBaseTimeZoneId below.
        /// </summary>
        public System.Int32 GetBaseTimeZoneId()
        {
            return Execute<ZenreTix.Services84.Wcf.WcfTimeZoneService.GetBaseTimeZoneIdRequest, ZenreTix.Services84.Wcf.WcfTimeZoneService.GetBaseTimeZoneIdResponse>((SoWcfClient<ZenreTix.Services84.Wcf.IWcfTimeZoneService>.OnPrepareRequest<ZenreTix.Services84.Wcf.WcfTimeZoneService.GetBaseTimeZoneIdRequest>) delegate (ZenreTix.Services84.Wcf.WcfTimeZoneService.GetBaseTimeZoneIdRequest request)
            {
            }, (SoWcfClient<ZenreTix.Services84.Wcf.IWcfTimeZoneService>.OnExecute<ZenreTix.Services84.Wcf.WcfTimeZoneService.GetBaseTimeZoneIdRequest, ZenreTix.Services84.Wcf.WcfTimeZoneService.GetBaseTimeZoneIdResponse>) delegate (ZenreTix.Services84.Wcf.IWcfTimeZoneService service, ZenreTix.Services84.Wcf.WcfTimeZoneService.GetBaseTimeZoneIdRequest request)
            {
                return service.GetBaseTimeZoneId(request);
            }).Response;
        }
        /// <summary>
        /// Sends an empty request and returns the server's Boolean Response unchanged; any work
        /// behind it happens in the service operation, not here.
        /// </summary>
        public System.Boolean UpdateTimeZoneData()
        {
            return Execute<ZenreTix.Services84.Wcf.WcfTimeZoneService.UpdateTimeZoneDataRequest, ZenreTix.Services84.Wcf.WcfTimeZoneService.UpdateTimeZoneDataResponse>((SoWcfClient<ZenreTix.Services84.Wcf.IWcfTimeZoneService>.OnPrepareRequest<ZenreTix.Services84.Wcf.WcfTimeZoneService.UpdateTimeZoneDataRequest>) delegate (ZenreTix.Services84.Wcf.WcfTimeZoneService.UpdateTimeZoneDataRequest request)
            {
            }, (SoWcfClient<ZenreTix.Services84.Wcf.IWcfTimeZoneService>.OnExecute<ZenreTix.Services84.Wcf.WcfTimeZoneService.UpdateTimeZoneDataRequest, ZenreTix.Services84.Wcf.WcfTimeZoneService.UpdateTimeZoneDataResponse>) delegate (ZenreTix.Services84.Wcf.IWcfTimeZoneService service, ZenreTix.Services84.Wcf.WcfTimeZoneService.UpdateTimeZoneDataRequest request)
            {
                return service.UpdateTimeZoneData(request);
            }).Response;
        }
        /// <summary>
        /// Another argument-free call; the Boolean in Response is the method's entire result.
        /// </summary>
        public System.Boolean CheckNewTimeZoneDataAvailable()
        {
            return Execute<ZenreTix.Services84.Wcf.WcfTimeZoneService.CheckNewTimeZoneDataAvailableRequest, ZenreTix.Services84.Wcf.WcfTimeZoneService.CheckNewTimeZoneDataAvailableResponse>((SoWcfClient<ZenreTix.Services84.Wcf.IWcfTimeZoneService>.OnPrepareRequest<ZenreTix.Services84.Wcf.WcfTimeZoneService.CheckNewTimeZoneDataAvailableRequest>) delegate (ZenreTix.Services84.Wcf.WcfTimeZoneService.CheckNewTimeZoneDataAvailableRequest request)
            {
            }, (SoWcfClient<ZenreTix.Services84.Wcf.IWcfTimeZoneService>.OnExecute<ZenreTix.Services84.Wcf.WcfTimeZoneService.CheckNewTimeZoneDataAvailableRequest, ZenreTix.Services84.Wcf.WcfTimeZoneService.CheckNewTimeZoneDataAvailableResponse>) delegate (ZenreTix.Services84.Wcf.IWcfTimeZoneService service, ZenreTix.Services84.Wcf.WcfTimeZoneService.CheckNewTimeZoneDataAvailableRequest request)
            {
                return service.CheckNewTimeZoneDataAvailable(request);
            }).Response;
        }
        /// <summary>
        /// The method returns void, so the response from Execute is dropped. The second delegate
        /// must still return service.ToggleActiveTimeZoneRow's response, because the OnExecute
        /// delegate type requires a response value.
        /// </summary>
        public void ToggleActiveTimeZoneRow(System.Int32 id)
        {
            Execute<ZenreTix.Services84.Wcf.WcfTimeZoneService.ToggleActiveTimeZoneRowRequest, ZenreTix.Services84.Wcf.WcfTimeZoneService.ToggleActiveTimeZoneRowResponse>((SoWcfClient<ZenreTix.Services84.Wcf.IWcfTimeZoneService>.OnPrepareRequest<ZenreTix.Services84.Wcf.WcfTimeZoneService.ToggleActiveTimeZoneRowRequest>) delegate (ZenreTix.Services84.Wcf.WcfTimeZoneService.ToggleActiveTimeZoneRowRequest request)
            {
                request.Id = id;
            }, (SoWcfClient<ZenreTix.Services84.Wcf.IWcfTimeZoneService>.OnExecute<ZenreTix.Services84.Wcf.WcfTimeZoneService.ToggleActiveTimeZoneRowRequest, ZenreTix.Services84.Wcf.WcfTimeZoneService.ToggleActiveTimeZoneRowResponse>) delegate (ZenreTix.Services84.Wcf.IWcfTimeZoneService service, ZenreTix.Services84.Wcf.WcfTimeZoneService.ToggleActiveTimeZoneRowRequest request)
            {
                return service.ToggleActiveTimeZoneRow(request);
            });
        }
        /// <summary>
        /// Both the filter string and the active flag are copied onto the request without any
        /// validation here; as with the other void methods, the response from Execute is ignored.
        /// </summary>
        public void SetActiveTimeZonesByFilter(System.String filter, System.Boolean active)
        {
            Execute<ZenreTix.Services84.Wcf.WcfTimeZoneService.SetActiveTimeZonesByFilterRequest, ZenreTix.Services84.Wcf.WcfTimeZoneService.SetActiveTimeZonesByFilterResponse>((SoWcfClient<ZenreTix.Services84.Wcf.IWcfTimeZoneService>.OnPrepareRequest<ZenreTix.Services84.Wcf.WcfTimeZoneService.SetActiveTimeZonesByFilterRequest>) delegate (ZenreTix.Services84.Wcf.WcfTimeZoneService.SetActiveTimeZonesByFilterRequest request)
            {
                request.Filter = filter;
                request.Active = active;
            }, (SoWcfClient<ZenreTix.Services84.Wcf.IWcfTimeZoneService>.OnExecute<ZenreTix.Services84.Wcf.WcfTimeZoneService.SetActiveTimeZonesByFilterRequest, ZenreTix.Services84.Wcf.WcfTimeZoneService.SetActiveTimeZonesByFilterResponse>) delegate (ZenreTix.Services84.Wcf.IWcfTimeZoneService service, ZenreTix.Services84.Wcf.WcfTimeZoneService.SetActiveTimeZonesByFilterRequest request)
            {
                return service.SetActiveTimeZonesByFilter(request);
            });
        }
        /// <summary>
        /// The DateTime in Response is returned as is; no time zone conversion is done on it in
        /// this proxy.
        /// </summary>
        public System.DateTime TimeOfLastTimeZoneUpdate()
        {
            return Execute<ZenreTix.Services84.Wcf.WcfTimeZoneService.TimeOfLastTimeZoneUpdateRequest, ZenreTix.Services84.Wcf.WcfTimeZoneService.TimeOfLastTimeZoneUpdateResponse>((SoWcfClient<ZenreTix.Services84.Wcf.IWcfTimeZoneService>.OnPrepareRequest<ZenreTix.Services84.Wcf.WcfTimeZoneService.TimeOfLastTimeZoneUpdateRequest>) delegate (ZenreTix.Services84.Wcf.WcfTimeZoneService.TimeOfLastTimeZoneUpdateRequest request)
            {
            }, (SoWcfClient<ZenreTix.Services84.Wcf.IWcfTimeZoneService>.OnExecute<ZenreTix.Services84.Wcf.WcfTimeZoneService.TimeOfLastTimeZoneUpdateRequest, ZenreTix.Services84.Wcf.WcfTimeZoneService.TimeOfLastTimeZoneUpdateResponse>) delegate (ZenreTix.Services84.Wcf.IWcfTimeZoneService service, ZenreTix.Services84.Wcf.WcfTimeZoneService.TimeOfLastTimeZoneUpdateRequest request)
            {
                return service.TimeOfLastTimeZoneUpdate(request);
            }).Response;
        }
        /// <summary>
        /// Copies timezoneId to the request's TimezoneId field and returns the Boolean Response,
        /// which the caller must check because the method itself does not act on a false result.
        /// </summary>
        public System.Boolean SetBaseTimeZoneId(System.Int32 timezoneId)
        {
            return Execute<ZenreTix.Services84.Wcf.WcfTimeZoneService.SetBaseTimeZoneIdRequest, ZenreTix.Services84.Wcf.WcfTimeZoneService.SetBaseTimeZoneIdResponse>((SoWcfClient<ZenreTix.Services84.Wcf.IWcfTimeZoneService>.OnPrepareRequest<ZenreTix.Services84.Wcf.WcfTimeZoneService.SetBaseTimeZoneIdRequest>) delegate (ZenreTix.Services84.Wcf.WcfTimeZoneService.SetBaseTimeZoneIdRequest request)
            {
                request.TimezoneId = timezoneId;
            }, (SoWcfClient<ZenreTix.Services84.Wcf.IWcfTimeZoneService>.OnExecute<ZenreTix.Services84.Wcf.WcfTimeZoneService.SetBaseTimeZoneIdRequest, ZenreTix.Services84.Wcf.WcfTimeZoneService.SetBaseTimeZoneIdResponse>) delegate (ZenreTix.Services84.Wcf.IWcfTimeZoneService service, ZenreTix.Services84.Wcf.WcfTimeZoneService.SetBaseTimeZoneIdRequest request)
            {
                return service.SetBaseTimeZoneId(request);
            }).Response;
        }
        /// <summary>
        /// Argument-free call whose Int32 Response is returned directly.
        /// </summary>
        public System.Int32 GetDefaultTimeZonePreference()
        {
            return Execute<ZenreTix.Services84.Wcf.WcfTimeZoneService.GetDefaultTimeZonePreferenceRequest, ZenreTix.Services84.Wcf.WcfTimeZoneService.GetDefaultTimeZonePreferenceResponse>((SoWcfClient<ZenreTix.Services84.Wcf.IWcfTimeZoneService>.OnPrepareRequest<ZenreTix.Services84.Wcf.WcfTimeZoneService.GetDefaultTimeZonePreferenceRequest>) delegate (ZenreTix.Services84.Wcf.WcfTimeZoneService.GetDefaultTimeZonePreferenceRequest request)
            {
            }, (SoWcfClient<ZenreTix.Services84.Wcf.IWcfTimeZoneService>.OnExecute<ZenreTix.Services84.Wcf.WcfTimeZoneService.GetDefaultTimeZonePreferenceRequest, ZenreTix.Services84.Wcf.WcfTimeZoneService.GetDefaultTimeZonePreferenceResponse>) delegate (ZenreTix.Services84.Wcf.IWcfTimeZoneService service, ZenreTix.Services84.Wcf.WcfTimeZoneService.GetDefaultTimeZonePreferenceRequest request)
            {
                return service.GetDefaultTimeZonePreference(request);
            }).Response;
        }
        /// <summary>
        /// Sends an empty request and discards the response, so the caller gets no value back from
        /// this method.
        /// </summary>
        public void DeleteTimeZones()
        {
            Execute<ZenreTix.Services84.Wcf.WcfTimeZoneService.DeleteTimeZonesRequest, ZenreTix.Services84.Wcf.WcfTimeZoneService.DeleteTimeZonesResponse>((SoWcfClient<ZenreTix.Services84.Wcf.IWcfTimeZoneService>.OnPrepareRequest<ZenreTix.Services84.Wcf.WcfTimeZoneService.DeleteTimeZonesRequest>) delegate (ZenreTix.Services84.Wcf.WcfTimeZoneService.DeleteTimeZonesRequest request)
            {
            }, (SoWcfClient<ZenreTix.Services84.Wcf.IWcfTimeZoneService>.OnExecute<ZenreTix.Services84.Wcf.WcfTimeZoneService.DeleteTimeZonesRequest, ZenreTix.Services84.Wcf.WcfTimeZoneService.DeleteTimeZonesResponse>) delegate (ZenreTix.Services84.Wcf.IWcfTimeZoneService service, ZenreTix.Services84.Wcf.WcfTimeZoneService.DeleteTimeZonesRequest request)
            {
                return service.DeleteTimeZones(request);
            });
        }
        /// <summary>
        /// Unlike ToggleActiveTimeZoneRow, which sends only an id, this sends an explicit active
        /// value along with the id; the response is discarded.
        /// </summary>
        public void SetActiveTimeZoneRow(System.Int32 id, System.Boolean active)
        {
            Execute<ZenreTix.Services84.Wcf.WcfTimeZoneService.SetActiveTimeZoneRowRequest, ZenreTix.Services84.Wcf.WcfTimeZoneService.SetActiveTimeZoneRowResponse>((SoWcfClient<ZenreTix.Services84.Wcf.IWcfTimeZoneService>.OnPrepareRequest<ZenreTix.Services84.Wcf.WcfTimeZoneService.SetActiveTimeZoneRowRequest>) delegate (ZenreTix.Services84.Wcf.WcfTimeZoneService.SetActiveTimeZoneRowRequest request)
            {
                request.Id = id;
                request.Active = active;
            }, (SoWcfClient<ZenreTix.Services84.Wcf.IWcfTimeZoneService>.OnExecute<ZenreTix.Services84.Wcf.WcfTimeZoneService.SetActiveTimeZoneRowRequest, ZenreTix.Services84.Wcf.WcfTimeZoneService.SetActiveTimeZoneRowResponse>) delegate (ZenreTix.Services84.Wcf.IWcfTimeZoneService service, ZenreTix.Services84.Wcf.WcfTimeZoneService.SetActiveTimeZoneRowRequest request)
            {
                return service.SetActiveTimeZoneRow(request);
            });
        }
    }
}

namespace ZenreTix.CRM.Services.WcfProxy.Services84
{
    /// <summary>
    /// Registers this class as the Services84 implementation of ITooltipsAgent, in the same way the
    /// other two proxies are registered.
    /// </summary>
    [ZenreTix.CRM.Services.Reflection.AgentRemoteAttribute(typeof(ITooltipsAgent), ZenreTix.CRM.Services.Reflection.ServiceAgentVersion.Services84)]
    public class TooltipsAgentWcfProxy : ZenreTix.CRM.Services.WcfProxy.Services84.SoWcfClient<ZenreTix.Services84.Wcf.IWcfTooltipsService>, ZenreTix.CRM.Services.ITooltipsAgent, ZenreTix.CRM.Services.IAgent
    {
        /// <summary>
        /// Construction relies entirely on the parameterless base constructor; the class has no
        /// fields to set up.
        /// </summary>
        public TooltipsAgentWcfProxy() : base()
        {

        }

        /// <summary>
        /// The hint string is copied to the request unchanged, and the string in Response is
        /// returned with no converter, so whatever the service sends back, including an empty
        /// string, reaches the caller directly.
        /// </summary>
        public System.String GetTooltip(System.String tooltipHint)
        {
            return Execute<ZenreTix.Services84.Wcf.WcfTooltipsService.GetTooltipRequest, ZenreTix.Services84.Wcf.WcfTooltipsService.GetTooltipResponse>((SoWcfClient<ZenreTix.Services84.Wcf.IWcfTooltipsService>.OnPrepareRequest<ZenreTix.Services84.Wcf.WcfTooltipsService.GetTooltipRequest>) delegate (ZenreTix.Services84.Wcf.WcfTooltipsService.GetTooltipRequest request)
            {
                request.TooltipHint = tooltipHint;
            }, (SoWcfClient<ZenreTix.Services84.Wcf.IWcfTooltipsService>.OnExecute<ZenreTix.Services84.Wcf.WcfTooltipsService.GetTooltipRequest, ZenreTix.Services84.Wcf.WcfTooltipsService.GetTooltipResponse>) delegate (ZenreTix.Services84.Wcf.IWcfTooltipsService service, ZenreTix.Services84.Wcf.WcfTooltipsService.GetTooltipRequest request)
            {
                return service.GetTooltip(request);
            }).Response;
        }
    }
}
