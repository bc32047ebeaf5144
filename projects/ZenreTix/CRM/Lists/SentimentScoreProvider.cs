using ZenreTix.Data;

namespace ZenreTix.CRM.Lists
{
	/// <summary>
	/// A list of sentiment scores (positive, negative, neutral, unknown) with resource-strings instead of hardcoded strings that can be mapped to smileys etc. in the UI.
	/// The option values don't map to the internal representation that we use in mondo.
	/// </summary>
	[MDOProviderPlugin("Sentiment")]
	public class SentimentScoreProvider : LiteralsOnlyBase
	{
		public const string ProviderName = "Sentiment";

		/// <summary>
		/// These ids are public constants that callers can store or compare, so changing them
		/// changes what saved values mean.
		/// </summary>
		public const int IdPositive = 1;
		public const int IdNegative = 2;
		public const int IdNeutral = 3;
		public const int IdUnknown = 4;

		/// <summary>
		/// The value strings are carried on each item next to its id, letting the UI map an entry
		/// to an icon without relying on the numeric id.
		/// </summary>
		public const string ValuePositive = "sentimentPositive";
		public const string ValueNegative = "sentimentNegative";
		public const string ValueNeutral = "sentimentNeutral";
		public const string ValueUnknown = "sentimentUnknown";

		protected override void AddItems()
		{
			// The fourth argument gives the display rank, which here equals the id, so the list
			// always shows positive, negative, neutral, unknown in that order.
			RawRootItems.Add(new SoListItem(IdPositive, "[SR_TICKET_SENTIMENT_POSITIVE]", "[SR_TICKET_SENTIMENT_POSITIVE_TOOLTIP]", 1, false, "", 0, ValuePositive, "", "", ""));
			RawRootItems.Add(new SoListItem(IdNegative, "[SR_TICKET_SENTIMENT_NEGATIVE]", "[SR_TICKET_SENTIMENT_NEGATIVE_TOOLTIP]", 2, false, "", 0, ValueNegative, "", "", ""));
			RawRootItems.Add(new SoListItem(IdNeutral, "[SR_TICKET_SENTIMENT_NEUTRAL]", "[SR_TICKET_SENTIMENT_NEUTRAL_TOOLTIP]", 3, false, "", 0, ValueNeutral, "", "", ""));
			RawRootItems.Add(new SoListItem(IdUnknown, "[SR_TICKET_SENTIMENT_UNKNOWN]", "[SR_TICKET_SENTIMENT_UNKNOWN_TOOLTIP]", 4, false, "", 0, ValueUnknown, "", "", ""));
		}

	}
}
