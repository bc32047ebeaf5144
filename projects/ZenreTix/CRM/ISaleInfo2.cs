/*
 * Extends ISaleInfo with an active date, source, flags, earnings, cost, sale text, registration
 * and associate details.
 */
using System;

namespace ZenreTix.CRM
{
    public interface ISaleInfo2 : ISaleInfo
    {
        DateTime PublishActiveDate { get; }
        string Source { get; }
        bool HasGuide { get; }
        bool HasStakeHolders { get; }
        double Earning { get; }
        double EarningPercent { get; }
        double Cost { get; }
        string SaleText { get; }

        /// <summary>
        /// Registered is a string, while PublishActiveDate is a DateTime.
        /// </summary>
        string Registered { get; }
        int AssociateId { get; }
        string CreatedAssociate { get; }
    }
}
