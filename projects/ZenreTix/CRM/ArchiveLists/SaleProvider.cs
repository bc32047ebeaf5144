using ZenreTix.CRM.Data;
using ZenreTix.Data;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// provides row that the archive uses to generate an archive (report) of the sale table.
    /// </summary>
    [ArchiveProvider(ProviderName, 1073741823)]
    public class SaleProvider : ActivityProviderBase<SaleSaleExtender>
    {
        public const string ProviderName = SaleProviderConstants.ProviderName;

        public SaleProvider()
            : this(ActivityArchiveKind.Raw)
        {
        }

        public SaleProvider(ActivityArchiveKind kind)
            : base(new ArchiveRowTypeInfo("sale", "[SR_COMMON_SALE]", "", true, true))
        {
            this._kind = kind;
        }

        /// <summary>
        /// Applies the archive kind and, for the kinds that ask for it, the date-range and user filter.
        /// </summary>
        public override void PostProcessQuery()
        {
            base.ProcessKindRestrictions(this._kind);
            if (_wantStandardFilter)
            {
                SaleTableInfo sale = (SaleTableInfo)BaseExtender.TableToExtend;
                FilterDialogDataHandler.AddFilterRestrictions(RootQuery.Query, sale.AssociateId, sale.Saledate);
            }
        }

        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            SaleTableInfo sale = (SaleTableInfo)BaseExtender.TableToExtend;
            row.AddLinkHint("nav=sale&sale_id=" + reader.GetInt32(sale.SaleId));
        }
    }
}
