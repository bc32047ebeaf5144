/*
 * Goes from a consent person row to the person it belongs to, with the ConsentPerson feature
 * enabled. The person table is created per instance. It is joined to the parent's consent person
 * table and returned as TableToExtend.
 */
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
namespace ZenreTix.CRM.ArchiveLists
{
	/// <summary>
	/// Extender from ConsentPerson to Person.
	/// </summary>
	public class ConsentPersonPersonExtender : PersonExtenderBase
	{
        /// <summary>
        /// This instance is used both for the join and as the table that child extenders extend.
        /// </summary>
        private PersonTableInfo _primaryTable = TablesInfo.GetPersonTableInfo();

        /// <inheritdoc />
        public ConsentPersonPersonExtender() : base(Features.ConsentPerson) { }

        /// <inheritdoc />
        protected override PersonTableInfo SetJoin()
        {
            ConsentPersonTableInfo consentPersonTableInfo = (ConsentPersonTableInfo) Parent.TableToExtend;
            // Matches on person id; the base helper chooses left outer or inner.
            SetLeftOuterOrInnerJoin(consentPersonTableInfo.PersonId.Equal(_primaryTable.PersonId));
            return _primaryTable;
        }

        /// <inheritdoc />
        public override TableInfo TableToExtend
        {
            get
            {
                // Child extenders join against the person table, not the consent person table.
                return _primaryTable;
            }
        }
	}
}
