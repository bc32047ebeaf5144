/*
 * Maps form definitions between the CRM service model and the Services88 model. Most settings, ids
 * and counters are copied as values, and Type and RecaptchaMode go through their own converters.
 * Expires, Registered and Updated are set to DateTimeKind.Unspecified when converting into
 * Services88, while the opposite direction copies those three dates without touching their Kind.
 * Both single-object methods end with the CustomConverters hook, and the array methods apply them
 * to each element.
 */
#nullable enable
using System;
using ZenreTix.Services88;
using CrmData = ZenreTix.CRM.Services;
using CrmEntities = ZenreTix.CRM.Entities;

namespace ZenreTix.Services88.Converters
{
    using System;

    public static class FormEntityConverter
    {
        public static FormEntity ToServices88(this CrmData.FormEntity source)
        {
            // The cast to object makes this a reference check that ignores any == overload, so a
            // null form returns null.
            if ((object)source == null) return null;
            // Three dates go through SpecifyKind, and each keeps its ticks. An Expires of 23:59
            // Utc becomes 23:59 with Kind Unspecified, not a shifted local time.
            var target = new FormEntity
            {
                FormId = source.FormId,
                FormKey = source.FormKey,
                Name = source.Name,
                Description = source.Description,
                Config = source.Config,
                FolderId = source.FolderId,
                ScriptId = source.ScriptId,
                ResponseShipmentId = source.ResponseShipmentId,
                Active = source.Active,
                Expires = System.DateTime.SpecifyKind(source.Expires, System.DateTimeKind.Unspecified),
                MaxSubmits = source.MaxSubmits,
                Type = FormTypeConverter.ToServices88(source.Type),
                Recipe = source.Recipe,
                GroupId = source.GroupId,
                NewTicket = source.NewTicket,
                RecaptchaMode = FormsRecaptchaModeConverter.ToServices88(source.RecaptchaMode),
                Registered = System.DateTime.SpecifyKind(source.Registered, System.DateTimeKind.Unspecified),
                RegisteredAssociateId = source.RegisteredAssociateId,
                Updated = System.DateTime.SpecifyKind(source.Updated, System.DateTimeKind.Unspecified),
                UpdatedAssociateId = source.UpdatedAssociateId,
                UpdatedCount = source.UpdatedCount,
                FolderName = source.FolderName
            };
            // This runs after every property above is set, so a value the hook writes to target
            // overrides the copied one.
            CustomConverters.ToServices88(source, target);
            return target;
        }
        public static CrmData.FormEntity FromServices88(this FormEntity source)
        {
            if ((object)source == null) return null;
            // Type and RecaptchaMode use the FromServices88 side of the same converters called in
            // ToServices88, and the three dates are assigned unchanged.
            var target = new CrmData.FormEntity
            {
                FormId = source.FormId,
                FormKey = source.FormKey,
                Name = source.Name,
                Description = source.Description,
                Config = source.Config,
                FolderId = source.FolderId,
                ScriptId = source.ScriptId,
                ResponseShipmentId = source.ResponseShipmentId,
                Active = source.Active,
                Expires = source.Expires,
                MaxSubmits = source.MaxSubmits,
                Type = FormTypeConverter.FromServices88(source.Type),
                Recipe = source.Recipe,
                GroupId = source.GroupId,
                NewTicket = source.NewTicket,
                RecaptchaMode = FormsRecaptchaModeConverter.FromServices88(source.RecaptchaMode),
                Registered = source.Registered,
                RegisteredAssociateId = source.RegisteredAssociateId,
                Updated = source.Updated,
                UpdatedAssociateId = source.UpdatedAssociateId,
                UpdatedCount = source.UpdatedCount,
                FolderName = source.FolderName
            };
            CustomConverters.FromServices88(source, target);
            return target;
        }
    
        public static FormEntity[] ToServices88(this CrmData.FormEntity[] source)
        {
            // A null array maps to null. Otherwise every slot, including null entries, is filled
            // from the same index of the input.
            if (source == null) return null;
            var target = new FormEntity[source.Length];
            for (int i=0; i<source.Length; i++)
            {
                target[i] = source[i].ToServices88();
            }
            return target;
        }
        public static CrmData.FormEntity[] FromServices88(this FormEntity[] source)
        {
            if (source == null) return null;
            var target = new CrmData.FormEntity[source.Length];
            for (int i=0; i<source.Length; i++)
            {
                target[i] = source[i].FromServices88();
            }
            return target;
        }
    }
}
