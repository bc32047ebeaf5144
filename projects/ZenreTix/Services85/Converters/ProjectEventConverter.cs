/*
 * Converts project events, which carry sign-on and sign-off texts, task settings and person ids,
 * between the CRM.Services and Services85 models, singly or as arrays. EventDate is the only
 * member rebuilt with DateTimeKind.Unspecified, and only in the ToServices85 direction. The other
 * twenty-one members are assigned directly with no nested conversion. The Carrier-level overload
 * then runs on the source and the new result. The array methods delegate to the single-object
 * methods per element.
 */
using System;
using ZenreTix.Services85;
using ZenreTix.Services85.Converters;

namespace ZenreTix.Services85.Converters
{
    public static class ProjectEventConverter
    {
        public static ZenreTix.Services85.ProjectEvent ToServices85(this ZenreTix.CRM.Services.ProjectEvent source)
        {
            if (source == null) return null;
            // EventDate keeps its ticks and loses its Kind, so a Utc 18:00 becomes 18:00
            // Unspecified. Sign-on and sign-off members are copied pairwise as they stand: SignOn
            // and SignOff, their texts, TaskEnable, TaskId, TriggersAssign and PersonId.
            var result = new ZenreTix.Services85.ProjectEvent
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
                SignOffPersonId = source.SignOffPersonId
            };
            ((ZenreTix.CRM.Services.Carrier)source).ToServices85((ZenreTix.Services85.Carrier)result);
            return result;
        }

        /// <summary>
        /// All twenty-two members are copied directly, including EventDate, so its Kind comes from
        /// the Services85 object. After a CRM-to-Services85-to-CRM round trip, a Utc EventDate ends
        /// up Unspecified.
        /// </summary>
        public static ZenreTix.CRM.Services.ProjectEvent FromServices85(this ZenreTix.Services85.ProjectEvent source)
        {
            if (source == null) return null;
            var result = new ZenreTix.CRM.Services.ProjectEvent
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
                SignOffPersonId = source.SignOffPersonId
            };
            ((ZenreTix.Services85.Carrier)source).FromServices85((ZenreTix.CRM.Services.Carrier)result);
            return result;
        }

        /// <summary>
        /// Keeps the length and order of the input. A null element stays null, and a null array
        /// returns null before allocation.
        /// </summary>
        public static ZenreTix.Services85.ProjectEvent[] ToServices85(this ZenreTix.CRM.Services.ProjectEvent[] source)
        {
            if (source == null) return null;
            var result = new ZenreTix.Services85.ProjectEvent[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices85();
            }
            return result;
        }
        /// <summary>
        /// Mirror of the array ToServices85, running FromServices85 at each index.
        /// </summary>
        public static ZenreTix.CRM.Services.ProjectEvent[] FromServices85(this ZenreTix.Services85.ProjectEvent[] source)
        {
            if (source == null) return null;
            var result = new ZenreTix.CRM.Services.ProjectEvent[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices85();
            }
            return result;
        }
    }
}
