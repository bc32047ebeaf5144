/*
 * Goes from a consent person row to its consent purpose, with no purpose features enabled. The
 * purpose table is created per instance. SetJoin joins it to the parent's consent person table and
 * also exposes it as TableToExtend.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
	/// <summary>
	/// Extender from ConsentPerson to ConsentPurpose associated with the Person.
	/// </summary>
	public class ConsentPersonConsentPurposeExtender : ConsentPurposeExtenderBase
	{
        /// <summary>
        /// Created at construction, so TableToExtend returns this table even before SetJoin has
        /// run.
        /// </summary>
        private ConsentPurposeTableInfo _primaryTable = TablesInfo.GetConsentPurposeTableInfo();

        /// <inheritdoc />
        public ConsentPersonConsentPurposeExtender() : base(Features.None) { }

        /// <inheritdoc />
        protected override ConsentPurposeTableInfo SetJoin()
        {
            ConsentPersonTableInfo consentPersonTableInfo = (ConsentPersonTableInfo) Parent.TableToExtend;
            // Matches on consent purpose id; the base helper chooses left outer or inner.
            SetLeftOuterOrInnerJoin(consentPersonTableInfo.ConsentPurposeId.Equal(_primaryTable.ConsentPurposeId));
            return _primaryTable;
        }

        /// <inheritdoc />
        public override TableInfo TableToExtend
        {
            get
            {
                // Child extenders extend the purpose table rather than the parent's consent person
                // table.
                return _primaryTable;
            }
        }
	}
}
