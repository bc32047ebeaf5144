/*
 * Maps participant sync records between the CRM.Services model and the Services87 model in both
 * directions, one record or a whole array at a time. Each single-record method copies plain
 * members by name, hands the address and status members to their own types' converters, and then
 * calls CustomConverters with the source and the filled result as its last step. The array methods
 * build an array of the same length and send each element through the matching single-record
 * method, so both paths share the same null handling.
 */
using System;
using System.Linq;
using ZenreTix.Services87;

namespace ZenreTix.Services87.Converters
{
	/// <summary>
	/// Converts from and to ZenreTix.Services87.ParticipantSyncData
	/// </summary>
	public static class ParticipantSyncDataConverter
	{
		/// <summary>
		/// Convert from ZenreTix.CRM.Services.ParticipantSyncData to ZenreTix.Services87.ParticipantSyncData
		/// </summary>
		/// <param name="source">The instance to convert.</param>
		/// <returns>The converted instance.</returns>
		static public ZenreTix.Services87.ParticipantSyncData ToServices87(this ZenreTix.CRM.Services.ParticipantSyncData source)
		{
			// A null record converts to null instead of throwing, which is what lets the array
			// methods carry null elements straight through.
			if (source == null) { return null; }

			// The initializer assigns the listed members in the order written; a member that
			// exists on both classes but is not listed here is left at its default in the result.
			var result = new ZenreTix.Services87.ParticipantSyncData
			{
				PersonId = source.PersonId,
				PersonFirstName = source.PersonFirstName,
				PersonMiddleName = source.PersonMiddleName,
				PersonLastname = source.PersonLastname,
				PersonMrmrs = source.PersonMrmrs,
				PersonTitle = source.PersonTitle,
				PersonPosition = source.PersonPosition,
				PersonAcademicTitle = source.PersonAcademicTitle,
				PersonFormalName = source.PersonFormalName,
				PersonFullName = source.PersonFullName,
				ContactId = source.ContactId,
				ContactName = source.ContactName,
				ContactDepartment = source.ContactDepartment,
				ContactBusiness = source.ContactBusiness,
				ContactCountry = source.ContactCountry,
				ContactCategory = source.ContactCategory,
				ContactFullName = source.ContactFullName,
				EMail = source.EMail,
				PhonePrivate = source.PhonePrivate,
				PhoneFax = source.PhoneFax,
				PhoneMobile = source.PhoneMobile,
				PhoneDirect = source.PhoneDirect,
				PhoneContact = source.PhoneContact,
				Messenger = source.Messenger,
				Voip = source.Voip,
				ContactUrl = source.ContactUrl,
				Url = source.Url,
				StreetAddress = (source.StreetAddress.ToServices87()),
				PostalAddress = (source.PostalAddress.ToServices87()),
				Country = source.Country,
				PersonAddress = (source.PersonAddress.ToServices87()),
				PersonCountry = source.PersonCountry,
				ParticipantStatus = (source.ParticipantStatus.ToServices87())
				};
			// Runs after the initializer, so the hook sees a fully populated result, and anything
			// it sets replaces the plain copy made above.
			CustomConverters.ToServices87(source, result);
			return result;
		}

		/// <summary>
		/// Convert from ZenreTix.Services87.ParticipantSyncData to ZenreTix.CRM.Services.ParticipantSyncData
		/// </summary>
		/// <param name="source">The instance to convert.</param>
		/// <returns>The converted instance.</returns>
		static public ZenreTix.CRM.Services.ParticipantSyncData FromServices87(this ZenreTix.Services87.ParticipantSyncData source)
		{
			// Mirrors the inbound null rule: null in gives null out.
			if (source == null) { return null; }

			var result = new ZenreTix.CRM.Services.ParticipantSyncData
			{
				PersonId = source.PersonId,
				PersonFirstName = source.PersonFirstName,
				PersonMiddleName = source.PersonMiddleName,
				PersonLastname = source.PersonLastname,
				PersonMrmrs = source.PersonMrmrs,
				PersonTitle = source.PersonTitle,
				PersonPosition = source.PersonPosition,
				PersonAcademicTitle = source.PersonAcademicTitle,
				PersonFormalName = source.PersonFormalName,
				PersonFullName = source.PersonFullName,
				ContactId = source.ContactId,
				ContactName = source.ContactName,
				ContactDepartment = source.ContactDepartment,
				ContactBusiness = source.ContactBusiness,
				ContactCountry = source.ContactCountry,
				ContactCategory = source.ContactCategory,
				ContactFullName = source.ContactFullName,
				EMail = source.EMail,
				PhonePrivate = source.PhonePrivate,
				PhoneFax = source.PhoneFax,
				PhoneMobile = source.PhoneMobile,
				PhoneDirect = source.PhoneDirect,
				PhoneContact = source.PhoneContact,
				Messenger = source.Messenger,
				Voip = source.Voip,
				ContactUrl = source.ContactUrl,
				Url = source.Url,
				StreetAddress = (source.StreetAddress.FromServices87()),
				PostalAddress = (source.PostalAddress.FromServices87()),
				Country = source.Country,
				PersonAddress = (source.PersonAddress.FromServices87()),
				PersonCountry = source.PersonCountry,
				ParticipantStatus = (source.ParticipantStatus.FromServices87())
				};
			// Same ordering as the inbound path: the hook runs last and can overwrite any value
			// copied by the initializer.
			CustomConverters.FromServices87(source, result);
			return result;
		}

		/// <summary>
		/// Convert from ZenreTix.CRM.Services.ParticipantSyncData[] to ZenreTix.Services87.ParticipantSyncData[]
		/// </summary>
		/// <param name="source">The instance to convert.</param>
		/// <returns>The converted instance.</returns>
		static public ZenreTix.Services87.ParticipantSyncData[] ToServices87(this ZenreTix.CRM.Services.ParticipantSyncData[] source)
		{
			// A null array stays null, while an empty array produces a new empty array, so callers
			// can still tell the two apart.
			if (source == null) { return null; }
			ZenreTix.Services87.ParticipantSyncData[] result = new ZenreTix.Services87.ParticipantSyncData[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				// Element i lands at index i, so order is kept; for example [a, null, c] becomes
				// [a', null, c'] because the single-record overload turns null into null.
				result[i] = source[i].ToServices87();
			}
			return result;
		}

		/// <summary>
		/// Convert from ZenreTix.Services87.ParticipantSyncData[] to ZenreTix.CRM.Services.ParticipantSyncData[]
		/// </summary>
		/// <param name="source">The instance to convert.</param>
		/// <returns>The converted instance.</returns>
		static public ZenreTix.CRM.Services.ParticipantSyncData[] FromServices87(this ZenreTix.Services87.ParticipantSyncData[] source)
		{
			if (source == null) { return null; }
			ZenreTix.CRM.Services.ParticipantSyncData[] result = new ZenreTix.CRM.Services.ParticipantSyncData[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				// Same one-to-one mapping for the outbound direction, keeping length and order.
				result[i] = source[i].FromServices87();
			}
			return result;
		}
	}
}
