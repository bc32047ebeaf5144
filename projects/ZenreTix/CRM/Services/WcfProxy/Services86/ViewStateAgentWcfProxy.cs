/*
 * Implements IViewStateAgent by forwarding each call to the Services86 WCF view-state service
 * through the inherited Execute helper. Each method passes Execute two lambdas: the first fills
 * the operation's request object from the method's arguments, and the second calls the matching
 * service operation with that request. Most results are read from the response's Response property
 * and turned back into History objects by HistoryConverter. Outgoing History values go through
 * HistoryConverter.ToServices86 before they are placed on the request. The class holds no state of
 * its own, so calls do not depend on each other's order.
 */
using System.ServiceModel;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Data;
using ZenreTix.Services86.Converters;
using ZenreTix.Services86.Wcf;

namespace ZenreTix.CRM.Services.WcfProxy.Services86
{
    /// <summary>
    /// The attribute arguments tie this proxy to the IViewStateAgent contract and
    /// ServiceAgentVersion.Services86.
    /// </summary>
    [AgentRemote(typeof(IViewStateAgent), ServiceAgentVersion.Services86)]
    public class ViewStateAgentWcfProxy: SoWcfClient<IWcfViewStateService>, IViewStateAgent
	{
        /// <internaleponly />
		public History GetHistory(int historyId)
		{
            // The request carries only the id, and the returned Services86 history is converted
            // back to the History type.
            return HistoryConverter.FromServices86(Execute<WcfViewStateService.GetHistoryRequest, WcfViewStateService.GetHistoryResponse>(request =>
				{
					request.HistoryId = historyId;
                }, (service, request) => service.GetHistory(request)).Response);
        }

        /// <internaleponly />
		public History GetCurrent(string historyName)
		{
            return HistoryConverter.FromServices86(Execute<WcfViewStateService.GetCurrentRequest, WcfViewStateService.GetCurrentResponse>(request =>
				{
					request.HistoryName = historyName;
                }, (service, request) => service.GetCurrent(request)).Response);
        }

        /// <internaleponly />
		public History SaveCurrent(History current)
		{
            // SaveCurrent converts in both directions: the argument out through ToServices86, and
            // the saved result back through FromServices86.
            return HistoryConverter.FromServices86(Execute<WcfViewStateService.SaveCurrentRequest, WcfViewStateService.SaveCurrentResponse>(request =>
				{
					request.Current = HistoryConverter.ToServices86(current);
                }, (service, request) => service.SaveCurrent(request)).Response);
        }

        /// <internaleponly />
		public History GetNextCurrent(string historyName, int id)
		{
            // The same name and id request shape is used by GetPreviousCurrent; only the request
            // type and the service operation differ.
            return HistoryConverter.FromServices86(Execute<WcfViewStateService.GetNextCurrentRequest, WcfViewStateService.GetNextCurrentResponse>(request =>
				{
					request.HistoryName = historyName;
					request.Id = id;
                }, (service, request) => service.GetNextCurrent(request)).Response);
        }

        /// <internaleponly />
		public History GetPreviousCurrent(string historyName, int id)
		{
            return HistoryConverter.FromServices86(Execute<WcfViewStateService.GetPreviousCurrentRequest, WcfViewStateService.GetPreviousCurrentResponse>(request =>
				{
					request.HistoryName = historyName;
                    request.Id = id;
                }, (service, request) => service.GetPreviousCurrent(request)).Response);
        }

        /// <internaleponly />
		public void DeleteHistory(string historyName, int id)
		{
            // The response is not read, so nothing from the service's reply reaches the caller.
            Execute<WcfViewStateService.DeleteHistoryRequest, WcfViewStateService.DeleteHistoryResponse>(request =>
				{
					request.HistoryName = historyName;
					request.Id = id;
                }, (service, request) => service.DeleteHistory(request));
        }

        /// <internaleponly />
		public History[] GetHistories()
		{
            // The request lambda is empty because this operation takes no arguments, but Execute
            // still needs the request-filling delegate.
            return HistoryConverter.FromServices86(Execute<WcfViewStateService.GetHistoriesRequest, WcfViewStateService.GetHistoriesResponse>(request =>
				{
                }, (service, request) => service.GetHistories(request)).Response);
        }

        /// <internaleponly />
		public History[] GetHistoriesByName(string historyName)
		{
            return HistoryConverter.FromServices86(Execute<WcfViewStateService.GetHistoriesByNameRequest, WcfViewStateService.GetHistoriesByNameResponse>(request =>
				{
					request.HistoryName = historyName;
                }, (service, request) => service.GetHistoriesByName(request)).Response);
        }

        /// <internaleponly />
		public History[] GetHistoriesByNames(string[] historyNames)
		{
            // The names array is assigned to the request as is; only the History results are
            // converted.
            return HistoryConverter.FromServices86(Execute<WcfViewStateService.GetHistoriesByNamesRequest, WcfViewStateService.GetHistoriesByNamesResponse>(request =>
				{
					request.HistoryNames = historyNames;
                }, (service, request) => service.GetHistoriesByNames(request)).Response);
        }

        /// <internaleponly />
		public History[] SaveHistories(string historyName, History[] history)
		{
            // Both the outgoing array and the returned array go through the array overloads of
            // HistoryConverter.
            return HistoryConverter.FromServices86(Execute<WcfViewStateService.SaveHistoriesRequest, WcfViewStateService.SaveHistoriesResponse>(request =>
				{
					request.HistoryName = historyName;
					request.History = HistoryConverter.ToServices86(history);
                }, (service, request) => service.SaveHistories(request)).Response);
        }

        /// <internaleponly />
		public int GetHistoryLengthPrefValue()
		{
            // The Response is a plain int, so it is returned directly without a converter.
            return Execute<WcfViewStateService.GetHistoryLengthPrefValueRequest, WcfViewStateService.GetHistoryLengthPrefValueResponse>(request =>
				{
                }, (service, request) => service.GetHistoryLengthPrefValue(request)).Response;
        }

        /// <internaleponly />
		public void SetHistoryLengthPrefValue(int length)
		{
            // As with DeleteHistory, the response is not used and the method returns nothing.
            Execute<WcfViewStateService.SetHistoryLengthPrefValueRequest, WcfViewStateService.SetHistoryLengthPrefValueResponse>(request =>
				{
					request.Length = length;
                }, (service, request) => service.SetHistoryLengthPrefValue(request));
        }

        /// <internaleponly />
		public History[] SaveCurrents(History[] currents)
		{
            return HistoryConverter.FromServices86(Execute<WcfViewStateService.SaveCurrentsRequest, WcfViewStateService.SaveCurrentsResponse>(request =>
				{
					request.Currents = HistoryConverter.ToServices86(currents);
                }, (service, request) => service.SaveCurrents(request)).Response);
        }

        /// <internaleponly />
		public History[] GetHistoriesByNamesAndIds(HistoryRequest[] requests)
		{
            // Each HistoryRequest is converted by HistoryRequestConverter before it is sent, and
            // the results come back as a History array.
            return HistoryConverter.FromServices86(Execute<WcfViewStateService.GetHistoriesByNamesAndIdsRequest, WcfViewStateService.GetHistoriesByNamesAndIdsResponse>(request =>
				{
					request.Requests = HistoryRequestConverter.ToServices86(requests);
                }, (service, request) => service.GetHistoriesByNamesAndIds(request)).Response);
        }
	}
}
