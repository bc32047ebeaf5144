/*
 * Converts associate records between the CRM.Services and Services84 models in both directions,
 * singly or as arrays. Ten of the eleven properties are copied as they are, and Type goes through
 * its own conversion extension. CustomConverters gets source and target after the initializer.
 */
namespace ZenreTix.Services84.Converters
{
    using System;

    public static class AssociateConverter
    {
        public static Associate ToServices84(this ZenreTix.CRM.Services.Associate source)
        {
            if (source == null)
            {
                return null;
            }

            // Null yields null. Identifiers such as AssociateId and PersonId pass through
            // unchanged, so both models carry the same key values.
            var target = new Associate
            {
                AssociateId = source.AssociateId,
                Name = source.Name,
                PersonId = source.PersonId,
                Rank = source.Rank,
                Tooltip = source.Tooltip,
                Type = source.Type.ToServices84(),
                GroupIdx = source.GroupIdx,
                FullName = source.FullName,
                FormalName = source.FormalName,
                Deleted = source.Deleted,
                EjUserId = source.EjUserId
            };
            // Called after all eleven properties are set, so it works on the finished target.
            CustomConverters.ToServices84(source, target);
            return target;
        }

        public static ZenreTix.CRM.Services.Associate FromServices84(this Associate source)
        {
            if (source == null)
            {
                return null;
            }

            // Reverse copy. Deleted is carried over as well, so a deleted associate is converted
            // and stays marked rather than being skipped.
            var target = new ZenreTix.CRM.Services.Associate
            {
                AssociateId = source.AssociateId,
                Name = source.Name,
                PersonId = source.PersonId,
                Rank = source.Rank,
                Tooltip = source.Tooltip,
                Type = source.Type.FromServices84(),
                GroupIdx = source.GroupIdx,
                FullName = source.FullName,
                FormalName = source.FormalName,
                Deleted = source.Deleted,
                EjUserId = source.EjUserId
            };
            CustomConverters.FromServices84(source, target);
            return target;
        }

        public static Associate[] ToServices84(this ZenreTix.CRM.Services.Associate[] source)
        {
            if (source == null)
            {
                return null;
            }

            // Produces one converted associate per input element at the same index. A null element
            // or a null array maps to null.
            var targetArray = new Associate[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                targetArray[i] = ToServices84(source[i]);
            }

            return targetArray;
        }

        public static ZenreTix.CRM.Services.Associate[] FromServices84(this Associate[] source)
        {
            if (source == null)
            {
                return null;
            }

            var targetArray = new ZenreTix.CRM.Services.Associate[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                targetArray[i] = FromServices84(source[i]);
            }

            return targetArray;
        }
    }

}
