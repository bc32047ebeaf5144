/*
 * Converts mail-merge settings between the CRM service model and the Services86 model in both
 * directions, with array overloads that convert element by element. Each single-object method
 * returns null for null input. Otherwise it builds a fresh target by copying the listed
 * properties, sends the delivery type and the task entity through their own extension conversions,
 * and then hands both objects to CustomConverters for a final pass. The array overloads call the
 * single-object method for each index, so the null rule and the custom pass apply to every
 * element. Warning 1591 is switched off, so public members without XML comments compile without
 * complaint.
 */
#pragma warning disable 1591

namespace ZenreTix.Services86.Converters
{
    using System;
    using ZenreTix.Services86;
    using ZenreTix.Util;
    using Service = ZenreTix.CRM.Services;

    public static class MailMergeSettingsConverter
    {
        #region From Service to Services

        /// <summary>
        /// Maps a CRM MailMergeSettings onto a newly created Services86 MailMergeSettings, and only
        /// reads the source.
        /// </summary>
        public static Services86.MailMergeSettings ToServices86(this Service.MailMergeSettings source)
        {
            // An extension method can be called on a null reference without throwing, so this
            // check is what makes null map to null instead of to an empty settings object.
            if (source == null)
            {
                return null;
            }

            // Assignments run in the order listed. MailMergeDeliveryType and TaskEntity are the
            // only members converted through extension methods, and every other member is assigned
            // as it is, so a plain member whose type differed between the two models would not
            // compile here.
            var target = new Services86.MailMergeSettings
            {
                SelectionId = source.SelectionId,
                DocumentId = source.DocumentId,
                MailMergeDeliveryType = source.MailMergeDeliveryType.ToServices86(),
                CustomAttention = source.CustomAttention,
                AlwaysUseCustomAttention = source.AlwaysUseCustomAttention,
                SaveDocument = source.SaveDocument,
                CustomMailBody = source.CustomMailBody,
                TaskEntity = source.TaskEntity.ToServices86(),
                AddCompanyInterest = source.AddCompanyInterest,
                AddPersonInterest = source.AddPersonInterest,
                RemoveCompanyInterest = source.RemoveCompanyInterest,
                RemovePersonInterest = source.RemovePersonInterest,
                IncludeNoMailingsRecipient = source.IncludeNoMailingsRecipient,
                TestOnly = source.TestOnly,
                ProjectId = source.ProjectId,
                IncludeRetiredRecipients = source.IncludeRetiredRecipients,
                IncludeStoppedRecipients = source.IncludeStoppedRecipients,
                CustomMailSubject = source.CustomMailSubject,
                ExtraInfo = source.ExtraInfo,
                Synchronous = source.Synchronous,
                IsTemporarySelection = source.IsTemporarySelection,
            };

            // Runs after the initializer, so any value it writes into target overrides the copy
            // made above; keep it as the last step before returning.
            CustomConverters.ToServices86(source, target);
            return target;
        }

        #endregion From Service to Services

        #region From Services to Service

        /// <summary>
        /// Mirror of ToServices86. It copies the same members in the other direction, converts the
        /// nested members back with FromServices86, and ends with the matching CustomConverters
        /// pass.
        /// </summary>
        public static Service.MailMergeSettings FromServices86(this Services86.MailMergeSettings source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new Service.MailMergeSettings
            {
                SelectionId = source.SelectionId,
                DocumentId = source.DocumentId,
                MailMergeDeliveryType = source.MailMergeDeliveryType.FromServices86(),
                CustomAttention = source.CustomAttention,
                AlwaysUseCustomAttention = source.AlwaysUseCustomAttention,
                SaveDocument = source.SaveDocument,
                CustomMailBody = source.CustomMailBody,
                TaskEntity = source.TaskEntity.FromServices86(),
                AddCompanyInterest = source.AddCompanyInterest,
                AddPersonInterest = source.AddPersonInterest,
                RemoveCompanyInterest = source.RemoveCompanyInterest,
                RemovePersonInterest = source.RemovePersonInterest,
                IncludeNoMailingsRecipient = source.IncludeNoMailingsRecipient,
                TestOnly = source.TestOnly,
                ProjectId = source.ProjectId,
                IncludeRetiredRecipients = source.IncludeRetiredRecipients,
                IncludeStoppedRecipients = source.IncludeStoppedRecipients,
                CustomMailSubject = source.CustomMailSubject,
                ExtraInfo = source.ExtraInfo,
                Synchronous = source.Synchronous,
                IsTemporarySelection = source.IsTemporarySelection,
            };

            CustomConverters.FromServices86(source, target);
            return target;
        }

        #endregion From Services to Service

        #region Array

        /// <summary>
        /// MailMergeSettings
        /// </summary>
        /// <param name="source">MailMergeSettings</param>
        /// <returns>Services.MailMergeSettings</returns>
        public static Services86.MailMergeSettings[] ToServices86(this Service.MailMergeSettings[] source)
        {
            if (source == null)
            {
                return null;
            }

            // The result has the source's length, so an empty input gives an empty array rather
            // than null. Index i of the result holds the conversion of index i of the source, and
            // a null element stays null because the element converter returns null for it.
            var target = new Services86.MailMergeSettings[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices86();
            }

            return target;
        }

        /// <summary>
        /// MailMergeSettings
        /// </summary>
        /// <param name="source">MailMergeSettings</param>
        /// <returns>MailMergeSettings</returns>
        public static Service.MailMergeSettings[] FromServices86(this Services86.MailMergeSettings[] source)
        {
            if (source == null)
            {
                return null;
            }

            // Same per-index conversion as the array ToServices86, with each element going through
            // FromServices86.
            var target = new Service.MailMergeSettings[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices86();
            }

            return target;
        }
        #endregion Array
    }
}
