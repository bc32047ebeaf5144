/*
 * Converts associate records between the CRM service model and Services87, in both directions.
 * Identity, naming, rank, group, deletion and user-name fields are copied as they are; only Type
 * changes form, through UserTypeConverter. After the copies, CustomConverters receives both
 * objects. The array overloads repeat the single-object mapping for each index.
 */
using ZenreTix.CRM.Services;
using ZenreTix.Services87.Converters;
using System;

namespace ZenreTix.Services87.Converters
{
    public static class AssociateConverter
    {
        public static ZenreTix.Services87.Associate ToServices87(this ZenreTix.CRM.Services.Associate source)
        {
            if (source == null)
                return null;
            ZenreTix.Services87.Associate result = new ZenreTix.Services87.Associate
            {
                AssociateId = source.AssociateId,
                Name = source.Name,
                PersonId = source.PersonId,
                Rank = source.Rank,
                Tooltip = source.Tooltip,
                Type = ZenreTix.Services87.Converters.UserTypeConverter.ToServices87(source.Type),
                GroupIdx = source.GroupIdx,
                FullName = source.FullName,
                FormalName = source.FormalName,
                Deleted = source.Deleted,
                EjUserId = source.EjUserId,
                UserName = source.UserName,
            };

            // Runs after every copy, so anything it sets on result overrides the values from the
            // initializer.
            ZenreTix.Services87.Converters.CustomConverters.ToServices87(source, result);
            return result;
        }
        public static ZenreTix.CRM.Services.Associate FromServices87(this ZenreTix.Services87.Associate source)
        {
            if (source == null)
                return null;
            ZenreTix.CRM.Services.Associate result = new ZenreTix.CRM.Services.Associate();
            result.AssociateId = source.AssociateId;
            result.Name = source.Name;
            result.PersonId = source.PersonId;
            result.Rank = source.Rank;
            result.Tooltip = source.Tooltip;
            // Type is the one field that needs translation; UserTypeConverter maps it back from
            // the Services87 form.
            result.Type = ZenreTix.Services87.Converters.UserTypeConverter.FromServices87(source.Type);
            result.GroupIdx = source.GroupIdx;
            result.FullName = source.FullName;
            result.FormalName = source.FormalName;
            result.Deleted = source.Deleted;
            result.EjUserId = source.EjUserId;
            result.UserName = source.UserName;
            // The reverse hook gets the Services87 source and the new CRM result, in the same
            // argument order as the forward call.
            ZenreTix.Services87.Converters.CustomConverters.FromServices87(source, result);
			
            return result;
        }
        public static ZenreTix.Services87.Associate[] ToServices87(this ZenreTix.CRM.Services.Associate[] source)
        {
            if (source == null)
                return null;

            // The result has the same length as the source. Slots are filled in index order by the
            // element overload, and null entries stay null.
            Services87.Associate[] _result = new Services87.Associate[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
				_result[i] = source[i].ToServices87();
            }

            return _result;
        }
        public static ZenreTix.CRM.Services.Associate[] FromServices87(this ZenreTix.Services87.Associate[] source)
        {
            if (source == null)
                return null;

            // Same shape as the forward array method: an empty array gives an empty array, and a
            // null one gives null.
            ZenreTix.CRM.Services.Associate[] _result = new ZenreTix.CRM.Services.Associate[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
				_result[i] = source[i].FromServices87();
            }

            return _result;
        }
    }
}
