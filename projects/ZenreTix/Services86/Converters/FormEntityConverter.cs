/*
 * Copies form definitions between the CRM service model and the Services86 model, for single
 * objects and arrays. The single-object methods return null for null input, copy each property,
 * convert the form type through FormTypeConverter, and then run the CustomConverters hook on the
 * finished target. In the outbound direction, three date fields have their Kind cleared; the
 * inbound direction copies them unchanged. The array overloads preserve length and element order
 * by calling the single-object methods for each slot.
 */
using System;

namespace ZenreTix.Services86.Converters
{
    public static class FormEntityConverter
    {
        public static FormEntity ToServices86(this ZenreTix.CRM.Services.FormEntity source)
        {
            if (source == null)
                return null;

            // Expires, Registered and Updated pass through SpecifyKind, which changes only the
            // Kind: a Local value of 2 March 09:30 leaves as 2 March 09:30 Unspecified, with no
            // time-zone conversion. Type is converted by FormTypeConverter; every other property
            // is assigned directly.
            var target = new FormEntity()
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
                Expires = DateTime.SpecifyKind(source.Expires, DateTimeKind.Unspecified),
                MaxSubmits = source.MaxSubmits,
                Type = FormTypeConverter.ToServices86(source.Type),
                Recipe = source.Recipe,
                GroupId = source.GroupId,
                Registered = DateTime.SpecifyKind(source.Registered, DateTimeKind.Unspecified),
                RegisteredAssociateId = source.RegisteredAssociateId,
                Updated = DateTime.SpecifyKind(source.Updated, DateTimeKind.Unspecified),
                UpdatedAssociateId = source.UpdatedAssociateId,
                UpdatedCount = source.UpdatedCount,
                FolderName = source.FolderName,
            };

            // Invoked after all properties are assigned, so a value written here overrides the
            // copied one.
            CustomConverters.ToServices86(source, target);

            return target;
        }

        public static ZenreTix.CRM.Services.FormEntity FromServices86(this FormEntity source)
        {
            if (source == null)
                return null;

            // Dates are assigned as received, so a value that left with Kind Unspecified comes
            // back with Kind Unspecified.
            var target = new ZenreTix.CRM.Services.FormEntity()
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
                Type = FormTypeConverter.FromServices86(source.Type),
                Recipe = source.Recipe,
                GroupId = source.GroupId,
                Registered = source.Registered,
                RegisteredAssociateId = source.RegisteredAssociateId,
                Updated = source.Updated,
                UpdatedAssociateId = source.UpdatedAssociateId,
                UpdatedCount = source.UpdatedCount,
                FolderName = source.FolderName,
            };

            CustomConverters.FromServices86(source, target);

            return target;
        }

        public static FormEntity[] ToServices86(this ZenreTix.CRM.Services.FormEntity[] source)
        {
            if (source == null)
                return null;

            // Allocated at the source's length, so an empty input returns an empty array, not
            // null.
            var target = new FormEntity[source.Length];

            // A null element yields null at the same index, because the extension method checks
            // its receiver.
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].ToServices86();

            return target;
        }

        public static ZenreTix.CRM.Services.FormEntity[] FromServices86(this FormEntity[] source)
        {
            if (source == null)
                return null;

            // Result array matches the source length, and element i maps to slot i.
            var target = new ZenreTix.CRM.Services.FormEntity[source.Length];

            // Each slot is filled through FromServices86, which returns null for a null element.
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].FromServices86();

            return target;
        }
    }
}
