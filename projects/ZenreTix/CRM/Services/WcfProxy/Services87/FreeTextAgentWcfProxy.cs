/*
 * Implements the free-text search agent over a Services87 WCF service, and the attribute registers
 * it for IFreeTextAgent at that version. Each method hands the inherited Execute two lambdas. The
 * first copies the arguments into the typed request, and the second forwards that request to the
 * same-named operation on the service contract. Results are read from the response's Response
 * member and passed through a Services87 converter where the local type differs, while the setters
 * discard the response. The class declares no fields of its own.
 */
using System.ServiceModel;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services87.Wcf;
using ZenreTix.Services87.Converters;
using WcfFreeTextService = ZenreTix.Services87.Wcf.WcfFreeTextService;

namespace ZenreTix.CRM.Services.WcfProxy.Services87
{
	[AgentRemoteAttribute(typeof(IFreeTextAgent), ServiceAgentVersion.Services87)]
	public class FreeTextAgentWcfProxy : SoWcfClient<IWcfFreeTextService>, IFreeTextAgent
	{

		#region IFreeTextAgent Members

		public FreeText GetStatus()
		{
			// The request lambda is empty because the status call takes no arguments, and the
			// Response is converted to the local FreeText type.
			return FreeTextConverter.FromServices87(Execute<WcfFreeTextService.GetStatusRequest, WcfFreeTextService.GetStatusResponse>(
				request =>
				{

				},
				(service, request) =>
				{
					return service.GetStatus(request);
				}).Response);
		}

		public void SetEnabled(bool enabled)
		{
			Execute<WcfFreeTextService.SetEnabledRequest, WcfFreeTextService.SetEnabledResponse>(
				request =>
				{
					request.Enabled = enabled;
				},
				(service, request) =>
				{
					return service.SetEnabled(request);
				});
		}

		public void SetAutoEnableTravelAreas(bool autoEnable)
		{
			Execute<WcfFreeTextService.SetAutoEnableTravelAreasRequest, WcfFreeTextService.SetAutoEnableTravelAreasResponse>(
				request =>
				{
					request.AutoEnable = autoEnable;
				},
				(service, request) =>
				{
					return service.SetAutoEnableTravelAreas(request);
				});
		}

		public void SetSingleWordOperator(ZenreTix.Data.FreeTextOperator freeTextOperator)
		{
			Execute<WcfFreeTextService.SetSingleWordOperatorRequest, WcfFreeTextService.SetSingleWordOperatorResponse>(
				request =>
				{
					// The local operator enum is mapped to its Services87 counterpart, because the
					// request carries the wire type.
					request.FreeTextOperator = FreeTextOperatorConverter.ToServices87(freeTextOperator);
				},
				(service, request) =>
				{
					return service.SetSingleWordOperator(request);
				});
		}

		public void SetMultiWordOperator(ZenreTix.Data.FreeTextOperator freeTextOperator)
		{
			Execute<WcfFreeTextService.SetMultiWordOperatorRequest, WcfFreeTextService.SetMultiWordOperatorResponse>(
				request =>
				{
					// The same operator conversion is used as for the single-word setter, but the
					// request goes to the multi-word operation.
					request.FreeTextOperator = FreeTextOperatorConverter.ToServices87(freeTextOperator);
				},
				(service, request) =>
				{
					return service.SetMultiWordOperator(request);
				});
		}

		public string[] GetStopWordList()
		{
			// Stop words come back as a plain string array, so the Response is returned without a
			// converter.
			return Execute<WcfFreeTextService.GetStopWordListRequest, WcfFreeTextService.GetStopWordListResponse>(
				request =>
				{

				},
				(service, request) =>
				{
					return service.GetStopWordList(request);
				}).Response;
		}

		public void AddWords(string stopWords)
		{
			Execute<WcfFreeTextService.AddWordsRequest, WcfFreeTextService.AddWordsResponse>(
				request =>
				{
					// The stop words travel as one string, passed unchanged in StopWords.
					request.StopWords = stopWords;
				},
				(service, request) =>
				{
					return service.AddWords(request);
				});
		}

		public void DeleteStopWordsById(int[] stopWordIds)
		{
			Execute<WcfFreeTextService.DeleteStopWordsByIdRequest, WcfFreeTextService.DeleteStopWordsByIdResponse>(
				request =>
				{
					// The ids are sent as given, so an empty or null array goes to the service as
					// it is.
					request.StopWordIds = stopWordIds;
				},
				(service, request) =>
				{
					return service.DeleteStopWordsById(request);
				});
		}

		public MDOListItem[] GetSuggestedStopWords(int countWords)
		{
			return MDOListItemConverter.FromServices87(Execute<WcfFreeTextService.GetSuggestedStopWordsRequest, WcfFreeTextService.GetSuggestedStopWordsResponse>(
				request =>
				{
					// countWords is sent as CountWords, and the returned list items are converted
					// from their Services87 form.
					request.CountWords = countWords;
				},
				(service, request) =>
				{
					return service.GetSuggestedStopWords(request);
				}).Response);
		}

		public BatchTaskInfo RegenerateIndex(bool runAsBatch)
		{
			return BatchTaskInfoConverter.FromServices87(Execute<WcfFreeTextService.RegenerateIndexRequest, WcfFreeTextService.RegenerateIndexResponse>(
				request =>
				{
					// runAsBatch is forwarded as RunAsBatch, and the returned batch task info is
					// converted to the local type.
					request.RunAsBatch = runAsBatch;
				},
				(service, request) =>
				{
					return service.RegenerateIndex(request);
				}).Response);
		}

		#endregion

	}
}
