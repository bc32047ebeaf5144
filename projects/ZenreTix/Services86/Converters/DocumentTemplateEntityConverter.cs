/*
 * Maps full document template records between the internal CRM service type and the Services86
 * type. It shares the summary type's fields and enum handling, and adds IntentId, Rank,
 * DocumentTypeKey, EmailSubject and further flags. Each single-item method returns null on null
 * input, fills a new target, then runs the Carrier step. The array methods apply them slot by
 * slot.
 */
using SOTypes = ZenreTix.CRM.Services;

namespace ZenreTix.Services86.Converters
{
	/// <summary>
	/// Converts full document template records in both directions; this type adds publishing,
	/// plugin, MIME type, guide and privacy fields to the summary type.
	/// </summary>
	public static class DocumentTemplateEntityConverter
	{
		public static DocumentTemplateEntity ToServices86(this SOTypes.DocumentTemplateEntity source)
		{
			if (source == null)
			{ return null; }

			// Four enum fields convert through their own ToServices86 extensions: RecordType,
			// Direction, QuoteDocType and PrivacyDocType. Every other field is a plain copy, so
			// strings such as MimeType or EmailSubject pass through with no check, null included.
			var target = new DocumentTemplateEntity()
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
				IntentId = source.IntentId,
				IsDefaultPublished = source.IsDefaultPublished,
				Rank = source.Rank,
				LoadTemplateFromPlugin = source.LoadTemplateFromPlugin,
				MimeType = source.MimeType,
				IsInUseInGuides = source.IsInUseInGuides,
				DocumentTypeKey = source.DocumentTypeKey,
				QuoteDocType = source.QuoteDocType.ToServices86(),
				PrivacyDocType = source.PrivacyDocType.ToServices86(),
				EmailSubject = source.EmailSubject,
			};

			((SOTypes.Carrier)source).ToServices86(target);

			return target;
		}
		public static SOTypes.DocumentTemplateEntity FromServices86(this DocumentTemplateEntity source)
		{
			if (source == null)
			{ return null; }

			// The casts to DocTmplType, DocTmplDirection, DocTmplQuoteType and DocTmplPrivacyType
			// pick the FromServices86 overload for each Services86 enum. This list must match the
			// one in ToServices86 field for field, or a missing field takes its default value in
			// the target.
			var target = new SOTypes.DocumentTemplateEntity()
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
				IntentId = source.IntentId,
				IsDefaultPublished = source.IsDefaultPublished,
				Rank = source.Rank,
				LoadTemplateFromPlugin = source.LoadTemplateFromPlugin,
				MimeType = source.MimeType,
				IsInUseInGuides = source.IsInUseInGuides,
				DocumentTypeKey = source.DocumentTypeKey,
				QuoteDocType =  ((DocTmplQuoteType)source.QuoteDocType).FromServices86(),
				PrivacyDocType =  ((DocTmplPrivacyType)source.PrivacyDocType).FromServices86(),
				EmailSubject = source.EmailSubject,
			};

			((Carrier)source).FromServices86(target);

			return target;
		}

		public static DocumentTemplateEntity[] ToServices86(this SOTypes.DocumentTemplateEntity[] source)
		{ 
			// A null array gives null, not an empty array.
			if (source == null)
			{ return null; }

			var target = new DocumentTemplateEntity[source.Length];
			for (int index = 0; index < source.Length; index++)
			{
				// Order and length are kept; a null entry gives null.
				target[index] = ((SOTypes.DocumentTemplateEntity)source[index]).ToServices86();
			}

			return target;
		}
		
		public static SOTypes.DocumentTemplateEntity[] FromServices86(this DocumentTemplateEntity[] source)
		{ 
			if (source == null)
			{ return null; }

			// The new array has the input's length, so its slots start as null and an empty input
			// gives an empty result. Each slot is then replaced by the converted element.
			var target = new SOTypes.DocumentTemplateEntity[source.Length];
			for (int index = 0; index < source.Length; index++)
			{
				target[index] = ((DocumentTemplateEntity)source[index]).FromServices86();
			}

			return target;
		}
	}
}
