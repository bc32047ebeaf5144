/*
 * Exposes the view-state history operations of IWcfViewStateService over WCF by passing each one
 * to a ViewStateAgent. Every method takes the same route. It hands the incoming request and a
 * lambda to the inherited Execute. The lambda reads the request fields, calls the matching agent
 * method once, and wraps that method's result in the response's Response property. Agent methods
 * that return nothing are called only for their effect and answered with an empty response object.
 * The class keeps no fields of its own, so whatever Execute does around the lambda applies equally
 * to every operation.
 */
namespace ZenreTix.Services84.Wcf
{
    /// <summary>
    /// Web service class of IWcfViewStateService: each operation runs on the versioned ViewStateAgent.
    /// </summary>
    public class ViewStateService : SoWcfService<ZenreTix.Services84.ViewStateAgent>, IWcfViewStateService
    {
        public global::ZenreTix.Services84.Wcf.WcfViewStateService.GetHistoryResponse GetHistory(global::ZenreTix.Services84.Wcf.WcfViewStateService.GetHistoryRequest request)
        {
            // The agent arrives as the lambda parameter supplied by Execute; this method never
            // creates one itself. Only HistoryId is read from the request, and its value goes to
            // the agent unchanged.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfViewStateService.GetHistoryResponse { Response = agent.GetHistory(request.HistoryId) });
        }

        public global::ZenreTix.Services84.Wcf.WcfViewStateService.GetCurrentResponse GetCurrent(global::ZenreTix.Services84.Wcf.WcfViewStateService.GetCurrentRequest request)
        {
            // The current entry is looked up by HistoryName, so this call takes a name where
            // GetHistory takes an id.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfViewStateService.GetCurrentResponse { Response = agent.GetCurrent(request.HistoryName) });
        }

        public global::ZenreTix.Services84.Wcf.WcfViewStateService.SaveCurrentResponse SaveCurrent(global::ZenreTix.Services84.Wcf.WcfViewStateService.SaveCurrentRequest request)
        {
            // The agent's return value becomes Response as it is; nothing here inspects or changes
            // request.Current before it is saved.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfViewStateService.SaveCurrentResponse { Response = agent.SaveCurrent(request.Current) });
        }

        public global::ZenreTix.Services84.Wcf.WcfViewStateService.GetNextCurrentResponse GetNextCurrent(global::ZenreTix.Services84.Wcf.WcfViewStateService.GetNextCurrentRequest request)
        {
            // Next and previous navigation send the same pair of values, HistoryName and Id. The
            // two methods differ only in which agent method they call.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfViewStateService.GetNextCurrentResponse { Response = agent.GetNextCurrent(request.HistoryName, request.Id) });
        }

        public global::ZenreTix.Services84.Wcf.WcfViewStateService.GetPreviousCurrentResponse GetPreviousCurrent(global::ZenreTix.Services84.Wcf.WcfViewStateService.GetPreviousCurrentRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfViewStateService.GetPreviousCurrentResponse { Response = agent.GetPreviousCurrent(request.HistoryName, request.Id) });
        }

        public global::ZenreTix.Services84.Wcf.WcfViewStateService.DeleteHistoryResponse DeleteHistory(global::ZenreTix.Services84.Wcf.WcfViewStateService.DeleteHistoryRequest request)
        {
            // The agent's DeleteHistory returns nothing, so a block lambda is needed to make the
            // call and then return a new, empty DeleteHistoryResponse. If the agent call throws,
            // no response is built here.
            return Execute(request, agent => { agent.DeleteHistory(request.HistoryName, request.Id); return new global::ZenreTix.Services84.Wcf.WcfViewStateService.DeleteHistoryResponse(); });
        }

        public global::ZenreTix.Services84.Wcf.WcfViewStateService.GetHistoriesResponse GetHistories(global::ZenreTix.Services84.Wcf.WcfViewStateService.GetHistoriesRequest request)
        {
            // GetHistories reads no field from the request, but the request is still handed to
            // Execute like every other operation.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfViewStateService.GetHistoriesResponse { Response = agent.GetHistories() });
        }

        public global::ZenreTix.Services84.Wcf.WcfViewStateService.GetHistoriesByNameResponse GetHistoriesByName(global::ZenreTix.Services84.Wcf.WcfViewStateService.GetHistoriesByNameRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfViewStateService.GetHistoriesByNameResponse { Response = agent.GetHistoriesByName(request.HistoryName) });
        }

        public global::ZenreTix.Services84.Wcf.WcfViewStateService.GetHistoriesByNamesResponse GetHistoriesByNames(global::ZenreTix.Services84.Wcf.WcfViewStateService.GetHistoriesByNamesRequest request)
        {
            // The HistoryNames collection is passed on unchanged, so a null or empty collection
            // reaches the agent just as the client sent it.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfViewStateService.GetHistoriesByNamesResponse { Response = agent.GetHistoriesByNames(request.HistoryNames) });
        }

        public global::ZenreTix.Services84.Wcf.WcfViewStateService.SaveHistoriesResponse SaveHistories(global::ZenreTix.Services84.Wcf.WcfViewStateService.SaveHistoriesRequest request)
        {
            // SaveHistories forwards the name and the History payload together in a single agent
            // call.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfViewStateService.SaveHistoriesResponse { Response = agent.SaveHistories(request.HistoryName, request.History) });
        }

        public global::ZenreTix.Services84.Wcf.WcfViewStateService.GetHistoryLengthPrefValueResponse GetHistoryLengthPrefValue(global::ZenreTix.Services84.Wcf.WcfViewStateService.GetHistoryLengthPrefValueRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfViewStateService.GetHistoryLengthPrefValueResponse { Response = agent.GetHistoryLengthPrefValue() });
        }

        public global::ZenreTix.Services84.Wcf.WcfViewStateService.SetHistoryLengthPrefValueResponse SetHistoryLengthPrefValue(global::ZenreTix.Services84.Wcf.WcfViewStateService.SetHistoryLengthPrefValueRequest request)
        {
            // The length setter returns nothing, so, as with DeleteHistory, the response is an
            // empty object created after the call completes.
            return Execute(request, agent => { agent.SetHistoryLengthPrefValue(request.Length); return new global::ZenreTix.Services84.Wcf.WcfViewStateService.SetHistoryLengthPrefValueResponse(); });
        }

        public global::ZenreTix.Services84.Wcf.WcfViewStateService.SaveCurrentsResponse SaveCurrents(global::ZenreTix.Services84.Wcf.WcfViewStateService.SaveCurrentsRequest request)
        {
            // SaveCurrents is the batch form of SaveCurrent. It forwards the whole Currents value
            // in one agent call instead of one call per entry.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfViewStateService.SaveCurrentsResponse { Response = agent.SaveCurrents(request.Currents) });
        }

        public global::ZenreTix.Services84.Wcf.WcfViewStateService.GetHistoriesByNamesAndIdsResponse GetHistoriesByNamesAndIds(global::ZenreTix.Services84.Wcf.WcfViewStateService.GetHistoriesByNamesAndIdsRequest request)
        {
            // The Requests field is forwarded whole, so one round trip covers every entry it
            // holds.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfViewStateService.GetHistoriesByNamesAndIdsResponse { Response = agent.GetHistoriesByNamesAndIds(request.Requests) });
        }
    }
}
