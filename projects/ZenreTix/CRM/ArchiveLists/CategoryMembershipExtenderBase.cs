using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Security;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Defines how the category membership should be displayed.
    /// </summary>
    public abstract class CategoryMembershipExtenderBase: TableExtenderBase< CategoryMembershipTableInfo >
    {
        #region Column names
        /// <summary>
        /// CategoryMembership ID
        /// </summary>
        public const string ColumnCategoryMembershipId = "categoryMembershipId";

        /// <summary>
        /// CategoryMembership id. Internal column
        /// </summary>
        protected ArchiveColumnInfo _colCategoryMembershipId = new ArchiveColumnInfo(
            ColumnCategoryMembershipId,
            "[SR_ARCHIVE_CATEGORYMEMBERS_ID]",
            "[SR_ARCHIVE_CATEGORYMEMBERS_ID]",
            "int",
            true,
            false,
            "8c",
            "int" );


        /// <summary>
        /// Category ID column name
        /// </summary>
        public const string ColumnCategoryId = "categoryId";

        /// <summary>
        /// Category ID column name. Internal column.
        /// </summary>
        protected ArchiveColumnInfo _colCategoryId = new ArchiveColumnInfo(
            ColumnCategoryId,
            "[SR_ARCHIVE_TICKETNOTIFICATION_CATEGORYID]",
            "[SR_ARCHIVE_TICKETNOTIFICATION_CATEGORYID]",
            "int",
            true,
            false,
            "8c",
            "int" );

        /// <summary>
        /// Weight column name.
        /// </summary>
        public const string ColumnWeight = "weight";

        /// <summary>
        /// Weight of associate membership.
        /// </summary>
        protected ArchiveColumnInfo _colWeight = new ArchiveColumnInfo(
            ColumnWeight,
            "[SR_ARCHIVE_CATEGORYMEMBERS_WEIGHT]",
            "[SR_ARCHIVE_CATEGORYMEMBERS_WEIGHT]",
            "int",
            true,
            true,
            "15%",
            "int" );

        #endregion

        #region Constructors
        /// <summary>
        /// Constructor.
        /// </summary>
        public CategoryMembershipExtenderBase()
           {
            // Associate columns come from a sub extender added with an empty name and prefix, so
            // its columns appear without a prefix beside the membership columns.
            AddAndInitializeExtensionProvider<CategoryMembershipAssociateExtender>(new CategoryMembershipAssociateExtender(), string.Empty, string.Empty);
        }
        #endregion

        #region Overridden functions
        /// <summary>
        /// Sets contents of each column based on the record pointed to by <c>reader</c>
        /// </summary>
        /// <remarks>
        /// <c>ArchiveList</c> loops over the resultset obtained from the <c>ArchiveSelect</c>
        /// the extenders create in the call to ModifyQuery. The <c>PopulateRowFromReader</c>
        /// method should modify the passed <c>row</c> to fit the currently selected record.
        /// </remarks>
        /// <param name="reader">
        /// Reader containing the currently selected record. The should generally not
        /// be manipulated.
        /// </param>
        /// <param name="row">
        /// The row that should be updated.
        /// </param>
        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            // A negative weight marks a member added through a user group; such rows are limited
            // to select rights so the list will not offer update or delete for them.
            if (_ourTable.Weight[reader] < 0)
            {
                // The reason text is stored with the right so the list can explain why the row
                // cannot be changed.
                row.RowRight = RightsFactory.Get(ETableRight.Select, "Cannot delete or update member that was added through user group");
            }
            else
            {
                // Rows with a weight of zero or more get full select, update, insert and delete
                // rights with no reason text.
                row.RowRight = RightsFactory.Get(ETableRight.Select | ETableRight.Update | ETableRight.Insert | ETableRight.Delete, "");
            }
            // The base population runs after the rights are set, so it sees the row right already
            // decided here.
            base.InnerPopulateRowFromReader(reader, row);
        }

        /// <summary>
        /// Does additional part of the ModifyQuery.
        /// </summary>
        protected override void InnerModifyQuery()
        {
            // The membership id serves both as the row identity and as a visible column.
            MapIdField(_ourTable.CategoryMembershipId);
            MapSimpleReturnField(_ourTable.CategoryMembershipId, _colCategoryMembershipId);
            MapSimpleReturnField(_ourTable.CategoryId, _colCategoryId);
            MapSimpleReturnField(_ourTable.Weight, _colWeight);

            // add a bogus literal restriction if the restriction doesn't contain a category restriction
            // an unrestricted query returns all sorts of segments in addition to categories
            if ( !this.RestrictionHelper.HasRestriction( ColumnCategoryId ) )
            {
                // Without a category restriction the table would return segment memberships as
                // well as categories. A category id of -1 matches no category, so such a query
                // returns no rows instead.
                this.RootQuery.Query.RestrictionAnd( this._ourTable.CategoryId.Equal( -1 ) );
            }
        }
        #endregion
    }
}
