/*
 * Converts mail merge settings between the internal ZenreTix.CRM.Services model and the Services85
 * model. Both single-object methods copy the same property list, send MailMergeDeliveryType
 * through EMailMergeTargetTypeConverter and the nested TaskEntity through MailMergeTaskConverter,
 * then hand source and target to CustomConverters. The array methods reuse the single-object
 * methods element by element, so every setting in an array goes through the same hook.
 */
namespace ZenreTix.Services85.Converters
{
    using Internal = ZenreTix.CRM.Services;

    public static class MailMergeSettingsConverter
    {
        /// <summary>
        /// A null TaskEntity comes out null, because MailMergeTaskConverter.ToServices85 returns
        /// null for null input. A non-null task gets its StartDate Kind set to Unspecified and
        /// passes through its own CustomConverters call, all inside the initializer and so before
        /// this object's hook runs.
        /// </summary>
        public static MailMergeSettings ToServices85(this Internal.MailMergeSettings source)
        {
            if (source == null) 
                return null;

            var target = new MailMergeSettings
            {
                SelectionId = source.SelectionId,
                DocumentId = source.DocumentId,
                MailMergeDeliveryType = EMailMergeTargetTypeConverter.ToServices85(source.MailMergeDeliveryType),
                CustomAttention = source.CustomAttention,
                AlwaysUseCustomAttention = source.AlwaysUseCustomAttention,
                SaveDocument = source.SaveDocument,
                CustomMailBody = source.CustomMailBody,
                TaskEntity = MailMergeTaskConverter.ToServices85(source.TaskEntity),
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
            
            // Called only after the initializer has finished, so the hook receives a target whose
            // TaskEntity is already converted; values it sets win over the ones copied above.
            CustomConverters.ToServices85(source, target);
            return target;
        }

        /// <summary>
        /// Mirrors ToServices85 property for property; a property added to one initializer but not
        /// the other keeps its default value in that direction, so both lists must change together.
        /// </summary>
        public static Internal.MailMergeSettings FromServices85(this MailMergeSettings source)
        {
            if (source == null) 
                return null;

            var target = new Internal.MailMergeSettings
            {
                SelectionId = source.SelectionId,
                DocumentId = source.DocumentId,
                MailMergeDeliveryType = EMailMergeTargetTypeConverter.FromServices85(source.MailMergeDeliveryType),
                CustomAttention = source.CustomAttention,
                AlwaysUseCustomAttention = source.AlwaysUseCustomAttention,
                SaveDocument = source.SaveDocument,
                CustomMailBody = source.CustomMailBody,
                TaskEntity = MailMergeTaskConverter.FromServices85(source.TaskEntity),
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
            
            CustomConverters.FromServices85(source, target);
            return target;
        }

        /// <summary>
        /// A null array gives null and an empty array gives an empty array; otherwise the result
        /// has the same length, with element i converted from source element i and null elements
        /// kept as null.
        /// </summary>
        public static MailMergeSettings[] ToServices85(this Internal.MailMergeSettings[] source)
        {
            if (source == null)
                return null;

            var target = new MailMergeSettings[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                target[i] = ToServices85(source[i]);
            }

            return target;
        }

        public static Internal.MailMergeSettings[] FromServices85(this MailMergeSettings[] source)
        {
            if (source == null)
                return null;

            var target = new Internal.MailMergeSettings[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                target[i] = FromServices85(source[i]);
            }

            return target;
        }
    }
}
