/*
 * Implements IDatabaseAgent over the Services88 WCF database service through the inherited Execute
 * helper, in the same pattern as the dashboard proxy. Neither operation takes input, so both
 * methods send an empty request. Each converts the returned step information array with
 * DictionaryStepInformationConverter.
 */
using WcfDatabaseService = ZenreTix.Services88.Wcf.WcfDatabaseService;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services88.Wcf;
using ZenreTix.Services88.Converters;

namespace ZenreTix.CRM.Services.WcfProxy.Services88
{
    [AgentRemote(typeof(IDatabaseAgent), ServiceAgentVersion.Services88)]
    public class DatabaseAgentWcfProxy : SoWcfClient<IWcfDatabaseService>, IDatabaseAgent
    {
        #region IDatabaseAgent Members
    
        public DictionaryStepInformation[] GetStepsInDatabase()
        {
            return DictionaryStepInformationConverter.FromServices88(
                    Execute<WcfDatabaseService.GetStepsInDatabaseRequest, WcfDatabaseService.GetStepsInDatabaseResponse>(
                            request =>
                            {
                    
                            },
                            (service, request) => service.GetStepsInDatabase(request)).Response);
        }
        /// <summary>
        /// This has the same empty-request and conversion path as GetStepsInDatabase. Only the
        /// invoked service operation differs.
        /// </summary>
        public DictionaryStepInformation[] GetStepsFromNetServerCode()
        {
            return DictionaryStepInformationConverter.FromServices88(
                    Execute<WcfDatabaseService.GetStepsFromNetServerCodeRequest, WcfDatabaseService.GetStepsFromNetServerCodeResponse>(
                            request =>
                            {
                    
                            },
                            (service, request) => service.GetStepsFromNetServerCode(request)).Response);
        }
        #endregion
    }
}
