using System;

namespace ZenreTix.Services88.Converters
{
	/// <summary>
	/// Converter for phone list items based on different versions of the interface.
	/// </summary>
	public static class PhoneListItemConverter
	{
		/// <summary>
		/// Converts the source assembler entity to a data contract.
		/// </summary>
		/// <param name="source">The source.</param>
		public static PhoneListItem ToServices88(this ZenreTix.CRM.Services.PhoneListItem source)
		{
			if ((object)source == null)
			{
				return null;
			}

			// Each property is copied unchanged; strings and identifiers are assigned as they
			// stand, with no trimming or validation here.
			var result = new PhoneListItem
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

			// The custom hook runs after the field copy, so it sees a fully populated result and
			// may overwrite anything set above.
			CustomConverters.ToServices88(source, result);

			return result;
		}

		/// <summary>
		/// Converts the source data contract to the assembler entities.
		/// </summary>
		/// <param name="source">The source.</param>
		public static ZenreTix.CRM.Services.PhoneListItem FromServices88(this PhoneListItem source)
		{
			// Reference comparison keeps an overloaded equality operator from deciding what counts
			// as null.
			if ((object)source == null)
			{
				return null;
			}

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

			// Runs last for the same reason as the outbound hook; moving it before the copy would
			// let the initializer overwrite its changes.
			CustomConverters.FromServices88(source, result);

			return result;
		}

		/// <summary>
		/// Converts the source assembler entity to a data contract.
		/// </summary>
		/// <param name="source">The source.</param>
		public static PhoneListItem[] ToServices88(this ZenreTix.CRM.Services.PhoneListItem[] source)
		{
			if (source == null)
			{
				return null;
			}

			// Length and order match the input, and null entries pass through as null.
			var target = new PhoneListItem[source.Length];
			for (var i=0; i<source.Length; i++)
			{
				target[i] = source[i].ToServices88();
			}

			return target;
		}

		/// <summary>
		/// Converts the source data contract to the assembler entities.
		/// </summary>
		/// <param name="source">The source.</param>
		public static ZenreTix.CRM.Services.PhoneListItem[] FromServices88(this PhoneListItem[] source)
		{
			if (source == null)
			{
				return null;
			}

			var target = new ZenreTix.CRM.Services.PhoneListItem[source.Length];
			for (var i=0; i<source.Length; i++)
			{
				target[i] = source[i].FromServices88();
			}

			return target;
		}
	}
}
