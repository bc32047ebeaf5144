using ZenreTix.CRM.Services;
using ZenreTix.Services85.Converters;


namespace ZenreTix.Services85
{
    /// <summary/>
    public class DatabaseAgent : AgentBase<ZenreTix.CRM.Services.IDatabaseAgent>, IDatabaseAgent, IAgent
    {
        #region GetStepsInDatabase
        /// <summary>
        /// Gets the steps (scripts, data and other steps) in the database.
        /// </summary>
        /// <returns></returns>
        public DictionaryStepInformation[] GetStepsInDatabase()
        {
            // Both step lists share one converter, so the steps found in the database and the
            // steps found in code come back in the same shape and can be compared.
            return DictionaryStepInformationConverter.ToServices85(InnerAgent.GetStepsInDatabase());
        }

        #endregion //GetStepsInDatabase

        #region GetStepsFromNetServerCode
        /// <summary>
        /// Gets the steps available in code in the net server.
        /// </summary>
        /// <returns></returns>
        public DictionaryStepInformation[] GetStepsFromNetServerCode()
        {
            // This uses the same converter as GetStepsInDatabase.
            return DictionaryStepInformationConverter.ToServices85(InnerAgent.GetStepsFromNetServerCode());
        }
        #endregion //GetStepsFromNetServerCode
    }
}
