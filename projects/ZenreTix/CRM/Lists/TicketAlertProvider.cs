/*
 * Lists ticket alert levels ordered by level. Each row gives an item whose id is the alert id,
 * whose name is the level as text, and whose tooltip is the timeout scaled by 60 and formatted as
 * a readable time span. Init must set the table info before the query is built or rows are read. A
 * search value adds no restriction.
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;

namespace ZenreTix.CRM.Lists
{
    [MDOProviderPlugin(ProviderName)]
    public class TicketAlertProvider : AnyTableListProviderBase
    {
        public const string ProviderName = "TicketAlert";

        TicketAlertTableInfo _ticketAlertTable;

        protected override TableInfo TableInfo
        {
            get { return _ticketAlertTable; }
        }

        protected override Select GetMainQuery()
        {
            Select sql = S.NewSelect(ProviderName);
            
            sql.ReturnFields.Add(
                _ticketAlertTable.TicketAlertId,
                _ticketAlertTable.AlertLevel,
                _ticketAlertTable.AlertTimeout);

			sql.OrderBy.Add(_ticketAlertTable.AlertLevel);

            return sql;
        }

        protected override void Init()
        {
            _ticketAlertTable = TablesInfo.GetTicketAlertTableInfo();
        }

        protected override ISoListItem OnRead(SoDataReader reader, short lastRank)
        {
            return new SoListItem(
                _ticketAlertTable.TicketAlertId[reader],
                _ticketAlertTable.AlertLevel[reader].ToString(),
                CultureDataFormatter.GetReadableTimeSpan(_ticketAlertTable.AlertTimeout[reader]*60, false),
                string.Empty
                );
        }

        protected override void SetSearchRestriction(Select sql, string searchValue)
        {
            return;
        }
    }
}
