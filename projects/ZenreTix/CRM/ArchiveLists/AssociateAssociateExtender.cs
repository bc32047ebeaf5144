using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
	/// <summary>Left outer join or inner with the associate table.</summary>
	public class AssociateAssociateExtender : AssociateExtenderBase
	{
        /// <summary>
        /// Adds no join: the associate table is itself the primary table of the query.
        /// </summary>
        private AssociateTableInfo _assocInfo = TablesInfo.GetAssociateTableInfo();

        /// <inheritdoc />
        protected override AssociateTableInfo SetJoin()
        {
            return _assocInfo;
        }
	}
}
