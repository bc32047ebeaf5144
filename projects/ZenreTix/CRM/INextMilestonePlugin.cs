/*
 * Plugin contract for working out a project's next milestone date, either for one project id or in
 * a batch.
 */
namespace ZenreTix.CRM;

using ZenreTix.CRM.Behavior;
using ZenreTix.Factory;
using System.Threading;
using System.Threading.Tasks;

public interface INextMilestonePlugin : IPlugin
{
    Task<NextDateInfo> CalculateNextMilestoneDateAsync(int projectId, CancellationToken cancellationToken = default);

    /// <summary>
    /// The batch run takes no project id and reports progress through the estimate and step
    /// callbacks.
    /// </summary>
    Task BatchUpdateNextMilestoneAsync(ProgressEstimateCallback estimate, ProgressStepCallback step, CancellationToken cancellationToken = default);

    Task<NextDateInfo> GetNextMilestoneDateAsync(int projectId, CancellationToken cancellationToken = default);
}
