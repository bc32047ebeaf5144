/*
 * Maps document template summaries between the internal CRM service type and the Services86 type.
 * Plain fields are copied as they are. RecordType, Direction and QuoteDocType go through extension
 * methods on their enum values. The object is then finished by the Carrier step on the pair. The
 * array overloads keep length and order and reuse the single-item methods.
 */
using SOTypes = ZenreTix.CRM.Services;

namespace ZenreTix.Services86.Converters
{
	/// <summary>
	/// Converts document template summaries in both directions; the three enum fields are mapped by
	/// their own enum converters rather than assigned directly.
	/// </summary>
	public static class DocumentTemplateConverter
	{
		public static DocumentTemplate ToServices86(this SOTypes.DocumentTemplate source)
		{
			if (source == null)
			{ return null; }

			// On the way out, each enum property calls ToServices86 on its own value, so the
			// overload is chosen by the internal enum type with no cast.
			var target = new DocumentTemplate()
			{
				DocumentTemplateId = source.DocumentTemplateId,
				Name = source.Name,
				Tooltip = source.Tooltip,
				SaveInDb = source.SaveInDb,
				Filename = source.Filename,
				DefaultOref = source.DefaultOref,
				RecordType = source.RecordType.ToServices86(),
				Deleted = source.Deleted,
				Direction = source.Direction.ToServices86(),
				AutoeventId = source.AutoeventId,
				QuoteDocType = source.QuoteDocType.ToServices86(),
			};

			((SOTypes.Carrier)source).ToServices86(target);

			return target;
		}
		public static SOTypes.DocumentTemplate FromServices86(this DocumentTemplate source)
		{
			if (source == null)
			{ return null; }

			// On the way in, each Services86 enum is first cast to DocTmplType, DocTmplDirection
			// or DocTmplQuoteType so that the matching FromServices86 overload is called. A new
			// enum field needs the same cast and converter here.
			var target = new SOTypes.DocumentTemplate()
			{
				DocumentTemplateId = source.DocumentTemplateId,
				Name = source.Name,
				Tooltip = source.Tooltip,
				SaveInDb = source.SaveInDb,
				Filename = source.Filename,
				DefaultOref = source.DefaultOref,
				RecordType = ((DocTmplType)source.RecordType).FromServices86(),
				Deleted = source.Deleted,
				Direction = ((DocTmplDirection)source.Direction).FromServices86(),
				AutoeventId = source.AutoeventId,
				QuoteDocType =  ((DocTmplQuoteType)source.QuoteDocType).FromServices86(),
			};

			((Carrier)source).FromServices86(target);

			return target;
		}

		public static DocumentTemplate[] ToServices86(this SOTypes.DocumentTemplate[] source)
		{ 
			if (source == null)
			{ return null; }

			var target = new DocumentTemplate[source.Length];
			for (int index = 0; index < source.Length; index++)
			{
				// Each element converts on its own; null elements stay null and the length is
				// kept.
				target[index] = ((SOTypes.DocumentTemplate)source[index]).ToServices86();
			}

			return target;
		}
		
		public static SOTypes.DocumentTemplate[] FromServices86(this DocumentTemplate[] source)
		{ 
			if (source == null)
			{ return null; }

			var target = new SOTypes.DocumentTemplate[source.Length];
			for (int index = 0; index < source.Length; index++)
			{
				target[index] = ((DocumentTemplate)source[index]).FromServices86();
			}

			return target;
		}
	}
}
