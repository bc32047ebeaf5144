/*
 * Exposes two parameterless DatabaseAgent queries over WCF. Each passes the request only to
 * Execute and returns the agent's result in the response's Response property.
 */
namespace ZenreTix.Services87.Wcf
{
    /// <summary>
    /// Web service class of IWcfDatabaseService: each operation runs on the versioned DatabaseAgent.
    /// </summary>
    public class DatabaseService : SoWcfService<ZenreTix.Services87.DatabaseAgent>, IWcfDatabaseService
    {
        /// <summary>
        /// Parameterless; the agent's result is relayed as-is.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfDatabaseService.GetStepsInDatabaseResponse GetStepsInDatabase(global::ZenreTix.Services87.Wcf.WcfDatabaseService.GetStepsInDatabaseRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfDatabaseService.GetStepsInDatabaseResponse { Response = agent.GetStepsInDatabase() });
        }

        /// <summary>
        /// Parameterless; the result of GetStepsFromNetServerCode is relayed as-is.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfDatabaseService.GetStepsFromNetServerCodeResponse GetStepsFromNetServerCode(global::ZenreTix.Services87.Wcf.WcfDatabaseService.GetStepsFromNetServerCodeRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfDatabaseService.GetStepsFromNetServerCodeResponse { Response = agent.GetStepsFromNetServerCode() });
        }
    }
}
