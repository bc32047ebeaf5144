/*
 * Maps PaymentTerm both ways between the CRM services type and the unqualified type, one object or
 * a whole array. Scalar methods copy Id, Value and Tooltip into a new object and then hand source
 * and result to CustomConverters. Array methods call the scalar method for every index.
 */
namespace ZenreTix.Services85.Converters {
	public static class PaymentTermConverter {
		public static PaymentTerm ToServices85(this ZenreTix.CRM.Services.PaymentTerm source) {
			if (source == null) {
				return null;
			}
			PaymentTerm result = new PaymentTerm {
				Id = source.Id,
				Value = source.Value,
				Tooltip = source.Tooltip
			};
			// Placed after the initializer, so CustomConverters receives a result whose three
			// fields are already copied.
			CustomConverters.ToServices85(source, result);
			return result;
		}

		public static ZenreTix.CRM.Services.PaymentTerm FromServices85(this PaymentTerm source) {
			if (source == null) {
				return null;
			}
			ZenreTix.CRM.Services.PaymentTerm result = new ZenreTix.CRM.Services.PaymentTerm {
				Id = source.Id,
				Value = source.Value,
				Tooltip = source.Tooltip
			};
			CustomConverters.FromServices85(source, result);
			return result;
		}

		/// <summary>
		/// A null element maps to null at the same index, so the result always matches source in
		/// length and order.
		/// </summary>
		public static PaymentTerm[] ToServices85(this ZenreTix.CRM.Services.PaymentTerm[] source) {
			if (source == null) {
				return null;
			}
			PaymentTerm[] array = new PaymentTerm[source.Length];
			for (int i = 0; i < source.Length; i++) {
				array[i] = ToServices85(source[i]);
			}
			return array;
		}

		public static ZenreTix.CRM.Services.PaymentTerm[] FromServices85(this PaymentTerm[] source) {
			if (source == null) {
				return null;
			}
			ZenreTix.CRM.Services.PaymentTerm[] array = new ZenreTix.CRM.Services.PaymentTerm[source.Length];
			for (int i = 0; i < source.Length; i++) {
				array[i] = FromServices85(source[i]);
			}
			return array;
		}
	}
}
