/*
 * Maps Department values both ways between the CRM services type and the unqualified Department
 * type, one object or a whole array at a time. Each scalar method copies Id, Value and Tooltip
 * into a new instance and then passes source and result to CustomConverters; the array methods
 * only loop over the scalar ones.
 */
namespace ZenreTix.Services85.Converters {
	public static class DepartmentConverter {
		public static Department ToServices85(this ZenreTix.CRM.Services.Department source) {
			if (source == null) {
				return null;
			}
			Department result = new Department {
				Id = source.Id,
				Value = source.Value,
				Tooltip = source.Tooltip
			};
			// Runs after the initializer, so CustomConverters already sees the three copied fields
			// on result.
			CustomConverters.ToServices85(source, result);
			return result;
		}

		public static ZenreTix.CRM.Services.Department FromServices85(this Department source) {
			if (source == null) {
				return null;
			}
			ZenreTix.CRM.Services.Department result = new ZenreTix.CRM.Services.Department {
				Id = source.Id,
				Value = source.Value,
				Tooltip = source.Tooltip
			};
			CustomConverters.FromServices85(source, result);
			return result;
		}

		public static Department[] ToServices85(this ZenreTix.CRM.Services.Department[] source) {
			if (source == null) {
				return null;
			}
			// A null element maps to null at the same index, so {a, null, b} becomes a three-slot
			// array {a', null, b'}.
			Department[] array = new Department[source.Length];
			for (int i = 0; i < source.Length; i++) {
				array[i] = ToServices85(source[i]);
			}
			return array;
		}

		public static ZenreTix.CRM.Services.Department[] FromServices85(this Department[] source) {
			if (source == null) {
				return null;
			}
			ZenreTix.CRM.Services.Department[] array = new ZenreTix.CRM.Services.Department[source.Length];
			for (int i = 0; i < source.Length; i++) {
				array[i] = FromServices85(source[i]);
			}
			return array;
		}
	}
}
