/*
 * Converts User objects between the CRM service type and the Services86 type in both directions.
 * Scalar fields are copied directly. Nested values go to their own converters: license owners,
 * role, primary and other user groups, person, user type, credentials and, toward Services86 only,
 * post-save commands. The two directions differ in dates: toward Services86 the login and logout
 * times lose their DateTimeKind, and the reverse copies them unchanged. CustomConverters gets both
 * objects last, and the array overloads map element by element.
 */
using System;

using SRService = ZenreTix.CRM.Services;

namespace ZenreTix.Services86.Converters
{
    public static class UserConverter
    {
        public static User ToServices86(this SRService.User source)
        {
            if (source == null)
                return null;
            // DateTime.SpecifyKind keeps the clock value and only resets the kind marker, so 10:00
            // Utc becomes 10:00 Unspecified. UserGroup uses the single-object overload and
            // OtherGroups the array overload of UserGroupConverter. For UserGroupConverter, a null
            // group becomes null.
            var result = new User
            {
                AssociateId = source.AssociateId,
                Name = source.Name,
                Rank = source.Rank,
                Tooltip = source.Tooltip,
                LicenseOwners = LicenseOwnerConverter.ToServices86(source.LicenseOwners),
                Role = RoleConverter.ToServices86(source.Role),
                UserGroup = UserGroupConverter.ToServices86(source.UserGroup),
                OtherGroups = UserGroupConverter.ToServices86(source.OtherGroups),
                Person = PersonConverter.ToServices86(source.Person),
                Deleted = source.Deleted,
                Lastlogin = DateTime.SpecifyKind(source.Lastlogin, DateTimeKind.Unspecified),
                Lastlogout = DateTime.SpecifyKind(source.Lastlogout, DateTimeKind.Unspecified),
                EjUserId = source.EjUserId,
                Type = UserTypeConverter.ToServices86(source.Type),
                IsPersonRetired = source.IsPersonRetired,
                IsOnTravel = source.IsOnTravel,
                Credentials = CredentialConverter.ToServices86(source.Credentials),
                UserName = source.UserName,
                PostSaveCommands = CustomCommandConverter.ToServices86(source.PostSaveCommands)
            };
            CustomConverters.ToServices86(source, result);
            return result;
        }

        public static SRService.User FromServices86(this User source)
        {
            if (source == null)
                return null;
            // Lastlogin and Lastlogout keep whatever kind the Services86 value carries.
            // PostSaveCommands is not assigned here, so the result keeps whatever value
            // SRService.User has after construction, unless CustomConverters sets it.
            var result = new SRService.User
            {
                AssociateId = source.AssociateId,
                Name = source.Name,
                Rank = source.Rank,
                Tooltip = source.Tooltip,
                LicenseOwners = LicenseOwnerConverter.FromServices86(source.LicenseOwners),
                Role = RoleConverter.FromServices86(source.Role),
                UserGroup = UserGroupConverter.FromServices86(source.UserGroup),
                OtherGroups = UserGroupConverter.FromServices86(source.OtherGroups),
                Person = PersonConverter.FromServices86(source.Person),
                Deleted = source.Deleted,
                Lastlogin = source.Lastlogin,
                Lastlogout = source.Lastlogout,
                EjUserId = source.EjUserId,
                Type = UserTypeConverter.FromServices86(source.Type),
                IsPersonRetired = source.IsPersonRetired,
                IsOnTravel = source.IsOnTravel,
                Credentials = CredentialConverter.FromServices86(source.Credentials),
                UserName = source.UserName
            };
            // Runs after the initializer, so nested objects already converted above are visible to
            // the custom step.
            CustomConverters.FromServices86(source, result);
            return result;
        }

        public static User[] ToServices86(this SRService.User[] source)
        {
            if (source == null)
                return null;
            // Output keeps the input length and order, with null entries passed through as null.
            var result = new User[source.Length];
            for (int index = 0; index < source.Length; index++)
                result[index] = ToServices86(source[index]);
            return result;
        }

        public static SRService.User[] FromServices86(this User[] source)
        {
            if (source == null)
                return null;
            var result = new SRService.User[source.Length];
            for (int index = 0; index < source.Length; index++)
                result[index] = FromServices86(source[index]);
            return result;
        }
    }
}
