/*
 * Converts module license descriptions between ZenreTix.License.ModuleLicense and the Services85
 * ModuleLicense type, in both directions and for arrays. Unlike the CRM-based converters beside
 * it, the single-item methods return the new object straight from the initializer with no
 * two-argument follow-up call, so the fields listed are the whole conversion. LicenseType and
 * AllowedUserType go through their own converters. Every other field, Signature included, is
 * copied unchanged.
 */
namespace ZenreTix.Services85.Converters
{
	public static class ModuleLicenseConverter
	{
		public static ModuleLicense ToServices85(this ZenreTix.License.ModuleLicense source)
		{
			if (source == null) return null;

			// LicenseType and AllowedUserType need their own ToServices85 overloads because the
			// two sides use different types for them. ExtraFlags is copied as a whole 64-bit
			// value, so no bits are lost.
			return new ModuleLicense
			{
				OwnerName = source.OwnerName,		// System.String
				ModuleName = source.ModuleName,		// System.String
				ModuleDescription = source.ModuleDescription,		// System.String
				ModuleTooltip = source.ModuleTooltip,		// System.String
				ModuleVersion = source.ModuleVersion,		// System.String
				LicenseType = source.LicenseType.ToServices85(),		// ZenreTix.License.LicenseType --> ZenreTix.Services.Versioned.LicenseType
				Unrestricted = source.Unrestricted,		// System.Boolean
				AllowedUserType = source.AllowedUserType.ToServices85(),		// ZenreTix.License.UserType --> ZenreTix.Services.Versioned.UserType
				NumberOfLicenses = source.NumberOfLicenses,		// System.Int32
				ExtraFlags = source.ExtraFlags,		// System.Int64
				ExtraInfo = source.ExtraInfo,		// System.String
				SortOrder = source.SortOrder,		// System.Int32
				IsHidden = source.IsHidden,		// System.Boolean
				PrerequisiteModuleName = source.PrerequisiteModuleName,		// System.String
				Signature = source.Signature,		// System.String
			};
		}

		public static ZenreTix.License.ModuleLicense FromServices85(this ModuleLicense source)
		{
			if (source == null) return null;

			// Mirrors the outgoing list field for field, so a field added on one side must be
			// added in both methods.
			return new ZenreTix.License.ModuleLicense
			{
				OwnerName = source.OwnerName,		// System.String
				ModuleName = source.ModuleName,		// System.String
				ModuleDescription = source.ModuleDescription,		// System.String
				ModuleTooltip = source.ModuleTooltip,		// System.String
				ModuleVersion = source.ModuleVersion,		// System.String
				LicenseType = source.LicenseType.FromServices85(),		// ZenreTix.Services.Versioned.LicenseType --> ZenreTix.License.LicenseType
				Unrestricted = source.Unrestricted,		// System.Boolean
				AllowedUserType = source.AllowedUserType.FromServices85(),		// ZenreTix.Services.Versioned.UserType --> ZenreTix.License.UserType
				NumberOfLicenses = source.NumberOfLicenses,		// System.Int32
				ExtraFlags = source.ExtraFlags,		// System.Int64
				ExtraInfo = source.ExtraInfo,		// System.String
				SortOrder = source.SortOrder,		// System.Int32
				IsHidden = source.IsHidden,		// System.Boolean
				PrerequisiteModuleName = source.PrerequisiteModuleName,		// System.String
				Signature = source.Signature,		// System.String
			};
		}

		public static ModuleLicense[] ToServices85(this ZenreTix.License.ModuleLicense[] source)
		{
			if (source == null) return null;

			var target = new ModuleLicense[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				// Each element goes through the single-item method above, so null entries stay
				// null and order is kept.
				target[i] = source[i].ToServices85();
			}

			return (target);
		}

		public static ZenreTix.License.ModuleLicense[] FromServices85(this ModuleLicense[] source)
		{
			// A null array returns null instead of an empty array.
			if (source == null) return null;

			var target = new ZenreTix.License.ModuleLicense[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				target[i] = source[i].FromServices85();
			}

			return (target);
		}
    }
}
