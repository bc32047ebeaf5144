/*
 * Converts recipient count summaries (total, valid postal, e-mail and fax counts, and entries
 * lacking addresses or fax and e-mail) between the CRM.Services model and the Services85 model.
 * Each direction copies the six counters one to one and then calls the CustomConverters hook for
 * that direction. The array overloads apply the single-object method to each element.
 */
namespace ZenreTix.Services85.Converters
{

	public static class RecipientStatisticsConverter {
		public static RecipientStatistics ToServices85(this ZenreTix.CRM.Services.RecipientStatistics source) {
			if (source == null) return null;

			var target = new RecipientStatistics {
				Total = source.Total,
				ValidPostalAddresses = source.ValidPostalAddresses,
				ValidEmailAddresses = source.ValidEmailAddresses,
				ValidFaxNumbers = source.ValidFaxNumbers,
				NoAddresses = source.NoAddresses,
				NoFaxOrEmails = source.NoFaxOrEmails,
			};
			// The hook runs after every counter is copied, so any value it sets on target
			// overrides the straight copy.
			ZenreTix.Services85.Converters.CustomConverters.ToServices85(source, target);
			return target;
		}

		public static ZenreTix.CRM.Services.RecipientStatistics FromServices85(this RecipientStatistics source) {
			if (source == null) return null;

			var target = new ZenreTix.CRM.Services.RecipientStatistics {
				Total = source.Total,
				ValidPostalAddresses = source.ValidPostalAddresses,
				ValidEmailAddresses = source.ValidEmailAddresses,
				ValidFaxNumbers = source.ValidFaxNumbers,
				NoAddresses = source.NoAddresses,
				NoFaxOrEmails = source.NoFaxOrEmails,
			};
			ZenreTix.Services85.Converters.CustomConverters.FromServices85(source, target);
			return target;
		}

		/// <summary>
		/// A null array returns null. The output has the same length as the input, and a null entry
		/// stays null because the element method returns null for it.
		/// </summary>
		public static RecipientStatistics[] ToServices85(this ZenreTix.CRM.Services.RecipientStatistics[] source) {
			if (source == null) return null;
			
			var result = new RecipientStatistics[source.Length];
			
			for (var i = 0; i < source.Length; i++) {
				result[i] = source[i].ToServices85();
			}
			
			return result;
		}

		/// <summary>
		/// This mirrors the outbound array method, with the same rules for null arrays and null
		/// elements.
		/// </summary>
		public static ZenreTix.CRM.Services.RecipientStatistics[] FromServices85(this RecipientStatistics[] source) {
			if (source == null) return null;
			
			var result = new ZenreTix.CRM.Services.RecipientStatistics[source.Length];
			
			for (var i = 0; i < source.Length; i++) {
				result[i] = source[i].FromServices85();
			}
			
			return result;
		}
	}
}
