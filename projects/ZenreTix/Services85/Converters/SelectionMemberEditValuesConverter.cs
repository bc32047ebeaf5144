/*
 * Converts the values for a bulk edit of selection members between the CRM.Services model and the
 * Services85 model. The fields come in pairs: a company or contact value, plus a matching field
 * with the same name prefixed by Change. Each direction copies all eleven pairs one to one and
 * then calls the CustomConverters hook. The array overloads map element by element.
 */
namespace ZenreTix.Services85.Converters
{

	public static class SelectionMemberEditValuesConverter {
		public static SelectionMemberEditValues ToServices85(this ZenreTix.CRM.Services.SelectionMemberEditValues source) {
			if (source == null) return null;

			// Both halves of each pair are copied independently. If a new value is added to one
			// model, its Change companion has to be added in both initializers, in both
			// directions, or the round trip drops it.
			var target = new SelectionMemberEditValues {
				CompanyCategory = source.CompanyCategory,
				CompanyBusiness = source.CompanyBusiness,
				CompanyOurContact = source.CompanyOurContact,
				CompanyName = source.CompanyName,
				CompanyDepartment = source.CompanyDepartment,
				CompanyNumber = source.CompanyNumber,
				CompanyCode = source.CompanyCode,
				ContactPosition = source.ContactPosition,
				ChangeCompanyCategory = source.ChangeCompanyCategory,
				ChangeCompanyBusiness = source.ChangeCompanyBusiness,
				ChangeCompanyOurContact = source.ChangeCompanyOurContact,
				ChangeCompanyName = source.ChangeCompanyName,
				ChangeCompanyDepartment = source.ChangeCompanyDepartment,
				ChangeCompanyNumber = source.ChangeCompanyNumber,
				ChangeCompanyCode = source.ChangeCompanyCode,
				ChangeContactPosition = source.ChangeContactPosition,
				CompanyCountry = source.CompanyCountry,
				ChangeCompanyCountry = source.ChangeCompanyCountry,
				ContactJobTitle = source.ContactJobTitle,
				ChangeContactJobTitle = source.ChangeContactJobTitle,
				CompanyOrgNr = source.CompanyOrgNr,
				ChangeCompanyOrgNr = source.ChangeCompanyOrgNr,
			};
			// The hook runs last and receives the fully populated target, so it can override any
			// of the twenty-two copied fields.
			ZenreTix.Services85.Converters.CustomConverters.ToServices85(source, target);
			return target;
		}

		public static ZenreTix.CRM.Services.SelectionMemberEditValues FromServices85(this SelectionMemberEditValues source) {
			if (source == null) return null;

			// The inbound copy lists the same fields in the same order as the outbound one, so one
			// object converted out and back again yields the same twenty-two values before the
			// hooks run.
			var target = new ZenreTix.CRM.Services.SelectionMemberEditValues {
				CompanyCategory = source.CompanyCategory,
				CompanyBusiness = source.CompanyBusiness,
				CompanyOurContact = source.CompanyOurContact,
				CompanyName = source.CompanyName,
				CompanyDepartment = source.CompanyDepartment,
				CompanyNumber = source.CompanyNumber,
				CompanyCode = source.CompanyCode,
				ContactPosition = source.ContactPosition,
				ChangeCompanyCategory = source.ChangeCompanyCategory,
				ChangeCompanyBusiness = source.ChangeCompanyBusiness,
				ChangeCompanyOurContact = source.ChangeCompanyOurContact,
				ChangeCompanyName = source.ChangeCompanyName,
				ChangeCompanyDepartment = source.ChangeCompanyDepartment,
				ChangeCompanyNumber = source.ChangeCompanyNumber,
				ChangeCompanyCode = source.ChangeCompanyCode,
				ChangeContactPosition = source.ChangeContactPosition,
				CompanyCountry = source.CompanyCountry,
				ChangeCompanyCountry = source.ChangeCompanyCountry,
				ContactJobTitle = source.ContactJobTitle,
				ChangeContactJobTitle = source.ChangeContactJobTitle,
				CompanyOrgNr = source.CompanyOrgNr,
				ChangeCompanyOrgNr = source.ChangeCompanyOrgNr,
			};
			// This is the inbound hook, again called only after every field is set.
			ZenreTix.Services85.Converters.CustomConverters.FromServices85(source, target);
			return target;
		}

		/// <summary>
		/// A null array returns null. The output has the same length as the input, and null entries
		/// stay null because the element method returns null for them.
		/// </summary>
		public static SelectionMemberEditValues[] ToServices85(this ZenreTix.CRM.Services.SelectionMemberEditValues[] source) {
			if (source == null) return null;
			
			var result = new SelectionMemberEditValues[source.Length];
			
			for (var i = 0; i < source.Length; i++) {
				result[i] = source[i].ToServices85();
			}
			
			return result;
		}

		/// <summary>
		/// This is the reverse array mapping, with the same rules for null arrays and null
		/// elements.
		/// </summary>
		public static ZenreTix.CRM.Services.SelectionMemberEditValues[] FromServices85(this SelectionMemberEditValues[] source) {
			if (source == null) return null;
			
			var result = new ZenreTix.CRM.Services.SelectionMemberEditValues[source.Length];
			
			for (var i = 0; i < source.Length; i++) {
				result[i] = source[i].FromServices85();
			}
			
			return result;
		}
	}
}
