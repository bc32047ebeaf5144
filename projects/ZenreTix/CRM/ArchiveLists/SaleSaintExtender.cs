/*
 * Sale-specific saint restriction extender: it gives its base the Sale saint target and the name
 * "Sale", and both join overrides only cast the parent's extended table to SaleTableInfo.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
	public class SaleSaintExtender : SaintRestrictionExtenderBase
	{
		public SaleSaintExtender() : base(ZenreTix.Data.SaintTarget.Sale, "Sale")
		{
		}

		protected override void SetSaintCounterJoin(ArchiveSelect targetQuery, CounterValueTableInfo cvInfo, Restriction subClause)
		{
			SaleTableInfo table = (SaleTableInfo) Parent.TableToExtend;
		}

		protected override void SetSaintStatusJoin(ArchiveSelect targetQuery, StatusValueTableInfo svInfo, Restriction subClause)
		{
			SaleTableInfo table = (SaleTableInfo) Parent.TableToExtend;
		}
	}
}
