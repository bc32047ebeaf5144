/*
 * Supplies archive rows for documents, read through the document extender together with the
 * appointment record that carries each document. PostProcessQuery takes both tables from the
 * extender, adds TaskIdx as a return field, then applies the kind, standard and done/not-done
 * filters in that order. AcceptRow drops rows whose TaskIdx field is not readable, and
 * InnerPopulateRowFromReader gives each kept row a link to its document.
 */
using System;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// provides row that the archive uses to generate an archive (report) of DocumentTable.
    /// </summary>
    [ArchiveProvider("Document", 1073741823)]
    public class DocumentProvider : ActivityProviderBase<DocumentDocumentExtender>
    {
        public const string ProviderName = "Document";
        private DocumentTableInfo _ourDocumentTable;
        /// <summary>
        /// The appointment table is where status, dates, associate and document id are read; all
        /// filters are built on it.
        /// </summary>
        private AppointmentTableInfo _ourAppointmentTable;

        public DocumentProvider()
            : this(ActivityArchiveKind.Raw)
        {
        }

        public DocumentProvider(ActivityArchiveKind kind)
            : base(new ArchiveRowTypeInfo("document", "[SR_AA_DOCUMENTS]", "", true, true))
        {
            this._kind = kind;
        }
        #region RootArchiveRowProvider implementation

        public override void PostProcessQuery()
        {
            _ourDocumentTable = (DocumentTableInfo)BaseExtender.TableToExtend;
            _ourAppointmentTable = BaseExtender.AppointmentTable;
            // AcceptRow reads the right of the document type on every row (in phase one too).
            base.Query.Query.ReturnFields.Add(_ourAppointmentTable.TaskIdx);

            // Both tables must be set before these calls, since every filter below uses
            // _ourAppointmentTable.
            base.ProcessKindRestrictions(this._kind);
            this.ApplyStandardFilter();
            this.ApplyDoneNotDoneFilter();
        }

        /// <summary>
        /// Add where statement according to done / not done filter selection.
        /// </summary>
        private void ApplyDoneNotDoneFilter()
        {
            if (base._wantDoneNotDoneFilter == ActivityProviderBase<DocumentDocumentExtender>.DoneNotDoneFilter.DoneTodayFilter)
            {
                DateTime fromTime = DateTime.Today;
                // Example: with today starting at 00:00, the range is 00:00 to 23:59:59, so only
                // documents completed today match.
                DateTime toTime = fromTime.AddDays(1.0).AddSeconds(-1.0);
                base.Query.Query.RestrictionAnd(
                    _ourAppointmentTable.Status.Equal(S.Parameter(AppointmentStatus.Completed)).And(
                        _ourAppointmentTable.Done.Between(
                            S.Parameter(fromTime), S.Parameter(toTime))));
                return;
            }
            if (base._wantDoneNotDoneFilter == ActivityProviderBase<DocumentDocumentExtender>.DoneNotDoneFilter.NotDoneFilter)
            {                
                // Example: with a preference value of 3, the limit is 23:59:59 three days from
                // today. Open documents are compared by ActiveDate, not DoBy.
                int adv = SoPreference.GetInt("Functions", "GetAdvanceDays", 21);                
                DateTime date = DateTime.Today;                
                date = date.AddDays(1 + adv);
                date = date.AddSeconds(-1);                
                base.Query.Query.RestrictionAnd(
                    _ourAppointmentTable.Status.In(new Argument[] { S.Parameter(AppointmentStatus.NotStarted), S.Parameter(AppointmentStatus.Started) }).And(                        
                        _ourAppointmentTable.ActiveDate.LessThanOrEqual(S.Parameter(date))));
            }
        }

        protected override FieldInfo[] RequiredPhaseOneFields()
        {
            // Only TaskIdx is needed early, because AcceptRow checks its field right before any
            // row is populated.
            return new FieldInfo[] { _ourAppointmentTable.TaskIdx };
        }

        protected override bool AcceptRow(SoDataReader reader)
        {
            bool hasRights = reader.GetFieldProperty(_ourAppointmentTable.TaskIdx).FieldRight.CanDo(EFieldRight.Read);
            // hasRights is computed for every row, but both it and base.AcceptRow must hold for
            // the row to be kept.
            return base.AcceptRow(reader) && hasRights;
        }

        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            // The link carries the document id read from the appointment table and names
            // documentId as the primary key.
            row.AddLinkHint("nav=document&document_id=" + reader.GetInt32(_ourAppointmentTable.DocumentId) + "&PkName=documentId");
            return;
        }

        /// <summary>
        /// Add where statement according to date-range filter and kay key.
        /// </summary>
        private void ApplyStandardFilter()
        {
            // Unlike the appointment providers, this filter also applies to saved reports, and it
            // passes no contact-archive flag.
            if (base._wantStandardFilter && ((this._kind == ActivityArchiveKind.Raw) || (this._kind == ActivityArchiveKind.ProjectArchive) || (this._kind == ActivityArchiveKind.PersonArchive) || (this._kind == ActivityArchiveKind.SaleArchive) || (this._kind == ActivityArchiveKind.SavedReports)))
            {
                FilterDialogDataHandler.AddFilterRestrictions(base.RootQuery.Query, _ourAppointmentTable.AssociateId, _ourAppointmentTable.ActiveDate);
            }
        }
        #endregion
    }


}
