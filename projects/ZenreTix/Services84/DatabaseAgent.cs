/*
 * Returns dictionary step information, either as recorded in the database or as derived from
 * NetServer code. Both methods forward to the inner agent and convert the result array with the
 * same converter.
 */
using ZenreTix.CRM.Services;
using ZenreTix.Util;

namespace ZenreTix.Services84
{
    public class DatabaseAgent : AgentBase<ZenreTix.CRM.Services.IDatabaseAgent>, IDatabaseAgent
    {
        public DictionaryStepInformation[] GetStepsInDatabase()
        {
            return Converters.DictionaryStepInformationConverter.ToServices84(InnerAgent.GetStepsInDatabase());
        }

        public DictionaryStepInformation[] GetStepsFromNetServerCode()
        {
            return Converters.DictionaryStepInformationConverter.ToServices84(InnerAgent.GetStepsFromNetServerCode());
        }
    }
}
