/*
 * Implements ILspApi with three nudge methods that do no work and return an already completed
 * task, so callers can await them with nothing triggered.
 */
using System.Threading.Tasks;

namespace ZenreTix.CRM.LspApiClient
{
    public class OnsiteLspClient : ILspApi
    {
        public OnsiteLspClient()
        {

        }

        public Task TryNudgeCsMailingsAsync()
        {
            return Task.CompletedTask;
        }

        public Task TryNudgeCsOutboxAsync()
        {
            return Task.CompletedTask;
        }
        public Task TryNudgeEmailFlowsAsync()
        {
            //No action onsite
            return Task.CompletedTask;
        }
    }
}
