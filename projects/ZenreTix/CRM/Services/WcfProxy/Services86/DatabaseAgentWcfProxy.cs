/*
 * Forwards the two IDatabaseAgent queries for dictionary step information to the Services86 WCF
 * database service. Each query sends an empty request through the inherited Execute call and
 * converts the response array with DictionaryStepInformationConverter.
 */
#pragma warning disable 1591, 1593

using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services86.Converters;
using ZenreTix.Services86.Wcf;

namespace ZenreTix.CRM.Services.WcfProxy.Services86
{
    [AgentRemote(typeof (IDatabaseAgent), ServiceAgentVersion.Services86)]
    public class DatabaseAgentWcfProxy : SoWcfClient<IWcfDatabaseService>, IDatabaseAgent
    {
        public DictionaryStepInformation[] GetStepsInDatabase()
        {
            // Neither request has fields, so both fill lambdas are empty; the two methods differ
            // only in the service operation they call.
            return DictionaryStepInformationConverter.FromServices86(Execute<WcfDatabaseService.GetStepsInDatabaseRequest, WcfDatabaseService.GetStepsInDatabaseResponse>(request =>
            {
                
            }, (service, request) => service.GetStepsInDatabase(request)).Response);
        }
        
        public DictionaryStepInformation[] GetStepsFromNetServerCode()
        {
            return DictionaryStepInformationConverter.FromServices86(Execute<WcfDatabaseService.GetStepsFromNetServerCodeRequest, WcfDatabaseService.GetStepsFromNetServerCodeResponse>(request =>
            {
                
            }, (service, request) => service.GetStepsFromNetServerCode(request)).Response);
        }
        
    }
}
