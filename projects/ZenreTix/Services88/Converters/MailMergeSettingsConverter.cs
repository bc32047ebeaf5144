/*
 * Converts mail-merge settings between the ZenreTix.CRM.Services and Services88 MailMergeSettings
 * types in both directions. Most of the twenty-one properties are copied directly. The delivery
 * type goes through EMailMergeTargetTypeConverter, and TaskEntity goes through
 * MailMergeTaskConverter, so a nested task is converted with its own rules, including its
 * StartDate handling. After the initializer, CustomConverters receives the source and result. The
 * array overloads convert each element through the single-object methods.
 */
namespace ZenreTix.Services88.Converters
{
    public static class MailMergeSettingsConverter
    {
        public static MailMergeSettings ToServices88(this ZenreTix.CRM.Services.MailMergeSettings source)
        {
            if (source == null)
            {
                return null;
            }

            // A new settings object is built. The selection, document and project ids, the
            // attention, subject and body texts, the interest add/remove flags, the
            // recipient-inclusion flags and the TestOnly, Synchronous and IsTemporarySelection
            // flags are assigned unchanged. Only the delivery type and the task are passed through
            // other converters.
            var result = new MailMergeSettings
            {
                SelectionId = source.SelectionId,
                DocumentId = source.DocumentId,
                MailMergeDeliveryType = EMailMergeTargetTypeConverter.ToServices88(source.MailMergeDeliveryType),
                CustomAttention = source.CustomAttention,
                AlwaysUseCustomAttention = source.AlwaysUseCustomAttention,
                SaveDocument = source.SaveDocument,
                CustomMailBody = source.CustomMailBody,
                TaskEntity = MailMergeTaskConverter.ToServices88(source.TaskEntity),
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

            // The hook runs after the nested task and delivery type have been converted, so it
            // sees the complete settings object.
            CustomConverters.ToServices88(source, result);
            return result;
        }

        public static ZenreTix.CRM.Services.MailMergeSettings FromServices88(this MailMergeSettings source)
        {
            if (source == null)
            {
                return null;
            }

            // This mirrors ToServices88. Because MailMergeTaskConverter.FromServices88 returns
            // null for a null task, settings without a task come back with TaskEntity null.
            var result = new ZenreTix.CRM.Services.MailMergeSettings
            {
                SelectionId = source.SelectionId,
                DocumentId = source.DocumentId,
                MailMergeDeliveryType = EMailMergeTargetTypeConverter.FromServices88(source.MailMergeDeliveryType),
                CustomAttention = source.CustomAttention,
                AlwaysUseCustomAttention = source.AlwaysUseCustomAttention,
                SaveDocument = source.SaveDocument,
                CustomMailBody = source.CustomMailBody,
                TaskEntity = MailMergeTaskConverter.FromServices88(source.TaskEntity),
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

            // The reverse hook runs last, on a result whose twenty-one properties are already set.
            CustomConverters.FromServices88(source, result);
            return result;
        }

        public static MailMergeSettings[] ToServices88(this ZenreTix.CRM.Services.MailMergeSettings[] source)
        {
            if (source == null)
            {
                return null;
            }

            // Each index is converted on its own, so two settings objects give a two-element
            // result, a null slot stays null, and an empty input gives a new empty array.
            var result = new MailMergeSettings[source.Length];
            for (int idx = 0; idx < source.Length; idx++)
            {
                result[idx] = ToServices88(source[idx]);
            }

            return result;
        }

        public static ZenreTix.CRM.Services.MailMergeSettings[] FromServices88(this MailMergeSettings[] source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new ZenreTix.CRM.Services.MailMergeSettings[source.Length];
            for (int idx = 0; idx < source.Length; idx++)
            {
                result[idx] = FromServices88(source[idx]);
            }

            return result;
        }
    }
}
