/*
 * Maps two related template types both ways between the CRM services namespace and the unqualified
 * types, for single objects or arrays. DocumentTemplateConverter handles the smaller type.
 * DocumentTemplateEntityConverter handles the entity, which carries the same eleven fields plus
 * nine more. Scalar methods build a new object in an initializer, send enum-like fields through
 * the DocTmpl converters, then call CustomConverters with source and result. Array methods call
 * the scalar method once per index.
 */
namespace ZenreTix.Services85.Converters {
	/// <summary>
	/// The two scalar initializers in this class list the same eleven fields in the same order, so
	/// a field added to one side needs its mirror line in the other, or it is lost in that
	/// direction.
	/// </summary>
	public static class DocumentTemplateConverter {
		public static DocumentTemplate ToServices85(this ZenreTix.CRM.Services.DocumentTemplate source) {
			if (source == null) {
				return null;
			}
			// RecordType, Direction and QuoteDocType go through their own converters instead of
			// being assigned directly; the other eight fields are assigned as they are.
			DocumentTemplate result = new DocumentTemplate {
				DocumentTemplateId = source.DocumentTemplateId,
				Name = source.Name,
				Tooltip = source.Tooltip,
				SaveInDb = source.SaveInDb,
				Filename = source.Filename,
				DefaultOref = source.DefaultOref,
				RecordType = DocTmplTypeConverter.ToServices85(source.RecordType),
				Deleted = source.Deleted,
				Direction = DocTmplDirectionConverter.ToServices85(source.Direction),
				AutoeventId = source.AutoeventId,
				QuoteDocType = DocTmplQuoteTypeConverter.ToServices85(source.QuoteDocType)
			};
			// Called last, after every initializer field is set, so CustomConverters works on a
			// fully populated result.
			CustomConverters.ToServices85(source, result);
			return result;
		}

		public static ZenreTix.CRM.Services.DocumentTemplate FromServices85(this DocumentTemplate source) {
			if (source == null) {
				return null;
			}
			ZenreTix.CRM.Services.DocumentTemplate result = new ZenreTix.CRM.Services.DocumentTemplate {
				DocumentTemplateId = source.DocumentTemplateId,
				Name = source.Name,
				Tooltip = source.Tooltip,
				SaveInDb = source.SaveInDb,
				Filename = source.Filename,
				DefaultOref = source.DefaultOref,
				RecordType = DocTmplTypeConverter.FromServices85(source.RecordType),
				Deleted = source.Deleted,
				Direction = DocTmplDirectionConverter.FromServices85(source.Direction),
				AutoeventId = source.AutoeventId,
				QuoteDocType = DocTmplQuoteTypeConverter.FromServices85(source.QuoteDocType)
			};
			CustomConverters.FromServices85(source, result);
			return result;
		}

		/// <summary>
		/// A null array gives null and an empty array gives a new empty array. A null element stays
		/// null at its index because the scalar overload returns null for it; for example, {t1,
		/// null} becomes {t1', null}.
		/// </summary>
		public static DocumentTemplate[] ToServices85(this ZenreTix.CRM.Services.DocumentTemplate[] source) {
			if (source == null) {
				return null;
			}
			DocumentTemplate[] array = new DocumentTemplate[source.Length];
			for (int i = 0; i < source.Length; i++) {
				array[i] = ToServices85(source[i]);
			}
			return array;
		}

		public static ZenreTix.CRM.Services.DocumentTemplate[] FromServices85(this DocumentTemplate[] source) {
			if (source == null) {
				return null;
			}
			ZenreTix.CRM.Services.DocumentTemplate[] array = new ZenreTix.CRM.Services.DocumentTemplate[source.Length];
			for (int i = 0; i < source.Length; i++) {
				array[i] = FromServices85(source[i]);
			}
			return array;
		}
	}

	/// <summary>
	/// Keeps its own copy of the field list, so a change to any of the eleven fields shared with
	/// DocumentTemplate has to be repeated here as well as in DocumentTemplateConverter.
	/// </summary>
	public static class DocumentTemplateEntityConverter {
		public static DocumentTemplateEntity ToServices85(this ZenreTix.CRM.Services.DocumentTemplateEntity source) {
			if (source == null) {
				return null;
			}
			// Twenty fields: RecordType, Direction, QuoteDocType and PrivacyDocType pass through
			// converters, and the other sixteen are assigned directly.
			DocumentTemplateEntity result = new DocumentTemplateEntity {
				DocumentTemplateId = source.DocumentTemplateId,
				Name = source.Name,
				Tooltip = source.Tooltip,
				SaveInDb = source.SaveInDb,
				Filename = source.Filename,
				DefaultOref = source.DefaultOref,
				RecordType = DocTmplTypeConverter.ToServices85(source.RecordType),
				Deleted = source.Deleted,
				Direction = DocTmplDirectionConverter.ToServices85(source.Direction),
				AutoeventId = source.AutoeventId,
				IntentId = source.IntentId,
				IsDefaultPublished = source.IsDefaultPublished,
				Rank = source.Rank,
				LoadTemplateFromPlugin = source.LoadTemplateFromPlugin,
				MimeType = source.MimeType,
				IsInUseInGuides = source.IsInUseInGuides,
				DocumentTypeKey = source.DocumentTypeKey,
				QuoteDocType = DocTmplQuoteTypeConverter.ToServices85(source.QuoteDocType),
				PrivacyDocType = DocTmplPrivacyTypeConverter.ToServices85(source.PrivacyDocType),
				EmailSubject = source.EmailSubject
			};
			CustomConverters.ToServices85(source, result);
			return result;
		}

		public static ZenreTix.CRM.Services.DocumentTemplateEntity FromServices85(this DocumentTemplateEntity source) {
			if (source == null) {
				return null;
			}
			ZenreTix.CRM.Services.DocumentTemplateEntity result = new ZenreTix.CRM.Services.DocumentTemplateEntity {
				DocumentTemplateId = source.DocumentTemplateId,
				Name = source.Name,
				Tooltip = source.Tooltip,
				SaveInDb = source.SaveInDb,
				Filename = source.Filename,
				DefaultOref = source.DefaultOref,
				RecordType = DocTmplTypeConverter.FromServices85(source.RecordType),
				Deleted = source.Deleted,
				Direction = DocTmplDirectionConverter.FromServices85(source.Direction),
				AutoeventId = source.AutoeventId,
				IntentId = source.IntentId,
				IsDefaultPublished = source.IsDefaultPublished,
				Rank = source.Rank,
				LoadTemplateFromPlugin = source.LoadTemplateFromPlugin,
				MimeType = source.MimeType,
				IsInUseInGuides = source.IsInUseInGuides,
				DocumentTypeKey = source.DocumentTypeKey,
				QuoteDocType = DocTmplQuoteTypeConverter.FromServices85(source.QuoteDocType),
				PrivacyDocType = DocTmplPrivacyTypeConverter.FromServices85(source.PrivacyDocType),
				EmailSubject = source.EmailSubject
			};
			// Same order as the other direction: the fields are set first, then
			// CustomConverters.FromServices85 is called with the new CRM-side object as its second
			// argument.
			CustomConverters.FromServices85(source, result);
			return result;
		}

		public static DocumentTemplateEntity[] ToServices85(this ZenreTix.CRM.Services.DocumentTemplateEntity[] source) {
			if (source == null) {
				return null;
			}
			DocumentTemplateEntity[] array = new DocumentTemplateEntity[source.Length];
			for (int i = 0; i < source.Length; i++) {
				array[i] = ToServices85(source[i]);
			}
			return array;
		}

		/// <summary>
		/// Output length always equals input length, and index i of the result holds the conversion
		/// of source[i].
		/// </summary>
		public static ZenreTix.CRM.Services.DocumentTemplateEntity[] FromServices85(this DocumentTemplateEntity[] source) {
			if (source == null) {
				return null;
			}
			ZenreTix.CRM.Services.DocumentTemplateEntity[] array = new ZenreTix.CRM.Services.DocumentTemplateEntity[source.Length];
			for (int i = 0; i < source.Length; i++) {
				array[i] = FromServices85(source[i]);
			}
			return array;
		}
	}
}
