/*
 * Maps person records between the ZenreTix.CRM.Services shape and the unqualified shape in both
 * directions, singly or as arrays. Almost all properties, from names and phone numbers to the
 * contact and associate fields, are copied one to one. Position is the exception: it goes through
 * a CustomConverters overload that takes only that value. After the initializer, CustomConverters
 * is called again with the whole source and result. No DateTime fields are mapped here, so there
 * is no Kind handling, and the array forms apply the single conversion at each index.
 */
using ZenreTix.CRM.Services;

namespace ZenreTix.Services84.Converters
{
    /// <summary>
    /// Provides conversion extension methods to convert from a later service version output type
    /// to a v84 type.
    /// </summary>
	public static class PersonConverter
	{
		public static Person ToServices84(this ZenreTix.CRM.Services.Person source)
		{
			if (source == null)
				return null;

			// Position is the one property not copied directly. CustomConverters.ToServices84
			// converts it on its own while the object is assembled, and a second, two-argument
			// CustomConverters call follows once the object is complete.
			Person returnValue = new Person
			{
				Position = CustomConverters.ToServices84(source.Position),
				PersonId = source.PersonId,
				Mrmrs = source.Mrmrs,
				Firstname = source.Firstname,
				Lastname = source.Lastname,
				MiddleName = source.MiddleName,
				Title = source.Title,
				Description = source.Description,
				Email = source.Email,
				FullName = source.FullName,
				DirectPhone = source.DirectPhone,
				FormalName = source.FormalName,
				CountryId = source.CountryId,
				ContactId = source.ContactId,
				ContactName = source.ContactName,
				Retired = source.Retired,
				Rank = source.Rank,
				ActiveInterests = source.ActiveInterests,
				ContactDepartment = source.ContactDepartment,
				ContactCountryId = source.ContactCountryId,
				ContactOrgNr = source.ContactOrgNr,
				FaxPhone = source.FaxPhone,
				MobilePhone = source.MobilePhone,
				ContactPhone = source.ContactPhone,
				AssociateName = source.AssociateName,
				AssociateId = source.AssociateId,
				UsePersonAddress = source.UsePersonAddress,
				ContactFax = source.ContactFax,
				Kanafname = source.Kanafname,
				Kanalname = source.Kanalname,
				Post1 = source.Post1,
				Post2 = source.Post2,
				Post3 = source.Post3,
				EmailName = source.EmailName,
				ContactFullName = source.ContactFullName,
				ActiveErpLinks = source.ActiveErpLinks,
				TicketPriorityId = source.TicketPriorityId,
				SupportLanguageId = source.SupportLanguageId
			};
			// This two-argument overload sees the source and the fully initialized result,
			// including the converted Position, and anything it assigns is applied last.
			CustomConverters.ToServices84(source, returnValue);
			
			return returnValue;
		}

		public static ZenreTix.CRM.Services.Person FromServices84(this Person source)
		{
			if (source == null)
				return null;

			// Mirrors the outgoing mapping property for property, with Position converted back
			// through CustomConverters.FromServices84. A property added to one direction but not
			// the other is dropped on a round trip.
			ZenreTix.CRM.Services.Person returnValue = new ZenreTix.CRM.Services.Person
			{
				Position = CustomConverters.FromServices84(source.Position),
				PersonId = source.PersonId,
				Mrmrs = source.Mrmrs,
				Firstname = source.Firstname,
				Lastname = source.Lastname,
				MiddleName = source.MiddleName,
				Title = source.Title,
				Description = source.Description,
				Email = source.Email,
				FullName = source.FullName,
				DirectPhone = source.DirectPhone,
				FormalName = source.FormalName,
				CountryId = source.CountryId,
				ContactId = source.ContactId,
				ContactName = source.ContactName,
				Retired = source.Retired,
				Rank = source.Rank,
				ActiveInterests = source.ActiveInterests,
				ContactDepartment = source.ContactDepartment,
				ContactCountryId = source.ContactCountryId,
				ContactOrgNr = source.ContactOrgNr,
				FaxPhone = source.FaxPhone,
				MobilePhone = source.MobilePhone,
				ContactPhone = source.ContactPhone,
				AssociateName = source.AssociateName,
				AssociateId = source.AssociateId,
				UsePersonAddress = source.UsePersonAddress,
				ContactFax = source.ContactFax,
				Kanafname = source.Kanafname,
				Kanalname = source.Kanalname,
				Post1 = source.Post1,
				Post2 = source.Post2,
				Post3 = source.Post3,
				EmailName = source.EmailName,
				ContactFullName = source.ContactFullName,
				ActiveErpLinks = source.ActiveErpLinks,
				TicketPriorityId = source.TicketPriorityId,
				SupportLanguageId = source.SupportLanguageId
			};
			CustomConverters.FromServices84(source, returnValue);
			
			return returnValue;
		}

		public static Person[] ToServices84 (this ZenreTix.CRM.Services.Person[] source)
		{
			if (source == null)
				return null;

			// The result has the same length as the input, and null entries come back null because
			// the single-item method returns null for null.
			Person[] returnValue = new Person[source.Length];

			for (int i = 0; i < source.Length; i++)
				returnValue[i] = source[i].ToServices84();
			
			return returnValue;
		}

		public static ZenreTix.CRM.Services.Person[] FromServices84 (this Person[] source)
		{
			if (source == null)
				return null;

			// Follows the same per-index rule as the outgoing array form: an empty array maps to
			// an empty array, and only a null array maps to null.
			ZenreTix.CRM.Services.Person[] returnValue = new ZenreTix.CRM.Services.Person[source.Length];

			for (int i = 0; i < source.Length; i++)
				returnValue[i] = source[i].FromServices84();
			
			return returnValue;
		}
	}
}
