/*
 * Converts a full role record between the CRM service model and Services84 in both directions.
 * Scalar fields are copied, while RoleType, CreatedBy, UpdatedBy and DataRights go through the
 * converters for their types. CustomConverters runs after the initializer. Created and Updated are
 * handled differently in each direction: going to Services84 their DateTimeKind is reset to
 * Unspecified, and coming back they are copied unchanged.
 */
using SC = ZenreTix.CRM.Services;
using DC = ZenreTix.Services84;
namespace ZenreTix.Services84.Converters
{
    public static class RoleEntityConverter
    {
        public static ZenreTix.Services84.RoleEntity ToServices84(this SC.RoleEntity source)
        {
            if (source == null) return null;
            // SpecifyKind keeps the ticks and changes only Kind. For example, a Created value
            // marked Utc at 10:00 still reads 10:00 in the target, now with Kind set to
            // Unspecified.
            DC.RoleEntity ret = new DC.RoleEntity() { RoleId = source.RoleId, Name = source.Name, Tooltip = source.Tooltip, RoleType = source.RoleType.ToServices84(), Deleted = source.Deleted, Rank = source.Rank, Created = System.DateTime.SpecifyKind(source.Created, System.DateTimeKind.Unspecified), UseCategories = source.UseCategories, CreatedBy = source.CreatedBy.ToServices84(), Updated = System.DateTime.SpecifyKind(source.Updated, System.DateTimeKind.Unspecified), UpdatedBy = source.UpdatedBy.ToServices84(), DataRights = source.DataRights.ToServices84(), };
            CustomConverters.ToServices84(source, ret);
            return ret;
        }

        public static SC.RoleEntity FromServices84(this DC.RoleEntity source)
        {
            if (source == null) return null;
            // Created and Updated are not reset here, so a Utc value that went to Services84 and
            // back returns with Kind Unspecified and the same ticks.
            SC.RoleEntity ret = new SC.RoleEntity() { RoleId = source.RoleId, Name = source.Name, Tooltip = source.Tooltip, RoleType = source.RoleType.FromServices84(), Deleted = source.Deleted, Rank = source.Rank, Created = source.Created, UseCategories = source.UseCategories, CreatedBy = source.CreatedBy.FromServices84(), Updated = source.Updated, UpdatedBy = source.UpdatedBy.FromServices84(), DataRights = source.DataRights.FromServices84(), };
            CustomConverters.FromServices84(source, ret);
            return ret;
        }

        public static ZenreTix.Services84.RoleEntity[] ToServices84(this SC.RoleEntity[] source)
        {
            if (source == null) return null;
            DC.RoleEntity[] ret = new ZenreTix.Services84.RoleEntity[source.Length];

            for (int i = 0; i < source.Length; i++)
                ret[i] = source[i].ToServices84();

            return ret;


        }

        public static SC.RoleEntity[] FromServices84(this DC.RoleEntity[] source)
        {
            if (source == null) return null;
            SC.RoleEntity[] ret = new ZenreTix.CRM.Services.RoleEntity[source.Length];

            for (int i = 0; i < source.Length; i++)
                ret[i] = source[i].FromServices84();

            return ret;


        }

    }
}
