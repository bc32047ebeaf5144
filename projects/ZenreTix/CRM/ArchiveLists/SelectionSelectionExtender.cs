using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// The SelectionExtenderBase whose table is the base table of the query (no join).
    /// </summary>
    public class SelectionSelectionExtender : SelectionExtenderBase
    {
        private readonly SelectionTableInfo _primaryTable = TablesInfo.GetSelectionTableInfo();

        public SelectionSelectionExtender() : this(Features.All)
        {
        }

        public SelectionSelectionExtender(Features features) : base(features)
        {
        }

        protected override SelectionTableInfo SetJoin()
        {
            // No join: our table is the root of the query.
            return (SelectionTableInfo)TableToExtend;
        }

        public override TableInfo TableToExtend
        {
            get { return _primaryTable; }
        }
    }
}
