using ZenreTix.CRM.Data;
using ZenreTix.Data;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Simplified project extender.
    /// </summary>
    public class SimpleProjectExtender : ProjectExtenderBase
    {
        ProjectTableInfo _projectInfo;
        /// <summary>
        /// Overrides the constructor to specify features we need.
        /// </summary>
        public SimpleProjectExtender()
            : base(Features.All)
        {
            // Fetched once so SetJoin always hands back the same table info.
            this._projectInfo = TablesInfo.GetProjectTableInfo();
            
        }
        /// <summary>
        /// Overrides the base method to set the join in the query.
        /// </summary>
        /// <returns>ProjectTableInfo object</returns>
        protected override ProjectTableInfo SetJoin()
        {
            // Distinct removes duplicate projects that joins from the requested features could
            // produce.
            this.RootQuery.Query.IsDistinct = true;
            return _projectInfo;
        }
    }
}
