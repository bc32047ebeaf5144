/*
 * Maps LanguageInfo both ways between the CRM services type and the unqualified type, singly or
 * per array. The scalar methods copy seven fields, among them LCID and the ISO language name
 * fields, directly with no nested converter, and then call CustomConverters. The array methods
 * loop over the scalar ones.
 */
namespace ZenreTix.Services85.Converters {
	public static class LanguageInfoConverter {
		public static LanguageInfo ToServices85(this ZenreTix.CRM.Services.LanguageInfo source) {
			if (source == null) {
				return null;
			}
			LanguageInfo result = new LanguageInfo {
				LanguageInfoId = source.LanguageInfoId,
				LCID = source.LCID,
				EnglishName = source.EnglishName,
				NativeName = source.NativeName,
				ThreeLetterISOLanguageName = source.ThreeLetterISOLanguageName,
				TwoLetterISOLanguageName = source.TwoLetterISOLanguageName,
				IsBuiltIn = source.IsBuiltIn
			};
			// Comes after the field copy, so CustomConverters sees LanguageInfoId, LCID and the
			// name fields already set on result.
			CustomConverters.ToServices85(source, result);
			return result;
		}

		public static ZenreTix.CRM.Services.LanguageInfo FromServices85(this LanguageInfo source) {
			if (source == null) {
				return null;
			}
			// Must list the same seven fields as ToServices85; a field missing here is not taken
			// from source in this direction.
			ZenreTix.CRM.Services.LanguageInfo result = new ZenreTix.CRM.Services.LanguageInfo {
				LanguageInfoId = source.LanguageInfoId,
				LCID = source.LCID,
				EnglishName = source.EnglishName,
				NativeName = source.NativeName,
				ThreeLetterISOLanguageName = source.ThreeLetterISOLanguageName,
				TwoLetterISOLanguageName = source.TwoLetterISOLanguageName,
				IsBuiltIn = source.IsBuiltIn
			};
			CustomConverters.FromServices85(source, result);
			return result;
		}

		public static LanguageInfo[] ToServices85(this ZenreTix.CRM.Services.LanguageInfo[] source) {
			if (source == null) {
				return null;
			}
			LanguageInfo[] array = new LanguageInfo[source.Length];
			for (int i = 0; i < source.Length; i++) {
				array[i] = ToServices85(source[i]);
			}
			return array;
		}

		/// <summary>
		/// A null array gives null. Otherwise each index is converted in order, and null elements
		/// stay null.
		/// </summary>
		public static ZenreTix.CRM.Services.LanguageInfo[] FromServices85(this LanguageInfo[] source) {
			if (source == null) {
				return null;
			}
			ZenreTix.CRM.Services.LanguageInfo[] array = new ZenreTix.CRM.Services.LanguageInfo[source.Length];
			for (int i = 0; i < source.Length; i++) {
				array[i] = FromServices85(source[i]);
			}
			return array;
		}
	}
}
