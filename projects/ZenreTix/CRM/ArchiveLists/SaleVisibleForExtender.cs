using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// The visible-for rows of a sale; the sale extender joins the table itself.
    /// </summary>
    public class SaleVisibleForExtender : VisibleForExtenderBase
    {
        private VisibleForTableInfo _ourVisibleFor;

        public SaleVisibleForExtender()
        {
            SetIconHint("Sale");
        }

        protected override VisibleForTableInfo SetJoin()
        {
            var parent = (SaleExtenderBase)Parent;
            _ourVisibleFor = parent.VisibleForTable;
            return _ourVisibleFor;
        }

        public override TableInfo TableToExtend
        {
            get { return _ourVisibleFor; }
        }
    }
}
