/*
 * Implements ITimeZoneAgent by forwarding each call to the Services86 time zone WCF service
 * through the Execute helper inherited from SoWcfClient. Every method follows one pattern: the
 * first lambda names the request type and copies the method's arguments onto it, and the second
 * lambda passes that request to the matching service operation. Methods with a result read it from
 * the response's Response property, and only InitializeTimeZoneData converts it into client-side
 * types. The void methods keep the response in a local but never read it.
 */
using System;
using ZenreTix.CRM;
using ZenreTix.CRM.Services.WcfProxy.Services86;
using ZenreTix.CRM.Services.Reflection;
using System.Net.Mail;
using TimeZoneService = ZenreTix.Services86.Wcf.WcfTimeZoneService;

namespace ZenreTix.CRM.Services.WcfProxy.Services86
{
    [AgentRemote(typeof(ITimeZoneAgent), ServiceAgentVersion.Services86)]
    public class TimeZoneAgentWcfProxy : SoWcfClient<ZenreTix.Services86.Wcf.IWcfTimeZoneService>, ITimeZoneAgent
    {
        public TimeZoneData[] InitializeTimeZoneData()
        {
            // The setup lambda is empty because this request carries no fields, but its parameter
            // type still fixes the request type for Execute's type inference.
            var response = Execute((TimeZoneService.InitializeTimeZoneDataRequest request) =>
            {

            }, (service, request) => service.InitializeTimeZoneData(request));

            // The Services86 data array is mapped into the CRM TimeZoneData type here, so callers
            // get client-side types rather than the WCF contract types.
            return ZenreTix.Services86.Converters.TimeZoneDataConverter.FromServices86(response.Response);
        }

        public int GetBaseTimeZoneId()
        {
            var response = Execute((TimeZoneService.GetBaseTimeZoneIdRequest request) =>
            {

            }, (service, request) => service.GetBaseTimeZoneId(request));

            return response.Response;
        }

        public bool UpdateTimeZoneData()
        {
            var response = Execute((TimeZoneService.UpdateTimeZoneDataRequest request) =>
            {

            }, (service, request) => service.UpdateTimeZoneData(request));

            return response.Response;
        }

        public bool CheckNewTimeZoneDataAvailable()
        {
            var response = Execute((TimeZoneService.CheckNewTimeZoneDataAvailableRequest request) =>
            {

            }, (service, request) => service.CheckNewTimeZoneDataAvailable(request));

            return response.Response;
        }

        public void ToggleActiveTimeZoneRow(int id)
        {
            // Only the row id is sent, with no active flag, unlike SetActiveTimeZoneRow, which
            // sends the target state explicitly.
            var response = Execute((TimeZoneService.ToggleActiveTimeZoneRowRequest request) =>
            {
                request.Id = id;
            }, (service, request) => service.ToggleActiveTimeZoneRow(request));
        }

        public void SetActiveTimeZonesByFilter(string filter, bool active)
        {
            // Filter and flag are passed as given, with no check here for a null or empty filter.
            var response = Execute((TimeZoneService.SetActiveTimeZonesByFilterRequest request) =>
            {
                request.Filter = filter;
                request.Active = active;
            }, (service, request) => service.SetActiveTimeZonesByFilter(request));
        }

        public DateTime TimeOfLastTimeZoneUpdate()
        {
            var response = Execute((TimeZoneService.TimeOfLastTimeZoneUpdateRequest request) =>
            {

            }, (service, request) => service.TimeOfLastTimeZoneUpdate(request));

            return response.Response;
        }

        public bool SetBaseTimeZoneId(int timezoneId)
        {
            // The returned bool is the service's own answer, passed through unchanged.
            var response = Execute((TimeZoneService.SetBaseTimeZoneIdRequest request) =>
            {
                request.TimezoneId = timezoneId;
            }, (service, request) => service.SetBaseTimeZoneId(request));

            return response.Response;
        }

        public int GetDefaultTimeZonePreference()
        {
            var response = Execute((TimeZoneService.GetDefaultTimeZonePreferenceRequest request) =>
            {

            }, (service, request) => service.GetDefaultTimeZonePreference(request));

            return response.Response;
        }

        public void DeleteTimeZones()
        {
            var response = Execute((TimeZoneService.DeleteTimeZonesRequest request) =>
            {

            }, (service, request) => service.DeleteTimeZones(request));
        }

        public void SetActiveTimeZoneRow(int id, bool active)
        {
            var response = Execute((TimeZoneService.SetActiveTimeZoneRowRequest request) =>
            {
                request.Id = id;
                request.Active = active;
            }, (service, request) => service.SetActiveTimeZoneRow(request));
        }
    }
}
