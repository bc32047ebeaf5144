/*
 * Gives the report publish sentry its query context, built on the report table alone. It has no
 * owner-table candidates or untyped members to offer, and typed-member updates do nothing, so the
 * sentry's rights rest only on the main table.
 */
using ZenreTix;
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Security
{
    public class SORPublishSentryQueryInfo : SentryQueryInfo<SORPublishTableInfo>
	{
		/// <summary>
		/// Both arrays are empty, so there are no related or owner tables to replace or rewrite.
		/// </summary>
		private TableInfo[] _untypedTables = new TableInfo[0];
		private TableInfo[] _ownerTableCandidates = new TableInfo[0];

        public SORPublishSentryQueryInfo(SORPublishTableInfo reportTableInfo)
			: base(reportTableInfo, false)
		{
		}

		protected override TableInfo[] GetOwnerTableCandidates()
		{
			return _ownerTableCandidates;
		}

		internal override void UpdateTypedMembers(PrivateSelect sql)
		{
			
		}

		protected override TableInfo[] GetUntypedMembers()
		{
			return _untypedTables;
		}

		/// <summary>
		/// Hands each of this class's own table lists to the base overload, so a table replacement
		/// reaches whatever those lists hold.
		/// </summary>
		internal override void ReplaceRelatedTableInstance(TableInfo original, TableInfo replacement)
		{
			ReplaceRelatedTableInstance(original, replacement, _untypedTables);
			ReplaceRelatedTableInstance(original, replacement, _ownerTableCandidates);
		}
	}
}
