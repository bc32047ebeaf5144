/*
 * Adds a contact's appointments to a contact archive query. It reuses the appointment table
 * already set up by a sibling appointment extender, and otherwise joins a new appointment table on
 * contact id.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;

namespace ZenreTix.CRM.ArchiveLists
{
	/// <summary>Left outer join or inner with contact table.</summary>
	public class ContactAppointmentExtender : AppointmentExtenderBase
	{
        /// <inheritdoc />
        public ContactAppointmentExtender(Features features) : base(features) { }

        /// <inheritdoc />
        public ContactAppointmentExtender() : base(Features.None) {  }

        /// <inheritdoc />
        protected override AppointmentTableInfo SetJoin()
        {
            // Reusing a sibling's appointment table avoids joining the appointment table twice,
            // which would duplicate contact rows.
            if (_siblingAppointment != null && _siblingAppointment.TableToExtend != null)
            {
                // No join is added on this path, because the sibling's join is already in the
                // query.
                return (AppointmentTableInfo) _siblingAppointment.TableToExtend;
            }
            AppointmentTableInfo appointmentTableInfo = TablesInfo.GetAppointmentTableInfo();
            ContactTableInfo contactInfo = (ContactTableInfo)Parent.TableToExtend;
            // The base helper chooses left outer or inner for the contact id match.
            SetLeftOuterOrInnerJoin(contactInfo.ContactId.Equal(appointmentTableInfo.ContactId));
            return appointmentTableInfo;
        }
	}
}
