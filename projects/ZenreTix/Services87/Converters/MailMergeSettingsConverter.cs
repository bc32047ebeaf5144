/*
 * Converts mail merge settings between the CRM.Services and Services87 contracts. The
 * single-object methods build a new target, assigning most properties directly and routing the
 * delivery type through EMailMergeTargetTypeConverter and the nested task through
 * MailMergeTaskConverter; only then do they call the CustomConverters hook. Because the task
 * converter runs inside the initializer and calls its own hook, the task's hook runs before the
 * hook for the outer settings. The array methods apply the single-object conversion to each slot.
 */
#pragma warning disable 1591

namespace ZenreTix.Services87.Converters {
    /// <summary>
    /// Copies MailMergeSettings, including the nested task and the delivery type enum, in both
    /// directions.
    /// </summary>
    public static class MailMergeSettingsConverter {
        /// <summary>
        /// A null settings object returns null before any nested converter or hook runs, so no
        /// partial result is produced.
        /// </summary>
        public static ZenreTix.Services87.MailMergeSettings? ToServices87(this ZenreTix.CRM.Services.MailMergeSettings? source) {
            if (source == null) {
                return null;
            }

            // The delivery type and the TaskEntity go through their own converters; a null
            // TaskEntity stays null.
            var value = new ZenreTix.Services87.MailMergeSettings {
                SelectionId = source.SelectionId,
                DocumentId = source.DocumentId,
                MailMergeDeliveryType = EMailMergeTargetTypeConverter.ToServices87(source.MailMergeDeliveryType),
                CustomAttention = source.CustomAttention,
                AlwaysUseCustomAttention = source.AlwaysUseCustomAttention,
                SaveDocument = source.SaveDocument,
                CustomMailBody = source.CustomMailBody,
                TaskEntity = MailMergeTaskConverter.ToServices87(source.TaskEntity),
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
                IsTemporarySelection = source.IsTemporarySelection
            };

            // The hook runs after the whole settings object, including its nested task, has been
            // built.
            ZenreTix.Services87.Converters.CustomConverters.ToServices87(source, value);

            // Returns the same instance the hook received, so any changes the hook made to it,
            // including to the nested task, are what the caller gets.
            return value;
        }

        /// <summary>
        /// A settings object sent out and brought back does not keep its task's StartDate Kind. For
        /// example, a Utc StartDate goes out as Unspecified with the same ticks and comes back
        /// still Unspecified.
        /// </summary>
        public static ZenreTix.CRM.Services.MailMergeSettings? FromServices87(this ZenreTix.Services87.MailMergeSettings? source) {
            if (source == null) {
                return null;
            }

            // This mirrors the other direction; a field added to one initializer must also be
            // added here, or it will be lost on the round trip.
            var value = new ZenreTix.CRM.Services.MailMergeSettings {
                SelectionId = source.SelectionId,
                DocumentId = source.DocumentId,
                MailMergeDeliveryType = EMailMergeTargetTypeConverter.FromServices87(source.MailMergeDeliveryType),
                CustomAttention = source.CustomAttention,
                AlwaysUseCustomAttention = source.AlwaysUseCustomAttention,
                SaveDocument = source.SaveDocument,
                CustomMailBody = source.CustomMailBody,
                TaskEntity = MailMergeTaskConverter.FromServices87(source.TaskEntity),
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
                IsTemporarySelection = source.IsTemporarySelection
            };

            // The hook receives the Services87 source and the rebuilt CRM.Services result after
            // the nested task has already been converted and passed through its own hook.
            ZenreTix.Services87.Converters.CustomConverters.FromServices87(source, value);

            return value;
        }

        /// <summary>
        /// The element overload is chosen by the static type of source[ii], so every non-null entry
        /// gets the full nested conversion and both hooks.
        /// </summary>
        public static ZenreTix.Services87.MailMergeSettings[]? ToServices87(this ZenreTix.CRM.Services.MailMergeSettings[]? source) {
            if (source == null) {
                return null;
            }

            // Same length as the input, with null settings entries kept as null.
            var array = new ZenreTix.Services87.MailMergeSettings[source.Length];
            for (var ii = 0; ii < source.Length; ii++) {
                array[ii] = ToServices87(source[ii]);
            }

            return array;
        }

        /// <summary>
        /// A zero-length input gives a new zero-length array and a null array gives null, so
        /// callers can still tell the two apart.
        /// </summary>
        public static ZenreTix.CRM.Services.MailMergeSettings[]? FromServices87(this ZenreTix.Services87.MailMergeSettings[]? source) {
            if (source == null) {
                return null;
            }

            var array = new ZenreTix.CRM.Services.MailMergeSettings[source.Length];
            for (var ii = 0; ii < source.Length; ii++) {
                array[ii] = FromServices87(source[ii]);
            }

            return array;
        }
    }
}
