using System.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;


namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Archive provider to respond to requests for person records which are members of a static
    /// selection; the person-side twin of <see cref="SelectionStaticContactProvider"/>
    /// </summary>
    [ArchiveProvider(ProviderName)]
    public class SelectionStaticPersonProvider : TypedQueryProviderBase<ArchiveRow, SelectionStaticPersonExtender>
    {
        /// <summary>
        /// Name by which this provider responds
        /// </summary>
        public const string ProviderName = "InnerSelectionStaticPersonProvider";

        private const string staticPersonEntity = "staticPerson";

        /// <summary>
        /// The selection member table is both the root and the primary table, so the query starts
        /// from members rather than persons.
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
        /// Constructor
        /// </summary>
        public SelectionStaticPersonProvider()
            : base(new ArchiveRowTypeInfo(staticPersonEntity, "[SR_ENTITY_STATICPERSON]", false),
                new SelectionStaticPersonExtender())
        {
            // Must be set in the constructor; TableToExtend and PrimaryTable return it while the
            // base class builds the query.
            _selectionMember = TablesInfo.GetSelectionMemberTableInfo();
        }

        /// <summary>
        /// Maps person selectionMembers' primary key
        /// </summary>
        public override void InnerMapFields()
        {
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
                // Person id comes from the extender's table, member id from the member table.
                PersonTableInfo m_person = BaseExtender.TableToExtend as PersonTableInfo;
                int personId = (int)reader.GetInt32(m_person.PersonId);
                int selectionMemberId = (int)reader.GetInt32(_selectionMember.SelectionmemberId);

                row.AddLinkHint("nav=person&person_id=" + personId);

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
