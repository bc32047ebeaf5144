using ZenreTix.CRM.Entities;
using ZenreTix.Diagnostics;
using ZenreTix.Licensing;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    /// <summary>
    /// Mailing Statistics Web Service Implementation
    /// 
    /// Handles the actual calls to Mailing Statistics
    /// </summary>
    public static class MailingStatisticsImplementation
    {
        /// <summary>
        /// Takes in a Shipment Id and calculates the statistics about it
        /// </summary>
        /// <param name="shipmentId"></param>
        /// <param name="massUpdateThreshold"></param>
        /// <returns></returns>
        public static int CalculateMailingStatistics(int shipmentId, int massUpdateThreshold = 100)
        {
            // Returns whatever the statistics routine returns. The default threshold of 100 is
            // passed through unchanged.
            return ZenreTix.CRM.Entities.MailingStatistics.CalculateMailingStatistics(shipmentId, massUpdateThreshold);
        }
    }
}
