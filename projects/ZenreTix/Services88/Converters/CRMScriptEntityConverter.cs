/*
 * Maps CRM script records between the CRM service model and the Services88 model by copying each
 * property by name. The single-object methods build a new target, copy the fields and then pass
 * both objects to CustomConverters, so that custom mapping runs last. The array methods call the
 * single-object methods element by element. Only conversion into Services88 changes the Kind of
 * the two timestamps.
 */
#nullable enable
using System;
using ZenreTix.Services88;
using CrmData = ZenreTix.CRM.Services;
using CrmEntities = ZenreTix.CRM.Entities;

namespace ZenreTix.Services88.Converters
{
    using System;

    public static class CRMScriptEntityConverter
    {
        public static CRMScriptEntity ToServices88(this CrmData.CRMScriptEntity source)
        {
            // Casting to object makes this a plain reference comparison that ignores any ==
            // operator on the type, so a null source returns null instead of throwing.
            if ((object)source == null) return null;
            // SpecifyKind keeps the ticks and only sets the Kind to Unspecified. A Utc Registered
            // of 10:00 arrives as 10:00 with Kind Unspecified, not shifted to local time.
            var target = new CRMScriptEntity
            {
                EjscriptId = source.EjscriptId,
                UniqueIdentifier = source.UniqueIdentifier,
                Name = source.Name,
                Description = source.Description,
                IncludeId = source.IncludeId,
                HierarchyId = source.HierarchyId,
                Source = source.Source,
                Registered = System.DateTime.SpecifyKind(source.Registered, System.DateTimeKind.Unspecified),
                RegisteredAssociateId = source.RegisteredAssociateId,
                Updated = System.DateTime.SpecifyKind(source.Updated, System.DateTimeKind.Unspecified),
                UpdatedAssociateId = source.UpdatedAssociateId
            };
            // This runs after the initializer has filled every copied property, so anything the
            // hook assigns to target replaces the plain copy.
            CustomConverters.ToServices88(source, target);
            return target;
        }
        public static CrmData.CRMScriptEntity FromServices88(this CRMScriptEntity source)
        {
            if ((object)source == null) return null;
            // In this direction Registered and Updated are assigned with whatever Kind the
            // Services88 object holds.
            var target = new CrmData.CRMScriptEntity
            {
                EjscriptId = source.EjscriptId,
                UniqueIdentifier = source.UniqueIdentifier,
                Name = source.Name,
                Description = source.Description,
                IncludeId = source.IncludeId,
                HierarchyId = source.HierarchyId,
                Source = source.Source,
                Registered = source.Registered,
                RegisteredAssociateId = source.RegisteredAssociateId,
                Updated = source.Updated,
                UpdatedAssociateId = source.UpdatedAssociateId
            };
            CustomConverters.FromServices88(source, target);
            return target;
        }
    
        public static CRMScriptEntity[] ToServices88(this CrmData.CRMScriptEntity[] source)
        {
            if (source == null) return null;
            var target = new CRMScriptEntity[source.Length];
            for (int i=0; i<source.Length; i++)
            {
                target[i] = source[i].ToServices88();
            }
            return target;
        }
        public static CrmData.CRMScriptEntity[] FromServices88(this CRMScriptEntity[] source)
        {
            if (source == null) return null;
            var target = new CrmData.CRMScriptEntity[source.Length];
            for (int i=0; i<source.Length; i++)
            {
                target[i] = source[i].FromServices88();
            }
            return target;
        }
    }
}
