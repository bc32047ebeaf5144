/*
 * Builds the preview card for one quote line, taken from the quoteLine_id hint. InnerGetPreview
 * runs a single query. The query joins the quote line to its product, and through the quote
 * alternative, version and quote to the sale above it and that sale's contact and person. The
 * first row is read into five row objects, and FormatLargePreview turns them into the heading, the
 * fields and the footer. The table-info fields set in the constructor are used both to build the
 * query and to read the columns back, so both steps name the same tables.
 */
using ZenreTix.CRM.Globalization;
using ZenreTix.ArchitectSync.SQL;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services.Dto;
using ZenreTix.Data;
using ZenreTix.Data.Schema;
using ZenreTix.Data.SQL;
using ZenreTix.Text;
using ZenreTix.Web.Plugins;
using System;

namespace ZenreTix.CRM.Previews
{
    /// <summary>
    /// The attribute and InnerGetPreview both use QuoteLineHint, so the hint key is defined in one
    /// place.
    /// </summary>
    [PreviewPlugin("ZenreTix:QuoteLinePreview", QuoteLineHint)]
    public class ProductPreviewPlugin : PreviewPluginBase
    {
        #region Constants
        public const string QuoteLineHint = "quoteLine_id";
        #endregion

        #region Tables

        /// <summary>
        /// Schema descriptions are loaded once in the constructor. The alternative, version and
        /// quote tables only link the joins and return no columns.
        /// </summary>
        private ProductTableInfo _productTableInfo;
        private QuoteLineTableInfo _quoteLineTableInfo;
        private QuoteAlternativeTableInfo _quoteAlternativeTableInfo;
        private QuoteVersionTableInfo _quoteVersionTableInfo;
        private QuoteTableInfo _quoteTableInfo;
        private SaleTableInfo _saleTableInfo;
        private ContactTableInfo _contactTableInfo;
        private PersonTableInfo _personTableInfo;

        #endregion

        #region GetPreview (overriden)
        /// <summary>
        /// If TryGetIntHint fails or the query returns no row, the incoming previewData is returned
        /// untouched.
        /// </summary>
        protected override PreviewData InnerGetPreview(PreviewData previewData)
        {
            int quoteLineId;

            if(TryGetIntHint(QuoteLineHint, out quoteLineId))
            {
                Select select = S.NewSelect();

                select.ReturnFields.Add(_productTableInfo.All);
                select.ReturnFields.Add(_quoteLineTableInfo.All);
                select.ReturnFields.Add(_saleTableInfo.All);
                select.ReturnFields.Add(_contactTableInfo.All);
                select.ReturnFields.Add(_personTableInfo.All);
                select.Restriction = select.Restriction = _quoteLineTableInfo.QuoteLineId.Equal(S.Parameter(quoteLineId));
                // Every join is a left outer join, so the quote line row still comes back when its
                // product, sale, contact or person is missing. The sale is reached only through
                // the alternative, version and quote links.
                select.JoinRestriction.LeftOuterJoin(_quoteLineTableInfo.ERPProductKey.Equal(_productTableInfo.ERPProductKey));
                select.JoinRestriction.LeftOuterJoin(_quoteLineTableInfo.QuoteAlternativeId.Equal(_quoteAlternativeTableInfo.QuoteAlternativeId));
                select.JoinRestriction.LeftOuterJoin(_quoteAlternativeTableInfo.QuoteVersionId.Equal(_quoteVersionTableInfo.QuoteVersionId));
                select.JoinRestriction.LeftOuterJoin(_quoteVersionTableInfo.QuoteId.Equal(_quoteTableInfo.QuoteId));
                select.JoinRestriction.LeftOuterJoin(_quoteTableInfo.SaleId.Equal(_saleTableInfo.SaleId));
                select.JoinRestriction.LeftOuterJoin(_saleTableInfo.ContactId.Equal(_contactTableInfo.ContactId));
                select.JoinRestriction.LeftOuterJoin(_saleTableInfo.PersonId.Equal(_personTableInfo.PersonId));

                using(SoConnection conn = ConnectionFactory.GetConnection())
                {
                    conn.Open();
                    SoCommand comm = conn.CreateCommand();
                    comm.SqlCommand = select;
                    using(SoDataReader reader = comm.ExecuteReader())
                    {
                        // Only the first row is used. Each GetFromReader call takes its own
                        // table's columns from the same reader position.
                        if(reader.Read())
                        {
                            ProductRow productRow = ProductRow.GetFromReader(reader, _productTableInfo);
                            QuoteLineRow quoteLineRow = QuoteLineRow.GetFromReader(reader, _quoteLineTableInfo);
                            SaleRow saleRow = SaleRow.GetFromReader(reader, _saleTableInfo);
                            ContactRow contactRow = ContactRow.GetFromReader(reader, _contactTableInfo);
                            PersonRow personRow = PersonRow.GetFromReader(reader, _personTableInfo);
                            return FormatLargePreview(previewData, productRow, quoteLineRow, saleRow, contactRow, personRow);
                        }
                    }
                }
            }

            return previewData;
        }
        #endregion

        /// <summary>
        /// Static and uses no instance state, so it can format rows loaded by other code. It writes
        /// into pd and returns that same instance.
        /// </summary>
        public static PreviewData FormatLargePreview(PreviewData pd, ProductRow productRow, QuoteLineRow quoteLineRow,
            SaleRow saleRow, ContactRow contactRow, PersonRow personRow)
        {
            pd.previewImageUrl = "[IMG:QuoteLineId=" + quoteLineRow.QuoteLineId.ToString() + "]";
            pd.heading = productRow.Name;
            pd.subheading = "";

            pd.AddField("[SR_PRODUCT_CODE]", productRow.Code);

            // The currency comes from the cache by the sale's CurrencyId. If it is not found, the
            // amount is followed by a single space. Otherwise the format's space and the suffix's
            // leading space give the encoded total, two spaces and then, for example, "(EUR)".
            CurrencyRecordData curr = CurrencyCache.GetCurrent().GetCurrency(saleRow.CurrencyId);
            pd.AddField("[SR_ARCHIVE_SALE_AMOUNT]", string.Format("{0} {1}",
                ZenreTix.CRM.Globalization.CultureDataFormatter.EncodeMoney(quoteLineRow.TotalPrice),
                curr == null ? "" : " (" + curr.Name + ")"));

            // Quantity and discount use the invariant culture, unlike the money field. A discount
            // of 12.5 at 5 percent shows "12.5 (5%)".
            pd.AddField("[SR_QUOTE_QUOTELINE_QUANTITY]", Convert.ToString(quoteLineRow.Quantity,
                System.Globalization.CultureInfo.InvariantCulture));
            pd.AddField("[SR_QUOTE_QUOTELINE_DISCOUNTAMOUNT]", Convert.ToString(quoteLineRow.DiscountAmount,
                System.Globalization.CultureInfo.InvariantCulture) + " (" +
                Convert.ToString(quoteLineRow.DiscountPercent, System.Globalization.CultureInfo.InvariantCulture) + "%)");
            // An empty label and value add a blank row between field groups.
            pd.AddField("", "");

            pd.AddField("[SR_COMMON_SALE]", saleRow.Heading);
            pd.AddField("[SR_SALE_OWNER]", AssociateCache.GetCurrent().GetAssociateFullName(saleRow.AssociateId));
            // The probability list name is looked up first. Sold or Lost replaces it with its own
            // bracketed label. Any other status shows the name and the percentage: name "Proposal"
            // with 50 gives "Proposal - 50%", and an empty name gives just "50%".
            string strprob = ZenreTix.CRM.Cache.MDOListTableCache.GetCurrent().GetNameById(ZenreTix.Data.TablesInfo.GetProbTableInfo(), saleRow.ProbabilityIdx);
            if (saleRow.Status == ZenreTix.Data.SaleStatus.Sold)
            {
                strprob = "[SR_SALE_SOLD]";
            }
            else if (saleRow.Status == ZenreTix.Data.SaleStatus.Lost)
            {
                strprob = "[SR_SALE_LOST]";
            }
            else
            {
                if (!string.IsNullOrEmpty(strprob))
                {
                    strprob = strprob + " - ";
                }

                strprob = strprob + saleRow.Probability.ToString() + "%";
            }
            pd.AddField("[SR_SALESTAGE]", strprob);

            pd.AddField("[SR_COMMON_CONTACT]", contactRow.Name);
            pd.AddField("[SR_COMMON_PERSON]", PersonNameFormatter.GetFullName(personRow));
            pd.AddField("", "");

            // The description label gets an empty value. The product description itself goes into
            // the footer below it.
            pd.AddField("[SR_DASHBOARD_DESCRIPTION]", "");
            pd.footer = productRow.Description;

            return pd;
        }

        /// <summary>
        /// The table infos are fetched once per plugin instance and reused by every InnerGetPreview
        /// call.
        /// </summary>
        public ProductPreviewPlugin()
        {
            _productTableInfo = TablesInfo.GetProductTableInfo();
            _quoteLineTableInfo = TablesInfo.GetQuoteLineTableInfo();
            _saleTableInfo = TablesInfo.GetSaleTableInfo();
            _quoteAlternativeTableInfo = TablesInfo.GetQuoteAlternativeTableInfo();
            _quoteVersionTableInfo = TablesInfo.GetQuoteVersionTableInfo();
            _quoteTableInfo = TablesInfo.GetQuoteTableInfo();
            _personTableInfo = TablesInfo.GetPersonTableInfo();
            _contactTableInfo = TablesInfo.GetContactTableInfo();
        }
    }
}
