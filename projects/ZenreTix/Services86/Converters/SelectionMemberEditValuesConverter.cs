/*
 * Converts SelectionMemberEditValues between the CRM services type and the Services86 type, one
 * object or an array at a time. The type carries eleven company and contact values, each paired
 * with a Change-prefixed property. Both directions copy all twenty-two properties unchanged, in
 * the same order. The copy is followed by a CustomConverters call on the Carrier views of both
 * objects. A null input returns null, and array results keep the input's length and order.
 */
using System.CodeDom.Compiler;
using System.Xml.Serialization;


namespace ZenreTix.Services86.Converters
{
	public static class SelectionMemberEditValuesConverter
	{
		public static SelectionMemberEditValues ToServices86( this ZenreTix.CRM.Services.SelectionMemberEditValues source ) 
		{
			if (source is null) return null;
            // The first eight assignments are values and the next eight their Change counterparts;
            // the last three pairs (country, job title, org number) are each listed as value then
            // Change property. A property left out of this list is not carried over, so any new
            // pair has to appear here and in FromServices86.
            var destination = new SelectionMemberEditValues
			{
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
				ChangeCompanyOrgNr = source.ChangeCompanyOrgNr
			};

			// Runs after all twenty-two assignments, so the Carrier step sees the fully populated
			// destination.
			CustomConverters.ToServices86((ZenreTix.CRM.Services.Carrier)source, (Carrier)destination);
			return destination;
		}

		public static ZenreTix.CRM.Services.SelectionMemberEditValues FromServices86( this SelectionMemberEditValues source )
		{
			if (source is null) return null;
			var destination = new ZenreTix.CRM.Services.SelectionMemberEditValues
			{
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
				ChangeCompanyOrgNr = source.ChangeCompanyOrgNr
			};

			// Mirrors the call in ToServices86 with the source and destination types swapped.
			CustomConverters.FromServices86((Carrier)source, (ZenreTix.CRM.Services.Carrier)destination);
			return destination;
		}

		public static SelectionMemberEditValues[] ToServices86( this ZenreTix.CRM.Services.SelectionMemberEditValues[] source )
		{
			if (source is null) return null;
			// A null element is converted to null rather than throwing, and the index order is
			// kept.
			var destination = new SelectionMemberEditValues[source.Length];
			for (int i = 0; i < source.Length; ++i)
				destination[i] = source[i].ToServices86();
			return destination;
		}

		public static ZenreTix.CRM.Services.SelectionMemberEditValues[] FromServices86( this SelectionMemberEditValues[] source )
		{
			if (source is null) return null;
			var destination = new ZenreTix.CRM.Services.SelectionMemberEditValues[source.Length];
			for (int i = 0; i < source.Length; ++i)
				destination[i] = source[i].FromServices86();
			return destination;
		}	}
}
