/*
 * Maps scripts between the CRM service model and the Services88 model by copying the identity,
 * source text, audit and Path fields. RegisteredBy and UpdatedBy are copied as given. Registered
 * and Updated are set to DateTimeKind.Unspecified only on the way into Services88.
 * CustomConverters runs after each copy, and the array methods convert index by index.
 */
#nullable enable
using System;
using ZenreTix.Services88;
using CrmData = ZenreTix.CRM.Services;
using CrmEntities = ZenreTix.CRM.Entities;

namespace ZenreTix.Services88.Converters
{
    using System;

    public static class ScriptConverter
    {
        public static Script ToServices88(this CrmData.Script source)
        {
            // Casting to object makes the null test ignore any == overload, and a null script
            // converts to null.
            if ((object)source == null) return null;
            // SpecifyKind leaves the ticks alone, so an Updated of 08:00 Local becomes 08:00 with
            // Kind Unspecified.
            var target = new Script
            {
                UniqueIdentifier = source.UniqueIdentifier,
                Name = source.Name,
                Description = source.Description,
                IncludeId = source.IncludeId,
                Source = source.Source,
                Registered = System.DateTime.SpecifyKind(source.Registered, System.DateTimeKind.Unspecified),
                RegisteredBy = source.RegisteredBy,
                Updated = System.DateTime.SpecifyKind(source.Updated, System.DateTimeKind.Unspecified),
                UpdatedBy = source.UpdatedBy,
                Path = source.Path
            };
            CustomConverters.ToServices88(source, target);
            return target;
        }
        public static CrmData.Script FromServices88(this Script source)
        {
            if ((object)source == null) return null;
            // Here Registered and Updated are copied with their Kind unchanged.
            var target = new CrmData.Script
            {
                UniqueIdentifier = source.UniqueIdentifier,
                Name = source.Name,
                Description = source.Description,
                IncludeId = source.IncludeId,
                Source = source.Source,
                Registered = source.Registered,
                RegisteredBy = source.RegisteredBy,
                Updated = source.Updated,
                UpdatedBy = source.UpdatedBy,
                Path = source.Path
            };
            CustomConverters.FromServices88(source, target);
            return target;
        }
    
        public static Script[] ToServices88(this CrmData.Script[] source)
        {
            // A null array returns null, and otherwise the result has one converted entry per
            // input index.
            if (source == null) return null;
            var target = new Script[source.Length];
            for (int i=0; i<source.Length; i++)
            {
                target[i] = source[i].ToServices88();
            }
            return target;
        }
        public static CrmData.Script[] FromServices88(this Script[] source)
        {
            if (source == null) return null;
            var target = new CrmData.Script[source.Length];
            for (int i=0; i<source.Length; i++)
            {
                target[i] = source[i].FromServices88();
            }
            return target;
        }
    }
}
