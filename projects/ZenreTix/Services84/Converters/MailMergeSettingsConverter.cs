/*
 * Maps mail-merge settings between the ZenreTix.CRM.Services type and the Services84 type in both
 * directions, for single objects and for arrays. Most members are copied by plain assignment. Only
 * MailMergeDeliveryType and TaskEntity go through their own ToServices84 or FromServices84
 * extensions. Once the initializer has run, CustomConverters receives the source and the finished
 * target. The array methods keep length and order and reuse the single-object method for each
 * element.
 */
using System;

using MailMergeSettingsProxy84 = ZenreTix.CRM.Services.MailMergeSettings;

// This is generated code

namespace ZenreTix.Services84.Converters
{
    public static class MailMergeSettingsConverter
    {
        public static MailMergeSettings ToServices84(this ZenreTix.CRM.Services.MailMergeSettings source)
        {
            if (source == null)
                return null;

            // Twenty-one members are set here. A member added to the settings type is not copied
            // unless it is listed in this initializer or handled in CustomConverters.
            var converted = new MailMergeSettings
            {
                SelectionId = source.SelectionId,
                DocumentId = source.DocumentId,
                MailMergeDeliveryType = source.MailMergeDeliveryType.ToServices84(),
                CustomAttention = source.CustomAttention,
                AlwaysUseCustomAttention = source.AlwaysUseCustomAttention,
                SaveDocument = source.SaveDocument,
                CustomMailBody = source.CustomMailBody,
                TaskEntity = source.TaskEntity.ToServices84(),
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
            // Runs last, so the custom step sees every copied value, including the already
            // converted TaskEntity and MailMergeDeliveryType.
            CustomConverters.ToServices84( source, converted );
            return converted;
        }

        [Obsolete( "Use server-side method from MailMergeSettings type instead" )]
        public static ZenreTix.CRM.Services.MailMergeSettings FromServices84(this MailMergeSettings source)
        {
            if (source == null)
                return null;

            // Same twenty-one members as the forward direction, with the two nested members going
            // through FromServices84. Keep both lists in step whenever a member changes.
            var converted = new ZenreTix.CRM.Services.MailMergeSettings
            {
                SelectionId = source.SelectionId,
                DocumentId = source.DocumentId,
                MailMergeDeliveryType = source.MailMergeDeliveryType.FromServices84(),
                CustomAttention = source.CustomAttention,
                AlwaysUseCustomAttention = source.AlwaysUseCustomAttention,
                SaveDocument = source.SaveDocument,
                CustomMailBody = source.CustomMailBody,
                TaskEntity = source.TaskEntity.FromServices84(),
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
            // Reverse-direction hook. It also runs only after the target is fully initialised.
            CustomConverters.FromServices84( source, converted );
            return converted;
        }

        public static MailMergeSettings[] ToServices84(this ZenreTix.CRM.Services.MailMergeSettings[] source)
        {
            if (source == null)
                return null;

            // Allocated at the source length, so index i of the result matches index i of the
            // source. Null elements stay null because the single-object method returns null for
            // them.
            var converted = new MailMergeSettings[source.Length];

            for (int i=0; i<source.Length; i++)
                converted[i] = source[i].ToServices84();

            return converted;
        }

        public static ZenreTix.CRM.Services.MailMergeSettings[] FromServices84(this MailMergeSettings[] source)
        {
            if (source == null)
                return null;

            // Same pattern as the forward array method; an empty array maps to an empty array.
            var converted = new ZenreTix.CRM.Services.MailMergeSettings[source.Length];

            for (int i=0; i<source.Length; i++)
                converted[i] = source[i].FromServices84();

            return converted;
        }
    }
}
