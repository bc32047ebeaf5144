/*
 * Converts principal carriers between ZenreTix.CRM.Services and Services86. Unlike the other
 * converters shown here apart from StructuredAddressConverter, the single-object methods build and
 * return the result in one expression and never call a CustomConverters hook, so only the members
 * listed here are set. UserType, EjUserStatus, Licenses and ProvidedCredentials use their own
 * converters, and RoleType passes through ZenreTix.Data.RoleType. The array overloads apply the
 * single-object methods once per element.
 */
namespace ZenreTix.Services86.Converters
{
	public static class SoPrincipalCarrierConverter
	{
		public static SoPrincipalCarrier ToServices86(this ZenreTix.CRM.Services.SoPrincipalCarrier source)
		{
			if (source is null)
				return null;
			// RoleTypeConverter takes the ZenreTix.Data.RoleType form, so the CRM value is cast to
			// it first. Associate, FunctionRights, SecondaryGroups and the other plain members are
			// assigned as they are, and no step follows the initializer.
			return new SoPrincipalCarrier()
			{
				UserType = UserTypeConverter.ToServices86(source.UserType),
				Associate = source.Associate,
				AssociateId = source.AssociateId,
				IsPerson = source.IsPerson,
				PersonId = source.PersonId,
				CountryId = source.CountryId,
				HomeCountryId = source.HomeCountryId,
				ContactId = source.ContactId,
				GroupId = source.GroupId,
				BusinessId = source.BusinessId,
				CategoryId = source.CategoryId,
				ContactOwner = source.ContactOwner,
				RoleId = source.RoleId,
				RoleName = source.RoleName,
				RoleDescription = source.RoleDescription,
				RoleType = RoleTypeConverter.ToServices86((ZenreTix.Data.RoleType)source.RoleType),
				Licenses = GrantedModuleLicenseConverter.ToServices86(source.Licenses),
				FullName = source.FullName,
				EMailAddress = source.EMailAddress,
				FunctionRights = source.FunctionRights,
				EjUserId = source.EjUserId,
				EjAccessLevel = source.EjAccessLevel,
				EjUserStatus = EjUserStatusConverter.ToServices86(source.EjUserStatus),
				ProvidedCredentials = ProvidedCredentialConverter.ToServices86(source.ProvidedCredentials),
				SecondaryGroups = source.SecondaryGroups,
				DatabaseContextIdentifier = source.DatabaseContextIdentifier
			};
		}
		public static ZenreTix.CRM.Services.SoPrincipalCarrier FromServices86(this SoPrincipalCarrier source)
		{
			if (source is null)
				return null;
			// The converter's result is cast back to ZenreTix.CRM.Services.RoleType. Both
			// directions therefore rely on the two role type definitions lining up through these
			// casts.
			return new ZenreTix.CRM.Services.SoPrincipalCarrier()
			{
				UserType = UserTypeConverter.FromServices86(source.UserType),
				Associate = source.Associate,
				AssociateId = source.AssociateId,
				IsPerson = source.IsPerson,
				PersonId = source.PersonId,
				CountryId = source.CountryId,
				HomeCountryId = source.HomeCountryId,
				ContactId = source.ContactId,
				GroupId = source.GroupId,
				BusinessId = source.BusinessId,
				CategoryId = source.CategoryId,
				ContactOwner = source.ContactOwner,
				RoleId = source.RoleId,
				RoleName = source.RoleName,
				RoleDescription = source.RoleDescription,
				RoleType = (ZenreTix.CRM.Services.RoleType)RoleTypeConverter.FromServices86(source.RoleType),
				Licenses = GrantedModuleLicenseConverter.FromServices86(source.Licenses),
				FullName = source.FullName,
				EMailAddress = source.EMailAddress,
				FunctionRights = source.FunctionRights,
				EjUserId = source.EjUserId,
				EjAccessLevel = source.EjAccessLevel,
				EjUserStatus = EjUserStatusConverter.FromServices86(source.EjUserStatus),
				ProvidedCredentials = ProvidedCredentialConverter.FromServices86(source.ProvidedCredentials),
				SecondaryGroups = source.SecondaryGroups,
				DatabaseContextIdentifier = source.DatabaseContextIdentifier
			};
		}
		public static SoPrincipalCarrier[] ToServices86(this ZenreTix.CRM.Services.SoPrincipalCarrier[] source)
		{
			if (source is null)
				return null;
			// The result has the same length and order as the input, with null slots kept as null.
			var results = new SoPrincipalCarrier[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				results[i] = ToServices86(source[i]);
			}
			return results;
		}
		public static ZenreTix.CRM.Services.SoPrincipalCarrier[] FromServices86(this SoPrincipalCarrier[] source)
		{
			if (source is null)
				return null;
			var results = new ZenreTix.CRM.Services.SoPrincipalCarrier[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				results[i] = FromServices86(source[i]);
			}
			return results;
		}
	}
}
