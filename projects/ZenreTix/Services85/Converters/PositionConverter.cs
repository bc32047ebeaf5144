/*
 * Maps Position both ways between the CRM services type and the unqualified type, singly or as
 * arrays. Scalar methods copy Id, Value and Tooltip into a new object and then call
 * CustomConverters. Array methods apply the scalar method at each index.
 */
namespace ZenreTix.Services85.Converters {
	public static class PositionConverter {
		public static Position ToServices85(this ZenreTix.CRM.Services.Position source) {
			if (source == null) {
				return null;
			}
			Position result = new Position {
				Id = source.Id,
				Value = source.Value,
				Tooltip = source.Tooltip
			};
			// Called after the three fields are set, so CustomConverters works on a populated
			// result.
			CustomConverters.ToServices85(source, result);
			return result;
		}

		public static ZenreTix.CRM.Services.Position FromServices85(this Position source) {
			if (source == null) {
				return null;
			}
			ZenreTix.CRM.Services.Position result = new ZenreTix.CRM.Services.Position {
				Id = source.Id,
				Value = source.Value,
				Tooltip = source.Tooltip
			};
			CustomConverters.FromServices85(source, result);
			return result;
		}

		public static Position[] ToServices85(this ZenreTix.CRM.Services.Position[] source) {
			if (source == null) {
				return null;
			}
			Position[] array = new Position[source.Length];
			for (int i = 0; i < source.Length; i++) {
				array[i] = ToServices85(source[i]);
			}
			return array;
		}

		/// <summary>
		/// A null array returns null; otherwise the array keeps the same length, and null elements
		/// stay null in their slots.
		/// </summary>
		public static ZenreTix.CRM.Services.Position[] FromServices85(this Position[] source) {
			if (source == null) {
				return null;
			}
			ZenreTix.CRM.Services.Position[] array = new ZenreTix.CRM.Services.Position[source.Length];
			for (int i = 0; i < source.Length; i++) {
				array[i] = FromServices85(source[i]);
			}
			return array;
		}
	}
}
