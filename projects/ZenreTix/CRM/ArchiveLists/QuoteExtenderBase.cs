/*
 * Base for extenders over the quote table itself. SetJoin returns the extended table cast to
 * QuoteTableInfo instead of adding a join. InnerModifyQuery uses the quote id as the row id and
 * maps it with the PO number, order comment, connection id and registered date.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;

using System;

namespace ZenreTix.CRM.ArchiveLists
{
    public abstract class QuoteExtenderBase : TableExtenderBase<QuoteTableInfo> 
    {
        protected ArchiveColumnInfo _colId = ArchiveColumnInfo.IntColumn("quoteId", "[SR_QUOTE_QUOTE_ID]", "8c");
        protected ArchiveColumnInfo _colPoNumber = ArchiveColumnInfo.StringColumn("poNumber", "[SR_QUOTE_QUOTE_PONUMBER]", "10c");
        protected ArchiveColumnInfo _colOrderComment = ArchiveColumnInfo.StringColumn("orderComment", "[SR_QUOTE_QUOTE_ORDERCOMMENT]", "10c");
        protected ArchiveColumnInfo _colConnectionId = ArchiveColumnInfo.IntColumn("connectionId", "[SR_QUOTE_CONNECTIONID]", "8c");
        protected ArchiveColumnInfo _colRegisteredDate = ArchiveColumnInfo.DateTimeColumn("registeredDate", "[SR_QUOTE_QUOTE_REGISTERED]", "16c");
        /// <summary>
        /// Bit flags that can be combined, e.g. Find | Selection is 6; None (0) sets no flag.
        /// </summary>
        [Flags]
        public enum Features
        {
            None = 0,
            DynamicSelection = 1,
            Find = 2,
            Selection = 4
        }

        public QuoteExtenderBase(Features features )
        {
            SetIconHint("Quote");
        }

        /// <summary>
        /// No new join is made; a table that is not a QuoteTableInfo yields null and leaves
        /// _ourTable unusable.
        /// </summary>
        protected override QuoteTableInfo SetJoin()
        {
            return TableToExtend as QuoteTableInfo;
        }

        protected override void InnerModifyQuery()
        {
            MapIdField(_ourTable.QuoteId);

            MapSimpleReturnField(_ourTable.QuoteId, _colId);
            MapSimpleReturnField(_ourTable.PoNumber, _colPoNumber);
            MapSimpleReturnField(_ourTable.OrderComment, _colOrderComment);
            MapSimpleReturnField(_ourTable.QuoteConnectionId, _colConnectionId);

            MapSimpleReturnField(_ourTable.Registered, _colRegisteredDate);
        }

    }
}
