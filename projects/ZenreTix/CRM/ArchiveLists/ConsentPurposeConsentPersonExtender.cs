/*
 * Lists the consent person rows of a consent purpose. When the query restricts the person id
 * column, that restriction becomes part of the join condition. The consent person table is then
 * also exposed as TableToExtend for child extenders.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>ConsentPurpose extender for consents.</summary>
	public class ConsentPurposeConsentPersonExtender : ConsentPersonExtenderBase
	{
        /// <summary>
        /// Created at construction and used for the join, the person id restriction and
        /// TableToExtend.
        /// </summary>
        private ConsentPersonTableInfo _primaryTable = TablesInfo.GetConsentPersonTableInfo();

        /// <inheritdoc />
        public ConsentPurposeConsentPersonExtender()
        {

        }

        /// <inheritdoc />
        protected override ConsentPersonTableInfo SetJoin()
        {
            ConsentPurposeTableInfo consentPurposeTableInfo = (ConsentPurposeTableInfo) Parent.TableToExtend;

            // Looks up a restriction placed on this extender's person id column, if any.
            ArchiveRestrictionInfo personIdRestriction = InternalRestrictionHelper.GetRestriction(_colPersonId.Name);
            if (personIdRestriction != null)
            {
                Restriction personIdColumnRestriction = RestrictionOperations.CreateSqlRestriction(personIdRestriction, _primaryTable.PersonId);
                // Placing the person filter in the left outer join's ON condition keeps each
                // purpose row even when that person has no consent for it. Such purposes then show
                // empty consent columns instead of vanishing.
                RootQuery.Query.JoinRestriction.Joins.Add(new LeftOuterJoin(consentPurposeTableInfo.ConsentPurposeId.Equal(_primaryTable.ConsentPurposeId), personIdColumnRestriction));
            }
            else
            {
                // With no person restriction, the base helper chooses left outer or inner on
                // purpose id alone.
                SetLeftOuterOrInnerJoin(consentPurposeTableInfo.ConsentPurposeId.Equal(_primaryTable.ConsentPurposeId));
            }

            return _primaryTable;
        }

        /// <inheritdoc />
        public override TableInfo TableToExtend
        {
            get
            {
                // Child extenders join against the consent person table created above.
                return _primaryTable;
            }
        }

    }
}
