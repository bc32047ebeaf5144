using System.Linq;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
	/// <summary>
	/// Left outer join with sale table.
	/// </summary>
	public class AppointmentSaleExtender : SaleExtenderBase
    {
        /// <inheritdoc />
        public AppointmentSaleExtender(Features features) : base(features) { }

        /// <inheritdoc />
        public AppointmentSaleExtender() : base(Features.All) { }

        /// <inheritdoc />
        protected override SaleTableInfo SetJoin()
        {
            // The join below is always left outer and does not go through SetLeftOuterOrInnerJoin,
            // so any restriction on sale columns cannot turn it into an inner join.
            SaleTableInfo saleTableInfo = TablesInfo.GetSaleTableInfo();
	        AppointmentTableInfo appointmentInfo = (AppointmentTableInfo) Parent.TableToExtend;
            // Left outer so we also cache appointments not connected to a sale.
            RootQuery.Query.JoinRestriction.Joins.Add(new LeftOuterJoin(appointmentInfo.SaleId.Equal(saleTableInfo.SaleId)));
            return saleTableInfo;
        }
    }
}
