
/*
 * Maps quote version attachments, each a document id and an included flag, between the
 * ZenreTix.CRM.Services model and the Services84 model in both directions. The single-object
 * methods copy the two members and then hand the source and the result to CustomConverters. The
 * array methods run the single-object method on each slot of a new array of the same length.
 */
namespace ZenreTix.Services84.Converters
{
	public static class QuoteVersionAttachmentConverter
	{
		public static QuoteVersionAttachment ToServices84(this ZenreTix.CRM.Services.QuoteVersionAttachment source)
		{
			// Null input gives null, which lets the array methods keep null slots instead of
			// failing on them.
			if (source is null)
				return null;

			var converted = new QuoteVersionAttachment()
			{
				DocumentId = source.DocumentId,
				Included = source.Included,
			};

			ZenreTix.Services84.Converters.CustomConverters.ToServices84(source, converted);

			return converted;
		}

		public static ZenreTix.CRM.Services.QuoteVersionAttachment FromServices84(this QuoteVersionAttachment source)
		{
			if (source is null)
				return null;

			var converted = new ZenreTix.CRM.Services.QuoteVersionAttachment()
			{
				DocumentId = source.DocumentId,
				Included = source.Included,
			};

			CustomConverters.FromServices84(source, converted);

			return converted;
		}

		public static QuoteVersionAttachment[] ToServices84(this ZenreTix.CRM.Services.QuoteVersionAttachment[] source)
		{
			if (source is null)
				return null;

			var converted = new QuoteVersionAttachment[source.Length];
			for (int ix = 0; ix < source.Length; ix++)
				converted[ix] = source[ix].ToServices84();
			return converted;
		}

		public static ZenreTix.CRM.Services.QuoteVersionAttachment[] FromServices84(this QuoteVersionAttachment[] source)
		{
			if (source is null)
				return null;

			var converted = new ZenreTix.CRM.Services.QuoteVersionAttachment[source.Length];
			for (int ix = 0; ix < source.Length; ix++)
				converted[ix] = source[ix].FromServices84();
			return converted;
		}
	}
}
