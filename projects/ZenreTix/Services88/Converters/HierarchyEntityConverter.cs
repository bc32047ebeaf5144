/*
 * Converts a hierarchy entry between the ZenreTix.CRM.Services and Services88 types, singly or as
 * arrays. Identifiers, names and associate ids are copied, while Domain and Children go through
 * their own converter extensions. The outbound direction resets the Kind of both timestamps.
 * CustomConverters runs on each finished pair.
 */
using System;

namespace ZenreTix.Services88.Converters
{
    public static class HierarchyEntityConverter
    {
        public static HierarchyEntity ToServices88(this ZenreTix.CRM.Services.HierarchyEntity source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new HierarchyEntity
            {
                HierarchyId = source.HierarchyId,
                Domain = source.Domain.ToServices88(),
                Name = source.Name,
                Fullname = source.Fullname,
                ParentId = source.ParentId,
                Children = source.Children.ToServices88(),
                Registered = DateTime.SpecifyKind(source.Registered, DateTimeKind.Unspecified),
                RegisteredAssociateId = source.RegisteredAssociateId,
                Updated = DateTime.SpecifyKind(source.Updated, DateTimeKind.Unspecified),
                UpdatedAssociateId = source.UpdatedAssociateId,
            };

            // This call follows the full field copy, so CustomConverters receives the target with
            // Children already converted.
            CustomConverters.ToServices88((ZenreTix.CRM.Services.Carrier)source, (Carrier)target);
            return target;
        }

        public static ZenreTix.CRM.Services.HierarchyEntity FromServices88(this HierarchyEntity source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new ZenreTix.CRM.Services.HierarchyEntity
            {
                HierarchyId = source.HierarchyId,
                Domain = source.Domain.FromServices88(),
                Name = source.Name,
                Fullname = source.Fullname,
                ParentId = source.ParentId,
                Children = source.Children.FromServices88(),
                Registered = source.Registered,
                RegisteredAssociateId = source.RegisteredAssociateId,
                Updated = source.Updated,
                UpdatedAssociateId = source.UpdatedAssociateId,
            };

            CustomConverters.FromServices88((Carrier)source, (ZenreTix.CRM.Services.Carrier)target);
            return target;
        }

        public static HierarchyEntity[] ToServices88(this ZenreTix.CRM.Services.HierarchyEntity[] source)
        {
            if (source == null)
            {
                return null;
            }

            // Element i of the result comes from element i of the input; null input returns null
            // and a null entry stays null.
            var target = new HierarchyEntity[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices88();
            }

            return target;
        }
        public static ZenreTix.CRM.Services.HierarchyEntity[] FromServices88(this HierarchyEntity[] source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new ZenreTix.CRM.Services.HierarchyEntity[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices88();
            }

            return target;
        }

    }
}
