using ZenreTix.CRM.Rows;
using System.Linq;

namespace ZenreTix.CRM.Sale
{
    /// <summary>
    /// Support class for computing the recalculated values of a given quote alternative.
    /// </summary>
    public class QuoteAlternativeRecalculatedHelper
    {
        /// <summary>
        /// Gets / Sets whether the quote alternative itself has changed.
        /// </summary>
        public bool QuoteAlternativeHasChanged { get; set; }

        /// <summary>
        /// Returns true if this helper contains any changes to the associated
        /// quote lines.
        /// </summary>
        public bool QuoteLinesHasChanged
        {
            get
            {
                // This uses the non-short-circuit | operator, so all three counts are read. Any
                // one being non-empty marks the quote lines as changed.
                return Changed.Count > 0 | Added.Count > 0 | Deleted.Count > 0;
            }
        }

        /// <summary>
        /// Gets / Sets the quote alternative.
        /// </summary>
        public QuoteAlternativeInfo QuoteAlternative { get; set; }

        /// <summary>
        /// Gets / Sets the changed quote lines.
        /// </summary>
        public QuoteLineRows Changed
        {
            // The setter does not check for null; assigning null makes QuoteLinesHasChanged and
            // ToQuoteAlternativeRecalculatedInfo throw.
            get => _changed;
            set => _changed = value;
        }

        /// <summary>
        /// Gets / Sets the deleted quote lines.
        /// </summary>
        public QuoteLineRows Deleted
        {
            get => _deleted;
            set => _deleted = value;
        }

        /// <summary>
        /// Gets / Sets the added quote lines.
        /// </summary>
        public QuoteLineRows Added
        {
            get => _added;
            set => _added = value;
        }

        /// <summary>
        /// Helper method that maps the added, changed and deleted quote lines
        /// to their ids.
        /// </summary>
        /// <returns>QuoteAlternativeRecalculatedInfo object holding the quote alternative and the ids of the quote lines mentioned.</returns>
        internal QuoteAlternativeRecalculatedInfo ToQuoteAlternativeRecalculatedInfo()
        {
            // Only line ids are carried over, not the rows themselves. Empty collections give
            // empty arrays, not null.
            return new QuoteAlternativeRecalculatedInfo
            {
                ChangedQuoteAlternative = QuoteAlternative,
                Added = Added.ToArray().Select(l => l.QuoteLineId).ToArray(),
                Changed = Changed.ToArray().Select(l => l.QuoteLineId).ToArray(),
                Deleted = Deleted.ToArray().Select(l => l.QuoteLineId).ToArray(),
            };
        }

        /// <summary>
        /// Each helper starts with its own empty collections, so the count checks work without any
        /// setup.
        /// </summary>
        private QuoteLineRows _changed = QuoteLineRows.CreateNew();
        private QuoteLineRows _deleted = QuoteLineRows.CreateNew();
        private QuoteLineRows _added = QuoteLineRows.CreateNew();
    }
}
