/*
 * Joins the appointment table to a person query on PersonId. If a sibling appointment extender
 * already has a table, that table is reused instead of adding a new join. The parameterless
 * constructor uses no features.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Extends PersonExtender with AppointmentExtenderBase. This to connect to the appointment table.
    /// </summary>
    public class PersonAppointmentExtender : AppointmentExtenderBase
    {
        /// <inheritdoc />
        public PersonAppointmentExtender(Features features) : base(features)
        {
        }

        /// <inheritdoc />
        public PersonAppointmentExtender() : base(Features.None)
        {
        }

        /// <inheritdoc />
        protected override AppointmentTableInfo SetJoin()
        {
            // Reusing the sibling's table means both extenders read the same appointment rows, and
            // no second join is added.
            if (_siblingAppointment != null && _siblingAppointment.TableToExtend != null)
            {
                return (AppointmentTableInfo) _siblingAppointment.TableToExtend;
            }

            AppointmentTableInfo newTable = TablesInfo.GetAppointmentTableInfo();
            // The parent's table must be a PersonTableInfo, or this cast throws.
            PersonTableInfo personTable = (PersonTableInfo)Parent.TableToExtend;
            SetLeftOuterOrInnerJoin(personTable.PersonId.Equal(newTable.PersonId));
            return newTable;
        }
    }
}
