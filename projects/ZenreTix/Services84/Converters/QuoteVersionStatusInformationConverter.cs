
/*
 * Maps quote version status information between the ZenreTix.CRM.Services model and the Services84
 * model in both directions; each item is a status plus an icon hint, a message and a tooltip.
 * Status is converted through its own overload, while the three display members are assigned
 * directly. CustomConverters then gets the source and the result. The array methods build an array
 * of the same length and convert each slot.
 */
namespace ZenreTix.Services84.Converters
{
	public static class QuoteVersionStatusInformationConverter
	{
		public static QuoteVersionStatusInformation ToServices84(this ZenreTix.CRM.Services.QuoteVersionStatusInformation source)
		{
			if (source is null)
				return null;

			var converted = new QuoteVersionStatusInformation()
			{
				Status = source.Status.ToServices84(),
				IconHint = source.IconHint,
				DisplayMessage = source.DisplayMessage,
				DisplayTooltip = source.DisplayTooltip,
			};

			ZenreTix.Services84.Converters.CustomConverters.ToServices84(source, converted);

			return converted;
		}

		public static ZenreTix.CRM.Services.QuoteVersionStatusInformation FromServices84(this QuoteVersionStatusInformation source)
		{
			if (source is null)
				return null;

			var converted = new ZenreTix.CRM.Services.QuoteVersionStatusInformation()
			{
				Status = source.Status.FromServices84(),
				IconHint = source.IconHint,
				DisplayMessage = source.DisplayMessage,
				DisplayTooltip = source.DisplayTooltip,
			};

			CustomConverters.FromServices84(source, converted);

			return converted;
		}

		public static QuoteVersionStatusInformation[] ToServices84(this ZenreTix.CRM.Services.QuoteVersionStatusInformation[] source)
		{
			if (source is null)
				return null;

			var converted = new QuoteVersionStatusInformation[source.Length];
			// Null elements are kept as null.
			for (int ix = 0; ix < source.Length; ix++)
				converted[ix] = source[ix].ToServices84();
			return converted;
		}

		public static ZenreTix.CRM.Services.QuoteVersionStatusInformation[] FromServices84(this QuoteVersionStatusInformation[] source)
		{
			if (source is null)
				return null;

			var converted = new ZenreTix.CRM.Services.QuoteVersionStatusInformation[source.Length];
			for (int ix = 0; ix < source.Length; ix++)
				converted[ix] = source[ix].FromServices84();
			return converted;
		}
	}
}
