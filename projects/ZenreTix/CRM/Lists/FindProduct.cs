/*
 * Searches products for one quote alternative and adds one list item per match. AddItems takes
 * QuoteAlternativeId, an optional pricelist key and an optional column layout from ExtraInfo.
 * Under a static lock it reuses or reloads the QuoteManager kept in a CachedQuoteInfo object and
 * calls that manager's FindProduct. Each item's Name holds tab-separated columns, either a fixed
 * set or a layout resolved by ConvertLayoutToRealValues. GetPriceListName reads LastQuoteManager
 * from that cached object, and AddItems sets it before any items are built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.COL;
using ZenreTix.CRM.ObjectAccess.Views;
using ZenreTix.CRM.Sale;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Cache;
using ZenreTix.Util;
using ZenreTix.Plugin;
using ZenreTix.Plugin.Metalogic;
using System.Reflection;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Lists
{
	[MDOProviderPlugin(ProviderName)]
	[MDOAdditionalInfoSeparator("&")]
	[MDOAdditionalInfo("QuoteAlternativeId", "Alternative links to a quote, which tells us which quote connection to use", 123)]
	[MDOAdditionalInfo("erpPricelistKey", "Pricelist to restrict search to", "PL123")]
	[MDOAdditionalInfo("columnLayout", "Named column layout", "layout123")]
	public class FindProduct : LiteralsOnlyBase
	{
		/// <summary>
		/// Holds the last loaded QuoteManager together with the alternative id it was loaded for,
		/// so repeated searches on the same id can reuse it.
		/// </summary>
		[SoInject("Database")]
		class CachedQuoteInfo
		{
			public QuoteManager LastQuoteManager;
			public Int32 LastQuoteAlternativeId;
		}

		public const string ProviderName = "FindProduct";
		/// <summary>
		/// Static, so every FindProduct instance serializes reading and updating the cached quote
		/// info and the search that uses it.
		/// </summary>
		static object _lock = new object();
		protected override void AddItems()
		{
			if (string.IsNullOrEmpty(this.SearchValue))
				return;

			// A missing key yields the default 0, which is rejected the same way as an explicit
			// zero.
			int quoteAlternativeId = CollectionOps.GetNamedIntValue(ExtraInfo, "QuoteAlternativeId", 0);
			if (quoteAlternativeId == 0)
				throw new ZenreTix.Exceptions.SoIllegalOperationException("Quote/FindProductsProvider requires QuoteAlternativeId=<nonzero int value> in its constructor");

			string erpPricelistKey = CollectionOps.GetNamedValue(ExtraInfo, "erpPricelistKey");
			string columnLayout = CollectionOps.GetNamedValue(ExtraInfo, "columnLayout");
			ProductInfo[] result = new ProductInfo[0];

			lock (_lock)
			{
                var qmCache = ClassFactory.Create<CachedQuoteInfo>();

                // The manager is reloaded only when the requested id differs from the stored one.
                // A new object's stored id is 0 and 0 was rejected above, so a fresh object always
                // loads.
                if (qmCache.LastQuoteAlternativeId != quoteAlternativeId)
				{
					qmCache.LastQuoteManager = QuoteManager.FromQuoteAlternativeId(quoteAlternativeId);
					qmCache.LastQuoteAlternativeId = quoteAlternativeId;
				}

				result = qmCache.LastQuoteManager.FindProduct(this.SearchValue, quoteAlternativeId, erpPricelistKey);
				
				// Ids are counted from 10000 in result order, so three matches get 10000, 10001
				// and 10002. The product key is carried in ExtraInfo instead.
				var fakeId = 10000;

                if (StringExtensions.IsNullOrEmpty(columnLayout))
                {
                    this.RawRootItems.AddRange(result.Select<ProductInfo, ISoListItem>(r => new SoListItem
                                { Id = fakeId++,
                                  Name = string.Format("{0}\t{1}\t{2}\t{3}\t{4}", 
                                    r.Name,
                                    r.QuantityUnit, 
                                    r.UnitListPrice, 
                                    PriceListCache.GetCurrent().GetPriceListName(qmCache.LastQuoteManager.SaleId, r.ERPPriceListKey),
                                    r.Code), 
                                  Tooltip = r.Name + "\n" + r.Description,
                                  IconHint = ImageUtilities.GetThumbnail(r.Thumbnail, 18, 18),
                                  ExtraInfo = r.ERPProductKey }));
                }
                else
                {
                    this.RawRootItems.AddRange(result.Select<ProductInfo, ISoListItem>(r => new SoListItem
                                {
                                    Id = fakeId++,
                                    Name = ConvertLayoutToRealValues(columnLayout, r),
                                    Tooltip = r.Name + "\n" + r.Description,
                                    IconHint = ImageUtilities.GetThumbnail(r.Thumbnail, 18, 18),
                                    ExtraInfo = r.ERPProductKey
                                }));
                }
			}

			// Clearing the search text makes a later AddItems call on this instance return at the
			// first check unless the text is set again.
			this.SearchValue = string.Empty;
		}

        /// <summary>
        /// Takes a column layout, with replacement strings for property and calculated values, matching product values, and converts it to
        /// a string with the correct values.
        /// </summary>
        private static string ConvertLayoutToRealValues(string columnLayout, ProductInfo r)
        {
            // The pricelist name is substituted before splitting. For the layout
            // "Name\tCode\tPriceListName" and a product Bolt with code B1 on pricelist Retail, the
            // columns come out as Bolt, B1 and Retail.
            columnLayout = columnLayout.Replace("PriceListName", GetPriceListName(r));

            string[] layoutColumntNames = columnLayout.Split('\t');
            string outStr = string.Empty;

            foreach (string name in layoutColumntNames)
            {
                // The lookup is by exact, case-sensitive public property name on the product's
                // runtime type.
                PropertyInfo propInfo = r.GetType().GetProperty(name);

                if (propInfo == null)
                    outStr += name; // did not match a property name, so just use the literal
                else
                {
                    object objValue = propInfo.GetValue(r, null);
                    if (objValue == null)
                        outStr += name; // if the value is null, just use the text
                    else
                        outStr += objValue.ToString();
                }

                outStr += "\t";
            }

            // Trim strips tabs at both ends, including the separator appended after the last
            // column.
            return outStr.Trim('\t');
        }

        /// <summary>
        /// Returns empty for a product without a pricelist key. Otherwise it returns the cached
        /// pricelist name for the stored quote's sale, or the raw key when no name is found.
        /// </summary>
        private static string GetPriceListName(ProductInfo r)
        {
            if (ZenreTix.ErpSync.StringExt.HasContent(r.ERPPriceListKey))
            {
                var qmCache = ClassFactory.Create<CachedQuoteInfo>();
                var plName = PriceListCache.GetCurrent().GetPriceListName(qmCache.LastQuoteManager.SaleId, r.ERPPriceListKey);

                if (ZenreTix.ErpSync.StringExt.HasContent(plName))
                    return plName;
                else
                    return r.ERPPriceListKey;
            }
            else
                return string.Empty;
        }
	}
}
