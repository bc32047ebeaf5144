/*
 * Converts full RoleEntity records between the CRM and Services85 models. Most fields are copied
 * directly, while RoleType, CreatedBy, UpdatedBy and DataRights are converted by their own
 * extension methods, DataRights through DataRightsConverter. Going to Services85, Created and
 * Updated are relabelled with DateTimeKind.Unspecified, while the reverse direction copies them
 * unchanged. CustomConverters runs last on each pair, and the array methods apply the single
 * conversion per element.
 */
namespace ZenreTix.Services85.Converters
{
    using System;

    public static class RoleEntityConverter
    {
        public static ZenreTix.Services85.RoleEntity ToServices85(this ZenreTix.CRM.Services.RoleEntity source)
        {
            if (source == null)
            {
                return null;
            }

            // SpecifyKind changes only the Kind label and keeps the ticks. A Utc or Local Created
            // value keeps the same clock reading and becomes Unspecified, so no time-zone shift
            // happens. A null DataRights stays null, since DataRightsConverter returns null for
            // null input.
            ZenreTix.Services85.RoleEntity destination = new()
            { 
                RoleId = source.RoleId, 
                Name = source.Name, 
                Tooltip = source.Tooltip, 
                RoleType = source.RoleType.ToServices85(), 
                Deleted = source.Deleted, 
                Rank = source.Rank, 
                Created = DateTime.SpecifyKind(source.Created, DateTimeKind.Unspecified), 
                UseCategories = source.UseCategories, 
                CreatedBy = source.CreatedBy.ToServices85(), 
                Updated = DateTime.SpecifyKind(source.Updated, DateTimeKind.Unspecified), 
                UpdatedBy = source.UpdatedBy.ToServices85(), 
                DataRights = source.DataRights.ToServices85()
            };
            CustomConverters.ToServices85(source, destination);

            return destination;
        }

        public static ZenreTix.CRM.Services.RoleEntity FromServices85(this ZenreTix.Services85.RoleEntity source)
        {
            if (source == null)
            {
                return null;
            }

            // There is no SpecifyKind here: Created and Updated keep whatever Kind the Services85
            // object carries, so a value that went out as Utc comes back as Unspecified.
            ZenreTix.CRM.Services.RoleEntity destination = new()
            { 
                RoleId = source.RoleId, 
                Name = source.Name, 
                Tooltip = source.Tooltip, 
                RoleType = source.RoleType.FromServices85(), 
                Deleted = source.Deleted, 
                Rank = source.Rank, 
                Created = source.Created, 
                UseCategories = source.UseCategories, 
                CreatedBy = source.CreatedBy.FromServices85(), 
                Updated = source.Updated, 
                UpdatedBy = source.UpdatedBy.FromServices85(), 
                DataRights = source.DataRights.FromServices85()
            };
            CustomConverters.FromServices85(source, destination);

            return destination;
        }

        public static ZenreTix.Services85.RoleEntity[] ToServices85(this ZenreTix.CRM.Services.RoleEntity[] source)
        {
            if (source == null)
            {
                return null;
            }

            // There is one output per input element, in the same order.
            var destination = new ZenreTix.Services85.RoleEntity[source.Length];
            for (int j = 0; j < source.Length; j++)
            {
                destination[j] = source[j].ToServices85();
            }

            return destination;
        }

        public static ZenreTix.CRM.Services.RoleEntity[] FromServices85(this ZenreTix.Services85.RoleEntity[] source)
        {
            if (source == null)
            {
                return null;
            }

            var destination = new ZenreTix.CRM.Services.RoleEntity[source.Length];
            for (int j = 0; j < source.Length; j++)
            {
                destination[j] = source[j].FromServices85();
            }

            return destination;
        }
    }
}
