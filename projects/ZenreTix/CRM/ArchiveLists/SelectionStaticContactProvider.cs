using System.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;


namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Archive provider to respond to requests for so_contact records which satisfy the criteria in the
    /// Company List - Company Static pushpin type
    /// </summary>
    [ArchiveProvider(ProviderName)]
    public class SelectionStaticContactProvider : TypedQueryProviderBase<ArchiveRow, SelectionStaticContactExtender>
    {
        /// <summary>
        /// Name by which this provider responds
        /// </summary>
        public const string ProviderName = "InnerSelectionStaticContactProvider";

        private const string staticContactEntity = "staticContact";

        /// <summary>
        /// The selection member table is both the root and the primary table, so the query starts
        /// from members rather than contacts.
        /// </summary>
        private SelectionMemberTableInfo _selectionMember;

        /// <summary>
        /// selectionmemberId (i.e. PK of selectionmember table)
        /// </summary>
        protected ArchiveColumnInfo _colSelectionMemberId = new ArchiveColumnInfo(
            "selectionMemberId",
                "[SR_SELECTIONMEMBER_ID]",
                "[SR_SELECTIONMEMBER_ID_TOOLTIP]",
                Constants.DisplayTypes.Int, false, false, "8c");

        /// <summary>
        /// selectionId passed into the archive overlaps all rows in the ID, to make sure
        /// the grid control we send data to can cope, set up so they're all the same
        /// value - eek
        /// </summary>
        protected ArchiveColumnInfo _colSelectionId = new ArchiveColumnInfo(
                "selectionId",
                "[SR_SELECTION_ID]",
                "[SR_SELECTION_ID_TOOLTIP]",
                Constants.DisplayTypes.Int, false, false, "8c", Constants.RestrictionTypes.Int);

        /// <summary>
        /// Constructor
        /// </summary>
        public SelectionStaticContactProvider()
            : base(new ArchiveRowTypeInfo(staticContactEntity, "[SR_ENTITY_STATICCONTACT]", false),
                new SelectionStaticContactExtender(ContactExtenderBase.Features.FindOrSelection))
        {
            // Must be set in the constructor; TableToExtend and PrimaryTable return it while the
            // base class builds the query.
            _selectionMember = TablesInfo.GetSelectionMemberTableInfo();
        }

        /// <summary>
        /// Maps so_contact selectionMembers' primary key
        /// </summary>
        public override void InnerMapFields()
        {
            // Base mapping first, then the member id is added so the column list keeps the base
            // columns ahead of it.
            base.InnerMapFields();

            // Exposes selectionmemberId as a column when it is requested.
            MapSimpleReturnField(_selectionMember.SelectionmemberId, new ArchiveColumnInfo[] { _colSelectionMemberId });

            // Always selected even when not requested, because InnerPopulateRowFromReader reads it
            // for the link hint.
            RootQuery.Query.ReturnFields.Add(_selectionMember.SelectionmemberId);
        }

        /// <summary>
        /// Populates an ArchiveRow 
        /// </summary>
        /// <param name="reader">The current record</param>
        /// <param name="row">The archive row that needs to be transferred into the reader object</param>
        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            try
            {
                // Contact id comes from the extender's table, member id from the member table;
                // both feed the link hints below.
                ContactTableInfo m_contact = BaseExtender.TableToExtend as ContactTableInfo;
                int contactId = (int)reader.GetInt32(m_contact.ContactId);
                int selectionMemberId = (int)reader.GetInt32(_selectionMember.SelectionmemberId);

                // Example: contact 12 with member 40 gives hints nav=contact&contact_id=12 and
                // selectionmember_id=40.
                row.AddLinkHint("nav=contact&contact_id=" + contactId);

                row.AddLinkHint("selectionmember_id=" + selectionMemberId);
            }
            catch
            {
            }
        }

        /// <summary>
        /// TableInfo for the root query table, used in the construction of a WHERE EXISTS subquery
        /// </summary>
        public override TableInfo TableToExtend
        {
            get
            {
                return _selectionMember;
            }
        }

        /// <summary>
        /// TableInfo for the root query table, used in the construction of a WHERE EXISTS subquery
        /// </summary>
        public override TableInfo PrimaryTable
        {
            get
            {
                return _selectionMember;
            }
        }
    }
}
