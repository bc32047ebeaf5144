/*
 * Exposes the view-state history operations of IViewStateAgent by forwarding each call to the
 * Services88 WCF view-state service. Every method follows the same path: a first delegate copies
 * the arguments into a request object, converting them through the Services88 converters where
 * needed. A second delegate passes a request to the matching IWcfViewStateService operation, and
 * both delegates are handed to the inherited Execute helper. The Response of the returned message
 * is then converted back to local History objects, returned as-is when it is a plain int, or not
 * read at all for void operations. The class holds no fields of its own.
 */
#pragma warning disable 1591, 0618

using c = ZenreTix.Services88.Converters.CustomConverters;

using System.ServiceModel;

using s = ZenreTix.CRM.Services;
using sp = ZenreTix.Plugins;
using m = ZenreTix.Contracts;

using sr = ZenreTix.CRM.Services.Reflection;
using us = ZenreTix.CRM.Services.Util;
using cr = ZenreTix.CRM.Rules;

using d = ZenreTix.Data;
using so = ZenreTix.CRM.Internal;
using cst = ZenreTix.CRM.Services;

using vs = ZenreTix.Services88;
using conv = ZenreTix.Services88.Converters;
using sw = ZenreTix.Services88.Wcf;

namespace ZenreTix.CRM.Services.WcfProxy.Services88
{
    /// <summary>
    /// Ties this proxy to IViewStateAgent and the Services88 service agent version; this is the
    /// same interface the class implements.
    /// </summary>
    [sr.AgentRemote (typeof (IViewStateAgent), sr.ServiceAgentVersion.Services88)]
public class ViewStateAgentWcfProxy: SoWcfClient<sw.IWcfViewStateService>, IViewStateAgent {

    #region Interface implementation

    /// <summary>
    /// Fetches one history entry by its numeric id; the id is sent unchanged and the result is
    /// converted from its Services88 form.
    /// </summary>
    public History GetHistory(int historyId)
    {

        // Execute is typed with the operation's request and response message types, and .Response
        // unwraps the payload before HistoryConverter maps it to a local History.
        return conv.HistoryConverter.FromServices88(
            Execute<sw.WcfViewStateService.GetHistoryRequest, sw.WcfViewStateService.GetHistoryResponse>(
				delegate ( sw.WcfViewStateService.GetHistoryRequest request ) {
					request.HistoryId = historyId;
			}, 
				delegate ( sw.IWcfViewStateService service, sw.WcfViewStateService.GetHistoryRequest request ) {
					return service.GetHistory( request );
			} 
		 ).Response
		);
    }

    /// <summary>
    /// Asks for the current entry of the named history; no check is made here on a null or empty
    /// name, and it is sent as given.
    /// </summary>
    public History GetCurrent(string historyName)
    {

        return conv.HistoryConverter.FromServices88(
            Execute<sw.WcfViewStateService.GetCurrentRequest, sw.WcfViewStateService.GetCurrentResponse>(
				delegate ( sw.WcfViewStateService.GetCurrentRequest request ) {
					request.HistoryName = historyName;
			}, 
				delegate ( sw.IWcfViewStateService service, sw.WcfViewStateService.GetCurrentRequest request ) {
					return service.GetCurrent( request );
			} 
		 ).Response
		);
    }

    /// <summary>
    /// Converts the entry to its Services88 form before sending and converts the service's reply
    /// back, so the returned History comes from the reply, not from the argument.
    /// </summary>
    public History SaveCurrent(History current)
    {

        return conv.HistoryConverter.FromServices88(
            Execute<sw.WcfViewStateService.SaveCurrentRequest, sw.WcfViewStateService.SaveCurrentResponse>(
				delegate ( sw.WcfViewStateService.SaveCurrentRequest request ) {
					// The conversion runs inside the request-filling delegate, so it happens when
					// Execute invokes that delegate rather than before Execute is called.
					request.Current = conv.HistoryConverter.ToServices88( current ) ;
			}, 
				delegate ( sw.IWcfViewStateService service, sw.WcfViewStateService.SaveCurrentRequest request ) {
					return service.SaveCurrent( request );
			} 
		 ).Response
		);
    }

    /// <summary>
    /// Requests the next current entry relative to id in the named history; both values travel in
    /// one request and the reply is mapped back as in GetHistory.
    /// </summary>
    public History GetNextCurrent(string historyName, int id)
    {

        return conv.HistoryConverter.FromServices88(
            Execute<sw.WcfViewStateService.GetNextCurrentRequest, sw.WcfViewStateService.GetNextCurrentResponse>(
				delegate ( sw.WcfViewStateService.GetNextCurrentRequest request ) {
					request.HistoryName = historyName;
					request.Id = id;
			}, 
				delegate ( sw.IWcfViewStateService service, sw.WcfViewStateService.GetNextCurrentRequest request ) {
					return service.GetNextCurrent( request );
			} 
		 ).Response
		);
    }

    /// <summary>
    /// Mirrors GetNextCurrent with the same two request fields but calls the GetPreviousCurrent
    /// operation.
    /// </summary>
    public History GetPreviousCurrent(string historyName, int id)
    {

        return conv.HistoryConverter.FromServices88(
            Execute<sw.WcfViewStateService.GetPreviousCurrentRequest, sw.WcfViewStateService.GetPreviousCurrentResponse>(
				delegate ( sw.WcfViewStateService.GetPreviousCurrentRequest request ) {
					request.HistoryName = historyName;
					request.Id = id;
			}, 
				delegate ( sw.IWcfViewStateService service, sw.WcfViewStateService.GetPreviousCurrentRequest request ) {
					return service.GetPreviousCurrent( request );
			} 
		 ).Response
		);
    }

    /// <summary>
    /// Has no result: the response message from Execute is not read, so nothing from the reply
    /// reaches the caller.
    /// </summary>
    public void DeleteHistory(string historyName, int id)
    {

        Execute<sw.WcfViewStateService.DeleteHistoryRequest, sw.WcfViewStateService.DeleteHistoryResponse>(
				delegate ( sw.WcfViewStateService.DeleteHistoryRequest request ) {
					request.HistoryName = historyName;
					request.Id = id;
			}, 
				delegate ( sw.IWcfViewStateService service, sw.WcfViewStateService.DeleteHistoryRequest request ) {
					return service.DeleteHistory ( request );
			} 
		 );
    }

    /// <summary>
    /// Takes no arguments, so the request delegate below sets nothing on the request.
    /// </summary>
    public History[] GetHistories()
    {

        return conv.HistoryConverter.FromServices88(
            Execute<sw.WcfViewStateService.GetHistoriesRequest, sw.WcfViewStateService.GetHistoriesResponse>(
				delegate ( sw.WcfViewStateService.GetHistoriesRequest request ) {
			}, 
				delegate ( sw.IWcfViewStateService service, sw.WcfViewStateService.GetHistoriesRequest request ) {
					return service.GetHistories( request );
			} 
		 ).Response
		);
    }

    public History[] GetHistoriesByName(string historyName)
    {

        return conv.HistoryConverter.FromServices88(
            Execute<sw.WcfViewStateService.GetHistoriesByNameRequest, sw.WcfViewStateService.GetHistoriesByNameResponse>(
				delegate ( sw.WcfViewStateService.GetHistoriesByNameRequest request ) {
					request.HistoryName = historyName;
			}, 
				delegate ( sw.IWcfViewStateService service, sw.WcfViewStateService.GetHistoriesByNameRequest request ) {
					return service.GetHistoriesByName( request );
			} 
		 ).Response
		);
    }

    /// <summary>
    /// Passes the name array straight into the request, because plain strings need no Services88
    /// converter.
    /// </summary>
    public History[] GetHistoriesByNames(string[] historyNames)
    {

        return conv.HistoryConverter.FromServices88(
            Execute<sw.WcfViewStateService.GetHistoriesByNamesRequest, sw.WcfViewStateService.GetHistoriesByNamesResponse>(
				delegate ( sw.WcfViewStateService.GetHistoriesByNamesRequest request ) {
					request.HistoryNames = historyNames;
			}, 
				delegate ( sw.IWcfViewStateService service, sw.WcfViewStateService.GetHistoriesByNamesRequest request ) {
					return service.GetHistoriesByNames( request );
			} 
		 ).Response
		);
    }

    /// <summary>
    /// Sends a name together with the entry array converted by the array overload of
    /// HistoryConverter, and returns the converted array from the reply.
    /// </summary>
    public History[] SaveHistories(string historyName, History[] history)
    {

        return conv.HistoryConverter.FromServices88(
            Execute<sw.WcfViewStateService.SaveHistoriesRequest, sw.WcfViewStateService.SaveHistoriesResponse>(
				delegate ( sw.WcfViewStateService.SaveHistoriesRequest request ) {
					request.HistoryName = historyName;
					request.History = conv.HistoryConverter.ToServices88( history ) ;
			}, 
				delegate ( sw.IWcfViewStateService service, sw.WcfViewStateService.SaveHistoriesRequest request ) {
					return service.SaveHistories( request );
			} 
		 ).Response
		);
    }

    /// <summary>
    /// Returns Response directly because the payload is a plain int that needs no converter.
    /// </summary>
    public int GetHistoryLengthPrefValue()
    {

        return Execute<sw.WcfViewStateService.GetHistoryLengthPrefValueRequest, sw.WcfViewStateService.GetHistoryLengthPrefValueResponse>(
				delegate ( sw.WcfViewStateService.GetHistoryLengthPrefValueRequest request ) {
			}, 
				delegate ( sw.IWcfViewStateService service, sw.WcfViewStateService.GetHistoryLengthPrefValueRequest request ) {
					return service.GetHistoryLengthPrefValue( request );
			} 
		 ).Response;
    }

    /// <summary>
    /// Sends the new length value; as with DeleteHistory, the reply is not read.
    /// </summary>
    public void SetHistoryLengthPrefValue(int length)
    {

        Execute<sw.WcfViewStateService.SetHistoryLengthPrefValueRequest, sw.WcfViewStateService.SetHistoryLengthPrefValueResponse>(
				delegate ( sw.WcfViewStateService.SetHistoryLengthPrefValueRequest request ) {
					request.Length = length;
			}, 
				delegate ( sw.IWcfViewStateService service, sw.WcfViewStateService.SetHistoryLengthPrefValueRequest request ) {
					return service.SetHistoryLengthPrefValue ( request );
			} 
		 );
    }

    /// <summary>
    /// Array counterpart of SaveCurrent: the whole array goes through the array overload of
    /// HistoryConverter on the way out and on the way back.
    /// </summary>
    public History[] SaveCurrents(History[] currents)
    {

        return conv.HistoryConverter.FromServices88(
            Execute<sw.WcfViewStateService.SaveCurrentsRequest, sw.WcfViewStateService.SaveCurrentsResponse>(
				delegate ( sw.WcfViewStateService.SaveCurrentsRequest request ) {
					request.Currents = conv.HistoryConverter.ToServices88( currents ) ;
			}, 
				delegate ( sw.IWcfViewStateService service, sw.WcfViewStateService.SaveCurrentsRequest request ) {
					return service.SaveCurrents( request );
			} 
		 ).Response
		);
    }

    /// <summary>
    /// Batches several name-and-id lookups into one call. The HistoryRequest array is mapped with
    /// HistoryRequestConverter, which is separate from the converter used for the History results.
    /// </summary>
    public History[] GetHistoriesByNamesAndIds(HistoryRequest[] requests)
    {

        return conv.HistoryConverter.FromServices88(
            Execute<sw.WcfViewStateService.GetHistoriesByNamesAndIdsRequest, sw.WcfViewStateService.GetHistoriesByNamesAndIdsResponse>(
				delegate ( sw.WcfViewStateService.GetHistoriesByNamesAndIdsRequest request ) {
					request.Requests = conv.HistoryRequestConverter.ToServices88( requests ) ;
			}, 
				delegate ( sw.IWcfViewStateService service, sw.WcfViewStateService.GetHistoriesByNamesAndIdsRequest request ) {
					return service.GetHistoriesByNamesAndIds( request );
			} 
		 ).Response
		);
    }

    #endregion
}
}
#pragma warning restore 1591, 0618
