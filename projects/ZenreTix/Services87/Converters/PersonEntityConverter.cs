/*
 * Maps full person entities between the CRM.Services and Services87 models, singly or as arrays.
 * The single-entity methods copy scalar members by name, send nested members such as phones,
 * contact, associates and consents to their own types' converters, and send the user-defined,
 * extra and custom field collections to CustomConverters overloads. Date members are handled
 * differently by direction: the inbound path resets their Kind to Unspecified, while the outbound
 * path copies them unchanged. Each single-entity method ends by passing source and result to a
 * CustomConverters hook, and the array methods run every element through the single-entity
 * methods.
 */
using System;
using System.Linq;
using ZenreTix.Services87;

namespace ZenreTix.Services87.Converters
{
	/// <summary>
	/// Converts from and to ZenreTix.Services87.PersonEntity
	/// </summary>
	public static class PersonEntityConverter
	{
		/// <summary>
		/// Convert from ZenreTix.CRM.Services.PersonEntity to ZenreTix.Services87.PersonEntity
		/// </summary>
		/// <param name="source">The instance to convert.</param>
		/// <returns>The converted instance.</returns>
		static public ZenreTix.Services87.PersonEntity ToServices87(this ZenreTix.CRM.Services.PersonEntity source)
		{
			// Null in returns null, which lets array elements that are null stay null in the
			// converted array.
			if (source == null) { return null; }

			// The five DateTime members (UpdatedDate, CreatedDate, BirthDate, DbiLastModified,
			// DbiLastSyncronized) pass through DateTime.SpecifyKind with DateTimeKind.Unspecified,
			// which keeps the ticks and changes only the Kind; for example a value of 14:30 marked
			// Utc arrives as 14:30 with Kind Unspecified, so the clock time is not shifted, only
			// its zone marker dropped. UserDefinedFields, ExtraFields and CustomFields go through
			// CustomConverters overloads instead of extension methods.
			var result = new ZenreTix.Services87.PersonEntity
			{
				PersonId = source.PersonId,
				Firstname = source.Firstname,
				MiddleName = source.MiddleName,
				Lastname = source.Lastname,
				Mrmrs = source.Mrmrs,
				Title = source.Title,
				UpdatedDate = DateTime.SpecifyKind(source.UpdatedDate, DateTimeKind.Unspecified),
				CreatedDate = DateTime.SpecifyKind(source.CreatedDate, DateTimeKind.Unspecified),
				BirthDate = DateTime.SpecifyKind(source.BirthDate, DateTimeKind.Unspecified),
				CreatedBy = (source.CreatedBy.ToServices87()),
				Emails = (source.Emails.ToServices87()),
				Description = source.Description,
				IsAssociate = source.IsAssociate,
				PrivatePhones = (source.PrivatePhones.ToServices87()),
				Faxes = (source.Faxes.ToServices87()),
				MobilePhones = (source.MobilePhones.ToServices87()),
				OfficePhones = (source.OfficePhones.ToServices87()),
				OtherPhones = (source.OtherPhones.ToServices87()),
				Position = (source.Position.ToServices87()),
				UpdatedBy = (source.UpdatedBy.ToServices87()),
				Contact = (source.Contact.ToServices87()),
				Country = (source.Country.ToServices87()),
				Interests = (source.Interests.ToServices87()),
				PersonNumber = source.PersonNumber,
				FullName = source.FullName,
				NoMailing = source.NoMailing,
				UsePersonAddress = source.UsePersonAddress,
				Retired = source.Retired,
				Urls = (source.Urls.ToServices87()),
				FormalName = source.FormalName,
				Address = (source.Address.ToServices87()),
				Post3 = source.Post3,
				Post2 = source.Post2,
				Post1 = source.Post1,
				Kanalname = source.Kanalname,
				Kanafname = source.Kanafname,
				CorrespondingAssociate = (source.CorrespondingAssociate.ToServices87()),
				Category = (source.Category.ToServices87()),
				Business = (source.Business.ToServices87()),
				Associate = (source.Associate.ToServices87()),
				Salutation = source.Salutation,
				ActiveInterests = source.ActiveInterests,
				SupportAssociate = (source.SupportAssociate.ToServices87()),
				TicketPriority = (source.TicketPriority.ToServices87()),
				CustomerLanguage = (source.CustomerLanguage.ToServices87()),
				DbiAgentId = source.DbiAgentId,
				DbiKey = source.DbiKey,
				DbiLastModified = DateTime.SpecifyKind(source.DbiLastModified, DateTimeKind.Unspecified),
				DbiLastSyncronized = DateTime.SpecifyKind(source.DbiLastSyncronized, DateTimeKind.Unspecified),
				SentInfo = source.SentInfo,
				ShowContactTickets = source.ShowContactTickets,
				UserInfo = (source.UserInfo.ToServices87()),
				ChatEmails = (source.ChatEmails.ToServices87()),
				InternetPhones = (source.InternetPhones.ToServices87()),
				Source = source.Source,
				ActiveErpLinks = source.ActiveErpLinks,
				ShipmentTypes = (source.ShipmentTypes.ToServices87()),
				Consents = (source.Consents.ToServices87()),
				UserDefinedFields = CustomConverters.ToServices87(source.UserDefinedFields),
				ExtraFields = CustomConverters.ToServices87(source.ExtraFields),
				CustomFields = CustomConverters.ToServices87(source.CustomFields)
				};
			// Runs after all members are assigned, so any value it sets on result replaces the
			// copy made in the initializer.
			CustomConverters.ToServices87(source, result);
			return result;
		}

		/// <summary>
		/// Convert from ZenreTix.Services87.PersonEntity to ZenreTix.CRM.Services.PersonEntity
		/// </summary>
		/// <param name="source">The instance to convert.</param>
		/// <returns>The converted instance.</returns>
		static public ZenreTix.CRM.Services.PersonEntity FromServices87(this ZenreTix.Services87.PersonEntity source)
		{
			// Same null rule as the inbound direction.
			if (source == null) { return null; }

			// Here the same five dates are copied with their Kind as it is, without SpecifyKind,
			// so a CRM entity converted in and back out returns with Kind Unspecified rather than
			// its first Kind; for example 14:30 Utc comes back as 14:30 Unspecified. Keep this
			// member list in step with the inbound one, since a member missing from either side is
			// left at its default unless the hook sets it.
			var result = new ZenreTix.CRM.Services.PersonEntity
			{
				PersonId = source.PersonId,
				Firstname = source.Firstname,
				MiddleName = source.MiddleName,
				Lastname = source.Lastname,
				Mrmrs = source.Mrmrs,
				Title = source.Title,
				UpdatedDate = source.UpdatedDate,
				CreatedDate = source.CreatedDate,
				BirthDate = source.BirthDate,
				CreatedBy = (source.CreatedBy.FromServices87()),
				Emails = (source.Emails.FromServices87()),
				Description = source.Description,
				IsAssociate = source.IsAssociate,
				PrivatePhones = (source.PrivatePhones.FromServices87()),
				Faxes = (source.Faxes.FromServices87()),
				MobilePhones = (source.MobilePhones.FromServices87()),
				OfficePhones = (source.OfficePhones.FromServices87()),
				OtherPhones = (source.OtherPhones.FromServices87()),
				Position = (source.Position.FromServices87()),
				UpdatedBy = (source.UpdatedBy.FromServices87()),
				Contact = (source.Contact.FromServices87()),
				Country = (source.Country.FromServices87()),
				Interests = (source.Interests.FromServices87()),
				PersonNumber = source.PersonNumber,
				FullName = source.FullName,
				NoMailing = source.NoMailing,
				UsePersonAddress = source.UsePersonAddress,
				Retired = source.Retired,
				Urls = (source.Urls.FromServices87()),
				FormalName = source.FormalName,
				Address = (source.Address.FromServices87()),
				Post3 = source.Post3,
				Post2 = source.Post2,
				Post1 = source.Post1,
				Kanalname = source.Kanalname,
				Kanafname = source.Kanafname,
				CorrespondingAssociate = (source.CorrespondingAssociate.FromServices87()),
				Category = (source.Category.FromServices87()),
				Business = (source.Business.FromServices87()),
				Associate = (source.Associate.FromServices87()),
				Salutation = source.Salutation,
				ActiveInterests = source.ActiveInterests,
				SupportAssociate = (source.SupportAssociate.FromServices87()),
				TicketPriority = (source.TicketPriority.FromServices87()),
				CustomerLanguage = (source.CustomerLanguage.FromServices87()),
				DbiAgentId = source.DbiAgentId,
				DbiKey = source.DbiKey,
				DbiLastModified = source.DbiLastModified,
				DbiLastSyncronized = source.DbiLastSyncronized,
				SentInfo = source.SentInfo,
				ShowContactTickets = source.ShowContactTickets,
				UserInfo = (source.UserInfo.FromServices87()),
				ChatEmails = (source.ChatEmails.FromServices87()),
				InternetPhones = (source.InternetPhones.FromServices87()),
				Source = source.Source,
				ActiveErpLinks = source.ActiveErpLinks,
				ShipmentTypes = (source.ShipmentTypes.FromServices87()),
				Consents = (source.Consents.FromServices87()),
				UserDefinedFields = CustomConverters.FromServices87(source.UserDefinedFields),
				ExtraFields = CustomConverters.FromServices87(source.ExtraFields),
				CustomFields = CustomConverters.FromServices87(source.CustomFields)
				};
			// Last step, mirroring the inbound ordering so the hook's changes are not overwritten
			// by the initializer.
			CustomConverters.FromServices87(source, result);
			return result;
		}

		/// <summary>
		/// Convert from ZenreTix.CRM.Services.PersonEntity[] to ZenreTix.Services87.PersonEntity[]
		/// </summary>
		/// <param name="source">The instance to convert.</param>
		/// <returns>The converted instance.</returns>
		static public ZenreTix.Services87.PersonEntity[] ToServices87(this ZenreTix.CRM.Services.PersonEntity[] source)
		{
			// A null array yields null; a zero-length array yields a new zero-length array.
			if (source == null) { return null; }
			ZenreTix.Services87.PersonEntity[] result = new ZenreTix.Services87.PersonEntity[source.Length];
			// The loop bound is source.Length, the same length the result was allocated with, so
			// every index is valid in both arrays.
			for (int i = 0; i < source.Length; i++)
			{
				// result[i] is always the conversion of source[i], so length and order are
				// preserved and null elements stay null, e.g. [e0, null] becomes [e0', null].
				result[i] = source[i].ToServices87();
			}
			return result;
		}

		/// <summary>
		/// Convert from ZenreTix.Services87.PersonEntity[] to ZenreTix.CRM.Services.PersonEntity[]
		/// </summary>
		/// <param name="source">The instance to convert.</param>
		/// <returns>The converted instance.</returns>
		static public ZenreTix.CRM.Services.PersonEntity[] FromServices87(this ZenreTix.Services87.PersonEntity[] source)
		{
			if (source == null) { return null; }
			ZenreTix.CRM.Services.PersonEntity[] result = new ZenreTix.CRM.Services.PersonEntity[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				// Outbound counterpart with the same length, order and null handling.
				result[i] = source[i].FromServices87();
			}
			return result;
		}
	}
}
