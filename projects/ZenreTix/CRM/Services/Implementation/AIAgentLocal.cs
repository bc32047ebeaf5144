using ZenreTix.CRM.Services.Implementation.BL;
using System;
using ZenreTix.Events;
using ZenreTix.Exceptions;
using System.Linq;
using ZenreTix.CRM;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Reflection;

namespace ZenreTix.CRM.Services.Implementation
{
	/// <summary>
	/// 
	/// The AIAgent service should expose the AI/NLP capabilities of the ZenreTix framework.
	/// 
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("NetServer Generator Tool", "1.0")]
	[AgentLocal(typeof(IAIAgent))]
	public class AIAgentLocal : IAIAgent, IAgent
	{
		public AIAgentLocal()
		{
		}

		/// <summary>
		/// Verify if AI is available by calling the API .
		/// validates the AI module is installed and if there is enough content to train the categorization model..
		/// </summary>
		/// <returns>The training status for Tickets. the CategorizationStatusResponse object that holds the result of the check.</returns>
		public CategorizationStatusResponse GetTrainingStatus()
		{
			using (var _context = ServiceLogger.DeferredLogCall("AI", "GetTrainingStatus", new string[] { }, new object[] { }))
			{
				try
				 {
					object sender = null;
					SendEventArguments __eventArgs = new SendEventArguments();
					__eventArgs.ArgumentTypes = new Type[] { };
					__eventArgs.Arguments = new object[] { };
					__eventArgs.ReturnType = typeof(CategorizationStatusResponse);
					SoEventManager.SendEvent("BeforeGetTrainingStatus", false, ref sender, ref __eventArgs);
					CategorizationStatusResponse __result = CategorizationStatusResponseImplementation.GetTrainingStatus();
					__eventArgs.ReturnValue = __result;
					SoEventManager.SendEvent("AfterGetTrainingStatus", false, ref sender, ref __eventArgs);
					__result = (CategorizationStatusResponse)__eventArgs.ReturnValue;
					
					_context.SetReturnValue(__result);

					SoEventManager.SendEvent("AfterGetTrainingStatusAsync", true, ref sender, ref __eventArgs);
					return __result;
				}
				catch (Exception e)
				{
					throw new SoException("Service call AI.GetTrainingStatus failed with exception" + Environment.NewLine + _context.GetCrashInformation(), e);
				}
			}
		}

		/// <summary>
		/// find the best guessed category for the ticket
		/// NOTE: The caller must update the generated ticket and save it in order to update the CategoryNoId
		/// </summary>
		/// <param name="ticketId">the ticket to make a guess on.</param>
		/// <returns>The TicketCategoryno that has been assigned by the category guesser.</returns>
		public System.Int32 GuessCategory(System.Int32 ticketId)
		{
			using (var _context = ServiceLogger.DeferredLogCall("AI", "GuessCategory", new string[] { "ticketId" }, new object[] { ticketId }))
			{
				try
				 {
					object sender = null;
					SendEventArguments __eventArgs = new SendEventArguments();
					__eventArgs.ArgumentTypes = new Type[] { typeof(System.Int32) };
					__eventArgs.Arguments = new object[] { ticketId };
					__eventArgs.ReturnType = typeof(System.Int32);
					SoEventManager.SendEvent("BeforeGuessCategory", false, ref sender, ref __eventArgs);
					System.Int32 __result = CategoryGuessImplementation.GuessCategory((System.Int32)((object[])__eventArgs.Arguments)[0]);
					__eventArgs.ReturnValue = __result;
					SoEventManager.SendEvent("AfterGuessCategory", false, ref sender, ref __eventArgs);
					__result = (System.Int32)__eventArgs.ReturnValue;
					
					_context.SetReturnValue(__result);

					SoEventManager.SendEvent("AfterGuessCategoryAsync", true, ref sender, ref __eventArgs);
					return __result;
				}
				catch (Exception e)
				{
					throw new SoException("Service call AI.GuessCategory failed with exception" + Environment.NewLine + _context.GetCrashInformation(), e);
				}
			}
		}

		/// <summary>
		/// Train the category guesser ph selectionId
		/// </summary>
		/// <param name="selectionId">the ph. selection containing tickets</param>
		/// <param name="maxItems">max tickets to get from the selection</param>
		/// <param name="maxTextLength">the max text length to send to the NLP API</param>
		/// <returns>the selection job off of the call</returns>
		public System.String TrainCategoryGuesser(System.Int32 selectionId, System.Int32 maxItems, System.Int32 maxTextLength)
		{
			using (var _context = ServiceLogger.DeferredLogCall("AI", "TrainCategoryGuesser", new string[] { "selectionId", "maxItems", "maxTextLength" }, new object[] { selectionId, maxItems, maxTextLength }))
			{
				try
				 {
					object sender = null;
					SendEventArguments __eventArgs = new SendEventArguments();
					__eventArgs.ArgumentTypes = new Type[] { typeof(System.Int32), typeof(System.Int32), typeof(System.Int32) };
					__eventArgs.Arguments = new object[] { selectionId, maxItems, maxTextLength };
					__eventArgs.ReturnType = typeof(System.String);
					SoEventManager.SendEvent("BeforeTrainCategoryGuesser", false, ref sender, ref __eventArgs);
					System.String __result = CategoryGuessImplementation.TrainCategoryGuesser((System.Int32)((object[])__eventArgs.Arguments)[0], (System.Int32)((object[])__eventArgs.Arguments)[1], (System.Int32)((object[])__eventArgs.Arguments)[2]);
					__eventArgs.ReturnValue = __result;
					SoEventManager.SendEvent("AfterTrainCategoryGuesser", false, ref sender, ref __eventArgs);
					__result = (System.String)__eventArgs.ReturnValue;
					
					_context.SetReturnValue(__result);

					SoEventManager.SendEvent("AfterTrainCategoryGuesserAsync", true, ref sender, ref __eventArgs);
					return __result;
				}
				catch (Exception e)
				{
					throw new SoException("Service call AI.TrainCategoryGuesser failed with exception" + Environment.NewLine + _context.GetCrashInformation(), e);
				}
			}
		}

		/// <summary>
		/// Calls the NLP API to detect language of given text
		/// </summary>
		/// <param name="text">the text to detect language in</param>
		/// <returns>the language code of the text</returns>
		public System.String DetectLanguage(System.String text)
		{
			using (var _context = ServiceLogger.DeferredLogCall("AI", "DetectLanguage", new string[] { "text" }, new object[] { text }))
			{
				try
				 {
					object sender = null;
					SendEventArguments __eventArgs = new SendEventArguments();
					__eventArgs.ArgumentTypes = new Type[] { typeof(System.String) };
					__eventArgs.Arguments = new object[] { text };
					__eventArgs.ReturnType = typeof(System.String);
					SoEventManager.SendEvent("BeforeDetectLanguage", false, ref sender, ref __eventArgs);
					System.String __result = SentimentImplementation.DetectLanguage((System.String)((object[])__eventArgs.Arguments)[0]);
					__eventArgs.ReturnValue = __result;
					SoEventManager.SendEvent("AfterDetectLanguage", false, ref sender, ref __eventArgs);
					__result = (System.String)__eventArgs.ReturnValue;
					
					_context.SetReturnValue(__result);

					SoEventManager.SendEvent("AfterDetectLanguageAsync", true, ref sender, ref __eventArgs);
					return __result;
				}
				catch (Exception e)
				{
					throw new SoException("Service call AI.DetectLanguage failed with exception" + Environment.NewLine + _context.GetCrashInformation(), e);
				}
			}
		}

		/// <summary>
		/// Calls the NLP API to detect sentiment of given text
		/// </summary>
		/// <param name="text">the text to detect sentiment in</param>
		/// <returns>the sentiment with a sentiment type and score</returns>
		public ZenreTix.CRM.Services.Sentiment DetectSentiment(System.String text)
		{
			using (var _context = ServiceLogger.DeferredLogCall("AI", "DetectSentiment", new string[] { "text" }, new object[] { text }))
			{
				try
				 {
					object sender = null;
					SendEventArguments __eventArgs = new SendEventArguments();
					__eventArgs.ArgumentTypes = new Type[] { typeof(System.String) };
					__eventArgs.Arguments = new object[] { text };
					__eventArgs.ReturnType = typeof(ZenreTix.CRM.Services.Sentiment);
					SoEventManager.SendEvent("BeforeDetectSentiment", false, ref sender, ref __eventArgs);
					ZenreTix.CRM.Services.Sentiment __result = SentimentImplementation.DetectSentiment((System.String)((object[])__eventArgs.Arguments)[0]);
					__eventArgs.ReturnValue = __result;
					SoEventManager.SendEvent("AfterDetectSentiment", false, ref sender, ref __eventArgs);
					__result = (ZenreTix.CRM.Services.Sentiment)__eventArgs.ReturnValue;
					
					_context.SetReturnValue(__result);

					SoEventManager.SendEvent("AfterDetectSentimentAsync", true, ref sender, ref __eventArgs);
					return __result;
				}
				catch (Exception e)
				{
					throw new SoException("Service call AI.DetectSentiment failed with exception" + Environment.NewLine + _context.GetCrashInformation(), e);
				}
			}
		}

		/// <summary>
		/// Calls the NLP API to translate text
		/// </summary>
		/// <param name="text">the text to translate</param>
		/// <param name="targetLanguage">the target language, language code</param>
		/// <returns>the text translated</returns>
		public System.String Translate(System.String text, System.String targetLanguage)
		{
			using (var _context = ServiceLogger.DeferredLogCall("AI", "Translate", new string[] { "text", "targetLanguage" }, new object[] { text, targetLanguage }))
			{
				try
				 {
					object sender = null;
					SendEventArguments __eventArgs = new SendEventArguments();
					__eventArgs.ArgumentTypes = new Type[] { typeof(System.String), typeof(System.String) };
					__eventArgs.Arguments = new object[] { text, targetLanguage };
					__eventArgs.ReturnType = typeof(System.String);
					SoEventManager.SendEvent("BeforeTranslate", false, ref sender, ref __eventArgs);
					System.String __result = SentimentImplementation.Translate((System.String)((object[])__eventArgs.Arguments)[0], (System.String)((object[])__eventArgs.Arguments)[1]);
					__eventArgs.ReturnValue = __result;
					SoEventManager.SendEvent("AfterTranslate", false, ref sender, ref __eventArgs);
					__result = (System.String)__eventArgs.ReturnValue;
					
					_context.SetReturnValue(__result);

					SoEventManager.SendEvent("AfterTranslateAsync", true, ref sender, ref __eventArgs);
					return __result;
				}
				catch (Exception e)
				{
					throw new SoException("Service call AI.Translate failed with exception" + Environment.NewLine + _context.GetCrashInformation(), e);
				}
			}
		}

	}
}
