/*
 * Converts license grant records between the ZenreTix.CRM.Services model and the Services85 model,
 * in both directions, one object or a whole array at a time. The single-object methods copy each
 * field across, pass LicenseType through LicenseTypeConverter, and then hand source and target to
 * CustomConverters. The array methods call the single-object method once for each element.
 */
using System;

namespace ZenreTix.Services85.Converters
{

	public static class GrantedModuleLicenseConverter {
		public static GrantedModuleLicense ToServices85(this ZenreTix.CRM.Services.GrantedModuleLicense source) {
			if (source == null) return null;

			// Only the outbound copy changes ExpiryDate. SpecifyKind keeps the ticks and the clock
			// reading but sets the kind to Unspecified, so a Utc or Local stamp leaves with the
			// same numbers and no zone marker.
			var target = new GrantedModuleLicense {
				OwnerId = source.OwnerId,
				OwnerName = source.OwnerName,
				OwnerDescription = source.OwnerDescription,
				ModuleId = source.ModuleId,
				Name = source.Name,
				Description = source.Description,
				Version = source.Version,
				LicenseType = LicenseTypeConverter.ToServices85(source.LicenseType),
				ExtraFlags = source.ExtraFlags,
				SortOrder = source.SortOrder,
				LicenseNumber = source.LicenseNumber,
				IsHidden = source.IsHidden,
				IsUnrestricted = source.IsUnrestricted,
				ExpiryDate = DateTime.SpecifyKind(source.ExpiryDate, DateTimeKind.Unspecified),
			};
			// This runs after the initializer has set every listed field, so anything it writes
			// into target replaces the plain copy.
			ZenreTix.Services85.Converters.CustomConverters.ToServices85(source, target);
			return target;
		}

		public static ZenreTix.CRM.Services.GrantedModuleLicense FromServices85(this GrantedModuleLicense source) {
			if (source == null) return null;

			var target = new ZenreTix.CRM.Services.GrantedModuleLicense {
				OwnerId = source.OwnerId,
				OwnerName = source.OwnerName,
				OwnerDescription = source.OwnerDescription,
				ModuleId = source.ModuleId,
				Name = source.Name,
				Description = source.Description,
				Version = source.Version,
				LicenseType = LicenseTypeConverter.FromServices85(source.LicenseType),
				ExtraFlags = source.ExtraFlags,
				SortOrder = source.SortOrder,
				LicenseNumber = source.LicenseNumber,
				IsHidden = source.IsHidden,
				IsUnrestricted = source.IsUnrestricted,
				ExpiryDate = source.ExpiryDate,
			};
			ZenreTix.Services85.Converters.CustomConverters.FromServices85(source, target);
			return target;
		}

		/// <summary>
		/// A null array returns null and an empty array returns an empty one. A null element stays
		/// null in the same slot, because calling the extension on a null element reaches the
		/// single-object method, which returns null.
		/// </summary>
		public static GrantedModuleLicense[] ToServices85(this ZenreTix.CRM.Services.GrantedModuleLicense[] source) {
			if (source == null) return null;
			
			var result = new GrantedModuleLicense[source.Length];
			
			for (var i = 0; i < source.Length; i++) {
				result[i] = source[i].ToServices85();
			}
			
			return result;
		}

		public static ZenreTix.CRM.Services.GrantedModuleLicense[] FromServices85(this GrantedModuleLicense[] source) {
			if (source == null) return null;
			
			var result = new ZenreTix.CRM.Services.GrantedModuleLicense[source.Length];
			
			for (var i = 0; i < source.Length; i++) {
				result[i] = source[i].FromServices85();
			}
			
			return result;
		}
	}
}
