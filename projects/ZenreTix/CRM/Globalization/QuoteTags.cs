/*
 * Resolves template tag values for one quote, identified by the id given to the constructor.
 * GetQuoteAsync checks for a matching QuoteInfo in Data, then the first IQuoteInfoPopulator in
 * Data, then a row lookup, and caches the first result in _quoteInfo. The row lookup runs only for
 * a non-zero id, so for id 0 the method can return null. Every getter therefore tests for id 0
 * first and returns 0 or an empty string.
 */
using System.Linq;
using System.Threading.Tasks;
using ZenreTix.IO;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Sale;

namespace ZenreTix.CRM.Globalization
{
    internal class QuoteTags : TagContainer
	{
        /// <summary>
        /// Cache reused by all getters after the first successful load.
        /// </summary>
        protected QuoteInfo _quoteInfo;
        private readonly int _quoteId;
        public QuoteTags(int quoteId)
        {
            _quoteId = quoteId;
        }

        protected async Task<QuoteInfo> GetQuoteAsync(System.Threading.CancellationToken cancellationToken)
        {
            if (_quoteInfo == null)
            {
                _quoteInfo = Data.OfType<QuoteInfo>().FirstOrDefault(q => q.QuoteId == _quoteId);
            }

            if (_quoteInfo == null)
            {
                var quoteInfoPopulator = Data.OfType<IQuoteInfoPopulator>().FirstOrDefault();
                if (quoteInfoPopulator != null)
                {
                    _quoteInfo = quoteInfoPopulator.GetSimpleInfo(_quoteId);
                }
            }

            // The zero check keeps id 0 away from the row lookup, leaving the result null when the
            // first two sources found nothing.
            if (_quoteInfo == null && _quoteId != 0)
            {
                _quoteInfo = (await QuoteRow.GetFromIdxQuoteIdAsync(_quoteId, cancellationToken)).GetQuoteInfo();
            }

            return _quoteInfo;
        }
		
		[TemplateTag("quid")]
		public override async Task<int> GetIdAsync(System.Threading.CancellationToken cancellationToken = default)
		{
            // For a non-zero id this loads the quote and returns the QuoteId stored on it, rather
            // than the constructor value.
            return _quoteId == 0 ? 0 : (await GetQuoteAsync(cancellationToken)).QuoteId;
		}

		[TemplateTag("qkey")]
		public async Task<string> GetERPQuoteKeyAsync(System.Threading.CancellationToken cancellationToken = default)
		{
            return _quoteId == 0 ? string.Empty : (await GetQuoteAsync(cancellationToken)).ERPQuoteKey;
		}

		[TemplateTag("qord")]
		public async Task<string> GetERPOrderKeyAsync(System.Threading.CancellationToken cancellationToken = default)
		{
            return _quoteId == 0 ? string.Empty : (await GetQuoteAsync(cancellationToken)).ERPOrderKey;
		}

		[TemplateTag("qpon")]
		public async Task<string> GetPoNumberAsync(System.Threading.CancellationToken cancellationToken = default)
		{
            return _quoteId == 0 ? string.Empty : (await GetQuoteAsync(cancellationToken)).PoNumber;
		}

		[TemplateTag("qcom")]
		public async Task<string> GetCommentAsync(System.Threading.CancellationToken cancellationToken = default)
		{
            // This tag is served from the quote's OrderComment field.
            return _quoteId == 0 ? string.Empty : (await GetQuoteAsync(cancellationToken)).OrderComment;
		}
    }
}
