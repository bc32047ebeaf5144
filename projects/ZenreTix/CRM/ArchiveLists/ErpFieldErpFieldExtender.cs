using ZenreTix.CRM.Configuration.QueryExposertSources;

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Configuration;
using ZenreTix.Collections.Generic;
using ZenreTix.ErpSync;
using ZenreTix.CRM;

using ZenreTix.CRM.Data;
using ZenreTix.StructureReader;


namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Extends the ErpField table with itself, so the join target and the table to extend are the
    /// same table.
    /// </summary>
    public sealed class ErpFieldErpFieldExtender : ErpFieldExtenderBase
    {
        private ErpFieldTableInfo _primaryTable;

        public ErpFieldErpFieldExtender()
        {

            // The table is stored once here; TableToExtend and SetJoin both return it.
            this._primaryTable = this.ErpFieldTable;
            // The provider reads DisplayName of every row, so the fields InnerModifyQuery always returns are
            // queried when no column of ours is asked too.
            ForceQueryNeeded = true;

        }

        /// <summary>
        /// SetJoin
        /// </summary>
        /// <returns></returns>
        protected override ErpFieldTableInfo SetJoin()
        {

            return (ErpFieldTableInfo)this.TableToExtend;

        }

        /// <summary>
        /// TableToExtend
        /// </summary>
        public override TableInfo TableToExtend
        {

            get
            {
                return this._primaryTable;
            }

        }

    }
}
