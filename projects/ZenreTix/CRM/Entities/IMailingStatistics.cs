using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Entities;

public interface IMailingStatistics
{
    /// <summary>
    /// Thread Unsafe<br/>
    /// Populates the mailing statistics table SHIPMENT_ENTRY with values based on the calculated values from the 
    /// method CalculateMailingStatistics(ShipmentId, massUpdateThreshold).<br/>
    /// ** Note: This action is not done by DB triggers.**
    /// <p>
    /// this method will only calculate if the update_sohirtstats value in shipment entry is set to 1</p>
    /// </summary>
    /// <param name="shipmentId">The shipment ID for the Mailing to recalculate statistics for.</param>
    /// <param name="massUpdateThreshold">Default 100, threshold for how many recipients of the mailing that should be backed-up before
    /// starting the recalculation process. If the number of documents exceeds this threshold two UPDATE statements
    /// will be issued, else two INSERTS will be issued.</param>
    /// <returns>
    /// 0 = calculations finished successfully.
    /// 1 = calculations cancelled as was indicated that calculations should not be done.
    /// -1 = calculations cancelled as developers indicated that this was a shipment where this should be avoided.
    /// </returns>
    Task<int> CalculateMailingStatisticsAsync(int shipmentId, int massUpdateThreshold = 100, CancellationToken cancellationToken = default);

    /// <summary>
    /// Thread safe
    /// Force Calculates Mailing statistics. Use this if the exising statistics should be recalculated
    /// in full rather than checking the ISHIPMENT.UPDATE_SOMIRTSTATS flag.
    /// </summary>
    /// <param name="shipmentId">The shipment ID to recalculate stats for.</param>
    /// <param name="massUpdateThreshold">Default 100, threshold for how many recipients of the mailing that should be backed-up before
    /// starting the recalculation process. If the number of documents exceeds this threshold two UPDATE statements
    /// will be issued, else two INSERTS will be issued.</param>
    /// <returns>
    /// 0 = calculations finished successfully.
    /// 1 = calculations cancelled as was indicated that calculations should not be done.
    /// -1 = calculations cancelled as developers indicated that this was a shipment where this should be avoided.
    /// </returns>
    Task<int> ForceCalculateMailingStatisticsAsync(int shipmentId, int massUpdateThreshold = 100, CancellationToken cancellationToken = default);
}
