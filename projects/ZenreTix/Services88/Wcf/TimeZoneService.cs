/*
 * Forwards time zone administration to a TimeZoneAgent through the inherited Execute. Queries and
 * the data load and update operations wrap the agent's return value in Response. The row, filter
 * and delete operations call an agent method that returns nothing and then answer with an empty
 * response. No request data is changed on the way: each field goes straight into the agent call.
 */
namespace ZenreTix.Services88.Wcf
{
    /// <summary>
    /// Web service class of IWcfTimeZoneService: each operation runs on the versioned TimeZoneAgent.
    /// </summary>
    public class TimeZoneService : SoWcfService<ZenreTix.Services88.TimeZoneAgent>, IWcfTimeZoneService
    {
        public global::ZenreTix.Services88.Wcf.WcfTimeZoneService.InitializeTimeZoneDataResponse InitializeTimeZoneData(global::ZenreTix.Services88.Wcf.WcfTimeZoneService.InitializeTimeZoneDataRequest request)
        {
            // InitializeTimeZoneData, UpdateTimeZoneData and CheckNewTimeZoneDataAvailable read no
            // request field, so each result depends only on the agent and the state it works on.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfTimeZoneService.InitializeTimeZoneDataResponse { Response = agent.InitializeTimeZoneData() });
        }

        public global::ZenreTix.Services88.Wcf.WcfTimeZoneService.GetBaseTimeZoneIdResponse GetBaseTimeZoneId(global::ZenreTix.Services88.Wcf.WcfTimeZoneService.GetBaseTimeZoneIdRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfTimeZoneService.GetBaseTimeZoneIdResponse { Response = agent.GetBaseTimeZoneId() });
        }

        public global::ZenreTix.Services88.Wcf.WcfTimeZoneService.UpdateTimeZoneDataResponse UpdateTimeZoneData(global::ZenreTix.Services88.Wcf.WcfTimeZoneService.UpdateTimeZoneDataRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfTimeZoneService.UpdateTimeZoneDataResponse { Response = agent.UpdateTimeZoneData() });
        }

        public global::ZenreTix.Services88.Wcf.WcfTimeZoneService.CheckNewTimeZoneDataAvailableResponse CheckNewTimeZoneDataAvailable(global::ZenreTix.Services88.Wcf.WcfTimeZoneService.CheckNewTimeZoneDataAvailableRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfTimeZoneService.CheckNewTimeZoneDataAvailableResponse { Response = agent.CheckNewTimeZoneDataAvailable() });
        }

        public global::ZenreTix.Services88.Wcf.WcfTimeZoneService.ToggleActiveTimeZoneRowResponse ToggleActiveTimeZoneRow(global::ZenreTix.Services88.Wcf.WcfTimeZoneService.ToggleActiveTimeZoneRowRequest request)
        {
            // ToggleActiveTimeZoneRow sends only Id and leaves the new state to the agent.
            // SetActiveTimeZoneRow further down sends Id plus an explicit Active value, so use it
            // when the caller must fix the resulting state.
            return Execute(request, agent => { agent.ToggleActiveTimeZoneRow(request.Id); return new global::ZenreTix.Services88.Wcf.WcfTimeZoneService.ToggleActiveTimeZoneRowResponse(); });
        }

        public global::ZenreTix.Services88.Wcf.WcfTimeZoneService.SetActiveTimeZonesByFilterResponse SetActiveTimeZonesByFilter(global::ZenreTix.Services88.Wcf.WcfTimeZoneService.SetActiveTimeZonesByFilterRequest request)
        {
            // Filter and Active are forwarded in that order, with no check on Filter here.
            return Execute(request, agent => { agent.SetActiveTimeZonesByFilter(request.Filter, request.Active); return new global::ZenreTix.Services88.Wcf.WcfTimeZoneService.SetActiveTimeZonesByFilterResponse(); });
        }

        public global::ZenreTix.Services88.Wcf.WcfTimeZoneService.TimeOfLastTimeZoneUpdateResponse TimeOfLastTimeZoneUpdate(global::ZenreTix.Services88.Wcf.WcfTimeZoneService.TimeOfLastTimeZoneUpdateRequest request)
        {
            // The agent's value is returned untouched, so any formatting or time zone conversion
            // of it is left to the caller.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfTimeZoneService.TimeOfLastTimeZoneUpdateResponse { Response = agent.TimeOfLastTimeZoneUpdate() });
        }

        public global::ZenreTix.Services88.Wcf.WcfTimeZoneService.SetBaseTimeZoneIdResponse SetBaseTimeZoneId(global::ZenreTix.Services88.Wcf.WcfTimeZoneService.SetBaseTimeZoneIdRequest request)
        {
            // Unlike the other setters in this class, SetBaseTimeZoneId returns the agent's result
            // in Response. The request field is spelled TimezoneId, with a lowercase z.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfTimeZoneService.SetBaseTimeZoneIdResponse { Response = agent.SetBaseTimeZoneId(request.TimezoneId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfTimeZoneService.GetDefaultTimeZonePreferenceResponse GetDefaultTimeZonePreference(global::ZenreTix.Services88.Wcf.WcfTimeZoneService.GetDefaultTimeZonePreferenceRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfTimeZoneService.GetDefaultTimeZonePreferenceResponse { Response = agent.GetDefaultTimeZonePreference() });
        }

        public global::ZenreTix.Services88.Wcf.WcfTimeZoneService.DeleteTimeZonesResponse DeleteTimeZones(global::ZenreTix.Services88.Wcf.WcfTimeZoneService.DeleteTimeZonesRequest request)
        {
            // DeleteTimeZones takes no request field at all, so the call carries no selection and
            // the agent alone decides what is deleted.
            return Execute(request, agent => { agent.DeleteTimeZones(); return new global::ZenreTix.Services88.Wcf.WcfTimeZoneService.DeleteTimeZonesResponse(); });
        }

        public global::ZenreTix.Services88.Wcf.WcfTimeZoneService.SetActiveTimeZoneRowResponse SetActiveTimeZoneRow(global::ZenreTix.Services88.Wcf.WcfTimeZoneService.SetActiveTimeZoneRowRequest request)
        {
            // Passes Id, then Active. The empty response only shows that the agent call completed.
            return Execute(request, agent => { agent.SetActiveTimeZoneRow(request.Id, request.Active); return new global::ZenreTix.Services88.Wcf.WcfTimeZoneService.SetActiveTimeZoneRowResponse(); });
        }
    }
}
