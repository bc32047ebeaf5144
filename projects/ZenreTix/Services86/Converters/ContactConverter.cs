/*
 * Converts contact summaries between ZenreTix.CRM.Services and Services86. Every member is
 * assigned directly except Address, which goes through AddressConverter, and no date handling is
 * involved. Each single-object method returns null for null, fills the result, then calls
 * CustomConverters with source and result so the adjustments see the filled object. The array
 * overloads apply this per element.
 */
namespace ZenreTix.Services86.Converters
{
	public static class ContactConverter
	{
		public static Contact ToServices86(this ZenreTix.CRM.Services.Contact source)
		{
			if (source is null)
				return null;
			// Only Address needs a converter. FormattedAddress, FullName, IsOwnerContact,
			// ActiveErpLinks and the other ids and strings are taken over as they are.
			var result = new Contact()
			{
				ContactId = source.ContactId,
				Name = source.Name,
				OrgNr = source.OrgNr,
				Department = source.Department,
				URL = source.URL,
				City = source.City,
				DirectPhone = source.DirectPhone,
				AssociateId = source.AssociateId,
				CountryId = source.CountryId,
				EmailAddress = source.EmailAddress,
				Kananame = source.Kananame,
				EmailAddressName = source.EmailAddressName,
				URLName = source.URLName,
				AssociateFullName = source.AssociateFullName,
				BusinessName = source.BusinessName,
				CategoryName = source.CategoryName,
				CountryName = source.CountryName,
				Address = AddressConverter.ToServices86(source.Address),
				FormattedAddress = source.FormattedAddress,
				FullName = source.FullName,
				IsOwnerContact = source.IsOwnerContact,
				ActiveErpLinks = source.ActiveErpLinks
			};
			// This runs last, so any value it sets wins over the initializer.
			CustomConverters.ToServices86(source, result);
			return result;
		}
		public static ZenreTix.CRM.Services.Contact FromServices86(this Contact source)
		{
			if (source is null)
				return null;
			// This mirrors ToServices86 member for member, using AddressConverter.FromServices86.
			// A member added to one direction has to be added to the other, or it will not survive
			// a round trip.
			var result = new ZenreTix.CRM.Services.Contact()
			{
				ContactId = source.ContactId,
				Name = source.Name,
				OrgNr = source.OrgNr,
				Department = source.Department,
				URL = source.URL,
				City = source.City,
				DirectPhone = source.DirectPhone,
				AssociateId = source.AssociateId,
				CountryId = source.CountryId,
				EmailAddress = source.EmailAddress,
				Kananame = source.Kananame,
				EmailAddressName = source.EmailAddressName,
				URLName = source.URLName,
				AssociateFullName = source.AssociateFullName,
				BusinessName = source.BusinessName,
				CategoryName = source.CategoryName,
				CountryName = source.CountryName,
				Address = AddressConverter.FromServices86(source.Address),
				FormattedAddress = source.FormattedAddress,
				FullName = source.FullName,
				IsOwnerContact = source.IsOwnerContact,
				ActiveErpLinks = source.ActiveErpLinks
			};
			CustomConverters.FromServices86(source, result);
			return result;
		}
		public static Contact[] ToServices86(this ZenreTix.CRM.Services.Contact[] source)
		{
			if (source is null)
				return null;
			// A null array gives null. Otherwise there is one slot per input element, and null
			// slots stay null.
			var results = new Contact[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				results[i] = ToServices86(source[i]);
			}
			return results;
		}
		public static ZenreTix.CRM.Services.Contact[] FromServices86(this Contact[] source)
		{
			if (source is null)
				return null;
			var results = new ZenreTix.CRM.Services.Contact[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				results[i] = FromServices86(source[i]);
			}
			return results;
		}
	}
}
