/*
 * Maps LegalBase both ways between the CRM services type and the unqualified type, one object or
 * an array at a time. Scalar methods copy LegalBaseId, Name, Tooltip, Rank, Key and Deleted into a
 * new object and then call CustomConverters. Array methods call the scalar method for each index.
 */
namespace ZenreTix.Services85.Converters {
	public static class LegalBaseConverter {
		public static LegalBase ToServices85(this ZenreTix.CRM.Services.LegalBase source) {
			if (source == null) {
				return null;
			}
			LegalBase result = new LegalBase {
				LegalBaseId = source.LegalBaseId,
				Name = source.Name,
				Tooltip = source.Tooltip,
				Rank = source.Rank,
				Key = source.Key,
				Deleted = source.Deleted
			};
			// Runs after the six fields are set, so CustomConverters works on a filled result.
			CustomConverters.ToServices85(source, result);
			return result;
		}

		public static ZenreTix.CRM.Services.LegalBase FromServices85(this LegalBase source) {
			if (source == null) {
				return null;
			}
			ZenreTix.CRM.Services.LegalBase result = new ZenreTix.CRM.Services.LegalBase {
				LegalBaseId = source.LegalBaseId,
				Name = source.Name,
				Tooltip = source.Tooltip,
				Rank = source.Rank,
				Key = source.Key,
				Deleted = source.Deleted
			};
			CustomConverters.FromServices85(source, result);
			return result;
		}

		/// <summary>
		/// A null element becomes null at the same index, and an empty source gives an empty array.
		/// </summary>
		public static LegalBase[] ToServices85(this ZenreTix.CRM.Services.LegalBase[] source) {
			if (source == null) {
				return null;
			}
			LegalBase[] array = new LegalBase[source.Length];
			for (int i = 0; i < source.Length; i++) {
				array[i] = ToServices85(source[i]);
			}
			return array;
		}

		public static ZenreTix.CRM.Services.LegalBase[] FromServices85(this LegalBase[] source) {
			if (source == null) {
				return null;
			}
			ZenreTix.CRM.Services.LegalBase[] array = new ZenreTix.CRM.Services.LegalBase[source.Length];
			for (int i = 0; i < source.Length; i++) {
				array[i] = FromServices85(source[i]);
			}
			return array;
		}
	}
}
