/*
 * Extends the appointment table with appointment data, using the same appointment table info both
 * as the table to extend and as the join target.
 */
using System.Linq;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
    public class AppointmentAppointmentExtender : AppointmentExtenderBase
    {
        /// <summary>
        /// Defaults to every feature enabled.
        /// </summary>
        public AppointmentAppointmentExtender() : this(AppointmentExtenderBase.Features.All)
        {
            
        }

        public AppointmentAppointmentExtender(Features features) : base(features)
        {
            _primaryTable = TablesInfo.GetAppointmentTableInfo();
        }

        AppointmentTableInfo _primaryTable;

        protected override AppointmentTableInfo SetJoin()
        {
            // Reuses the primary table from TableToExtend instead of a separate join table.
            return (AppointmentTableInfo)this.TableToExtend;
        }

        public override TableInfo TableToExtend
        {
            get { return _primaryTable; }
        }
    }
}
