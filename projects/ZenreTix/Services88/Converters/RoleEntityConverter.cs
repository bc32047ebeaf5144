/*
 * Maps role entity records between the CRM service model and the Services88 model, one object or
 * one array at a time. Scalar fields are copied. RoleType, CreatedBy, UpdatedBy and DataRights go
 * through their own ToServices88 or FromServices88 calls. The Created and Updated timestamps have
 * their Kind reset to Unspecified, but only on the way into Services88. Each single-object method
 * ends by passing the new object to the overload that takes a target.
 */
using System;

namespace ZenreTix.Services88.Converters
{
    public static class RoleEntityConverter
    {
        public static RoleEntity? ToServices88(this ZenreTix.CRM.Services.RoleEntity? source)
        {
            if (source == null) return null;

            // Created and Updated keep their clock reading but lose any Utc or Local Kind. As a
            // result, ToLocalTime on the result treats them as UTC, and ToUniversalTime treats
            // them as local time.
            var result = new ZenreTix.Services88.RoleEntity()
            {
                RoleId = source.RoleId,
                Name = source.Name,
                Tooltip = source.Tooltip,
                RoleType = source.RoleType.ToServices88(),
                Deleted = source.Deleted,
                Rank = source.Rank,
                Created = DateTime.SpecifyKind(source.Created, DateTimeKind.Unspecified),
                UseCategories = source.UseCategories,
                CreatedBy = source.CreatedBy.ToServices88(),
                Updated = DateTime.SpecifyKind(source.Updated, DateTimeKind.Unspecified),
                UpdatedBy = source.UpdatedBy.ToServices88(),
                DataRights = source.DataRights.ToServices88(),
            };

            source.ToServices88(result);

            return result;
        }
        public static ZenreTix.CRM.Services.RoleEntity? FromServices88(this RoleEntity? source)
        {
            if (source == null) return null;

            // The reverse direction copies Created and Updated unchanged. A value that went in as
            // Utc and round-trips therefore comes back as Unspecified.
            var result = new ZenreTix.CRM.Services.RoleEntity()
            {
                RoleId = source.RoleId,
                Name = source.Name,
                Tooltip = source.Tooltip,
                RoleType = source.RoleType.FromServices88(),
                Deleted = source.Deleted,
                Rank = source.Rank,
                Created = source.Created,
                UseCategories = source.UseCategories,
                CreatedBy = source.CreatedBy.FromServices88(),
                Updated = source.Updated,
                UpdatedBy = source.UpdatedBy.FromServices88(),
                DataRights = source.DataRights.FromServices88(),
            };

            source.FromServices88(result);

            return result;
        }

        public static RoleEntity[]? ToServices88(this ZenreTix.CRM.Services.RoleEntity[]? source)
        {
            if (source == null) return null;

            RoleEntity[] result = new RoleEntity[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices88();
            }

            return result;
        }

        public static ZenreTix.CRM.Services.RoleEntity[]? FromServices88(this RoleEntity[]? source)
        {
            if (source == null) return null;

            ZenreTix.CRM.Services.RoleEntity[]? result = new ZenreTix.CRM.Services.RoleEntity[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices88();
            }

            return result;            
        }     
    }
}
