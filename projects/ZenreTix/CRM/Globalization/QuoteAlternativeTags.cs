/*
 * Resolves template tag values for one quote alternative, identified by the id given to the
 * constructor. Each tagged getter loads the alternative through GetQuoteAlternativeAsync. That
 * method tries three sources in a fixed order: a matching QuoteAlternativeInfo already in Data,
 * then the first IQuoteAlternativeInfoPopulator in Data, then a row lookup by id. The first
 * non-null result is cached in _quoteAlternativeInfo, so later tags on the same instance reuse it.
 * For id 0 the string getters return an empty string without loading anything.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using ZenreTix.IO;
using ZenreTix.CRM.Lists;
using ZenreTix.CRM.Sale;

namespace ZenreTix.CRM.Globalization
{
    internal class QuoteAlternativeTags : TagContainer
	{
        /// <summary>
        /// Cache shared by every getter; once set, none of the sources is consulted again for this
        /// instance.
        /// </summary>
        protected QuoteAlternativeInfo _quoteAlternativeInfo;
        private readonly int _quoteAlternativeId;
        public QuoteAlternativeTags(int quoteAlternativeId)
        {
            _quoteAlternativeId = quoteAlternativeId;
        }

        protected async Task<QuoteAlternativeInfo> GetQuoteAlternativeAsync(System.Threading.CancellationToken cancellationToken)
        {
            // The first source is an info object already present in Data whose id matches, e.g. id
            // 42 matches only an object with QuoteAlternativeId 42.
            if (_quoteAlternativeInfo == null)
            {
                _quoteAlternativeInfo = Data.OfType<QuoteAlternativeInfo>().FirstOrDefault(qa => qa.QuoteAlternativeId == _quoteAlternativeId);
            }

            if (_quoteAlternativeInfo == null)
            {
                // Only the first populator found in Data is asked; with none present, control
                // falls through to the row lookup.
                var quoteAlternativeInfoPopulator = Data.OfType<IQuoteAlternativeInfoPopulator>().FirstOrDefault();
                if (quoteAlternativeInfoPopulator != null)
                {
                    _quoteAlternativeInfo = quoteAlternativeInfoPopulator.GetSimpleInfo(_quoteAlternativeId);
                }
            }

            if (_quoteAlternativeInfo == null)
            {
                // The row lookup is the last resort; the getters in this class call this method
                // only for a non-zero id.
                _quoteAlternativeInfo = (await Rows.QuoteAlternativeRow.GetFromIdxQuoteAlternativeIdAsync(_quoteAlternativeId, cancellationToken)).GetQuoteAlternativeInfo();
            }

            return _quoteAlternativeInfo;
        }

		[TemplateTag("qaid")]
		public override Task<int> GetIdAsync(System.Threading.CancellationToken cancellationToken = default)
		{
			// Returns the constructor id directly, without loading the alternative.
			return Task.FromResult(_quoteAlternativeId == 0 ? 0 : _quoteAlternativeId);
		}

		[TemplateTag("qaky")]
		public async Task<string> GetERPQuoteAlternativeKeyAsync(System.Threading.CancellationToken cancellationToken = default)
		{
            // For id 0 this returns an empty string and skips the load; otherwise it reads the
            // field from the cached info, as the getters below also do.
            return _quoteAlternativeId == 0 ? string.Empty : (await GetQuoteAlternativeAsync(cancellationToken)).ERPQuoteAlternativeKey;
		}

		[TemplateTag("qanm")]
		public async Task<string> GetNameAsync(System.Threading.CancellationToken cancellationToken = default)
		{
            return _quoteAlternativeId == 0 ? string.Empty : (await GetQuoteAlternativeAsync(cancellationToken)).Name;
		}

		[TemplateTag("qaf1")]
		public async Task<string> GetExtraField1Async(System.Threading.CancellationToken cancellationToken = default)
		{
            return _quoteAlternativeId == 0 ? string.Empty : (await GetQuoteAlternativeAsync(cancellationToken)).ExtraField1;
		}

		[TemplateTag("qaf2")]
		public async Task<string> GetExtraField2Async(System.Threading.CancellationToken cancellationToken = default)
		{
            return _quoteAlternativeId == 0 ? string.Empty : (await GetQuoteAlternativeAsync(cancellationToken)).ExtraField2;
		}

		[TemplateTag("qaf3")]
		public async Task<string> GetExtraField3Async(System.Threading.CancellationToken cancellationToken = default)
		{
            return _quoteAlternativeId == 0 ? string.Empty : (await GetQuoteAlternativeAsync(cancellationToken)).ExtraField3;
		}

		[TemplateTag("qaf4")]
		public async Task<string> GetExtraField4Async(System.Threading.CancellationToken cancellationToken = default)
		{
            return _quoteAlternativeId == 0 ? string.Empty : (await GetQuoteAlternativeAsync(cancellationToken)).ExtraField4;
		}

		[TemplateTag("qaf5")]
		public async Task<string> GetExtraField5Async(System.Threading.CancellationToken cancellationToken = default)
		{
            return _quoteAlternativeId == 0 ? string.Empty : (await GetQuoteAlternativeAsync(cancellationToken)).ExtraField5;
		}
    }
}
