/*
 * Lists ticket priorities with tooltips showing the deadline and any alert levels. Init loads
 * every ticket alert row ordered by alert level and groups their formatted texts per priority into
 * _priorityTooltips. OnRead appends the matching text to each priority's deadline line.
 * GetMainQuery hides deleted priorities unless the additional info mentions "showDeleted", and
 * orders by sort order, then id.
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;
using System.Collections.Generic;
using System.Linq;

namespace ZenreTix.CRM.Lists
{
    [MDOProviderPlugin("TicketPriority")]
    [MDOAdditionalInfo("showDeleted", "Include deleted items")]
    public class TicketPriorityListProvider : AnyTableListProviderBase
    {
        public const string ProviderName = "TicketPriority";

        protected TicketPriorityTableInfo _tableInfo = TablesInfo.GetTicketPriorityTableInfo();
        
        /// <summary>
        /// Keyed by priority id; each value holds that priority's alert texts joined by ", " in
        /// ascending alert level. Priorities without alerts have no key, and OnRead tolerates that
        /// through TryGetValue.
        /// </summary>
        private Dictionary<int, string> _priorityTooltips;

        protected override void Init()
        {
            // ToList runs the query before grouping, so grouping is done in memory and keeps the
            // SQL order by AlertLevel within each priority.
            _priorityTooltips = S.NewSelect<TicketAlertTableInfo>()
                .SetOrderBy(x => x.AlertLevel)
                .Records(ta => new Argument[]
                {
                    ta.Priority,
                    ta.AlertLevel,
                    ta.AlertTimeout
                }).Select(r => new
                {
                    Priority = r.Table.Priority [r],
                    Tooltip = cll(r)
                }).ToList()
                .GroupBy(x => x.Priority)
                .ToDictionary(x => x.Key, x => string.Join(", ", x.Select(h => h.Tooltip)));
        }

        protected override Select GetMainQuery()
        {
            TargetedSelect<TicketPriorityTableInfo> select = S.NewSelect<TicketPriorityTableInfo>();
            select.ReturnFields.Add(_tableInfo.TicketPriorityId, _tableInfo.Name, _tableInfo.Deadline, _tableInfo.Status);

            // Case-insensitive substring test. Null or empty additional info means deleted
            // priorities are left out.
            if (AdditionalInfo.IsNullOrEmpty() || !AdditionalInfo.ToLower().Contains("showdeleted"))
            {
                select.RestrictionAnd(_tableInfo.Status.UnEqual(S.Parameter(TicketPriorityStatus.Deleted)));
            }

            // Id is the tie-breaker, so priorities with equal sort order still come out in a fixed
            // order.
            select.OrderBy.Add(new FieldInfo[] { _tableInfo.SortOrder, _tableInfo.TicketPriorityId });

            return select;
        }

        protected override void SetSearchRestriction(Select sql, string searchValue)
        {
            // Whitespace-only input adds no filter. The name match is prefix-only: "Hi" finds
            // "High" but not "Very high". Ordering by name is added even when there is no search.
            if (searchValue != null && searchValue.Trim() != string.Empty)
            {
                Restriction searchOnLetters = _tableInfo.Name.Like(S.Parameter(searchValue + "%"));
                if (sql.Restriction != null)
                {
                    sql.Restriction = sql.Restriction.And(searchOnLetters);
                }
                else
                {
                    sql.Restriction = searchOnLetters;
                }
            }
            sql.OrderBy.Add(_tableInfo.Name);
        }

        protected override ISoListItem OnRead(SoDataReader reader, short lastRank)
        {
            // Rows whose id or name the user may not read yield null instead of an item.
            if (!reader.Sentries.CanFieldDo(_tableInfo.TicketPriorityId, EFieldRight.Read) ||
                !reader.Sentries.CanFieldDo(_tableInfo.Name, EFieldRight.Read))
                return null;

            bool deleted = _tableInfo.Status [reader] == TicketPriorityStatus.Deleted;

            string providerName = ProviderName;

            int defaultChild = 0;

            string defaultChildInterest = string.Empty;
            int id = _tableInfo.TicketPriorityId [reader];
            string name = _tableInfo.Name [reader];
            // The stored deadline is multiplied by 60 before formatting; for example, a stored 90
            // is passed as 5400.
            string deadline = CultureDataFormatter.GetReadableTimeSpan(
                _tableInfo.Deadline [reader] * 60, false, "[SR_DURATION_DAYS_POSTFIX]", "[SR_DURATION_HOURS_POSTFIX]",
                "[SR_DURATION_MINUTES_POSTFIX]", "[SR_DURATION_SECONDS_POSTFIX]", "[SR_DURATION_HOURS_POSTFIX]");
            string tooltip =  "[SR_ADMIN_TICKETPRIORITY_DEADLINE]" + " " + deadline;
            string tooltipt;
            // The tooltip is the deadline line, followed by a new line with the alert texts when
            // this priority has any.
            if (_priorityTooltips.TryGetValue(id, out tooltipt))
            {
                tooltip += System.Environment.NewLine + tooltipt;
            }

            string data = id.ToString();

            // Rank is one more than the previous item's rank; the id is also carried as text in
            // the data slot.
            return new SoListItem(id, name, tooltip, (short)(lastRank + 1), deleted, providerName, defaultChild, defaultChildInterest, "", data, "");
        }

        protected override TableInfo TableInfo => _tableInfo;

        /// <summary>
        /// Formats one alert row as the alert-level tag, the encoded level, then ": " and its
        /// timeout. The timeout is scaled by 60 the same way as the deadline, so a stored 30 is
        /// formatted from 1800.
        /// </summary>
        internal static string cll(TargetedDataRecord<TicketAlertTableInfo> r)
        {
            string level = CultureDataFormatter.EncodeInt((int)r.Table.AlertLevel [r]);
            string alertTimeout = CultureDataFormatter.GetReadableTimeSpan(
                r.Table.AlertTimeout [r] * 60, false, "[SR_DURATION_DAYS_POSTFIX]", "[SR_DURATION_HOURS_POSTFIX]",
                "[SR_DURATION_MINUTES_POSTFIX]", "[SR_DURATION_SECONDS_POSTFIX]", "[SR_DURATION_HOURS_POSTFIX]");

            return "[SR_ADMIN_TICKETPRIORITY_ALERTLEVEL]" + $" {level}: {alertTimeout}";
        }
    }
}
