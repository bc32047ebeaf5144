/*
 * Makes the consent purpose table the base table of its own archive query. The table created per
 * instance is both TableToExtend and SetJoin's result, and no join is added.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// ConsentPurpose Extender for ConsentPurpose
    /// </summary>
    public class ConsentPurposeConsentPurposeExtender : ConsentPurposeExtenderBase
    {
        private ConsentPurposeTableInfo _primaryTable = TablesInfo.GetConsentPurposeTableInfo();

        /// <inheritdoc />
        public ConsentPurposeConsentPurposeExtender()
        {

        }

        /// <inheritdoc />
        protected override ConsentPurposeTableInfo SetJoin()
        {
            // The cast matches, since TableToExtend returns the purpose table created in this
            // class.
            return (ConsentPurposeTableInfo)TableToExtend;
        }

        /// <inheritdoc />
        public override TableInfo TableToExtend
        {
            get
            {
                // Child extenders join against this purpose table instead of any parent table.
                return _primaryTable;
            }
        }
    }
}
