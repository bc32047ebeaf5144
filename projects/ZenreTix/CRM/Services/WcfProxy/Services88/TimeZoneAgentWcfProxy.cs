/*
 * Implements the time zone agent for the Services88 version by forwarding each call to a WCF time
 * zone service. Every method builds its call the same way. It hands Execute one delegate that
 * copies the method's arguments onto a typed request, and a second delegate that passes that
 * request to the matching operation on IWcfTimeZoneService. Methods that return a value read the
 * response's Response member, and only the time zone table is converted before it is returned. The
 * class declares no fields, so it holds no state of its own between calls.
 */
using WcfTimeZoneService = ZenreTix.Services88.Wcf.WcfTimeZoneService;
using System;
using System.ServiceModel;

using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.CRM.Services.WcfProxy;

using ZenreTix.Services88.Wcf;
using ZenreTix.Services88.Converters;

namespace ZenreTix.CRM.Services.WcfProxy.Services88
{
    /// <summary>
    /// The attribute pairs this proxy with ITimeZoneAgent and the Services88 agent version, and
    /// deriving from SoWcfClient over the WCF contract supplies the Execute helper every method
    /// uses.
    /// </summary>
    [AgentRemote(typeof(ITimeZoneAgent), ServiceAgentVersion.Services88)]
    public class TimeZoneAgentWcfProxy : SoWcfClient<IWcfTimeZoneService>, ITimeZoneAgent
    {
        public TimeZoneData[] InitializeTimeZoneData()
        {
            // The operation takes no arguments, so the fill delegate leaves the request as it is.
            WcfTimeZoneService.InitializeTimeZoneDataResponse response =
            this.Execute<WcfTimeZoneService.InitializeTimeZoneDataRequest, WcfTimeZoneService.InitializeTimeZoneDataResponse>(
                delegate(WcfTimeZoneService.InitializeTimeZoneDataRequest request) {},
                delegate(IWcfTimeZoneService service, WcfTimeZoneService.InitializeTimeZoneDataRequest request) {
                    return service.InitializeTimeZoneData(request);
                });

            // The wire result is not returned directly; TimeZoneDataConverter.FromServices88 turns
            // it into the TimeZoneData array that the agent interface declares.
            return TimeZoneDataConverter.FromServices88(response.Response);
        }

        public int GetBaseTimeZoneId()
        {
            WcfTimeZoneService.GetBaseTimeZoneIdResponse response =
            this.Execute<WcfTimeZoneService.GetBaseTimeZoneIdRequest, WcfTimeZoneService.GetBaseTimeZoneIdResponse>(
                delegate(WcfTimeZoneService.GetBaseTimeZoneIdRequest request) {},
                delegate(IWcfTimeZoneService service, WcfTimeZoneService.GetBaseTimeZoneIdRequest request) {
                    return service.GetBaseTimeZoneId(request);
                });

            // The id is returned exactly as the service reports it, with no conversion or range
            // check here.
            return response.Response;
        }

        public bool UpdateTimeZoneData()
        {
            WcfTimeZoneService.UpdateTimeZoneDataResponse response =
            this.Execute<WcfTimeZoneService.UpdateTimeZoneDataRequest, WcfTimeZoneService.UpdateTimeZoneDataResponse>(
                delegate(WcfTimeZoneService.UpdateTimeZoneDataRequest request) {},
                delegate(IWcfTimeZoneService service, WcfTimeZoneService.UpdateTimeZoneDataRequest request) {
                    return service.UpdateTimeZoneData(request);
                });

            // The boolean comes straight from the service response, so the service decides what
            // true means.
            return response.Response;
        }

        public bool CheckNewTimeZoneDataAvailable()
        {
            WcfTimeZoneService.CheckNewTimeZoneDataAvailableResponse response =
            this.Execute<WcfTimeZoneService.CheckNewTimeZoneDataAvailableRequest, WcfTimeZoneService.CheckNewTimeZoneDataAvailableResponse>(
                delegate(WcfTimeZoneService.CheckNewTimeZoneDataAvailableRequest request) {},
                delegate(IWcfTimeZoneService service, WcfTimeZoneService.CheckNewTimeZoneDataAvailableRequest request) {
                    return service.CheckNewTimeZoneDataAvailable(request);
                });

            // As with UpdateTimeZoneData, the flag is passed through from the response unchanged.
            return response.Response;
        }

        public void ToggleActiveTimeZoneRow(int id)
        {
            WcfTimeZoneService.ToggleActiveTimeZoneRowResponse response =
            this.Execute<WcfTimeZoneService.ToggleActiveTimeZoneRowRequest, WcfTimeZoneService.ToggleActiveTimeZoneRowResponse>(
                delegate(WcfTimeZoneService.ToggleActiveTimeZoneRowRequest request) {
                    // The anonymous method captures the id argument, so the request carries the
                    // value passed to this method.
                    request.Id= id;
                },
                delegate(IWcfTimeZoneService service, WcfTimeZoneService.ToggleActiveTimeZoneRowRequest request) {
                    // The response is not read after the call, so this method gives the caller no
                    // result value.
                    return service.ToggleActiveTimeZoneRow(request);
                });

        }

        public void SetActiveTimeZonesByFilter(System.String filter, System.Boolean active)
        {
            WcfTimeZoneService.SetActiveTimeZonesByFilterResponse response =
            this.Execute<WcfTimeZoneService.SetActiveTimeZonesByFilterRequest, WcfTimeZoneService.SetActiveTimeZonesByFilterResponse>(
                delegate(WcfTimeZoneService.SetActiveTimeZonesByFilterRequest request) {
                    // Filter is copied as given, null included, because this proxy does no
                    // checking of its own.
                    request.Filter= filter;
                    // Active is sent with the filter, so a single call can either switch on or
                    // switch off every zone the filter selects.
                    request.Active= active;
                },
                delegate(IWcfTimeZoneService service, WcfTimeZoneService.SetActiveTimeZonesByFilterRequest request) {
                    return service.SetActiveTimeZonesByFilter(request);
                });

        }

        public System.DateTime TimeOfLastTimeZoneUpdate()
        {
            WcfTimeZoneService.TimeOfLastTimeZoneUpdateResponse response =
            this.Execute<WcfTimeZoneService.TimeOfLastTimeZoneUpdateRequest, WcfTimeZoneService.TimeOfLastTimeZoneUpdateResponse>(
                delegate(WcfTimeZoneService.TimeOfLastTimeZoneUpdateRequest request) {},
                delegate(IWcfTimeZoneService service, WcfTimeZoneService.TimeOfLastTimeZoneUpdateRequest request) {
                    return service.TimeOfLastTimeZoneUpdate(request);
                });

            // The time is returned unchanged from the response.
            return response.Response;
        }

        public bool SetBaseTimeZoneId(System.Int32 timezoneId)
        {
            WcfTimeZoneService.SetBaseTimeZoneIdResponse response =
            this.Execute<WcfTimeZoneService.SetBaseTimeZoneIdRequest, WcfTimeZoneService.SetBaseTimeZoneIdResponse>(
                delegate(WcfTimeZoneService.SetBaseTimeZoneIdRequest request) {
                    // The argument goes into the request's TimezoneId member, and the service's
                    // boolean answer is returned below.
                    request.TimezoneId= timezoneId;
                },
                delegate(IWcfTimeZoneService service, WcfTimeZoneService.SetBaseTimeZoneIdRequest request) {
                    return service.SetBaseTimeZoneId(request);
                });

            return response.Response;
        }

        public int GetDefaultTimeZonePreference()
        {
            WcfTimeZoneService.GetDefaultTimeZonePreferenceResponse response =
            this.Execute<WcfTimeZoneService.GetDefaultTimeZonePreferenceRequest, WcfTimeZoneService.GetDefaultTimeZonePreferenceResponse>(
                delegate(WcfTimeZoneService.GetDefaultTimeZonePreferenceRequest request) {},
                delegate(IWcfTimeZoneService service, WcfTimeZoneService.GetDefaultTimeZonePreferenceRequest request) {
                    return service.GetDefaultTimeZonePreference(request);
                });

            return response.Response;
        }

        public void DeleteTimeZones()
        {
            // An empty request is sent, so the scope of the deletion is set entirely by the
            // service operation.
            WcfTimeZoneService.DeleteTimeZonesResponse response =
            this.Execute<WcfTimeZoneService.DeleteTimeZonesRequest, WcfTimeZoneService.DeleteTimeZonesResponse>(
                delegate(WcfTimeZoneService.DeleteTimeZonesRequest request) {},
                delegate(IWcfTimeZoneService service, WcfTimeZoneService.DeleteTimeZonesRequest request) {
                    return service.DeleteTimeZones(request);
                });

        }

        public void SetActiveTimeZoneRow(System.Int32 id, System.Boolean active)
        {
            WcfTimeZoneService.SetActiveTimeZoneRowResponse response =
            this.Execute<WcfTimeZoneService.SetActiveTimeZoneRowRequest, WcfTimeZoneService.SetActiveTimeZoneRowResponse>(
                delegate(WcfTimeZoneService.SetActiveTimeZoneRowRequest request) {
                    // Unlike ToggleActiveTimeZoneRow, which sends only the id, this method also
                    // sends the desired state, so the result does not depend on the row's current
                    // setting.
                    request.Id= id;
                    request.Active= active;
                },
                delegate(IWcfTimeZoneService service, WcfTimeZoneService.SetActiveTimeZoneRowRequest request) {
                    return service.SetActiveTimeZoneRow(request);
                });

        }

    }
}
