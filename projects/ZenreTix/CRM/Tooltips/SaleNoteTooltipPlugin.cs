/*
 * Supplies the sale note tooltip: the shared note base builds the text query, and SetupQuery
 * narrows it to the text linked to one sale.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Tooltips
{
    [TooltipPlugin("ZenreTix:salenote", new string[] { "salenote_id" })]
    public class SaleNoteTooltipPlugin : NoteTooltipBase
    {
        public const string SaleNoteKey = "salenote_id";

        public SaleNoteTooltipPlugin() : base(SaleNoteKey)
        {
        }

        protected override void SetupQuery(Select query, int id)
        {
            SaleTableInfo saleTableInfo = TablesInfo.GetSaleTableInfo();
            // The text is linked through the sale's PostitTextId. This is an inner join, so a sale
            // without such text yields no row.
            query.JoinRestriction.InnerJoin(saleTableInfo.PostitTextId.Equal(TextTable.TextId));
            query.RestrictionAnd(saleTableInfo.SaleId.Equal(S.Parameter(id)));
        }
    }
}
