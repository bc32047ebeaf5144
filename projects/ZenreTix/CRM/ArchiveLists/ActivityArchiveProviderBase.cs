/*
 * Builds one archive from several activity sub-queries: documents and checklist and diary
 * appointments, each wrapped in a done/not-done splitter, plus mailings, chats and form
 * submissions for some kinds. SetRestriction records whether appointmentId or documentId is
 * restricted, and whether the mandatory id restriction is "equals 0". SetDesiredEntities only
 * stores the entity list. GetRows is an iterator, so when it is enumerated it narrows that stored
 * list using the recorded restrictions, hands it to the base and streams the base rows. Both
 * setters must therefore run before enumeration begins.
 */
using ZenreTix.Data;
using ZenreTix.Diagnostics;
using ZenreTix.Util;
using System;
using System.Collections.Generic;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// This archive provider emits appointments and documents entities as columns, and serves as a common
    /// base class for the specialized CRM/project/person archives.
    /// </summary>
    public abstract class ActivityArchiveProviderBase : MultiQueryProviderBase
    {
        public const string EntityAppointment = "appointment";
        public const string EntityToDo = "todo";
        public const string EntityDocument = "document";

        public const string IconCommon = "Activity";

        // At least one count(column) must be emitted.
        // But if the filter explicitly requires one specific entity,
        // we can produce a better result by not asking for more entities.
        private bool _hasAppointmentRestriction;
        private bool _hasDocumentRestriction;

        private string _requiredNonZeroIdRestrictionName;
        /// <summary>
        /// Starts true and is only ever set false, never reset, so once a zero id is seen every
        /// later GetRows returns nothing.
        /// </summary>
        private bool _requiredNonZeroIdRestrictionIsOk = true;
        private ArchiveRestrictionInfo _badNonZeroIdRestriction;

        private string[] _desiredEntities;

        protected ActivityArchiveProviderBase(ActivityArchiveKind kind, string requiredNonZeroIdRestrictionName = null)
            : base(MergeCommonColumnMetaData)
        {
            var todo = new List<AddProviderInfo>
            {
                new AddProviderInfo(typeof(DoneNotDoneSplitter<DocumentProvider, DocumentDocumentExtender>), kind, typeof(ActivityArchiveKind)), 
                new AddProviderInfo(typeof(DoneNotDoneSplitter<ChecklistAppointmentProvider, AppointmentAppointmentExtender>), kind, typeof(ActivityArchiveKind)),
                new AddProviderInfo(typeof(DoneNotDoneSplitter<DiaryAppointmentProvider, AppointmentAppointmentExtender>), kind, typeof(ActivityArchiveKind))
            };
            // Mailings are added for project, raw and person kinds; chats and form submissions are
            // added only for raw and person.
            if (kind == ActivityArchiveKind.ProjectArchive || 
                kind == ActivityArchiveKind.Raw || 
                kind == ActivityArchiveKind.PersonArchive)
                todo.Add(new AddProviderInfo(typeof(MailingsProviderBase), kind, typeof(ActivityArchiveKind)));
            if (kind == ActivityArchiveKind.Raw ||
                kind == ActivityArchiveKind.PersonArchive)
            {
                todo.Add(new AddProviderInfo(typeof(ChatSessionProvider), kind, typeof(ActivityArchiveKind)));
                todo.Add(new AddProviderInfo(typeof(FormSubmissionProvider), kind, typeof(ActivityArchiveKind)));
            }
			CreateAndAddProviders(todo.ToArray());
			_requiredNonZeroIdRestrictionName = requiredNonZeroIdRestrictionName;
        }

        /// <summary>
        /// Merge callback for a column reported by more than one sub-provider: if their icon hints
        /// differ, the column falls back to the shared "Activity" icon.
        /// </summary>
        private static void MergeCommonColumnMetaData(ArchiveColumnInfo existing, ArchiveColumnInfo added)
        {
            if (existing.IconHint != added.IconHint)
                existing.IconHint = IconCommon;
        }

        public override IEnumerable<ArchiveRow> GetRows(string options)
        {
            // A mandatory id restricted to 0 can match nothing meaningful, so the error is logged
            // and enumeration ends empty.
            if (_requiredNonZeroIdRestrictionIsOk == false)
            {
                SoLogger.LogError<ActivityArchiveProviderBase>(string.Format(
                    "Mandatory restriction {0} was flagged as 'equals 0': {1}",
                    _requiredNonZeroIdRestrictionName,
                    _badNonZeroIdRestriction));
                yield break;
            }

            // The preference defaults to true; when false, the "expired" hint is stripped so
            // overdue rows are not highlighted, while "retired" is always stripped.
            var markOverdue = SoPreference.GetBool("Functions", "PastDateAlert", true);

            // Runs on first enumeration, so it sees every SetRestriction and SetDesiredEntities
            // call made before then.
            SetEntitiesAccordingToRestrictions();
            foreach (var archiveRow in GetBaseRows(options))
            {
                archiveRow.RemoveStyleHint("retired");
                if (!markOverdue)
                    archiveRow.RemoveStyleHint("expired");
                yield return archiveRow;
            }
        }

        private void SetEntitiesAccordingToRestrictions()
        {
            // Null or empty list: the base overload is called with no entities and no narrowing is
            // done.
            if (_desiredEntities.IsNullOrEmpty())
            {
                base.SetDesiredEntities();
                return;
            }
            var desired = new List<string>(_desiredEntities.Length);
            var eq = StringComparer.OrdinalIgnoreCase;
            foreach (string candidate in _desiredEntities)
            {
                var isAppointmentish = eq.Equals(candidate, EntityAppointment) || eq.Equals(candidate, EntityToDo);
                var isDocument = eq.Equals(candidate, EntityDocument);
                // "chat" also brings in "formSubmission", added just before it, e.g. ["chat"]
                // becomes ["formSubmission", "chat"].
                if (eq.Equals(candidate, "chat"))
                    desired.Add("formSubmission");
                if (!(_hasDocumentRestriction && isAppointmentish) && !(_hasAppointmentRestriction && isDocument))
                    desired.Add(candidate);
            }
            base.SetDesiredEntities(desired.ToArray());
        }

        public override bool SetRestriction(ArchiveRestrictionInfo[] restrictions)
        {
            // |= makes the flags accumulate over repeated calls; they are never cleared.
            _hasAppointmentRestriction |= ArchiveRestrictionInfo.ExtractRestriction("appointmentId", restrictions) != null;
            _hasDocumentRestriction |= ArchiveRestrictionInfo.ExtractRestriction("documentId", restrictions) != null;

            if (_requiredNonZeroIdRestrictionName != null)
            {
                var restriction = ArchiveRestrictionInfo.ExtractRestriction(_requiredNonZeroIdRestrictionName, restrictions);
                if (restriction != null)
                {
                    // Matches "equals" in any case or "=", both after trimming; e.g. contactId
                    // equals [0] is flagged, but [0, 5] is not, since exactly one value is
                    // required.
                    if (restriction.Operator.ToLowerInvariant().Trim() == "equals" || restriction.Operator.Trim() == "=")
                    {
                        if (restriction.Values != null && restriction.Values.Length == 1 && restriction.GetIntValue(0) == 0)
                        {
                            _requiredNonZeroIdRestrictionIsOk = false;
                            _badNonZeroIdRestriction = restriction;
                        }
                    }
                }
            }

            return base.SetRestriction(restrictions);
        }

        /// <summary>
        /// Stores the list only; the base receives it in SetEntitiesAccordingToRestrictions during
        /// GetRows.
        /// </summary>
        public override void SetDesiredEntities(params string[] entities)
        {
            _desiredEntities = entities;
        }

        /// <summary>
        /// Gives the GetRows iterator access to the base implementation that GetRows itself
        /// overrides.
        /// </summary>
        private IEnumerable<ArchiveRow> GetBaseRows(string options)
        {
            return base.GetRows(options);
        }
    }
}
