/*
 * Maps person records between the CRM.Services and Services87 models in both directions, singly or
 * as arrays. Position is the only member handed to a CustomConverters overload inside the
 * initializer; the rest are copied by name without conversion. After the copy, each single-record
 * method passes both source and result to a CustomConverters hook, and the array methods reuse the
 * single-record methods for every element.
 */
using System;
using System.Linq;
using ZenreTix.Services87;

namespace ZenreTix.Services87.Converters
{
	/// <summary>
	/// Converts from and to ZenreTix.Services87.Person
	/// </summary>
	public static class PersonConverter
	{
		/// <summary>
		/// Convert from ZenreTix.CRM.Services.Person to ZenreTix.Services87.Person
		/// </summary>
		/// <param name="source">The instance to convert.</param>
		/// <returns>The converted instance.</returns>
		static public ZenreTix.Services87.Person ToServices87(this ZenreTix.CRM.Services.Person source)
		{
			// Null input returns null, and the array overloads depend on this to keep null slots
			// as null.
			if (source == null) { return null; }

			// Position is assigned first because initializer assignments run in the order written;
			// its conversion goes through a CustomConverters overload chosen by the type of
			// source.Position rather than through an extension method.
			var result = new ZenreTix.Services87.Person
			{
				Position = CustomConverters.ToServices87(source.Position),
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
				SupportLanguageId = source.SupportLanguageId,
				SupportAssociateId = source.SupportAssociateId,
				CategoryName = source.CategoryName
				};
			// Called only after every member is assigned, so anything it writes to result takes
			// precedence over the direct copies above.
			CustomConverters.ToServices87(source, result);
			return result;
		}

		/// <summary>
		/// Convert from ZenreTix.Services87.Person to ZenreTix.CRM.Services.Person
		/// </summary>
		/// <param name="source">The instance to convert.</param>
		/// <returns>The converted instance.</returns>
		static public ZenreTix.CRM.Services.Person FromServices87(this ZenreTix.Services87.Person source)
		{
			// Same null rule as the inbound conversion.
			if (source == null) { return null; }

			// This list must match the inbound one member for member; a member left out of either
			// list comes back at its default after a round trip unless the CustomConverters hook
			// sets it.
			var result = new ZenreTix.CRM.Services.Person
			{
				Position = CustomConverters.FromServices87(source.Position),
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
				SupportLanguageId = source.SupportLanguageId,
				SupportAssociateId = source.SupportAssociateId,
				CategoryName = source.CategoryName
				};
			// Runs last here as well, mirroring the inbound ordering.
			CustomConverters.FromServices87(source, result);
			return result;
		}

		/// <summary>
		/// Convert from ZenreTix.CRM.Services.Person[] to ZenreTix.Services87.Person[]
		/// </summary>
		/// <param name="source">The instance to convert.</param>
		/// <returns>The converted instance.</returns>
		static public ZenreTix.Services87.Person[] ToServices87(this ZenreTix.CRM.Services.Person[] source)
		{
			// A null array gives null; a zero-length array gives a new zero-length array.
			if (source == null) { return null; }
			ZenreTix.Services87.Person[] result = new ZenreTix.Services87.Person[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				// Each element goes through the single-record overload, so result[i] is the
				// conversion of source[i]; with three inputs where the second is null the output
				// is [p0', null, p2'].
				result[i] = source[i].ToServices87();
			}
			return result;
		}

		/// <summary>
		/// Convert from ZenreTix.Services87.Person[] to ZenreTix.CRM.Services.Person[]
		/// </summary>
		/// <param name="source">The instance to convert.</param>
		/// <returns>The converted instance.</returns>
		static public ZenreTix.CRM.Services.Person[] FromServices87(this ZenreTix.Services87.Person[] source)
		{
			if (source == null) { return null; }
			ZenreTix.CRM.Services.Person[] result = new ZenreTix.CRM.Services.Person[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				// Outbound counterpart: same length, same order, null elements stay null.
				result[i] = source[i].FromServices87();
			}
			return result;
		}
	}
}
