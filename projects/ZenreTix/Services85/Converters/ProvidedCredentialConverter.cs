/*
 * Converts credential entries (type, search name, display name and credential id) between the
 * CRM.Services model and the Services85 model. Unlike several sibling converters, neither
 * direction calls CustomConverters here, so the result is exactly the four copied fields.
 */
using System;

namespace ZenreTix.Services85.Converters
{

	public static class ProvidedCredentialConverter {
		public static ProvidedCredential ToServices85(this ZenreTix.CRM.Services.ProvidedCredential source) {
			if (source == null) return null;

			var target = new ProvidedCredential {
				Type = source.Type,
				SearchName = source.SearchName,
				DisplayName = source.DisplayName,
				CredentialId = source.CredentialId,
			};
			// The target is returned straight after the initializer, with no hook step afterward.
			return target;
		}

		public static ZenreTix.CRM.Services.ProvidedCredential FromServices85(this ProvidedCredential source) {
			if (source == null) return null;

			var target = new ZenreTix.CRM.Services.ProvidedCredential {
				Type = source.Type,
				SearchName = source.SearchName,
				DisplayName = source.DisplayName,
				CredentialId = source.CredentialId,
			};
			return target;
		}

		/// <summary>
		/// A null array returns null and an empty array returns an empty one. Each null element
		/// maps to null in place, through the null check in the single-object method.
		/// </summary>
		public static ProvidedCredential[] ToServices85(this ZenreTix.CRM.Services.ProvidedCredential[] source) {
			if (source == null) return null;
			
			var result = new ProvidedCredential[source.Length];
			
			for (var i = 0; i < source.Length; i++) {
				result[i] = source[i].ToServices85();
			}
			
			return result;
		}

		public static ZenreTix.CRM.Services.ProvidedCredential[] FromServices85(this ProvidedCredential[] source) {
			if (source == null) return null;
			
			var result = new ZenreTix.CRM.Services.ProvidedCredential[source.Length];
			
			for (var i = 0; i < source.Length; i++) {
				result[i] = source[i].FromServices85();
			}
			
			return result;
		}
	}
}
