using System.Threading.Tasks;

namespace ZenreTix.CRM.LspApiClient
{
    /// <summary>
    /// Interface for public methods in LspBusinessRoot.
    /// </summary>
    public interface ILspApi
    {
        /// <summary>
        /// Each call only attempts a nudge, as its name says, so callers should not rely on work
        /// having started.
        /// </summary>
        Task TryNudgeCsMailingsAsync();
        Task TryNudgeCsOutboxAsync();
        Task TryNudgeEmailFlowsAsync();
    }
}
