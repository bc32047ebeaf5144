/*
 * Converts project events in both directions between the ZenreTix.CRM.Services type and the
 * unqualified type. The events cover sign-on and sign-off texts, task ids, trigger flags and
 * person ids. EventDate is the only field treated differently between directions. ToServices87
 * re-tags it with DateTimeKind.Unspecified, while FromServices87 copies it unchanged. Each
 * single-object method calls CustomConverters after the copy, and the array overloads map every
 * element through the matching single-object method.
 */
using ZenreTix.CRM.Services;

using System;

namespace ZenreTix.Services87.Converters
{
    public static class ProjectEventConverter
    {
        /// <summary>
        /// A null source returns null. Otherwise every field except EventDate is copied value for
        /// value.
        /// </summary>
        public static ProjectEvent ToServices87(this ZenreTix.CRM.Services.ProjectEvent source)
        {
            if (source is null)
            {
                return null;
            }
            // The sign-on and sign-off fields come in matching pairs: text, confirmation text,
            // flag, task enable, task id, triggers-assign and person id. Both halves of each pair
            // are copied, so the two sides stay matched in the target.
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
            // This is called after the initializer, so CustomConverters can see and change the
            // re-tagged EventDate and every sign-on and sign-off field.
            CustomConverters.ToServices87(source, target);
            return target;
        }

        /// <summary>
        /// This is the reverse direction. It uses the same field list, but EventDate does not go
        /// through SpecifyKind.
        /// </summary>
        public static ZenreTix.CRM.Services.ProjectEvent FromServices87(this ProjectEvent source)
        {

            if (source is null)
            {
                return null;
            }
            // EventDate is copied as is, so its Kind comes from the unqualified object. A round
            // trip from CRM.Services therefore ends with Unspecified rather than the original
            // Kind.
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
            // This hook runs last here too, after all the fields have been copied back.
            CustomConverters.FromServices87(source, target);
            return target;
        }

        /// <summary>
        /// The target array matches the input's length and order, and an empty input gives an empty
        /// array.
        /// </summary>
        public static ProjectEvent[] ToServices87(this ZenreTix.CRM.Services.ProjectEvent[] source)
        {
            if (source is null)
            {
                return null;
            }
            var target = new ProjectEvent[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                // A null event at this index stays null, because the single-object overload
                // returns null for null.
                target[i] = ToServices87(source[i]);
            }
            return target;
        }

        /// <summary>
        /// This is the reverse of the array method above, with the same null handling for the array
        /// and for each element.
        /// </summary>
        public static ZenreTix.CRM.Services.ProjectEvent[] FromServices87(this ProjectEvent[] source)
        { 
            if (source is null)
            {
                return null;
            }
            var target = new ZenreTix.CRM.Services.ProjectEvent[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = FromServices87(source[i]);
            }
            return target;
        }
    }
}
