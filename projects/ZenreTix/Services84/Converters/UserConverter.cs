/*
 * Converts a full user record between the CRM service model and Services84 in both directions.
 * Plain fields are copied, while the nested Role, UserGroup, OtherGroups, Person, Type and
 * Credentials go through the converters for their types. LicenseOwners is converted by calling
 * LicenseOwnerConverter directly. After the initializer, CustomConverters gets the source and the
 * target. Lastlogin and Lastlogout lose their DateTimeKind on the way to Services84 but are copied
 * unchanged on the way back.
 */
using SC = ZenreTix.CRM.Services;
using DC = ZenreTix.Services84;
namespace ZenreTix.Services84.Converters
{
    public static class UserConverter
    {
        public static ZenreTix.Services84.User ToServices84(this SC.User source)
        {
            if (source == null) return null;
            // Every nested conversion runs inside this initializer, so all nested members are
            // already converted when CustomConverters is called. Lastlogin and Lastlogout keep
            // their ticks and only get Kind Unspecified; for example, a Utc logout time keeps the
            // same clock reading.
            DC.User ret = new DC.User() { AssociateId = source.AssociateId, Name = source.Name, Rank = source.Rank, Tooltip = source.Tooltip, LicenseOwners = LicenseOwnerConverter.ToServices84(source.LicenseOwners), Role = source.Role.ToServices84(), UserGroup = source.UserGroup.ToServices84(), OtherGroups = source.OtherGroups.ToServices84(), Person = source.Person.ToServices84(), Deleted = source.Deleted, Lastlogin = System.DateTime.SpecifyKind(source.Lastlogin, System.DateTimeKind.Unspecified), Lastlogout = System.DateTime.SpecifyKind(source.Lastlogout, System.DateTimeKind.Unspecified), EjUserId = source.EjUserId, Type = source.Type.ToServices84(), IsPersonRetired = source.IsPersonRetired, IsOnTravel = source.IsOnTravel, Credentials = source.Credentials.ToServices84(), };
            CustomConverters.ToServices84(source, ret);
            return ret;
        }

        public static SC.User FromServices84(this DC.User source)
        {
            if (source == null) return null;
            // Lastlogin and Lastlogout are assigned as they are, so a Utc value that went out and
            // came back now carries Kind Unspecified.
            SC.User ret = new SC.User() { AssociateId = source.AssociateId, Name = source.Name, Rank = source.Rank, Tooltip = source.Tooltip, LicenseOwners = LicenseOwnerConverter.FromServices84(source.LicenseOwners), Role = source.Role.FromServices84(), UserGroup = source.UserGroup.FromServices84(), OtherGroups = source.OtherGroups.FromServices84(), Person = source.Person.FromServices84(), Deleted = source.Deleted, Lastlogin = source.Lastlogin, Lastlogout = source.Lastlogout, EjUserId = source.EjUserId, Type = source.Type.FromServices84(), IsPersonRetired = source.IsPersonRetired, IsOnTravel = source.IsOnTravel, Credentials = source.Credentials.FromServices84(), };
            CustomConverters.FromServices84(source, ret);
            return ret;
        }

        public static ZenreTix.Services84.User[] ToServices84(this SC.User[] source)
        {
            if (source == null) return null;
            // A null element in the user array becomes null at the same index rather than being
            // skipped.
            DC.User[] ret = new ZenreTix.Services84.User[source.Length];

            for (int i = 0; i < source.Length; i++)
                ret[i] = source[i].ToServices84();

            return ret;


        }

        public static SC.User[] FromServices84(this DC.User[] source)
        {
            if (source == null) return null;
            SC.User[] ret = new ZenreTix.CRM.Services.User[source.Length];

            for (int i = 0; i < source.Length; i++)
                ret[i] = source[i].FromServices84();

            return ret;


        }

    }
}
