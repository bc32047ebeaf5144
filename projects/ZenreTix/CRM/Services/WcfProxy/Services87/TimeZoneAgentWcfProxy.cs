/*
 * Implements the time zone agent contract for the Services87 version by forwarding each call to a
 * WCF time zone service through the base client's Execute. Each method names its own request and
 * response message pair and passes Execute two lambdas. The first copies the method's arguments
 * onto the request and is empty for methods without parameters. The second invokes the service
 * operation of the same name with that request. Most results are returned straight from the
 * response's Response member, and the void methods read nothing back.
 */
using System;

using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services87.Converters;
using ZenreTix.Services87.Wcf;

namespace ZenreTix.CRM.Services.WcfProxy.Services87
{
    /// <summary>
    /// The attribute links this class to ITimeZoneAgent for the Services87 agent version, next to
    /// the other proxies for that version.
    /// </summary>
    [AgentRemote(typeof(ITimeZoneAgent), ServiceAgentVersion.Services87)]
    public class TimeZoneAgentWcfProxy : SoWcfClient<IWcfTimeZoneService>, ITimeZoneAgent
    {
        public TimeZoneData[] InitializeTimeZoneData()
        {
            // No arguments are needed, so the request is sent as it was constructed.
            var r = Execute<WcfTimeZoneService.InitializeTimeZoneDataRequest, WcfTimeZoneService.InitializeTimeZoneDataResponse>(
                request =>
                {
                }
                ,
                (service, request) => service.InitializeTimeZoneData(request)
                );

            // InitializeTimeZoneData is the only method here that does not return Response
            // unchanged: TimeZoneDataConverter.FromServices87 turns it into the agent's
            // TimeZoneData array.
            return TimeZoneDataConverter.FromServices87(r.Response);
        }
        public System.Int32 GetBaseTimeZoneId()
        {
            var r = Execute<WcfTimeZoneService.GetBaseTimeZoneIdRequest, WcfTimeZoneService.GetBaseTimeZoneIdResponse>(
                request =>
                {
                }
                ,
                (service, request) => service.GetBaseTimeZoneId(request)
                );

            // The base time zone id comes back from the service as an int, with no conversion.
            return (r.Response);
        }
        public System.Boolean UpdateTimeZoneData()
        {
            var r = Execute<WcfTimeZoneService.UpdateTimeZoneDataRequest, WcfTimeZoneService.UpdateTimeZoneDataResponse>(
                request =>
                {
                }
                ,
                (service, request) => service.UpdateTimeZoneData(request)
                );

            // The boolean answer from the service is passed through unchanged.
            return (r.Response);
        }
        public System.Boolean CheckNewTimeZoneDataAvailable()
        {
            var r = Execute<WcfTimeZoneService.CheckNewTimeZoneDataAvailableRequest, WcfTimeZoneService.CheckNewTimeZoneDataAvailableResponse>(
                request =>
                {
                }
                ,
                (service, request) => service.CheckNewTimeZoneDataAvailable(request)
                );

            return (r.Response);
        }
        public void ToggleActiveTimeZoneRow(System.Int32 id)
        {
            var r = Execute<WcfTimeZoneService.ToggleActiveTimeZoneRowRequest, WcfTimeZoneService.ToggleActiveTimeZoneRowResponse>(
                request =>
                {
// Id picks the row whose active flag the service flips. The caller gets no result and has to query
// again to see the new state.
request.Id = id;

                }
                ,
                (service, request) => service.ToggleActiveTimeZoneRow(request)
                );

        }
        public void SetActiveTimeZonesByFilter(System.String filter, System.Boolean active)
        {
            var r = Execute<WcfTimeZoneService.SetActiveTimeZonesByFilterRequest, WcfTimeZoneService.SetActiveTimeZonesByFilterResponse>(
                request =>
                {
// The service decides how Filter is matched. The proxy only copies the string and the active flag.
request.Filter = filter;
request.Active = active;

                }
                ,
                (service, request) => service.SetActiveTimeZonesByFilter(request)
                );

        }
        public System.DateTime TimeOfLastTimeZoneUpdate()
        {
            var r = Execute<WcfTimeZoneService.TimeOfLastTimeZoneUpdateRequest, WcfTimeZoneService.TimeOfLastTimeZoneUpdateResponse>(
                request =>
                {
                }
                ,
                (service, request) => service.TimeOfLastTimeZoneUpdate(request)
                );

            // The DateTime is returned as the service sent it, and its Kind is not changed here.
            return (r.Response);
        }
        public System.Boolean SetBaseTimeZoneId(System.Int32 timezoneId)
        {
            var r = Execute<WcfTimeZoneService.SetBaseTimeZoneIdRequest, WcfTimeZoneService.SetBaseTimeZoneIdResponse>(
                request =>
                {
// The caller receives the service's boolean reply as the method's result.
request.TimezoneId = timezoneId;

                }
                ,
                (service, request) => service.SetBaseTimeZoneId(request)
                );

            return (r.Response);
        }
        public System.Int32 GetDefaultTimeZonePreference()
        {
            var r = Execute<WcfTimeZoneService.GetDefaultTimeZonePreferenceRequest, WcfTimeZoneService.GetDefaultTimeZonePreferenceResponse>(
                request =>
                {
                }
                ,
                (service, request) => service.GetDefaultTimeZonePreference(request)
                );

            return (r.Response);
        }
        public void DeleteTimeZones()
        {
            var r = Execute<WcfTimeZoneService.DeleteTimeZonesRequest, WcfTimeZoneService.DeleteTimeZonesResponse>(
                request =>
                {
                }
                ,
                (service, request) => service.DeleteTimeZones(request)
                );

        }
        public void SetActiveTimeZoneRow(System.Int32 id, System.Boolean active)
        {
            var r = Execute<WcfTimeZoneService.SetActiveTimeZoneRowRequest, WcfTimeZoneService.SetActiveTimeZoneRowResponse>(
                request =>
                {
// Unlike ToggleActiveTimeZoneRow, this sends the wanted state explicitly, so calling it twice with
// the same values gives the same request.
request.Id = id;
request.Active = active;

                }
                ,
                (service, request) => service.SetActiveTimeZoneRow(request)
                );

        }
    }
}
