/*
 * Builds the archive-list columns for quote alternatives. It reads the stored fields and adds
 * three calculated values that have no database column: sub total, VAT amount and total including
 * VAT. InnerModifyQuery maps table fields to columns and also requests the extra fields the
 * calculations need. InnerPopulateRowFromReader then reads those fields to fill the status, reason
 * and calculated cells. When an alternative's stored VAT is zero, the VAT amount is worked out
 * from its quote lines with one extra query for that row.
 */
using System;
using System.Linq;
using static ZenreTix.Data.S;
using ZenreTix.Data;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Abstract base; derived extenders supply the joined QuoteAlternativeTableInfo as _ourTable,
    /// which every mapping and reader access below relies on.
    /// </summary>
    public abstract class QuoteAlternativeExtenderBase : TableExtenderBase<QuoteAlternativeTableInfo>
    {
        /// <summary>
        /// These names equal the Name of _colOrdering, _colSubTotal, _colTotalPriceIncVAT and
        /// _colAlternativeVATAmount, so columns can be referred to by string without the field
        /// instances.
        /// </summary>
        public const string ColumnAlternativeOrdering = "alternativeOrdering";
        public const string ColumnAlternativeSubTotal = "subTotal";
        public const string ColumnAlternativeTotalPriceIncVAT = "totalPriceIncVAT";
        public const string ColumnAlternativeVATAmount = "vatAmount";

        protected ArchiveColumnInfo _colId = ArchiveColumnInfo.IntColumn("quoteAlternativeId", "[SR_QUOTE_QUOTEALTERNATIVE_ID]", "8c");
        protected ArchiveColumnInfo _colVersionId = ArchiveColumnInfo.IntColumn("quoteVersionId", "[SR_QUOTE_QUOTEVERSION_ID]", "8c");
        protected ArchiveColumnInfo _colName = ArchiveColumnInfo.StringColumn("name", "[SR_QUOTE_QUOTEALTERNATIVE_NAME]", "10c");
        protected ArchiveColumnInfo _colDescription = ArchiveColumnInfo.StringColumn("description", "[SR_QUOTE_QUOTEALTERNATIVE_DESCRIPTION]", "10c");
        /// <summary>
        /// Status is an icon column with a restriction list; its RestrictionListName is passed to
        /// MapSimpleListReturnField in InnerModifyQuery, and its cell is set through
        /// QuoteLineExtenderBase rather than straight from the field.
        /// </summary>
        protected ArchiveColumnInfo _colStatus = new(
            "status",
            "[SR_QUOTE_QUOTELINE_QUOTESTATUS]",
            "[SR_QUOTE_QUOTELINE_QUOTESTATUS_TOOLTIP]",
            "icon",
            true, true, "3c", "listAny", "QuoteLineStatus");
        protected ArchiveColumnInfo _colReason = ArchiveColumnInfo.StringColumn("reason", "[SR_QUOTE_QUOTELINE_QUOTEREASON]", "10c");

        protected ArchiveColumnInfo _colErpDiscountPercent = ArchiveColumnInfo.DecimalColumn("erpDiscountPercent", "[SR_QUOTE_QUOTEALTERNATIVE_ERPDISCOUNTPERCENT]", "12c");
        protected ArchiveColumnInfo _colErpDiscountAmount = ArchiveColumnInfo.DecimalColumn("erpDiscountAmount", "[SR_QUOTE_QUOTEALTERNATIVE_ERPDISCOUNTAMOUNT]", "12c");

        protected ArchiveColumnInfo _colDiscountPercent = ArchiveColumnInfo.DecimalColumn("discountPercent", "[SR_QUOTE_QUOTEALTERNATIVE_DISCOUNTPERCENT]", "12c");
        protected ArchiveColumnInfo _colDiscountAmount = ArchiveColumnInfo.DecimalColumn("discountAmount", "[SR_QUOTE_QUOTEALTERNATIVE_DISCOUNTAMOUNT]", "12c");

        protected ArchiveColumnInfo _colVatInfo = ArchiveColumnInfo.StringColumn("vatInfo", "[SR_QUOTE_QUOTEALTERNATIVE_VATINFO]", "10c");
        protected ArchiveColumnInfo _colVat = ArchiveColumnInfo.DecimalColumn("vat", "[SR_QUOTE_QUOTEALTERNATIVE_VAT]", "12c");

        protected ArchiveColumnInfo _colEarningPercent = ArchiveColumnInfo.DecimalColumn("earningPercent", "[SR_QUOTE_QUOTEALTERNATIVE_EARNINGSPERCENT]", "12c");
        protected ArchiveColumnInfo _colEarningAmount = ArchiveColumnInfo.DecimalColumn("earningAmount", "[SR_QUOTE_QUOTEALTERNATIVE_EARNINGSAMOUNT]", "12c");

        protected ArchiveColumnInfo _colTotalPrice = ArchiveColumnInfo.DecimalColumn("totalPrice", "[SR_QUOTE_QUOTEALTERNATIVE_TOTAL]", "12c");

        protected ArchiveColumnInfo _colExtraField1 = ArchiveColumnInfo.StringColumn("extraField1", "[SR_QUOTE_QUOTEALTERNATIVE_EXTRAFIELD1]", "8%");
        protected ArchiveColumnInfo _colExtraField2 = ArchiveColumnInfo.StringColumn("extraField2", "[SR_QUOTE_QUOTEALTERNATIVE_EXTRAFIELD2]", "8%");
        protected ArchiveColumnInfo _colExtraField3 = ArchiveColumnInfo.StringColumn("extraField3", "[SR_QUOTE_QUOTEALTERNATIVE_EXTRAFIELD3]", "8%");
        protected ArchiveColumnInfo _colExtraField4 = ArchiveColumnInfo.StringColumn("extraField4", "[SR_QUOTE_QUOTEALTERNATIVE_EXTRAFIELD4]", "8%");
        protected ArchiveColumnInfo _colExtraField5 = ArchiveColumnInfo.StringColumn("extraField5", "[SR_QUOTE_QUOTEALTERNATIVE_EXTRAFIELD5]", "8%");

        protected ArchiveColumnInfo _colOrdering = ArchiveColumnInfo.IntColumn("alternativeOrdering", "[SR_QUOTE_QUOTEALTERNATIVE_ID]", "8c");

        // These values are calculated, because they don't exist in the db.
        protected ArchiveColumnInfo _colSubTotal = ArchiveColumnInfo.DecimalColumn("subTotal", "[SR_QUOTE_QUOTEALTERNATIVE_SUBTOTAL]", "12c");
        protected ArchiveColumnInfo _colTotalPriceIncVAT = ArchiveColumnInfo.DecimalColumn("totalPriceIncVAT", "[SR_QUOTE_QUOTEALTERNATIVE_ALTTOTINCVAT]", "12c");
        protected ArchiveColumnInfo _colAlternativeVATAmount = ArchiveColumnInfo.DecimalColumn("vatAmount", "[SR_QUOTE_QUOTEALTERNATIVE_ALTVATAMT]", "12c");

        /// <summary>
        /// The calculated columns start hidden, but they are still computed whenever they are
        /// wanted for anything, because InnerModifyQuery and InnerPopulateRowFromReader test
        /// WantColumnForAnything and WantColumnForOutput, not IsVisible.
        /// </summary>
        public QuoteAlternativeExtenderBase( QuoteExtenderBase.Features features )
        {
            SetIconHint("Quote");

            _colStatus.HeadingIconHint = "Quote_Status_OKWithInfo";
            _colTotalPriceIncVAT.IsVisible = _colAlternativeVATAmount.IsVisible = _colSubTotal.IsVisible = false;
        }

        protected override void InnerModifyQuery()
        {
            // The alternative id is both the row id and a visible column, and the VAT
            // recalculation later reads it from the reader to filter quote lines.
            MapIdField(_ourTable.QuoteAlternativeId);
            MapSimpleReturnField(_ourTable.QuoteAlternativeId, _colId);
            MapSimpleReturnField(_ourTable.QuoteVersionId, _colVersionId);
            MapSimpleReturnField(_ourTable.Name, _colName);
            MapSimpleReturnField(_ourTable.Description, _colDescription);
            MapSimpleListReturnField(_ourTable.Status, _colStatus.RestrictionListName, _colStatus);
            MapSimpleReturnField(_ourTable.Reason, _colReason);

            MapSimpleReturnField(_ourTable.ERPDiscountPercent, _colErpDiscountPercent);
            MapSimpleReturnField(_ourTable.ERPDiscountAmount, _colErpDiscountAmount);

            MapSimpleReturnField(_ourTable.DiscountPercent, _colDiscountPercent);
            MapSimpleReturnField(_ourTable.DiscountAmount, _colDiscountAmount);

            MapSimpleReturnField(_ourTable.VATInfo, _colVatInfo);
            MapSimpleReturnField(_ourTable.VAT, _colVat);

            MapSimpleReturnField(_ourTable.EarningPercent, _colEarningPercent);
            MapSimpleReturnField(_ourTable.EarningAmount, _colEarningAmount);

            MapSimpleReturnField(_ourTable.TotalPrice, _colTotalPrice);

            MapSimpleReturnField(_ourTable.ExtraField1, _colExtraField1);
            MapSimpleReturnField(_ourTable.ExtraField2, _colExtraField2);
            MapSimpleReturnField(_ourTable.ExtraField3, _colExtraField3);
            MapSimpleReturnField(_ourTable.ExtraField4, _colExtraField4);
            MapSimpleReturnField(_ourTable.ExtraField5, _colExtraField5);

            MapSimpleReturnField(_ourTable.UpdatedCount, _colOrdering);

            // Sub total has no field of its own, so TotalPrice and DiscountAmount are added to the
            // query. Without them the reader lookups in InnerPopulateRowFromReader would have no
            // value to read when those columns are not otherwise selected.
            if (WantColumnForAnything(_colSubTotal))
            {
                RootQuery.Query.ReturnFields.Add(_ourTable.TotalPrice, _ourTable.DiscountAmount);
            }
            // Either of the two VAT-derived columns needs VAT, TotalPrice and DiscountPercent in
            // the result, because the zero-VAT path uses DiscountPercent to build the discount
            // factor.
            if (WantColumnForAnything(_colTotalPriceIncVAT, _colAlternativeVATAmount))
            {
                RootQuery.Query.ReturnFields.Add(_ourTable.VAT, _ourTable.TotalPrice, _ourTable.DiscountPercent);
            }
        }

        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            // Base row handling runs first; the status, reason and calculated cells are added to
            // the same row afterwards.
            base.InnerPopulateRowFromReader(reader, row);

            if (WantColumnForOutput(_colStatus))
            {
                // The using scope suspends the Sentry check only while Status and Reason are read,
                // and restores it when disposed.
                using (reader.BeginIgnoreSentryCheck())
                {
                    // Status is set from both the status and reason values, so the status icon can
                    // reflect the reason as well.
                    QuoteLineExtenderBase.SetStatusColumn(_colStatus, _ourTable.Status[reader], _ourTable.Reason[reader], row);
                }
            }

            if(WantColumnForOutput(_colReason))
            {
                // Reasons are DB kept indepentent so they don't have triggers in the DB -> controled by Sentry
                using (reader.BeginIgnoreSentryCheck())
                {

                    QuoteLineExtenderBase.SetReasonColumn(_colReason, _ourTable.Reason[reader], row);
                }
            }

            if (WantColumnForOutput(_colSubTotal))
            {
                // Sub total is the price before the alternative discount, e.g. TotalPrice 900 plus
                // DiscountAmount 100 gives 1000.
                row.AddOverlappingDoubleColumn(_colSubTotal.Name, _ourTable.TotalPrice[reader] + _ourTable.DiscountAmount[reader]);
            }

            // The block runs when either column is wanted for anything, but each cell below is
            // written only if that column is wanted for output.
            if(WantColumnForAnything(_colTotalPriceIncVAT, _colAlternativeVATAmount))
            {
                // The alternative's VAT field is taken as an amount; a non-zero value is used as
                // is, and only exactly zero triggers the quote-line recalculation.
                double vatAmount = _ourTable.VAT[reader];
                double totalPrice = _ourTable.TotalPrice[reader];
                // The stored value is the default result, and the recalculation replaces it when
                // it runs.
                double lineTotalVat = vatAmount;

                // If alternative vatAmount is zero - recalculate VAT
                if (vatAmount.Equals(0d))
                {
                    // discount factor
                    double discountFactor = 1 - (_ourTable.DiscountPercent[reader] / 100);

                    // Specific query with specific table here to get ignoreSentry right
                    TargetedSelect<QuoteLineTableInfo> quoteLinesSelect =
                        NewSelect<QuoteLineTableInfo>(quoteLines =>
                            quoteLines.QuoteAlternativeId.Equal(_ourTable.QuoteAlternativeId[reader]));
                    // The select is filtered to quote lines of the current row's alternative, and
                    // only this select's own table instance is exempted from the automatic Sentry
                    // handling.
                    quoteLinesSelect.AddIgnoreAutoSentryTableInfo(quoteLinesSelect.Table);

                    // Each line contributes TotalPrice times the alternative discount factor times
                    // its VAT percent over 100, and the database sums them. For example,
                    // DiscountPercent 10 gives a factor of 0.9, so a 200 line at 25 VAT adds 45
                    // and a 100 line at 10 VAT adds 9, for 54 in total.
                    quoteLinesSelect.ReturnFields.Add(
                        S.FieldExpression.Sum(
                            // using (totalPrice * discountFactor *(Quotelines.vat / 100))
                            S.Math.NewMultiply(
                                    quoteLinesSelect.Table.TotalPrice,
                                    Parameter(discountFactor),
                                    // cannot use Quotelines.vat / 100, no trigger available
                                    S.Math.NewDivide(quoteLinesSelect.Table.VAT, Parameter(100d))
                                )
                            )
                    );

                    // This runs one extra database query for each row whose stored VAT is zero, so
                    // large lists with many such rows issue many queries.
                    lineTotalVat = quoteLinesSelect.ExecuteScalar<double>();
                }

                // total price + vatAmount
                double lineTotalIncVat = totalPrice + lineTotalVat;

                // Outputs the same VAT value that is used in the total including VAT.
                if (WantColumnForOutput(_colAlternativeVATAmount))
                {
                    row.AddOverlappingDoubleColumn(_colAlternativeVATAmount.Name, lineTotalVat);
                }

                if (WantColumnForOutput(_colTotalPriceIncVAT))
                {
                    // The total is the alternative's TotalPrice plus the VAT used above, e.g. 1000
                    // plus a recalculated 54 gives 1054.
                    row.AddOverlappingDoubleColumn(_colTotalPriceIncVAT.Name, lineTotalIncVat);
                }   
            }
        }
    }
}
