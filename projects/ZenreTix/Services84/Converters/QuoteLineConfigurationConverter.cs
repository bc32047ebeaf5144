
/*
 * Maps quote line configuration objects between the ZenreTix.CRM.Services model and the Services84
 * model, in both directions, for single objects and for arrays. Each single-object method copies
 * the nine members one to one. It then hands the source and the new object to CustomConverters, so
 * any extra adjustment runs on a target that is already filled. The array methods build an array
 * of the same length and call the single-object method for each slot.
 */
namespace ZenreTix.Services84.Converters
{
	public static class QuoteLineConfigurationConverter
	{
		public static QuoteLineConfiguration ToServices84(this ZenreTix.CRM.Services.QuoteLineConfiguration source)
		{
			// A null input gives null rather than an empty configuration, so callers must handle a
			// null result.
			if (source is null)
				return null;

			var converted = new QuoteLineConfiguration()
			{
				QuoteLineConfigurationId = source.QuoteLineConfigurationId,
				FieldName = source.FieldName,
				Label = source.Label,
				Tooltip = source.Tooltip,
				Editable = source.Editable,
				InUse = source.InUse,
				Mandatory = source.Mandatory,
				Rank = source.Rank,
				RestrictEdit = source.RestrictEdit,
			};

			// Runs after every member is copied, so anything the hook sets overrides the plain
			// copy.
			ZenreTix.Services84.Converters.CustomConverters.ToServices84(source, converted);

			return converted;
		}

		public static ZenreTix.CRM.Services.QuoteLineConfiguration FromServices84(this QuoteLineConfiguration source)
		{
			if (source is null)
				return null;

			var converted = new ZenreTix.CRM.Services.QuoteLineConfiguration()
			{
				QuoteLineConfigurationId = source.QuoteLineConfigurationId,
				FieldName = source.FieldName,
				Label = source.Label,
				Tooltip = source.Tooltip,
				Editable = source.Editable,
				InUse = source.InUse,
				Mandatory = source.Mandatory,
				Rank = source.Rank,
				RestrictEdit = source.RestrictEdit,
			};

			CustomConverters.FromServices84(source, converted);

			return converted;
		}

		public static QuoteLineConfiguration[] ToServices84(this ZenreTix.CRM.Services.QuoteLineConfiguration[] source)
		{
			if (source is null)
				return null;

			var converted = new QuoteLineConfiguration[source.Length];
			// A null element stays null in its slot, because the single-object method returns null
			// for it, and an empty array gives an empty array.
			for (int ix = 0; ix < source.Length; ix++)
				converted[ix] = source[ix].ToServices84();
			return converted;
		}

		public static ZenreTix.CRM.Services.QuoteLineConfiguration[] FromServices84(this QuoteLineConfiguration[] source)
		{
			if (source is null)
				return null;

			var converted = new ZenreTix.CRM.Services.QuoteLineConfiguration[source.Length];
			for (int ix = 0; ix < source.Length; ix++)
				converted[ix] = source[ix].FromServices84();
			return converted;
		}
	}
}
