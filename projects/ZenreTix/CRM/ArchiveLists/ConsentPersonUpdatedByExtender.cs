/*
 * Joins the associate table onto a consent-person archive query through the consent row's
 * updated_associate_id column, so the associate recorded as updater can be read.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.CRM.Logging;
using ZenreTix.Data.Logging;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
    public class ConsentPersonUpdatedByExtender : AssociateExtenderBase
    {
        private AssociateTableInfo _primaryTable = TablesInfo.GetAssociateTableInfo();
        protected override AssociateTableInfo SetJoin()
        {
            // The cast requires the parent to be extending a ConsentPersonTableInfo; with any
            // other table type this line throws InvalidCastException.
            var counterpartTable = (ConsentPersonTableInfo)Parent.TableToExtend;
            SetLeftOuterOrInnerJoin(counterpartTable.UpdatedAssociateId.Equal(_primaryTable.AssociateId));
            return _primaryTable;
        }

        public override TableInfo TableToExtend
        {
            get
            {
                return _primaryTable;
            }
        }
    }
}
