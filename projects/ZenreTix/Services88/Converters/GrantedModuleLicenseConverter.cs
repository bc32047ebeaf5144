/*
 * Converts granted module licences between the CRM service type and the Services88 contract, for
 * single objects or whole arrays. Each single-object method copies the fields in an object
 * initializer, sends LicenseType through its own converter, and then passes source and target to
 * CustomConverters. The array methods call the single-object methods for each element, so null
 * elements stay null. Only the outgoing expiry date is relabelled as unspecified kind.
 */
using System;


namespace ZenreTix.Services88.Converters
{
	/// <summary>
	/// Maps granted module licences, with the licence type going through its own converter.
	/// </summary>
	public static class GrantedModuleLicenseConverter
	{
		public static GrantedModuleLicense ToServices88(this CRM.Services.GrantedModuleLicense source)
		{
			if (source == null) return null;
			// SpecifyKind changes only the kind flag and keeps the ticks, so an expiry of 23:59
			// UTC still leaves as 23:59.
			var target = new GrantedModuleLicense
			{
				OwnerId = source.OwnerId,
				OwnerName = source.OwnerName,
				OwnerDescription = source.OwnerDescription,
				ModuleId = source.ModuleId,
				Name = source.Name,
				Description = source.Description,
				Version = source.Version,
				LicenseType = LicenseTypeConverter.ToServices88(source.LicenseType),
				ExtraFlags = source.ExtraFlags,
				SortOrder = source.SortOrder,
				LicenseNumber = source.LicenseNumber,
				IsHidden = source.IsHidden,
				IsUnrestricted = source.IsUnrestricted,
				ExpiryDate = DateTime.SpecifyKind(source.ExpiryDate, DateTimeKind.Unspecified),
			};
			// The custom hook runs last and can override copied values such as IsHidden or
			// SortOrder.
			CustomConverters.ToServices88(source, target);
			return target;
		}

		public static CRM.Services.GrantedModuleLicense FromServices88(this GrantedModuleLicense source)
		{
			if (source == null) return null;
			// ExpiryDate is not rewritten here, so it keeps whatever kind the contract gave it.
			var target = new CRM.Services.GrantedModuleLicense
			{
				OwnerId = source.OwnerId,
				OwnerName = source.OwnerName,
				OwnerDescription = source.OwnerDescription,
				ModuleId = source.ModuleId,
				Name = source.Name,
				Description = source.Description,
				Version = source.Version,
				LicenseType = LicenseTypeConverter.FromServices88(source.LicenseType),
				ExtraFlags = source.ExtraFlags,
				SortOrder = source.SortOrder,
				LicenseNumber = source.LicenseNumber,
				IsHidden = source.IsHidden,
				IsUnrestricted = source.IsUnrestricted,
				ExpiryDate = source.ExpiryDate,
			};
			// The hook runs after every initializer value is set, so it sees the finished target.
			CustomConverters.FromServices88(source, target);
			return target;
		}

		/// <summary>
		/// Keeps length and order, so SortOrder values are not applied by this conversion.
		/// </summary>
		public static GrantedModuleLicense[] ToServices88(this CRM.Services.GrantedModuleLicense[] source)
		{
			// A null array gives null, and an empty array gives a new empty array.
			if (source == null) return null;
			var target = new GrantedModuleLicense[source.Length];
			for (int i = 0; i < source.Length; i++)
				target[i] = ToServices88(source[i]);
			return target;
		}

		public static CRM.Services.GrantedModuleLicense[] FromServices88(this GrantedModuleLicense[] source)
		{
			if (source == null) return null;
			var target = new CRM.Services.GrantedModuleLicense[source.Length];
			for (int i = 0; i < source.Length; i++)
				target[i] = FromServices88(source[i]);
			return target;
		}
	}
}
