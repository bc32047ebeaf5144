/*
 * Converts the full ProjectEventEntity record in both directions between the ZenreTix.CRM.Services
 * type and the unqualified type of the same name. Besides the sign-on and sign-off fields, it
 * carries audit data and publishing rules. CreatedBy and UpdatedBy go through AssociateConverter,
 * PublishType through PublishTypeConverter, and the two visibility lists through
 * MDOListItemConverter. ToServices86 resets the Kind of EventDate, CreatedDate, UpdatedDate,
 * PublishFrom and PublishTo to Unspecified, while FromServices86 copies all five as they are.
 * Single conversions end with a CustomConverters call, and the array methods apply them per
 * element.
 */
using System;
using System.CodeDom.Compiler;
using System.Linq;
using System.Security;
using System.Timers;
using System.Xml.Serialization;
using ZenreTix;
using ZenreTix.CDF;
using ZenreTix.Data;
using ZenreTix.DCF;
using ZenreTix.Globalization;
using ZenreTix.Net;
using ZenreTix.Security;
using ZenreTix.Util;
using ZenreTix.Logging;
using ZenreTix.Threading;
using ZenreTix.Text;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using ZenreTix.CRM.Messaging;
using ZenreTix.Messaging;
using ZenreTix.CRM.Services;
using ZenreTix.Services;

namespace ZenreTix.Services86.Converters
{
    public static class ProjectEventEntityConverter
    {
        /// <summary>
        /// Returns null for a null source before touching any nested converter.
        /// </summary>
        public static ProjectEventEntity ToServices86(this ZenreTix.CRM.Services.ProjectEventEntity source)
        {
            // If source is null, then destination = null.
            if (source == null) return null;
            // Five dates go through SpecifyKind, which changes only the Kind. A PublishFrom of
            // 08:00 Utc and a PublishTo of 18:00 Utc come out as 08:00 and 18:00 Unspecified, so
            // the span between them stays ten hours. Id and ProjectEventId are copied separately,
            // and neither is derived from the other or from ProjectId. The two VisibleFor lists
            // are converted by independent MDOListItemConverter calls, while the matching
            // IsVisibleFor flags are copied as is, so this initializer does not reconcile a flag
            // with its list.
            ProjectEventEntity result = new ProjectEventEntity
            {
                SignOffConfirmationText = source.SignOffConfirmationText,
                SignOffText = source.SignOffText,
                SignOnConfirmationText = source.SignOnConfirmationText,
                SignOnText = source.SignOnText,
                EventDate = DateTime.SpecifyKind(source.EventDate, DateTimeKind.Unspecified),
                Enabled = source.Enabled,
                CreatedDate = DateTime.SpecifyKind(source.CreatedDate, DateTimeKind.Unspecified),
                SignOff = source.SignOff,
                SignOffTaskEnable = source.SignOffTaskEnable,
                SignOffTaskId = source.SignOffTaskId,
                SignOffTriggersAssign = source.SignOffTriggersAssign,
                SignOn = source.SignOn,
                SignOnTaskEnable = source.SignOnTaskEnable,
                SignOnTaskId = source.SignOnTaskId,
                SignOnTriggersAssign = source.SignOnTriggersAssign,
                UpdatedDate = DateTime.SpecifyKind(source.UpdatedDate, DateTimeKind.Unspecified),
                CreatedBy = AssociateConverter.ToServices86(source.CreatedBy),
                UpdatedBy = AssociateConverter.ToServices86(source.UpdatedBy),
                ProjectId = source.ProjectId,
                Id = source.Id,
                PublishFrom = DateTime.SpecifyKind(source.PublishFrom, DateTimeKind.Unspecified),
                PublishType = PublishTypeConverter.ToServices86(source.PublishType),
                PublishTo = DateTime.SpecifyKind(source.PublishTo, DateTimeKind.Unspecified),
                VisibleForCategories = MDOListItemConverter.ToServices86(source.VisibleForCategories),
                VisibleForPersonInterests = MDOListItemConverter.ToServices86(source.VisibleForPersonInterests),
                IsPublished = source.IsPublished,
                IsVisibleForMembers = source.IsVisibleForMembers,
                IsVisibleForCategories = source.IsVisibleForCategories,
                IsVisibleForPersonInterests = source.IsVisibleForPersonInterests,
                ProjectEventId = source.ProjectEventId
            };
            // Frapperad copy from parent
            CustomConverters.ToServices86(source, result);
            return result;
        }
        

        public static ZenreTix.CRM.Services.ProjectEventEntity FromServices86(this ProjectEventEntity source)
        {
            // If source is null, then destination = null.
            if (source == null) return null;
            // Mirrors the forward initializer using the FromServices86 helpers. Dates are assigned
            // without SpecifyKind, so each one keeps the Kind it has on the source object.
            ZenreTix.CRM.Services.ProjectEventEntity result = new ZenreTix.CRM.Services.ProjectEventEntity
            {
                SignOffConfirmationText = source.SignOffConfirmationText,
                SignOffText = source.SignOffText,
                SignOnConfirmationText = source.SignOnConfirmationText,
                SignOnText = source.SignOnText,
                EventDate = source.EventDate,
                Enabled = source.Enabled,
                CreatedDate = source.CreatedDate,
                SignOff = source.SignOff,
                SignOffTaskEnable = source.SignOffTaskEnable,
                SignOffTaskId = source.SignOffTaskId,
                SignOffTriggersAssign = source.SignOffTriggersAssign,
                SignOn = source.SignOn,
                SignOnTaskEnable = source.SignOnTaskEnable,
                SignOnTaskId = source.SignOnTaskId,
                SignOnTriggersAssign = source.SignOnTriggersAssign,
                UpdatedDate = source.UpdatedDate,
                CreatedBy = AssociateConverter.FromServices86(source.CreatedBy),
                UpdatedBy = AssociateConverter.FromServices86(source.UpdatedBy),
                ProjectId = source.ProjectId,
                Id = source.Id,
                PublishFrom = source.PublishFrom,
                PublishType = PublishTypeConverter.FromServices86(source.PublishType),
                PublishTo = source.PublishTo,
                VisibleForCategories = MDOListItemConverter.FromServices86(source.VisibleForCategories),
                VisibleForPersonInterests = MDOListItemConverter.FromServices86(source.VisibleForPersonInterests),
                IsPublished = source.IsPublished,
                IsVisibleForMembers = source.IsVisibleForMembers,
                IsVisibleForCategories = source.IsVisibleForCategories,
                IsVisibleForPersonInterests = source.IsVisibleForPersonInterests,
                ProjectEventId = source.ProjectEventId
            };
            // Frapperad copy from parent
            CustomConverters.FromServices86(source, result);
            return result;
        }
        

        public static ProjectEventEntity[] ToServices86(this ZenreTix.CRM.Services.ProjectEventEntity[] source)
        {
            // A null array returns null; otherwise a new array of the same length is built.
            if (source == null)
                return null;

            ProjectEventEntity[] result = new ProjectEventEntity[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                // Each element goes through the single overload, so every entity's nested
                // associates and lists are converted separately for each element.
                result[i] = ToServices86(source[i]);
            }

            return result;
        }

        public static ZenreTix.CRM.Services.ProjectEventEntity[] FromServices86(this ProjectEventEntity[] source)
        {
            // Same null and length rules as the forward array overload.
            if (source == null)
                return null;

            ZenreTix.CRM.Services.ProjectEventEntity[] result = new ZenreTix.CRM.Services.ProjectEventEntity[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = FromServices86(source[i]);
            }

            return result;
        }
    }
}
