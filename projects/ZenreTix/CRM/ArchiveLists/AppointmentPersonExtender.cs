/*
 * Adds the person linked to an appointment to an appointment archive query. The joined person
 * table is also stored on the root query as its shadow person table. By default it enables the
 * NoContact, Udef, Email, Phones and Address features.
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization.Cultures;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;

namespace ZenreTix.CRM.ArchiveLists
{
	/// <summary>Left outer join or inner with Appointment table.</summary>
	public class AppointmentPersonExtender : PersonExtenderBase
	{
        /// <inheritdoc />
        public AppointmentPersonExtender(Features features) : base(features) { SetIconHint("Appointment"); }

        /// <inheritdoc />
        public AppointmentPersonExtender() : this(Features.NoContact | Features.Udef | Features.Email | Features.Phones | Features.Address) { }

        /// <inheritdoc />
        protected override PersonTableInfo SetJoin()
        {
            // One new person table instance serves both as the root query's shadow person table
            // and as this extender's own table, so both refer to the same joined alias.
            PersonTableInfo shadowPerson = RootQuery.ShadowPersonTableInfo = TablesInfo.GetPersonTableInfo();
            AppointmentTableInfo appointment = (AppointmentTableInfo) Parent.TableToExtend;
            // Matches the appointment's person id to the person id; the base helper chooses left
            // outer or inner.
            SetLeftOuterOrInnerJoin(appointment.PersonId.Equal(shadowPerson.PersonId));
            return shadowPerson;
        }
    }
}
