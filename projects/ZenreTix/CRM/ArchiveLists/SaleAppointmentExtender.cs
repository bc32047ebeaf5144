/*
 * Extends a sale list with the appointments whose SaleId matches the sale, and the base helper
 * chooses the join kind.
 */
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Sale;

namespace ZenreTix.CRM.ArchiveLists
{
    public class SaleAppointmentExtender : AppointmentExtenderBase
    {
        public SaleAppointmentExtender(AppointmentExtenderBase.Features features) : base(features)
        {
        }

        /// <summary>
        /// Called without arguments, the extender requests no features.
        /// </summary>
        public SaleAppointmentExtender() : base(AppointmentExtenderBase.Features.None)
        {
        }

        protected override AppointmentTableInfo SetJoin()
        {
            AppointmentTableInfo appointmentTableInfo = TablesInfo.GetAppointmentTableInfo();

            // The parent must extend the sale table for this cast to succeed.
            SaleTableInfo saleTable = (SaleTableInfo)(Parent.TableToExtend);
            SetLeftOuterOrInnerJoin(saleTable.SaleId.Equal(appointmentTableInfo.SaleId));

            return appointmentTableInfo;
        }
    }
}
