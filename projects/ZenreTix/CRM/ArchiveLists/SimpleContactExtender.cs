using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Contact extender (to be used in a query of type 'SELECT DISTINCT')
    /// intended for bootstrapping list-view and archive-query-widgets.
    /// </summary>
    public class SimpleContactExtender : ContactExtenderBase
    {
        private ContactTableInfo _contactInfo;

        /// <summary>Default constructor</summary>
        public SimpleContactExtender()
            : base(ContactExtenderBase.Features.All)
        {
            // Table info read once at construction and used as the joined table.
            _contactInfo = TablesInfo.GetContactTableInfo();
        }

        /// <summary>
        /// Set the table to join
        /// </summary>
        protected override ContactTableInfo SetJoin()
        {
            // Marks the query DISTINCT, so joins that fan out return each contact once.
            RootQuery.Query.IsDistinct = true;
            return _contactInfo;
        }
    }
}
