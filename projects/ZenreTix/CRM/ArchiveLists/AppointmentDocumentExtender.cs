/*
 * Extends an appointment archive query with the document the appointment points to. The parent
 * extender must be built over an appointment table, and the join matches the appointment's
 * document id to the document's id.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
	/// <summary>
	/// Left outer join or inner with Appointment table.
	/// </summary>
	public class AppointmentDocumentExtender : DocumentExtenderBase
	{
        /// <inheritdoc />
        public AppointmentDocumentExtender(Features features) : base(features)
        {
        }

        /// <inheritdoc />
        public AppointmentDocumentExtender() : base(Features.Associate)
        {

        }

        /// <inheritdoc />
        protected override void SetDualJoin(out AppointmentTableInfo appointmentTable, out DocumentTableInfo documentTable)
        {
            // The parent's table is cast, so hanging this extender under a parent that extends
            // another table throws InvalidCastException when the join is set.
            appointmentTable = (AppointmentTableInfo) Parent.TableToExtend;
            documentTable = TablesInfo.GetDocumentTableInfo();
            // The base helper decides whether the document join is left outer or inner, so
            // appointments without a document can still appear.
            SetLeftOuterOrInnerJoin(appointmentTable.DocumentId.Equal(documentTable.DocumentId));
        }

    }
}
