/*
 * Extends contacts with a paired person extender and exposes the key column of whichever table
 * leads the query.
 */
namespace ZenreTix.CRM.ArchiveLists {
	using ZenreTix.Metadata;
	using ZenreTix.Metadata.Schema;
	using ZenreTix.Data;
	using ZenreTix.Data.SQL;
	using ZenreTix.Data.Schema;
	using ZenreTix.CRM.Search;
	using ZenreTix.Util;
	using ZenreTix.CRM.Data;

    public class FindContactExtender : ContactWithPersonExtenderBase<FindContactPersonExtender> {
        public FindContactExtender() {}
        public FindContactExtender(Features features) : base(features) {}

        /// <summary>
        /// Person queries key on the person id, all others on the contact id.
        /// </summary>
        public FieldInfo PrimaryKey => IsPersonQuery ? ((PersonTableInfo)PersonExtender.TableToExtend).PersonId : ContactTable.ContactId;
    }
}
