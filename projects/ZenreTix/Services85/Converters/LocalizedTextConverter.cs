/*
 * Maps LocalizedText both ways between the CRM services type and the unqualified type, one object
 * or an array at a time. Scalar methods copy six fields into a new object, sending Type through
 * LocalizedTextTypeConverter, and then call CustomConverters. Array methods convert index by
 * index.
 */
namespace ZenreTix.Services85.Converters {
	public static class LocalizedTextConverter {
		public static LocalizedText ToServices85(this ZenreTix.CRM.Services.LocalizedText source) {
			if (source == null) {
				return null;
			}
			// Only Type is converted; LanguageId, ResourceId, Text, LocalizedTextId and IsBuiltIn
			// are assigned directly.
			LocalizedText result = new LocalizedText {
				LanguageId = source.LanguageId,
				ResourceId = source.ResourceId,
				Text = source.Text,
				Type = LocalizedTextTypeConverter.ToServices85(source.Type),
				LocalizedTextId = source.LocalizedTextId,
				IsBuiltIn = source.IsBuiltIn
			};
			// Runs after the initializer, so CustomConverters sees the converted Type as well as
			// the copied fields.
			CustomConverters.ToServices85(source, result);
			return result;
		}

		public static ZenreTix.CRM.Services.LocalizedText FromServices85(this LocalizedText source) {
			if (source == null) {
				return null;
			}
			ZenreTix.CRM.Services.LocalizedText result = new ZenreTix.CRM.Services.LocalizedText {
				LanguageId = source.LanguageId,
				ResourceId = source.ResourceId,
				Text = source.Text,
				Type = LocalizedTextTypeConverter.FromServices85(source.Type),
				LocalizedTextId = source.LocalizedTextId,
				IsBuiltIn = source.IsBuiltIn
			};
			CustomConverters.FromServices85(source, result);
			return result;
		}

		public static LocalizedText[] ToServices85(this ZenreTix.CRM.Services.LocalizedText[] source) {
			if (source == null) {
				return null;
			}
			// Sized to source.Length, and null elements remain null at their index.
			LocalizedText[] array = new LocalizedText[source.Length];
			for (int i = 0; i < source.Length; i++) {
				array[i] = ToServices85(source[i]);
			}
			return array;
		}

		public static ZenreTix.CRM.Services.LocalizedText[] FromServices85(this LocalizedText[] source) {
			if (source == null) {
				return null;
			}
			ZenreTix.CRM.Services.LocalizedText[] array = new ZenreTix.CRM.Services.LocalizedText[source.Length];
			for (int i = 0; i < source.Length; i++) {
				array[i] = FromServices85(source[i]);
			}
			return array;
		}
	}
}
