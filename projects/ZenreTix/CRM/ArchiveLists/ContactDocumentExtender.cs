using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
	/// <summary>
	/// Left outer join or inner with Appointment and document table.
	/// </summary>
	public class ContactDocumentExtender : DocumentExtenderBase
    {
        /// <summary>
        /// Creates an instance.
        /// </summary>
        /// <param name="features">Features enabled.</param>
        public ContactDocumentExtender(DocumentExtenderWithoutDescriptionBase.Features features)
            : base(features)
        {
        }

        /// <summary>
        /// Defaults to the Associate feature only.
        /// </summary>
        public ContactDocumentExtender()
            : base(DocumentExtenderWithoutDescriptionBase.Features.Associate)
        {

        }

        /// <summary>
        /// Defines what information is connected to the document.
        /// </summary>
        /// <param name="appointmentTable">Appointment information to be added.</param>
        /// <param name="documentTable">Document information to be added.</param>
        protected override void SetDualJoin(out AppointmentTableInfo appointmentTable, out DocumentTableInfo documentTable)
        {
            documentTable = TablesInfo.GetDocumentTableInfo();
            ContactTableInfo contactInfo = (ContactTableInfo)Parent.TableToExtend;

            //If we already have an appointment joined, just use the join that's already there
            //otherwise join a new appointment in to use
            if (_siblingAppointment != null && _siblingAppointment.TableToExtend != null)
            {
                // The sibling's appointment alias is reused, so documents line up with the
                // appointments already listed.
                appointmentTable = (AppointmentTableInfo) _siblingAppointment.TableToExtend;
            }
            else
            {
                appointmentTable = TablesInfo.GetAppointmentTableInfo();
                SetLeftOuterOrInnerJoin(contactInfo.ContactId.Equal(appointmentTable.ContactId));
            }

            // The document is always reached through an appointment's DocumentId, never straight
            // from the contact.
            SetLeftOuterOrInnerJoin(appointmentTable.DocumentId.Equal(documentTable.DocumentId));
        }
    }
}
