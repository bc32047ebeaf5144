/*
 * Exposes two argument-free operations over a DatabaseAgent. Each wraps the agent's result in a
 * typed response through the inherited Execute, and neither reads any field of its request.
 */
namespace ZenreTix.Services88.Wcf
{
    /// <summary>
    /// Web service class of IWcfDatabaseService: each operation runs on the versioned DatabaseAgent.
    /// </summary>
    public class DatabaseService : SoWcfService<ZenreTix.Services88.DatabaseAgent>, IWcfDatabaseService
    {
        public global::ZenreTix.Services88.Wcf.WcfDatabaseService.GetStepsInDatabaseResponse GetStepsInDatabase(global::ZenreTix.Services88.Wcf.WcfDatabaseService.GetStepsInDatabaseRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDatabaseService.GetStepsInDatabaseResponse { Response = agent.GetStepsInDatabase() });
        }

        public global::ZenreTix.Services88.Wcf.WcfDatabaseService.GetStepsFromNetServerCodeResponse GetStepsFromNetServerCode(global::ZenreTix.Services88.Wcf.WcfDatabaseService.GetStepsFromNetServerCodeRequest request)
        {
            // This has the same shape as GetStepsInDatabase, so the two responses differ only in
            // which agent method filled Response.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDatabaseService.GetStepsFromNetServerCodeResponse { Response = agent.GetStepsFromNetServerCode() });
        }
    }
}
