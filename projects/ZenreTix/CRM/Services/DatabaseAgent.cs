/*
 * Returns two arrays of dictionary step information, one labelled as read from the database and
 * one from server code, each forwarded straight from InnerAgent via AgentBase<IDatabaseAgent>.
 */
namespace ZenreTix.CRM.Services
{
    using ZenreTix.Data;
    using ZenreTix.Services;
    
	public class DatabaseAgent : AgentBase<IDatabaseAgent>, IDatabaseAgent
	{
        public DictionaryStepInformation[] GetStepsInDatabase()
        {
            return InnerAgent.GetStepsInDatabase();
        }
        public DictionaryStepInformation[] GetStepsFromNetServerCode()
        {
            return InnerAgent.GetStepsFromNetServerCode();
        }
	}
}
