/*
 * Common extender for invitation lists built on the appointment table. The table info is read once
 * in the constructor and handed back by SetJoin. The query maps the appointment status to a status
 * text column and a status icon column, and also returns AssignedBy and RejectReason. Each row
 * then gets its status values from InvitationStatusIconHelper. When an assigning associate is
 * recorded, the updated-by column is rebuilt from AssignedBy.
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System.Collections.Generic;

namespace ZenreTix.CRM.ArchiveLists
{
    public abstract class InvitationExtenderBase : AppointmentExtenderBase
    {
        private AppointmentTableInfo _appointmentInfo;

        protected AppointmentTableInfo AppointmentInfo
        {
            get 
            {
                return _appointmentInfo;
            }
        }

        public override string MainTableName
        {
            get { return TablesInfo.GetAppointmentTableInfo().DbName; }
        }

        protected ArchiveColumnInfo _colInvitationStatusIcon = new ArchiveColumnInfo("invitationStatusIcon", string.Empty,
                                                                "[SR_INVITATION_STATUS_ICON_TOOLTIP]", "icon", true, true, "3c");
        protected ArchiveColumnInfo _colInvitationStatus = new ArchiveColumnInfo("invitationStatus", "[SR_PROJECTARCHIVE_STATUS]",
                                                                "[SR_PROJECTARCHIVE_STATUS]", "string", true, true, "10%");

        protected InvitationExtenderBase()
        {
            _appointmentInfo = TablesInfo.GetAppointmentTableInfo();
        }

        protected override AppointmentTableInfo SetJoin()
        {
            return _appointmentInfo;
        }

        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            base.InnerPopulateRowFromReader(reader, row);

            // The helper runs when either status column is wanted. An unwanted column is passed as
            // a null name, so only the requested columns get filled.
            if (WantColumnForOutput(_colInvitationStatus, _colInvitationStatusIcon))
            {
                var statusIconName = WantColumnForOutput(_colInvitationStatus) ? _colInvitationStatus.Name : null;
                var statusIconColor = WantColumnForOutput(_colInvitationStatusIcon) ? _colInvitationStatusIcon.Name : null;

                InvitationStatusIconHelper.SetStatusAndIcon(reader, row, _appointmentInfo, statusIconName, statusIconColor); 
            }

            // This applies only when AssignedBy is positive. The value the base call stored is
            // removed first, so the updated-by column is then built from AssignedBy instead.
            if (WantColumnForOutput(_colUpdatedBy) && reader.GetInt32(_appointmentInfo.AssignedBy) > 0)
            {
                row.ColumnData.Remove(_colUpdatedBy.Name);
                AddUpdatedBy(reader, row, _colUpdatedBy, _appointmentInfo.AssignedBy, _appointmentInfo.AssignedBy);
            }
        }

        protected override void InnerModifyQuery()
        {
            base.InnerModifyQuery();

            // The one Status field feeds both the text column and the icon column.
            MapSimpleCustomField(_appointmentInfo.Status, _colInvitationStatus, _colInvitationStatusIcon);

            // AssignedBy has to be in the returned fields because InnerPopulateRowFromReader reads
            // it from the reader.
            RootQuery.Query.ReturnFields.Add(_appointmentInfo.AssignedBy, _appointmentInfo.RejectReason);
        }
    }
}
