/*
 * Forwards two argument-free calls to InnerAgent from AgentBase. Each returns an array of
 * dictionary step information, which is converted into Services86 types by
 * DictionaryStepInformationConverter's array overload.
 */
namespace ZenreTix.Services86
{
    using ZenreTix.CRM.Services;
    using ZenreTix.Services86.Converters;

    public class DatabaseAgent : AgentBase<ZenreTix.CRM.Services.IDatabaseAgent>, IDatabaseAgent
    {
        #region IDatabaseAgent Members

        public DictionaryStepInformation[] GetStepsInDatabase()
        {
            return DictionaryStepInformationConverter.ToServices86(InnerAgent.GetStepsInDatabase());
        }

        public DictionaryStepInformation[] GetStepsFromNetServerCode()
        {
            return DictionaryStepInformationConverter.ToServices86(InnerAgent.GetStepsFromNetServerCode());
        }
        #endregion
    }
}
