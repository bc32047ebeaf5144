/*
 * Converts localized field descriptors (name, value, tooltip, label, value length and address
 * type) between the CRM.Services model and the Services85 model. Each direction copies the six
 * fields one to one and then calls the matching CustomConverters hook. The array overloads keep
 * the length and order and map each element in turn.
 */
namespace ZenreTix.Services85.Converters
{

	public static class LocalizedFieldConverter {
		public static LocalizedField ToServices85(this ZenreTix.CRM.Services.LocalizedField source) {
			if (source == null) return null;

			var target = new LocalizedField {
				Name = source.Name,
				Value = source.Value,
				Tooltip = source.Tooltip,
				Label = source.Label,
				ValueLength = source.ValueLength,
				AddressType = source.AddressType,
			};
			// This is called only after all six fields are set, so the hook sees a fully copied
			// target and can overwrite any of it.
			ZenreTix.Services85.Converters.CustomConverters.ToServices85(source, target);
			return target;
		}

		public static ZenreTix.CRM.Services.LocalizedField FromServices85(this LocalizedField source) {
			if (source == null) return null;

			var target = new ZenreTix.CRM.Services.LocalizedField {
				Name = source.Name,
				Value = source.Value,
				Tooltip = source.Tooltip,
				Label = source.Label,
				ValueLength = source.ValueLength,
				AddressType = source.AddressType,
			};
			ZenreTix.Services85.Converters.CustomConverters.FromServices85(source, target);
			return target;
		}

		/// <summary>
		/// A null array returns null. A null entry comes back as null in the same position, because
		/// the single-object overload returns null for it.
		/// </summary>
		public static LocalizedField[] ToServices85(this ZenreTix.CRM.Services.LocalizedField[] source) {
			if (source == null) return null;
			
			var result = new LocalizedField[source.Length];
			
			for (var i = 0; i < source.Length; i++) {
				result[i] = source[i].ToServices85();
			}
			
			return result;
		}

		public static ZenreTix.CRM.Services.LocalizedField[] FromServices85(this LocalizedField[] source) {
			if (source == null) return null;
			
			var result = new ZenreTix.CRM.Services.LocalizedField[source.Length];
			
			for (var i = 0; i < source.Length; i++) {
				result[i] = source[i].FromServices85();
			}
			
			return result;
		}
	}
}
