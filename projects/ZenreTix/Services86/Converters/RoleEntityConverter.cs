/*
 * Converts role records between the CRM.Services and Services86 types in both directions.
 * RoleType, CreatedBy, UpdatedBy and DataRights go through their own converters. The Created and
 * Updated timestamps are re-marked as DateTimeKind.Unspecified on the way to Services86, and the
 * remaining members are assigned directly. The reverse direction copies the timestamps unchanged,
 * and arrays are mapped element by element.
 */
namespace ZenreTix.Services86.Converters
{
    using System;

    public static class RoleEntityConverter
    {
        public static ZenreTix.Services86.RoleEntity ToServices86(this ZenreTix.CRM.Services.RoleEntity source)
        {
            if (source == null)
            {
                return null;
            }
            ZenreTix.Services86.RoleEntity data1 = new ZenreTix.Services86.RoleEntity();
            data1.RoleId = source.RoleId;
            data1.Name = source.Name;
            data1.Tooltip = source.Tooltip;
            // RoleType is converted through an extension call, so a null RoleType does not throw
            // at the call itself.
            data1.RoleType = source.RoleType.ToServices86();
            data1.Deleted = source.Deleted;
            data1.Rank = source.Rank;
            // SpecifyKind changes only the Kind flag, not the ticks: a Created value with Kind Utc
            // keeps the same clock time but is marked Unspecified, so code reading the target
            // cannot tell it was UTC.
            data1.Created = DateTime.SpecifyKind(source.Created, DateTimeKind.Unspecified);
            data1.UseCategories = source.UseCategories;
            // CreatedBy and UpdatedBy are converted rather than assigned, like the other
            // object-valued members here.
            data1.CreatedBy = source.CreatedBy.ToServices86();
            data1.Updated = DateTime.SpecifyKind(source.Updated, DateTimeKind.Unspecified);
            data1.UpdatedBy = source.UpdatedBy.ToServices86();
            data1.DataRights = source.DataRights.ToServices86();
            ZenreTix.Services86.RoleEntity data = data1;
            // Called after all twelve members are set, so the overload sees a complete target.
            source.ToServices86(data);
            return data;
        }

        public static ZenreTix.CRM.Services.RoleEntity FromServices86(this ZenreTix.Services86.RoleEntity source)
        {
            if (source == null)
            {
                return null;
            }
            ZenreTix.CRM.Services.RoleEntity data1 = new ZenreTix.CRM.Services.RoleEntity();
            data1.RoleId = source.RoleId;
            data1.Name = source.Name;
            data1.Tooltip = source.Tooltip;
            data1.RoleType = source.RoleType.FromServices86();
            data1.Deleted = source.Deleted;
            data1.Rank = source.Rank;
            // Timestamps are copied with whatever Kind the Services86 object holds, so after a
            // round trip a Utc or Local value comes back as Unspecified.
            data1.Created = source.Created;
            data1.UseCategories = source.UseCategories;
            data1.CreatedBy = source.CreatedBy.FromServices86();
            data1.Updated = source.Updated;
            data1.UpdatedBy = source.UpdatedBy.FromServices86();
            data1.DataRights = source.DataRights.FromServices86();
            ZenreTix.CRM.Services.RoleEntity data = data1;
            source.FromServices86(data);
            return data;
        }


        /// <summary>
        /// The result keeps the source's length and order, and null elements stay null.
        /// </summary>
        public static ZenreTix.Services86.RoleEntity[] ToServices86(this ZenreTix.CRM.Services.RoleEntity[] source)
        {
            if (source == null)
            {
                return null;
            }
            ZenreTix.Services86.RoleEntity[] data = new ZenreTix.Services86.RoleEntity[source.Length];
            for (int index = 0; (index < source.Length) ; index = (index + 1))
            {
                data[index] = source[index].ToServices86();
            }
            return data;
        }

        public static ZenreTix.CRM.Services.RoleEntity[] FromServices86(this ZenreTix.Services86.RoleEntity[] source)
        {
            if (source == null)
            {
                return null;
            }
            ZenreTix.CRM.Services.RoleEntity[] data = new ZenreTix.CRM.Services.RoleEntity[source.Length];
            for (int index = 0; (index < source.Length) ; index = (index + 1))
            {
                data[index] = source[index].FromServices86();
            }
            return data;
        }
    }
}
