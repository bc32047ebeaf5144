/*
 * Exposes the free-text agent operations on top of a Services86 WCF free-text service. Each method
 * passes two lambdas to the inherited Execute: the first fills the typed request with the caller's
 * arguments, and the second calls the matching operation on the service channel. The result is
 * read from the reply's Response property. Where the agent's types differ from the Services86 wire
 * types, the Services86 converters translate arguments on the way out and results on the way back.
 */
namespace ZenreTix.CRM.Services.WcfProxy.Services86
{
	using ZenreTix;
	using ZenreTix.CRM.Services;
	using ZenreTix.CRM.Services.Reflection;
	using ZenreTix.Data;
	using ZenreTix.Services86.Converters;
	using ZenreTix.Services86.Wcf;

	/// <summary>
	/// The attribute ties this proxy to IFreeTextAgent and to ServiceAgentVersion.Services86, and
	/// the base class is typed to the IWcfFreeTextService contract that Execute calls into.
	/// </summary>
	[AgentRemote(typeof(IFreeTextAgent), ServiceAgentVersion.Services86)]
	public class FreeTextAgentWcfProxy : SoWcfClient<IWcfFreeTextService>, IFreeTextAgent, IAgent
	{
		
		public FreeText GetStatus()
		{
			// The setup lambda is empty because the status request carries no arguments, and the
			// reply's Response is converted from the Services86 FreeText shape into the agent's
			// FreeText.
			return FreeTextConverter.FromServices86(Execute<WcfFreeTextService.GetStatusRequest, WcfFreeTextService.GetStatusResponse>(
				(request) => {}, 
				(service, request) => service.GetStatus(request)).Response);
		}
		
		public void SetEnabled(bool enabled)
		{
			Execute<WcfFreeTextService.SetEnabledRequest, WcfFreeTextService.SetEnabledResponse>(
				(request) => { request.Enabled = enabled; }, 
				(service, request) => service.SetEnabled(request));
		}
		
		public void SetAutoEnableTravelAreas(bool autoEnable)
		{
			Execute<WcfFreeTextService.SetAutoEnableTravelAreasRequest, WcfFreeTextService.SetAutoEnableTravelAreasResponse>(
				(request) => { request.AutoEnable = autoEnable; }, 
				(service, request) => service.SetAutoEnableTravelAreas(request));
		}
		
		public void SetSingleWordOperator(FreeTextOperator freeTextOperator)
		{
			// The agent's FreeTextOperator is converted to its Services86 form before it goes on
			// the request; SetMultiWordOperator below follows the same path.
			Execute<WcfFreeTextService.SetSingleWordOperatorRequest, WcfFreeTextService.SetSingleWordOperatorResponse>(
				(request) => { request.FreeTextOperator = FreeTextOperatorConverter.ToServices86(freeTextOperator); }, 
				(service, request) => service.SetSingleWordOperator(request));
		}
		
		public void SetMultiWordOperator(FreeTextOperator freeTextOperator)
		{
			Execute<WcfFreeTextService.SetMultiWordOperatorRequest, WcfFreeTextService.SetMultiWordOperatorResponse>(
				(request) => { request.FreeTextOperator = FreeTextOperatorConverter.ToServices86(freeTextOperator); }, 
				(service, request) => service.SetMultiWordOperator(request));
		}
		
		public string[] GetStopWordList()
		{
			// Stop words come back as a plain string array, so the Response is returned as is with
			// no converter.
			return Execute<WcfFreeTextService.GetStopWordListRequest, WcfFreeTextService.GetStopWordListResponse>(
				(request) => {}, 
				(service, request) => service.GetStopWordList(request)).Response;
		}
		
		public void AddWords(string stopWords)
		{
			Execute<WcfFreeTextService.AddWordsRequest, WcfFreeTextService.AddWordsResponse>(
				(request) => { request.StopWords = stopWords; }, 
				(service, request) => service.AddWords(request));
		}
		
		public void DeleteStopWordsById(int[] stopWordIds)
		{
			Execute<WcfFreeTextService.DeleteStopWordsByIdRequest, WcfFreeTextService.DeleteStopWordsByIdResponse>(
				(request) => { request.StopWordIds = stopWordIds; }, 
				(service, request) => service.DeleteStopWordsById(request));
		}
		
		public MDOListItem[] GetSuggestedStopWords(int countWords)
		{
			// countWords is sent unchanged, and each returned list item is mapped back through
			// MDOListItemConverter.
			return MDOListItemConverter.FromServices86(Execute<WcfFreeTextService.GetSuggestedStopWordsRequest, WcfFreeTextService.GetSuggestedStopWordsResponse>(
				(request) => { request.CountWords = countWords; }, 
				(service, request) => service.GetSuggestedStopWords(request)).Response);
		}
		
		public BatchTaskInfo RegenerateIndex(bool runAsBatch)
		{
			// runAsBatch is forwarded on the request, and the reply is converted into the agent's
			// BatchTaskInfo for the caller.
			return BatchTaskInfoConverter.FromServices86(Execute<WcfFreeTextService.RegenerateIndexRequest, WcfFreeTextService.RegenerateIndexResponse>(
				(request) => { request.RunAsBatch = runAsBatch; }, 
				(service, request) => service.RegenerateIndex(request)).Response);
		}
	}
}
