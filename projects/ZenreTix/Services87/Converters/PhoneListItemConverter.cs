using System;
using System.Linq;
using ZenreTix.Services87;

namespace ZenreTix.Services87.Converters
{
	/// <summary>
	/// Converts from and to ZenreTix.Services87.PhoneListItem
	/// </summary>
	public static class PhoneListItemConverter
	{
		/// <summary>
		/// Convert from ZenreTix.CRM.Services.PhoneListItem to ZenreTix.Services87.PhoneListItem
		/// </summary>
		/// <param name="source">The instance to convert.</param>
		/// <returns>The converted instance.</returns>
		static public ZenreTix.Services87.PhoneListItem ToServices87(this ZenreTix.CRM.Services.PhoneListItem source)
		{
			// A null directory entry maps to null.
			if (source == null) { return null; }

			// All fields are plain copies; any reshaping is done by the hook below.
			var result = new ZenreTix.Services87.PhoneListItem
			{
				PersonDirectPhone = source.PersonDirectPhone,
				PersonCellPhone = source.PersonCellPhone,
				PersonPrivatePhone = source.PersonPrivatePhone,
				PersonFaxNumber = source.PersonFaxNumber,
				PersonPagerNumber = source.PersonPagerNumber,
				PersonEmail = source.PersonEmail,
				Id = source.Id,
				Name = source.Name,
				Tooltip = source.Tooltip,
				UniqueId = source.UniqueId
				};
			// Runs after the copy, so its writes take precedence.
			CustomConverters.ToServices87(source, result);
			return result;
		}

		/// <summary>
		/// Convert from ZenreTix.Services87.PhoneListItem to ZenreTix.CRM.Services.PhoneListItem
		/// </summary>
		/// <param name="source">The instance to convert.</param>
		/// <returns>The converted instance.</returns>
		static public ZenreTix.CRM.Services.PhoneListItem FromServices87(this ZenreTix.Services87.PhoneListItem source)
		{
			// A null entry from the contract stays null.
			if (source == null) { return null; }

			var result = new ZenreTix.CRM.Services.PhoneListItem
			{
				PersonDirectPhone = source.PersonDirectPhone,
				PersonCellPhone = source.PersonCellPhone,
				PersonPrivatePhone = source.PersonPrivatePhone,
				PersonFaxNumber = source.PersonFaxNumber,
				PersonPagerNumber = source.PersonPagerNumber,
				PersonEmail = source.PersonEmail,
				Id = source.Id,
				Name = source.Name,
				Tooltip = source.Tooltip,
				UniqueId = source.UniqueId
				};
			// Runs last, after the plain copy.
			CustomConverters.FromServices87(source, result);
			return result;
		}

		/// <summary>
		/// Convert from ZenreTix.CRM.Services.PhoneListItem[] to ZenreTix.Services87.PhoneListItem[]
		/// </summary>
		/// <param name="source">The instance to convert.</param>
		/// <returns>The converted instance.</returns>
		static public ZenreTix.Services87.PhoneListItem[] ToServices87(this ZenreTix.CRM.Services.PhoneListItem[] source)
		{
			// Null stays null; an empty array gives an empty array; positions are kept.
			if (source == null) { return null; }
			ZenreTix.Services87.PhoneListItem[] result = new ZenreTix.Services87.PhoneListItem[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].ToServices87();
			}
			return result;
		}

		/// <summary>
		/// Convert from ZenreTix.Services87.PhoneListItem[] to ZenreTix.CRM.Services.PhoneListItem[]
		/// </summary>
		/// <param name="source">The instance to convert.</param>
		/// <returns>The converted instance.</returns>
		static public ZenreTix.CRM.Services.PhoneListItem[] FromServices87(this ZenreTix.Services87.PhoneListItem[] source)
		{
			if (source == null) { return null; }
			ZenreTix.CRM.Services.PhoneListItem[] result = new ZenreTix.CRM.Services.PhoneListItem[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices87();
			}
			return result;
		}
	}
}
