/*
 * Maps MrMrs both ways between the CRM services type and the unqualified type, singly or as
 * arrays. Scalar methods copy Id, Value and Tooltip into a new object and then call
 * CustomConverters. Array methods run the scalar method at each index.
 */
namespace ZenreTix.Services85.Converters {
	public static class MrMrsConverter {
		public static MrMrs ToServices85(this ZenreTix.CRM.Services.MrMrs source) {
			if (source == null) {
				return null;
			}
			MrMrs result = new MrMrs {
				Id = source.Id,
				Value = source.Value,
				Tooltip = source.Tooltip
			};
			// Runs after the copy, so CustomConverters sees Id, Value and Tooltip already set.
			CustomConverters.ToServices85(source, result);
			return result;
		}

		public static ZenreTix.CRM.Services.MrMrs FromServices85(this MrMrs source) {
			if (source == null) {
				return null;
			}
			ZenreTix.CRM.Services.MrMrs result = new ZenreTix.CRM.Services.MrMrs {
				Id = source.Id,
				Value = source.Value,
				Tooltip = source.Tooltip
			};
			CustomConverters.FromServices85(source, result);
			return result;
		}

		public static MrMrs[] ToServices85(this ZenreTix.CRM.Services.MrMrs[] source) {
			if (source == null) {
				return null;
			}
			MrMrs[] array = new MrMrs[source.Length];
			for (int i = 0; i < source.Length; i++) {
				array[i] = ToServices85(source[i]);
			}
			return array;
		}

		/// <summary>
		/// A null array gives null, and an empty array gives an empty array.
		/// </summary>
		public static ZenreTix.CRM.Services.MrMrs[] FromServices85(this MrMrs[] source) {
			if (source == null) {
				return null;
			}
			ZenreTix.CRM.Services.MrMrs[] array = new ZenreTix.CRM.Services.MrMrs[source.Length];
			for (int i = 0; i < source.Length; i++) {
				array[i] = FromServices85(source[i]);
			}
			return array;
		}
	}
}
