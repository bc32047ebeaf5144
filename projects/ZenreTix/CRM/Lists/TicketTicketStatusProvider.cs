/*
 * Lists ticket statuses from the ticket status table, with each status's own rank and a deleted
 * flag. GetMainQuery selects the four columns OnRead reads. SetSearchRestriction adds a
 * name-prefix filter and name ordering. OnRead skips rows the user cannot read and marks Deleted
 * and Merged statuses as deleted.
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Tooltips;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System;

namespace ZenreTix.CRM.Lists
{
    [MDOProviderPlugin("TicketTicketStatus")]
    [MDOAdditionalInfo("onlyNormal", "true")]
    [MDOAdditionalInfoSeparator("&")]
    public class TicketTicketStatusProvider : AnyTableListProviderBase
    {
        public const string ProviderName = "TicketTicketStatus";
        protected TicketStatusTableInfo _tableInfo = TablesInfo.GetTicketStatusTableInfo();

        /// <summary>
        /// The table descriptor is set by its field initializer, so nothing is left to prepare
        /// here.
        /// </summary>
        protected override void Init() { }

        protected override Select GetMainQuery()
        {
            // The columns that OnRead reads.
            Select select = S.NewSelect();
            select.ReturnFields.Add(_tableInfo.TicketStatusId, _tableInfo.Name, _tableInfo.TsRank, _tableInfo.Status);
            return select;
        }

        protected override void SetSearchRestriction(Select sql, string searchValue)
        {
            // Same prefix rule as the search below it: "Op" matches "Open". Blank or whitespace
            // input adds no filter, but ordering by name is always added.
            if (searchValue != null && searchValue.Trim() != String.Empty)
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
            if (!reader.Sentries.CanFieldDo(_tableInfo.TicketStatusId, EFieldRight.Read) ||
                !reader.Sentries.CanFieldDo(_tableInfo.Name, EFieldRight.Read))
                return null;

            string name = reader.GetString(_tableInfo.Name);
            int id = reader.GetInt32(_tableInfo.TicketStatusId);
            // Keeps the low 16 bits of the stored rank, for example 70000 & 0xffff is 4464. Masked
            // values from 32768 to 65535 are outside short range, and Convert.ToInt16 throws
            // OverflowException for them.
            short rank = Convert.ToInt16(reader.GetInt32(_tableInfo.TsRank) & 0xffff);
            int status = reader.GetInt32(_tableInfo.Status);
            string tooltip = null;
            // The numeric base status is passed as text in the item's super-id slot.
            string superId = status.ToString();
            string cssClass = string.Empty;

            tooltip = TooltipProvider.MakeTooltipHint("ticketstatus_id", id);

            // Both Deleted and Merged base statuses count as deleted.
            var deleted = status == (int)TicketBaseStatus.Deleted;
            deleted |= status == (int)TicketBaseStatus.Merged;

            return new SoListItem(id, name, tooltip, rank, deleted, "TicketStatus", 0, cssClass, "", superId, "");
        }

        protected override TableInfo TableInfo => _tableInfo;
    }
}
