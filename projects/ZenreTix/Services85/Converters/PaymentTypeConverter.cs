/*
 * Maps PaymentType both ways between the CRM services type and the unqualified type, one object or
 * an array at a time. Scalar methods copy Id, Value and Tooltip into a new object and then pass
 * source and result to CustomConverters. Array methods loop over the scalar ones.
 */
namespace ZenreTix.Services85.Converters {
	public static class PaymentTypeConverter {
		public static PaymentType ToServices85(this ZenreTix.CRM.Services.PaymentType source) {
			if (source == null) {
				return null;
			}
			PaymentType result = new PaymentType {
				Id = source.Id,
				Value = source.Value,
				Tooltip = source.Tooltip
			};
			// Comes after the field copy, so CustomConverters sees Id, Value and Tooltip already
			// on result.
			CustomConverters.ToServices85(source, result);
			return result;
		}

		public static ZenreTix.CRM.Services.PaymentType FromServices85(this PaymentType source) {
			if (source == null) {
				return null;
			}
			ZenreTix.CRM.Services.PaymentType result = new ZenreTix.CRM.Services.PaymentType {
				Id = source.Id,
				Value = source.Value,
				Tooltip = source.Tooltip
			};
			CustomConverters.FromServices85(source, result);
			return result;
		}

		/// <summary>
		/// A null source gives null and an empty source gives an empty array; {p, null} becomes
		/// {p', null}.
		/// </summary>
		public static PaymentType[] ToServices85(this ZenreTix.CRM.Services.PaymentType[] source) {
			if (source == null) {
				return null;
			}
			PaymentType[] array = new PaymentType[source.Length];
			for (int i = 0; i < source.Length; i++) {
				array[i] = ToServices85(source[i]);
			}
			return array;
		}

		public static ZenreTix.CRM.Services.PaymentType[] FromServices85(this PaymentType[] source) {
			if (source == null) {
				return null;
			}
			ZenreTix.CRM.Services.PaymentType[] array = new ZenreTix.CRM.Services.PaymentType[source.Length];
			for (int i = 0; i < source.Length; i++) {
				array[i] = FromServices85(source[i]);
			}
			return array;
		}
	}
}
