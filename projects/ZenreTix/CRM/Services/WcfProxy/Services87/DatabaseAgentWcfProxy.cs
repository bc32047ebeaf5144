/*
 * Forwards the database agent's two step queries to a Services87 WCF database service. Each method
 * sends an empty request through the inherited Execute helper and converts the returned step
 * information array into local DictionaryStepInformation objects.
 */
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services87.Converters;
using ZenreTix.Services87.Wcf;

namespace ZenreTix.CRM.Services.WcfProxy.Services87
{
    [AgentRemote(typeof(IDatabaseAgent), ServiceAgentVersion.Services87)]
    public class DatabaseAgentWcfProxy : SoWcfClient<IWcfDatabaseService>, IDatabaseAgent
    {
        public DictionaryStepInformation[] GetStepsInDatabase()
        {
            var response = this.Execute(
                request => { },
                (service, request) => service.GetStepsInDatabase(request));
            return DictionaryStepInformationConverter.FromServices87(response.Response);
        }

        public DictionaryStepInformation[] GetStepsFromNetServerCode()
        {
            // Same empty-request pattern as GetStepsInDatabase; only the service operation
            // differs.
            var response = this.Execute(
                request => { },
                (service, request) => service.GetStepsFromNetServerCode(request));
            return DictionaryStepInformationConverter.FromServices87(response.Response);
        }
    }
}
