/*
 * Adds calculated price and VAT columns to quote line rows fetched from an inner archive provider.
 * The constructor creates the inner provider and copies its columns and entities, and the column,
 * entity and restriction settings are forwarded to it. GetResultData reads every inner row once to
 * collect one set of figures per quote alternative and one per quote line, keyed by their ids. It
 * then computes the line figures, then the alternative figures, which can depend on summed line
 * VAT, and finally writes both sets back onto every row. The base class is told to sort the result
 * but not to filter or page it.
 */
using System.Collections.Generic;
using System.Linq;

namespace ZenreTix.CRM.ArchiveLists
{
    [ArchiveProvider(ProviderName, int.MaxValue / 2)]
    public class DocumentQuoteLineProvider : InMemoryProviderBase<ArchiveRow>
    {
        /// <summary>
        /// Figures for one alternative, read from the first inner row that carries its id; SubTotal
        /// and TotalIncVAT are filled in later by GetResultData.
        /// </summary>
        private class QuoteAlternativeNumbers
        {
            public int QuoteAlternativeId { get; set; }
            public double TotalPrice { get; set; }
            public double DiscountAmount { get; set; }
            public double DiscountPercent { get; set; }
            public double VATAmount { get; set; }
            //derived
            public double SubTotal { get; set; }
            public double TotalIncVAT { get; set; }
        }

        /// <summary>
        /// Figures for one quote line; QuoteAlternativeId links the line to its alternative's entry
        /// in the cache, and the last four properties are filled by the line calculation pass.
        /// </summary>
        class QuoteLineNumbers
        {
            public int QuoteLineId { get; set; }
            public int QuoteAlternativeId { get; set; }//FK
            public double DiscountAmount { get; set; }
            public double TotalPrice { get; set; }
            public double VAT { get; set; }
            //derived
            public double SubTotal { get; set; }
            public double TotalIncVAT { get; set; }
            public double TotalWithAlternativeDiscount { get; set; }
            public double VATAmount { get; set; }
        }

        public const string ProviderName = "DocumentQuoteLine";
        public const string RowType = "quoteLine";
        public const string ColumnAlternativeSubTotal = "alternative/subTotal";
        public const string ColumnAlternativeTotalPriceIncVAT = "alternative/totalPriceIncVAT";
        public const string ColumnAlternativeVATAmount = "alternative/vatAmount";

        public const string ColumnQuotelineSubTotal = "line/subTotal";
        public const string ColumnQuotelineTotalPriceWithAlternativeDiscount = "line/totalPriceWithAlternativeDiscount";
        public const string ColumnQuotelineTotalPriceIncVAT = "line/totalPriceIncVAT";
        public const string ColumnQuotelineVATAmount = "line/vatAmount";

        /// <summary>
        /// Supplies every row this provider returns; it is created in the constructor and receives
        /// the column, entity and restriction settings forwarded by the overrides below.
        /// </summary>
        IArchiveProvider _innerDataProvider;

        protected ArchiveColumnInfo _colSubTotal = ArchiveColumnInfo.DecimalColumn(ColumnAlternativeSubTotal, "Total - discount", "12c");
        protected ArchiveColumnInfo _colTotalPriceIncVAT = ArchiveColumnInfo.DecimalColumn(ColumnAlternativeTotalPriceIncVAT, "Alt Tot inc VAT", "12c");
        protected ArchiveColumnInfo _colAlternativeVATAmount = ArchiveColumnInfo.DecimalColumn(ColumnAlternativeVATAmount, "Alt VAT Amount", "12c");

        protected ArchiveColumnInfo _colQuotelineSubTotal = ArchiveColumnInfo.DecimalColumn(ColumnQuotelineSubTotal, "Total - discount", "12c");
        protected ArchiveColumnInfo _colQuotelineVATAmount = ArchiveColumnInfo.DecimalColumn(ColumnQuotelineVATAmount, "VAT Amount", "8c");
        protected ArchiveColumnInfo _colQuotelineTotalPriceIncVAT = ArchiveColumnInfo.DecimalColumn(ColumnQuotelineTotalPriceIncVAT, "Total price including VAT", "8c");
        protected ArchiveColumnInfo _colQuotelineTotalPriceWithAlternativeDiscount = ArchiveColumnInfo.DecimalColumn(ColumnQuotelineTotalPriceWithAlternativeDiscount, "Total with alternative discount", "8c");
        
        public DocumentQuoteLineProvider()
        {
            this._innerDataProvider = ArchiveProviderFactory.Create("DocumentQuoteLineInnerData", string.Empty, true);

            // Copying the inner provider's columns and entities lets callers request them from
            // this provider; those requests are then passed on by SetDesiredColumns and
            // SetDesiredEntities.
            ColumnHelper.AddAvailableColumns(_innerDataProvider.GetAvailableColumns().ToArray());
            EntityHelper.AddAvailableEntities(_innerDataProvider.GetAvailableEntities().ToArray());
        }

        public override void SetDesiredColumns(params string[] columnIds)
        {
            // Both this provider and the inner one get the list, so the inner rows carry the
            // requested columns.
            base.SetDesiredColumns(columnIds);
            _innerDataProvider.SetDesiredColumns(columnIds);
        }

        public override void SetDesiredEntities(params string[] entities)
        {
            base.SetDesiredEntities(entities);
            _innerDataProvider.SetDesiredEntities(entities);
        }


        /// <summary>
        /// Restrictions go only to the inner provider, and its result is returned, so the rows it
        /// yields are already restricted.
        /// </summary>
        public override bool SetRestriction(params ArchiveRestrictionInfo[] restrictions)
        {
            return _innerDataProvider.SetRestriction(restrictions);
        }

        protected override List<ArchiveRow> GetResultData()
        {
            // Built into a list once because the rows are walked twice and the same row objects,
            // with the added columns, are returned.
            List<ArchiveRow> innerRows = _innerDataProvider.GetRows(string.Empty).ToList();
            
            // Several inner rows can share an alternative id or a quote line id; only the first
            // row seen for each id supplies its figures.
            Dictionary<int, QuoteAlternativeNumbers> quoteAlternativeNumbersCache = new Dictionary<int, QuoteAlternativeNumbers>();
            Dictionary<int, QuoteLineNumbers> quoteLineNumbersCache = new Dictionary<int, QuoteLineNumbers>();

            foreach (ArchiveRow innerRow in innerRows)
            {
                // The cast unboxes RawValue and throws if it is not a boxed int.
                int quoteAlternativeId = (int)innerRow.ColumnData["alternative/quoteAlternativeId"].RawValue;

                QuoteAlternativeNumbers quoteAlternativeNumbers = null;
                if (!quoteAlternativeNumbersCache.ContainsKey(quoteAlternativeId))
                {
                    quoteAlternativeNumbers = new QuoteAlternativeNumbers();
                    quoteAlternativeNumbers.QuoteAlternativeId = quoteAlternativeId;
                    // A field that is absent from the row reads as 0 through GetValueIfPossible.
                    quoteAlternativeNumbers.DiscountAmount = GetValueIfPossible(innerRow, quoteAlternativeNumbers, "alternative/discountAmount");
                    quoteAlternativeNumbers.DiscountPercent = GetValueIfPossible(innerRow, quoteAlternativeNumbers, "alternative/discountPercent");
                    quoteAlternativeNumbers.TotalPrice = GetValueIfPossible(innerRow, quoteAlternativeNumbers, "alternative/totalPrice");
                    quoteAlternativeNumbers.VATAmount = GetValueIfPossible(innerRow, quoteAlternativeNumbers, "alternative/vat");

                    quoteAlternativeNumbersCache[quoteAlternativeId] = quoteAlternativeNumbers;
                }
                else
                {
                    quoteAlternativeNumbers = quoteAlternativeNumbersCache[quoteAlternativeId];
                }

                //quotelines
                int quoteLineId = (int)innerRow.ColumnData["quoteLineId"].RawValue;
                // A later row whose quote line id is already cached adds nothing here, but it
                // still receives columns in the last loop.
                if (!quoteLineNumbersCache.ContainsKey(quoteLineId))
                {
                    QuoteLineNumbers quotelinenumbers = new QuoteLineNumbers();
                    quotelinenumbers.QuoteLineId = quoteLineId;
                    quotelinenumbers.QuoteAlternativeId = quoteAlternativeId;
                    quotelinenumbers.DiscountAmount = GetValueIfPossible(innerRow, quoteAlternativeNumbers, "discountAmount");
                    quotelinenumbers.TotalPrice = GetValueIfPossible(innerRow, quoteAlternativeNumbers, "totalPrice");
                    quotelinenumbers.VAT = GetValueIfPossible(innerRow, quoteAlternativeNumbers, "vat");


                    quoteLineNumbersCache[quoteLineId] = quotelinenumbers;
                }
            }

            //do actual calculations

            //first do all quotelines
            foreach (QuoteLineNumbers quotelinenumbers in quoteLineNumbersCache.Values)
            {
                // The lookup always succeeds, because a line's alternative was cached from the
                // same row as the line.
                var quotealternativenumber = quoteAlternativeNumbersCache[quotelinenumbers.QuoteAlternativeId];

                // Example: TotalPrice 90 and DiscountAmount 10 give SubTotal 100.
                quotelinenumbers.SubTotal = quotelinenumbers.TotalPrice + quotelinenumbers.DiscountAmount;

                // The alternative's percentage discount is applied to the line price first, then
                // the line VAT rate to that result: TotalPrice 90, DiscountPercent 10 and VAT 25
                // give 81, a VAT amount of 20.25 and a total of 101.25.
                quotelinenumbers.TotalWithAlternativeDiscount = quotelinenumbers.TotalPrice*(1-(quotealternativenumber.DiscountPercent/100));
                quotelinenumbers.VATAmount = quotelinenumbers.TotalWithAlternativeDiscount* (quotelinenumbers.VAT / 100);
                quotelinenumbers.TotalIncVAT = quotelinenumbers.TotalWithAlternativeDiscount + quotelinenumbers.VATAmount;
            }
            
            foreach (var alt in quoteAlternativeNumbersCache.Values)
            {
                // These are the lines of this alternative; they are used only when the alternative
                // carries no VAT amount of its own.
                var quotelines = quoteLineNumbersCache.Values.Where(ql => ql.QuoteAlternativeId == alt.QuoteAlternativeId).ToArray();

                alt.SubTotal = alt.TotalPrice + alt.DiscountAmount;

                // This is an exact zero test, so an alternative whose VAT field was absent from
                // the row also reads as 0 and takes this path.
                if(alt.VATAmount.Equals(0))//no alternative VAT, so calculate VAT with line VAT numbers
                {
                    // Example: TotalPrice 500 with two lines whose VAT amounts are 20.25 and 30
                    // gives TotalIncVAT 550.25.
                    var lineTotalVat = quotelines.Sum(ql => ql.VATAmount);
                    alt.TotalIncVAT = alt.TotalPrice + lineTotalVat;
                }
                else
                {
                    alt.TotalIncVAT = alt.TotalPrice + alt.VATAmount; //VAT lives on quote alternative level
                }
            }

            //add columns
            foreach (ArchiveRow row in innerRows)
            {
                //alternative
                int quoteAlternativeId = (int)row.ColumnData["alternative/quoteAlternativeId"].RawValue;

                var quotealternativenumber = quoteAlternativeNumbersCache[quoteAlternativeId];

                row.AddOverlappingDoubleColumn(ColumnAlternativeSubTotal, quotealternativenumber.SubTotal);
                row.AddOverlappingDoubleColumn(ColumnAlternativeTotalPriceIncVAT, quotealternativenumber.TotalIncVAT);
                // The alternative VAT is written as read rather than as the line sum, so on the
                // line-based path it shows 0.
                row.AddOverlappingDoubleColumn(ColumnAlternativeVATAmount, quotealternativenumber.VATAmount);

                //quotelines
                int quoteLineId = (int)row.ColumnData["quoteLineId"].RawValue;

                // Each row gets the figures of its own line and its own alternative, so every row
                // of one alternative repeats the same alternative values.
                var quotelinenumber = quoteLineNumbersCache[quoteLineId];

                row.AddOverlappingDoubleColumn(ColumnQuotelineSubTotal, quotelinenumber.SubTotal);
                row.AddOverlappingDoubleColumn(ColumnQuotelineVATAmount, quotelinenumber.VATAmount);
                row.AddOverlappingDoubleColumn(ColumnQuotelineTotalPriceWithAlternativeDiscount, quotelinenumber.TotalWithAlternativeDiscount);
                row.AddOverlappingDoubleColumn(ColumnQuotelineTotalPriceIncVAT, quotelinenumber.TotalIncVAT);
            }

            return innerRows;
        }

        /// <summary>
        /// Returns the field's value as a double, or 0 when the row has no such column; the cast
        /// throws if the raw value is not a boxed double.
        /// </summary>
        static double GetValueIfPossible(ArchiveRow row,QuoteAlternativeNumbers altNum,string fieldName)
        {
            ArchiveColumnData columnData;
            row.ColumnData.TryGetValue(fieldName,out columnData);

            if (columnData != null)
                return (double) columnData.RawValue;

            return 0;
        }


        /// <summary>
        /// The base class neither filters columns or entities nor pages, so the whole list from
        /// GetResultData passes through; only sorting is left to it.
        /// </summary>
        protected override bool BaseClassShouldFilterColumns
        {
            get { return false; }
        }

        protected override bool BaseClassShouldFilterEntities
        {
            get { return false; }
        }

        protected override bool BaseClassShouldPage
        {
            get { return false; }
        }

        protected override bool BaseClassShouldSort
        {
            get { return true; }
        }
    }
}
