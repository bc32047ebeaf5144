/*
 * Converts project events, with their owning project and associate, between the CRM service type
 * and Services84, singly or in arrays. An event carries sign-on and sign-off texts, task settings,
 * trigger flags and person ids. All properties are copied directly except EventDate, which is
 * reset to DateTimeKind.Unspecified in the ToServices84 direction only. CustomConverters runs on
 * source and target after each single conversion, and the array overloads loop over the single
 * ones.
 */
using System;

namespace ZenreTix.Services84.Converters
{
    public static class ProjectEventConverter
    {
        public static ProjectEvent ToServices84(this ZenreTix.CRM.Services.ProjectEvent source)
        {
            if (source == null) return null;

            // EventDate keeps its ticks but loses its UTC or local label, so a local 09:30 arrives
            // as 09:30 Unspecified, with no conversion. The other properties, including the
            // sign-on and sign-off ids and flags, are copied one to one.
            var target = new ProjectEvent
            {
                AssociateFullName = source.AssociateFullName,
                Description = source.Description,
                ProjectId = source.ProjectId,
                EventName = source.EventName,
                AssociateId = source.AssociateId,
                IsSignedOn = source.IsSignedOn,
                SignOffConfirmationText = source.SignOffConfirmationText,
                SignOffText = source.SignOffText,
                SignOnConfirmationText = source.SignOnConfirmationText,
                SignOnText = source.SignOnText,
                EventDate = DateTime.SpecifyKind(source.EventDate, DateTimeKind.Unspecified),
                Enabled = source.Enabled,
                SignOff = source.SignOff,
                SignOffTaskEnable = source.SignOffTaskEnable,
                SignOnTaskEnable = source.SignOnTaskEnable,
                SignOn = source.SignOn,
                SignOffTaskId = source.SignOffTaskId,
                SignOnTaskId = source.SignOnTaskId,
                SignOffTriggersAssign = source.SignOffTriggersAssign,
                SignOnTriggersAssign = source.SignOnTriggersAssign,
                SignOnPersonId = source.SignOnPersonId,
                SignOffPersonId = source.SignOffPersonId,
            };
            // The hook is the last step, so it runs after EventDate's kind has already been
            // changed.
            CustomConverters.ToServices84(source, target);
            return target;
        }

        public static ZenreTix.CRM.Services.ProjectEvent FromServices84(this ProjectEvent source)
        {
            if (source == null) return null;

            // EventDate is assigned as received, so its kind stays whatever the Services84 object
            // holds; nothing here resets or restores it.
            var target = new ZenreTix.CRM.Services.ProjectEvent
            {
                AssociateFullName = source.AssociateFullName,
                Description = source.Description,
                ProjectId = source.ProjectId,
                EventName = source.EventName,
                AssociateId = source.AssociateId,
                IsSignedOn = source.IsSignedOn,
                SignOffConfirmationText = source.SignOffConfirmationText,
                SignOffText = source.SignOffText,
                SignOnConfirmationText = source.SignOnConfirmationText,
                SignOnText = source.SignOnText,
                EventDate = source.EventDate,
                Enabled = source.Enabled,
                SignOff = source.SignOff,
                SignOffTaskEnable = source.SignOffTaskEnable,
                SignOnTaskEnable = source.SignOnTaskEnable,
                SignOn = source.SignOn,
                SignOffTaskId = source.SignOffTaskId,
                SignOnTaskId = source.SignOnTaskId,
                SignOffTriggersAssign = source.SignOffTriggersAssign,
                SignOnTriggersAssign = source.SignOnTriggersAssign,
                SignOnPersonId = source.SignOnPersonId,
                SignOffPersonId = source.SignOffPersonId,
            };
            CustomConverters.FromServices84(source, target);
            return target;
        }

        public static ProjectEvent[] ToServices84(this ZenreTix.CRM.Services.ProjectEvent[] source)
        {
            if (source == null) return null;

            // The new array has the source length, and a null element is kept as null because
            // ToServices84 returns null for it. An exception from any element leaves this method
            // without a partial result.
            var results = new ProjectEvent[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                results[i] = source[i].ToServices84();
            }

            return results;
        }

        public static ZenreTix.CRM.Services.ProjectEvent[] FromServices84(this ProjectEvent[] source)
        {
            if (source == null) return null;

            var results = new ZenreTix.CRM.Services.ProjectEvent[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                results[i] = source[i].FromServices84();
            }

            return results;
        }
    }
}
