/*
 * Maps form definitions between the CRM service model and the Services85 model, in both directions
 * and for single objects or arrays. Most properties are copied as they are. The form type goes
 * through FormTypeConverter, and on the way to Services85 the three timestamps (Expires,
 * Registered, Updated) are given Kind Unspecified. Each single conversion ends with a call to
 * CustomConverters, and each array conversion is a loop over the single one.
 */
using ZenreTix.CRM.Services;
using System;
namespace ZenreTix.Services85.Converters
{
    public static class FormEntityConverter
    {
        public static Services85.FormEntity ToServices85(this ZenreTix.CRM.Services.FormEntity source)
        {
            if (source == null)
            {
                return null;
            }
            // Expires gets the same treatment as Registered and Updated: its ticks are unchanged
            // and only its Kind is set to Unspecified. Type is not copied but passed through
            // FormTypeConverter in the matching direction.
            var result = new Services85.FormEntity()
            {
                FormId = source.FormId,
                Name = source.Name,
                Description = source.Description,
                Config = source.Config,
                FolderId = source.FolderId,
                ScriptId = source.ScriptId,
                ResponseShipmentId = source.ResponseShipmentId,
                Active = source.Active,
                Expires = DateTime.SpecifyKind(source.Expires, DateTimeKind.Unspecified),
                MaxSubmits = source.MaxSubmits,
                Type = FormTypeConverter.ToServices85(source.Type),
                Recipe = source.Recipe,
                Registered = DateTime.SpecifyKind(source.Registered, DateTimeKind.Unspecified),
                RegisteredAssociateId = source.RegisteredAssociateId,
                Updated = DateTime.SpecifyKind(source.Updated, DateTimeKind.Unspecified),
                UpdatedAssociateId = source.UpdatedAssociateId,
                UpdatedCount = source.UpdatedCount,
                FolderName = source.FolderName,
            };
            // Runs after all eighteen properties are set, so the hook sees the finished object and
            // anything it writes to result replaces the copied value.
            CustomConverters.ToServices85(source, result);
            return result;
        }

        public static ZenreTix.CRM.Services.FormEntity FromServices85(this Services85.FormEntity source)
        {
            if (source == null)
            {
                return null;
            }
            // Timestamps are assigned without SpecifyKind in this direction, so whatever Kind the
            // Services85 values carry is kept.
            var result = new ZenreTix.CRM.Services.FormEntity()
            {
                FormId = source.FormId,
                Name = source.Name,
                Description = source.Description,
                Config = source.Config,
                FolderId = source.FolderId,
                ScriptId = source.ScriptId,
                ResponseShipmentId = source.ResponseShipmentId,
                Active = source.Active,
                Expires = source.Expires,
                MaxSubmits = source.MaxSubmits,
                Type = FormTypeConverter.FromServices85(source.Type),
                Recipe = source.Recipe,
                Registered = source.Registered,
                RegisteredAssociateId = source.RegisteredAssociateId,
                Updated = source.Updated,
                UpdatedAssociateId = source.UpdatedAssociateId,
                UpdatedCount = source.UpdatedCount,
                FolderName = source.FolderName,
            };
            CustomConverters.FromServices85(source, result);
            return result;
        }

        public static ZenreTix.Services85.FormEntity[] ToServices85(this ZenreTix.CRM.Services.FormEntity[] source)
        {
            if (source == null)
            {
                return null;
            }
            // Same length and order as the input: an input of 4 forms with one null entry gives 4
            // slots with that entry null.
            var result = new ZenreTix.Services85.FormEntity[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                result[i] = ToServices85(source[i]);
            }
            return result;
        }

        public static ZenreTix.CRM.Services.FormEntity[] FromServices85(this ZenreTix.Services85.FormEntity[] source)
        {
            if (source == null)
            {
                return null;
            }
            var result = new ZenreTix.CRM.Services.FormEntity[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                result[i] = FromServices85(source[i]);
            }
            return result;
        }
    }
}
