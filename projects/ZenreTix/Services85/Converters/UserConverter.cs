/*
 * Converts a full User between the CRM and Services85 models. Scalars are copied directly, and
 * Lastlogin and Lastlogout are relabelled as DateTimeKind.Unspecified on the way to Services85.
 * Nested parts such as Role, UserGroup, OtherGroups, Person, Type, Credentials and LicenseOwners
 * each go through their own ToServices85 or FromServices85 extension. CustomConverters runs on the
 * finished pair, and ResolvedUserConverter relies on these methods for its User field.
 */
namespace ZenreTix.Services85.Converters
{
    using System;

    public static class UserConverter
    {
        public static ZenreTix.Services85.User ToServices85(this ZenreTix.CRM.Services.User source)
        {
            if (source == null)
            {
                return null;
            }

            // SpecifyKind keeps the ticks and only resets Kind, so login and logout times keep
            // their clock reading with no time-zone shift. PostSaveCommands is converted only in
            // this direction.
            ZenreTix.Services85.User destination = new()
            { 
                AssociateId = source.AssociateId, 
                Name = source.Name, 
                Rank = source.Rank, 
                Tooltip = source.Tooltip, 
                LicenseOwners = source.LicenseOwners.ToServices85(), 
                Role = source.Role.ToServices85(), 
                UserGroup = source.UserGroup.ToServices85(), 
                OtherGroups = source.OtherGroups.ToServices85(), 
                Person = source.Person.ToServices85(), 
                Deleted = source.Deleted, 
                Lastlogin = DateTime.SpecifyKind(source.Lastlogin, DateTimeKind.Unspecified), 
                Lastlogout = DateTime.SpecifyKind(source.Lastlogout, DateTimeKind.Unspecified), 
                EjUserId = source.EjUserId, 
                Type = source.Type.ToServices85(), 
                IsPersonRetired = source.IsPersonRetired, 
                IsOnTravel = source.IsOnTravel, 
                Credentials = source.Credentials.ToServices85(), 
                PostSaveCommands = source.PostSaveCommands.ToServices85()
            };
            // This runs after every nested conversion above, so destination is complete when it is
            // called.
            CustomConverters.ToServices85(source, destination);

            return destination;
        }

        public static ZenreTix.CRM.Services.User FromServices85(this ZenreTix.Services85.User source)
        {
            if (source == null)
            {
                return null;
            }

            // Lastlogin and Lastlogout keep the Services85 Kind here, which after a forward
            // conversion is Unspecified. PostSaveCommands is not assigned in this direction, so
            // the CRM-side value stays at whatever the new object starts with unless
            // CustomConverters sets it.
            ZenreTix.CRM.Services.User destination = new()
            { 
                AssociateId = source.AssociateId, 
                Name = source.Name, 
                Rank = source.Rank, 
                Tooltip = source.Tooltip, 
                LicenseOwners = source.LicenseOwners.FromServices85(), 
                Role = source.Role.FromServices85(), 
                UserGroup = source.UserGroup.FromServices85(), 
                OtherGroups = source.OtherGroups.FromServices85(), 
                Person = source.Person.FromServices85(), 
                Deleted = source.Deleted, 
                Lastlogin = source.Lastlogin, 
                Lastlogout = source.Lastlogout, 
                EjUserId = source.EjUserId, 
                Type = source.Type.FromServices85(), 
                IsPersonRetired = source.IsPersonRetired, 
                IsOnTravel = source.IsOnTravel, 
                Credentials = source.Credentials.FromServices85()
            };
            CustomConverters.FromServices85(source, destination);

            return destination;
        }

        public static ZenreTix.Services85.User[] ToServices85(this ZenreTix.CRM.Services.User[] source)
        {
            if (source == null)
            {
                return null;
            }

            // Output position j always holds the conversion of input position j.
            var destination = new ZenreTix.Services85.User[source.Length];
            for (int j = 0; j < source.Length; j++)
            {
                destination[j] = source[j].ToServices85();
            }

            return destination;
        }

        public static ZenreTix.CRM.Services.User[] FromServices85(this ZenreTix.Services85.User[] source)
        {
            if (source == null)
            {
                return null;
            }

            var destination = new ZenreTix.CRM.Services.User[source.Length];
            for (int j = 0; j < source.Length; j++)
            {
                destination[j] = source[j].FromServices85();
            }

            return destination;
        }
    }
}
