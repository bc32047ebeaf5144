using ZenreTix.CRM.Data;
using ZenreTix.Data;
using System.Linq;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Simplified ticket extender.
    /// </summary>
    public class SimpleTicketExtender : TicketExtenderBase
    {
        TicketTableInfo _ticketInfo;

        /// <summary>
        /// Overrides the constructor to specify features we need.
        /// </summary>
        public SimpleTicketExtender() : base(TicketExtenderBase.Features.All)
        {
            // Fetched once so SetJoin returns the same table info.
            this._ticketInfo = TablesInfo.GetTicketTableInfo();
        }

        /// <summary>
        /// Overrides the base method to set the join in the query.
        /// </summary>
        /// <returns>TicketTableInfo object</returns>
        protected override TicketTableInfo SetJoin()
        {
            // Distinct removes duplicate tickets from feature joins.
            this.RootQuery.Query.IsDistinct = true;
            return _ticketInfo;
        }
    }
}
