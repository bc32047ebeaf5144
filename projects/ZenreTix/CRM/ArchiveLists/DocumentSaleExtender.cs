namespace ZenreTix.CRM.ArchiveLists {
	using ZenreTix.Data;
	using ZenreTix.Data.SQL;
	using ZenreTix.CRM.Data;
	using ZenreTix.Exceptions;
	using System.Linq;
	using ZenreTix.CRM.Logic;
	using ZenreTix.Diagnostics.Ssx;
	using ZenreTix.CRM.Search;
	using ZenreTix.CRM.Cache;

	/// <summary>
	/// Extender for the Sale tables. Extends Documents for Sales
	/// </summary>
	public class DocumentSaleExtender : SaleExtenderBase {

		/// <summary>
		/// constructor
		/// </summary>
		/// <param name="features"></param>
		public DocumentSaleExtender(Features features)
			: base(features) {
		}

		/// <summary>
		/// Contrcutor
		/// </summary>
		public DocumentSaleExtender()
			: this(Features.All) {
		}

		/// <summary>
		/// 
		/// </summary>
		/// <returns></returns>
		protected override SaleTableInfo SetJoin() {
			SaleTableInfo ourSale = TablesInfo.GetSaleTableInfo();

			AppointmentTableInfo ourAppointment = (Parent as DocumentExtenderBase).AppointmentTable;

			// The sale is linked through the appointment's SaleId, not through the document table.
			SetLeftOuterOrInnerJoin(ourAppointment.SaleId.Equal(ourSale.SaleId));

			return ourSale;
		}
	}
}
