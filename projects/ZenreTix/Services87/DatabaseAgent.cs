/*
 * Provides two lookups of DictionaryStepInformation arrays, each forwarded to InnerAgent with the
 * result converted through DictionaryStepInformationConverter's array overload.
 */
namespace ZenreTix.Services87
{
    public class DatabaseAgent : AgentBase<ZenreTix.CRM.Services.IDatabaseAgent>, IDatabaseAgent
    {
        public ZenreTix.Services87.DictionaryStepInformation[] GetStepsInDatabase()
        {
        return ZenreTix.Services87.Converters.DictionaryStepInformationConverter.ToServices87(
            InnerAgent.GetStepsInDatabase());
        }
        
        public ZenreTix.Services87.DictionaryStepInformation[] GetStepsFromNetServerCode()
        {
        return ZenreTix.Services87.Converters.DictionaryStepInformationConverter.ToServices87(
            InnerAgent.GetStepsFromNetServerCode());
        }
    }
}
