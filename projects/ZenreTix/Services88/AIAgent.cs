/*
 * Exposes the inner CRM AI agent's calls, each forwarding to InnerAgent; only the training-status
 * and sentiment results pass through converters, and every other argument and result crosses
 * unchanged.
 */
namespace ZenreTix.Services88
{
	using ZenreTix.Services88.Converters;

	public class AIAgent : AgentBase<ZenreTix.CRM.Services.IAIAgent>, IAIAgent
	{
		public CategorizationStatusResponse GetTrainingStatus()
		{
			// Reading InnerAgent here creates the inner agent on the wrapper's first call.
			return Converters.CategorizationStatusResponseConverter.ToServices88(this.InnerAgent.GetTrainingStatus());
		}

		public int GuessCategory(int ticketId)
		{
			return this.InnerAgent.GuessCategory(ticketId);
		}

		public string TrainCategoryGuesser(int selectionId, int maxItems, int maxTextLength)
		{
			return this.InnerAgent.TrainCategoryGuesser(selectionId, maxItems, maxTextLength);
		}

		public string DetectLanguage(string text)
		{
			return this.InnerAgent.DetectLanguage(text);
		}

		public Sentiment DetectSentiment(string text)
		{
			return Converters.SentimentConverter.ToServices88(this.InnerAgent.DetectSentiment(text));
		}

		public string Translate(string text, string targetLanguage)
		{
			return this.InnerAgent.Translate(text, targetLanguage);
		}
	}
}
