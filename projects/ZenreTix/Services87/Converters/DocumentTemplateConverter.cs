/*
 * Converts document templates between the CRM services and Services87 types. Most fields are
 * copied directly, while RecordType, Direction and QuoteDocType each go through their own
 * converter in both directions. After the copy, CustomConverters receives the source and
 * destination, and the array methods convert element by element.
 */
namespace ZenreTix.Services87.Converters
{
	public static class DocumentTemplateConverter
	{
		public static DocumentTemplate ToServices87(this ZenreTix.CRM.Services.DocumentTemplate source)
		{
			if(source == null)
				return null;

			// Deleted is copied like any other field, so deleted templates are converted too
			// rather than filtered out. RecordType, Direction and QuoteDocType use the
			// ToServices87 overload of their converters.
			var destination = new DocumentTemplate
			{
				DocumentTemplateId = source.DocumentTemplateId,
				Name = source.Name,
				Tooltip = source.Tooltip,
				SaveInDb = source.SaveInDb,
				Filename = source.Filename,
				DefaultOref = source.DefaultOref,
				RecordType = DocTmplTypeConverter.ToServices87(source.RecordType),
				Deleted = source.Deleted,
				Direction = DocTmplDirectionConverter.ToServices87(source.Direction),
				AutoeventId = source.AutoeventId,
				QuoteDocType = DocTmplQuoteTypeConverter.ToServices87(source.QuoteDocType)
			};
			// This is called after all eleven properties are set, so it can adjust any of them.
			CustomConverters.ToServices87(source, destination);

			return destination;
		}

		public static ZenreTix.CRM.Services.DocumentTemplate FromServices87(this DocumentTemplate source)
		{
			if(source == null)
				return null;

			var destination = new ZenreTix.CRM.Services.DocumentTemplate
			{
				DocumentTemplateId = source.DocumentTemplateId,
				Name = source.Name,
				Tooltip = source.Tooltip,
				SaveInDb = source.SaveInDb,
				Filename = source.Filename,
				DefaultOref = source.DefaultOref,
				RecordType = DocTmplTypeConverter.FromServices87(source.RecordType),
				Deleted = source.Deleted,
				Direction = DocTmplDirectionConverter.FromServices87(source.Direction),
				AutoeventId = source.AutoeventId,
				QuoteDocType = DocTmplQuoteTypeConverter.FromServices87(source.QuoteDocType)
			};
			// The reverse hook runs after the FromServices87 copies of the same eleven properties.
			CustomConverters.FromServices87(source, destination);

			return destination;
		}

		public static DocumentTemplate[] ToServices87(this ZenreTix.CRM.Services.DocumentTemplate[] source)
		{
			if(source == null)
				return null;

			var destination = new DocumentTemplate[source.Length];
			for(var i = 0;i < source.Length;i++)
				destination[i] = ToServices87(source[i]);

			return destination;
		}

		/// <summary>
		/// A null array gives null. Otherwise the length and order are kept and a null element maps
		/// to null.
		/// </summary>
		public static ZenreTix.CRM.Services.DocumentTemplate[] FromServices87(this DocumentTemplate[] source)
		{
			if(source == null)
				return null;

			var destination = new ZenreTix.CRM.Services.DocumentTemplate[source.Length];
			for(var i = 0;i < source.Length;i++)
				destination[i] = FromServices87(source[i]);

			return destination;
		}
	}
}
