/*
 * Joins an appointment's text record into an appointment archive query. When rows are read, it
 * tags the description cell's tooltip hint with the appointment id. SetJoin stores the parent
 * appointment table, and row population later reads that stored table, so the join must be set
 * before any row is read.
 */
using System;
using System.Linq;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization.Cultures;
using ZenreTix.CRM.Globalization.Resources;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;

namespace ZenreTix.CRM.ArchiveLists
{
	/// <summary>Create a SQL query from the extender to show data related to text object.</summary>
	public class AppointmentTextExtender : TextExtenderBase
	{
        /// <summary>
        /// Set only in SetJoin, and read in InnerPopulateRowFromReader to locate the appointment id
        /// column.
        /// </summary>
        private AppointmentTableInfo _parentAppointment;

        /// <inheritdoc />
        public AppointmentTextExtender() : base("description", "[SR_ACTIVITYARCHIVE_DESCRIPTION]") { SetIconHint("Appointment"); }

        /// <inheritdoc />
        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            // The base fills the text column first, so the tooltip hint below is appended to the
            // cell it created.
            base.InnerPopulateRowFromReader(reader, row);

            ArchiveColumnData columnData;
            
            // The hint is only added when the text column is in the row and the appointment id
            // field was selected; GetIndexOfField returns -1 when it was not.
            if (row.ColumnData.TryGetValue(_colText.Name, out columnData) && reader.GetIndexOfField(_parentAppointment.AppointmentId) != -1)
            {
                // Appends a braced pair, so appointment id 123 adds "{appointment_id=123}" to
                // whatever hint the cell already has.
                columnData.TooltipHint += String.Format("{{{0}={1}}}", "appointment_id", _parentAppointment.AppointmentId[reader]);
            }
        }

        /// <inheritdoc />
        protected override TextTableInfo SetJoin()
        {
            TextTableInfo text = TablesInfo.GetTextTableInfo();
            // Keep this assignment before any row is read, because the row code dereferences this
            // field.
            _parentAppointment = (AppointmentTableInfo) Parent.TableToExtend;
            // Matches the appointment's text id to the text id; the base helper chooses left outer
            // or inner.
            SetLeftOuterOrInnerJoin(_parentAppointment.TextId.Equal(text.TextId));
            return text;
        }
    }
}
