/*
 * Resolves template tag values for one quote line. GetQuoteLineAsync loads the line once and
 * caches it, trying sources in order. It first checks for a matching QuoteLineInfo in Data, then
 * the first IQuoteLineInfoPopulator in Data, then a quote manager, and finally falls back to an
 * empty QuoteLineInfo. The quote manager either loads an existing line by id or creates one from
 * an alternative id and product key. Most tags read one field of the cached line. The category,
 * family and type tags instead turn stored keys into list item names through
 * GetQuoteListValueAsync, which depends on the sale id. The subscription tags yield empty or zero
 * values unless the line is flagged as a subscription.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using ZenreTix.IO;
using ZenreTix.CRM.Lists;
using ZenreTix.CRM.Sale;
using ZenreTix.CRM.ArchiveLists;
using SharedCsharp;

namespace ZenreTix.CRM.Globalization
{
    internal class QuoteLineTags : TagContainer
	{
        /// <summary>
        /// Cache filled by the first source in GetQuoteLineAsync that yields a line; every getter
        /// reads through it.
        /// </summary>
        protected QuoteLineInfo _quoteLineInfo;
        private readonly int _quoteLineId;
		/// <summary>
		/// Used only when the line id is not positive, together with _productKey, to have a quote
		/// manager create a line for that product.
		/// </summary>
		private readonly int _quoteAlternativeId;
		private readonly string _productKey;
		/// <summary>
		/// Selects the list table for the category, family and type lookups; a value of 0 makes
		/// those lookups return null.
		/// </summary>
		private readonly int _saleId;

        public QuoteLineTags(int quoteLineId, int quoteAlternativeId, string productKey, int saleId)
        {
            _quoteLineId = quoteLineId;
			_quoteAlternativeId = quoteAlternativeId;
			_productKey = productKey;
			_saleId = saleId;
        }

        private async Task<QuoteLineInfo> GetQuoteLineAsync(System.Threading.CancellationToken cancellationToken)
        {
            if (_quoteLineInfo == null)
            {
                // A QuoteLineInfo already in Data with the same line id is used without any
                // further lookup.
                _quoteLineInfo = Data.OfType<QuoteLineInfo>().FirstOrDefault(ql => ql.QuoteLineId == _quoteLineId);
            }

            if (_quoteLineInfo == null)
            {
                // Only the first populator in Data is asked; its result may still be null, which
                // lets the quote manager step run.
                var quoteLineInfoPopulator = Data.OfType<IQuoteLineInfoPopulator>().FirstOrDefault();
                if (quoteLineInfoPopulator != null)
                {
                    _quoteLineInfo = quoteLineInfoPopulator.GetSimpleInfo(_quoteLineId);
                }
            }
			
			if (_quoteLineInfo == null)
			{
				// A positive line id loads the existing line through a quote manager created for
				// that line.
				if (_quoteLineId > 0)
				{
					var quoteManager = await Factory.ClassFactory.CreateRequired<IQuoteManagerFactory>().FromQuoteLineIdAsync(_quoteLineId, cancellationToken);
					_quoteLineInfo = await quoteManager.GetQuoteLineAsync(_quoteLineId, cancellationToken);
				}
				else if (_quoteAlternativeId > 0 && !string.IsNullOrEmpty(_productKey))
				{
					var quoteManager = await Factory.ClassFactory.CreateRequired<IQuoteManagerFactory>().FromQuoteAlternativeIdAsync(_quoteAlternativeId, cancellationToken);
					_quoteLineInfo = await quoteManager.CreateQuoteLineAsync(_quoteAlternativeId, _productKey, cancellationToken);
				}
			}
			
			// This fallback means the getters never receive null from this method; they read
			// whatever an empty QuoteLineInfo holds.
			if (_quoteLineInfo == null) {
				_quoteLineInfo = new QuoteLineInfo();
			}

            return _quoteLineInfo;
        }

		private async Task<string> GetQuoteListValueAsync(string listname, string key, System.Threading.CancellationToken cancellationToken)
		{
			// An empty key, a line id of 0 or a sale id of 0 gives null rather than an empty
			// string. For example, a line without a category key yields null for the category tag.
			if (string.IsNullOrEmpty(key) || _quoteLineId == 0 || _saleId == 0)
			{
				return null;
			}
			
			// The table to search is chosen by list name and sale id, so the same key can resolve
			// differently for different sales.
			var tableName = QuoteListsByNameProvider.GetListName(listname, _saleId);
			// The item is looked up by key in that table, and its Name is returned as the tag
			// value.
			var item = await ListItemLookupHelper.GetCurrent().LookupItemAsync(tableName, string.Empty, key, cancellationToken);

			return item.Name;
		}
		/// <summary>
		/// Returns the constructor line id without loading the line.
		/// </summary>
		public override Task<int> GetIdAsync(System.Threading.CancellationToken cancellationToken = default)
		{
            return Task.FromResult(_quoteLineId);
		}

        [TemplateTag("qlpk")]
        public async Task<string> ProductKeyAsync(System.Threading.CancellationToken cancellationToken = default)
        {
            // Reads the product key stored on the loaded line, not the _productKey passed to the
            // constructor.
            return (await GetQuoteLineAsync(cancellationToken)).ERPProductKey;
        }

        [TemplateTag("qlky")]
        public async Task<string> ERPQuoteLineKeyAsync(System.Threading.CancellationToken cancellationToken = default)
        {
            return (await GetQuoteLineAsync(cancellationToken)).ERPQuoteLineKey;
        }

        [TemplateTag("qlnm")]
        public async Task<string> NameAsync(System.Threading.CancellationToken cancellationToken = default)
        {
            return (await GetQuoteLineAsync(cancellationToken)).Name;
        }

        [TemplateTag("qlpc")]
        public async Task<string> CodeAsync(System.Threading.CancellationToken cancellationToken = default)
        {
            return (await GetQuoteLineAsync(cancellationToken)).Code;
        }

        [TemplateTag("qlf1")]
        public async Task<string> ExtraField1Async(System.Threading.CancellationToken cancellationToken = default)
        {
            return (await GetQuoteLineAsync(cancellationToken)).ExtraField1;
        }

        [TemplateTag("qlf2")]
        public async Task<string> ExtraField2Async(System.Threading.CancellationToken cancellationToken = default)
        {
            return (await GetQuoteLineAsync(cancellationToken)).ExtraField2;
        }

        [TemplateTag("qlf3")]
        public async Task<string> ExtraField3Async(System.Threading.CancellationToken cancellationToken = default)
        {
            return (await GetQuoteLineAsync(cancellationToken)).ExtraField3;
        }

        [TemplateTag("qlf4")]
        public async Task<string> ExtraField4Async(System.Threading.CancellationToken cancellationToken = default)
        {
            return (await GetQuoteLineAsync(cancellationToken)).ExtraField4;
        }

        [TemplateTag("qlf5")]
        public async Task<string> ExtraField5Async(System.Threading.CancellationToken cancellationToken = default)
        {
            return (await GetQuoteLineAsync(cancellationToken)).ExtraField5;
        }

        [TemplateTag("qldc")]
        public async Task<string> DescriptionAsync(System.Threading.CancellationToken cancellationToken = default)
        {
            return (await GetQuoteLineAsync(cancellationToken)).Description;
        }

        [TemplateTag("qlpu")]
        public async Task<string> PriceUnitAsync(System.Threading.CancellationToken cancellationToken = default)
        {
            return (await GetQuoteLineAsync(cancellationToken)).PriceUnit;
        }

        [TemplateTag("qlqu")]
        public async Task<string> QuantityUnitAsync(System.Threading.CancellationToken cancellationToken = default)
        {
            return (await GetQuoteLineAsync(cancellationToken)).QuantityUnit;
        }

        [TemplateTag("qlqa")]
        public async Task<double> QuantityAsync(System.Threading.CancellationToken cancellationToken = default)
        {
            // Numeric fields such as this one come back as double values straight from the cached
            // line.
            return (await GetQuoteLineAsync(cancellationToken)).Quantity;
        }

        [TemplateTag("qlqd")]
        public async Task<double> QuantityDeliveredAsync(System.Threading.CancellationToken cancellationToken = default)
        {
            return (await GetQuoteLineAsync(cancellationToken)).DeliveredQuantity;
        }

        [TemplateTag("qlmp")]
        public async Task<double> MinimumPriceAsync(System.Threading.CancellationToken cancellationToken = default)
        {
            // The minimum and list prices are per-unit values taken from the line.
            return (await GetQuoteLineAsync(cancellationToken)).UnitMinimumPrice;
        }

        [TemplateTag("qllp")]
        public async Task<double> ListPriceAsync(System.Threading.CancellationToken cancellationToken = default)
        {
            return (await GetQuoteLineAsync(cancellationToken)).UnitListPrice;
        }

        [TemplateTag("qldp")]
        public async Task<double> DiscountPercentAsync(System.Threading.CancellationToken cancellationToken = default)
        {
            return (await GetQuoteLineAsync(cancellationToken)).ERPDiscountPercent;
        }

        [TemplateTag("qlda")]
        public async Task<double> DiscountAmountAsync(System.Threading.CancellationToken cancellationToken = default)
        {
            return (await GetQuoteLineAsync(cancellationToken)).ERPDiscountAmount;
        }

        [TemplateTag("qlst")]
        public async Task<double> SubTotalAsync(System.Threading.CancellationToken cancellationToken = default)
        {
            return (await GetQuoteLineAsync(cancellationToken)).SubTotal;
        }

        [TemplateTag("qltp")]
        public async Task<double> TotalPriceAsync(System.Threading.CancellationToken cancellationToken = default)
        {
            return (await GetQuoteLineAsync(cancellationToken)).TotalPrice;
        }

        [TemplateTag("qlit")]
        public async Task<string> ItemNumberAsync(System.Threading.CancellationToken cancellationToken = default)
        {
            return (await GetQuoteLineAsync(cancellationToken)).ItemNumber;
        }

        [TemplateTag("qlur")]
        public async Task<string> URLAsync(System.Threading.CancellationToken cancellationToken = default)
        {
            return (await GetQuoteLineAsync(cancellationToken)).Url;
        }

        [TemplateTag("qlca")]
        public async Task<string> ProductCategoryAsync(System.Threading.CancellationToken cancellationToken = default)
        {
			// The line is loaded first to get the stored category key, which is then mapped to a
			// list item name.
			var quoteLineInfo = await GetQuoteLineAsync(cancellationToken);
            return await GetQuoteListValueAsync("productcategory", quoteLineInfo.ProductCategoryKey, cancellationToken);
        }

        [TemplateTag("qlfa")]
        public async Task<string> ProductFamilyAsync(System.Threading.CancellationToken cancellationToken = default)
        {
			var quoteLineInfo = await GetQuoteLineAsync(cancellationToken);
            // Same pattern as the category tag, but against the product family list.
            return await GetQuoteListValueAsync("productfamily", quoteLineInfo.ProductFamilyKey, cancellationToken);
        }

        [TemplateTag("qlty")]
        public async Task<string> ProductTypeAsync(System.Threading.CancellationToken cancellationToken = default)
        {
			var quoteLineInfo = await GetQuoteLineAsync(cancellationToken);
            // Same pattern again, against the product type list.
            return await GetQuoteListValueAsync("producttype", quoteLineInfo.ProductTypeKey, cancellationToken);
        }

        [TemplateTag("qlsu")]
        public async Task<string> ProductSupplierAsync(System.Threading.CancellationToken cancellationToken = default)
        {
            return (await GetQuoteLineAsync(cancellationToken)).Supplier;
        }

        [TemplateTag("qlsc")]
        public async Task<string> ProductSupplierCodeAsync(System.Threading.CancellationToken cancellationToken = default)
        {
            return (await GetQuoteLineAsync(cancellationToken)).SupplierCode;
        }

        [TemplateTag("qlva")]
        public async Task<double> ProductVATAsync(System.Threading.CancellationToken cancellationToken = default)
        {
            // The numeric VAT value; the text form is served separately by the VATInfo tag.
            return (await GetQuoteLineAsync(cancellationToken)).VAT;
        }
        
		[TemplateTag("qlvi")]
        public async Task<string> ProductVATInfoAsync(System.Threading.CancellationToken cancellationToken = default)
        {
            return (await GetQuoteLineAsync(cancellationToken)).VATInfo;
        }

        [TemplateTag("qlre")]
        public async Task<string> ProductReasonAsync(System.Threading.CancellationToken cancellationToken = default)
        {
            return (await GetQuoteLineAsync(cancellationToken)).Reason;
        }

        [TemplateTag("qsun")]
        public async Task<string> SubscriptionUnitAsync(System.Threading.CancellationToken cancellationToken = default)
        {
            // The second call returns the already cached line, so no second load happens. The unit
            // is returned only for subscription lines; otherwise the result is empty.
            return (await GetQuoteLineAsync(cancellationToken)).IsSubscription ? (await GetQuoteLineAsync(cancellationToken)).SubscriptionUnit : string.Empty;
        }

        [TemplateTag("qsqa")]
        public async Task<double> SubscriptionQuantityAsync(System.Threading.CancellationToken cancellationToken = default)
        {
            // Non-subscription lines report 0 here, whatever quantity is stored.
            return (await GetQuoteLineAsync(cancellationToken)).IsSubscription ? (await GetQuoteLineAsync(cancellationToken)).SubscriptionQuantity : 0;
        }

		[TemplateTag("qsub")]
		public async Task<bool> GetIsSubscription(System.Threading.CancellationToken cancellationToken = default)
		{
			// Returns the raw flag that also gates the two subscription tags above.
			return (await GetQuoteLineAsync(cancellationToken)).IsSubscription;
		}
    }
}
