/*
 * Holds free-text search settings and index statistics: enablement, word operators, word and
 * occurrence counts, last generation time and indexer state. It is a mutable data holder with no
 * behavior.
 */
using System;

namespace ZenreTix.CRM.Cache
{
	public class FreetextStatus
	{
		public FreetextStatus() {}

		public bool                   FreeTextEnabled { get; set; }
		public ZenreTix.Data.FreeTextOperator  SingleWordOperator { get; set; }
		public ZenreTix.Data.FreeTextOperator  MultiWordOperator { get; set; }
		public int                    CountWords { get; set; }
		public int                    Occurrences { get; set; }
		public DateTime               LastGenerated { get; set; }
		public bool                   AutoEnableTravelAreas { get; set; }
		public bool                   IsIndexerRunning { get; set; }
	}
}
