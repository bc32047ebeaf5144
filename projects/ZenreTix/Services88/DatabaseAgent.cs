using ZenreTix.Services88.Converters;

namespace ZenreTix.Services88
{
		/// <summary>
		/// DatabaseAgent represents web methods exposed from the DatabaseAgent class.
		/// </summary>
		public class DatabaseAgent : ZenreTix.Services88.AgentBase<ZenreTix.CRM.Services.IDatabaseAgent>, IDatabaseAgent, IAgent
        {		
				/// <summary>
				/// Get a list of DictionaryStep definitions from database
				/// </summary>
				public DictionaryStepInformation[] GetStepsInDatabase()
				{															
							// The step list is converted to the public type.
							return DictionaryStepInformationConverter.ToServices88(
									InnerAgent.GetStepsInDatabase()
							);
				}
				
				/// <summary>
				/// Get a list of DictionaryStep definitions from server code
				/// </summary>
				public DictionaryStepInformation[] GetStepsFromNetServerCode()
				{															
							// This uses the same converter as the database list, so results from
							// the two sources have the same shape.
							return DictionaryStepInformationConverter.ToServices88(
									InnerAgent.GetStepsFromNetServerCode()
							);
				}

        }
}
