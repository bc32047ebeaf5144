/*
 * Plugin contract for working out a sale's next due date, either for one sale id or in a batch.
 */
namespace ZenreTix.CRM;

using ZenreTix.CRM.Behavior;
using ZenreTix.Factory;
using System.Threading;
using System.Threading.Tasks;

public interface INextDueDatePlugin : IPlugin
{
    Task<NextDateInfo> CalculateNextDueDateAsync(int saleId, CancellationToken cancellationToken = default);
    /// <summary>
    /// The batch run takes no sale id and reports progress through the estimate and step callbacks.
    /// </summary>
    Task BatchUpdateNextDueDateAsync(ProgressEstimateCallback estimate, ProgressStepCallback step, CancellationToken cancellationToken = default);

    Task<NextDateInfo> GetNextDueAppointmentDateAsync(int saleId, CancellationToken cancellationToken = default);
}
