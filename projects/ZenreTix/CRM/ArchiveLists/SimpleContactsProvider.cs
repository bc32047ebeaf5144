using System.Data;
using ZenreTix.Data;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Archive provider to respond to requests for company records which satisfy the criteria of the
    /// SimpleCompany archive lists
    /// </summary>
    [ArchiveProvider("SimpleContact")]
    public class SimpleContactsProvider : TypedQueryProviderBase<ArchiveRow, SimpleContactExtender>
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public SimpleContactsProvider()
            : base(new ArchiveRowTypeInfo("contact", "[SR_SINGULAR_COMPANY]", false))
        {
        }

        /// <summary>
        /// Process additional row information from the database.
        /// </summary>
        /// <param name="reader">The current record</param>
        /// <param name="row">The archive row that needs to be transferred into the reader object</param>
        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            // The primary table comes from SimpleContactExtender, so the cast holds.
            ContactTableInfo m_contact = PrimaryTable as ContactTableInfo;
            // Example: contact 22 yields nav=contact&contact_id=22.
            row.AddLinkHint(string.Concat("nav=contact", "&contact_id=", reader.GetInt32(m_contact.ContactId)));
        }
    }
}
