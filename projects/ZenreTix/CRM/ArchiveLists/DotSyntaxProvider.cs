using System.Linq;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;
using ZenreTix.CRM.SR;
using ZenreTix.Exceptions;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.ArchiveLists
{
	/// <summary>
	/// Resolves the "dot-syntax" for archive lists.
	/// </summary>
	[ArchiveProvider("Dynamic")]
	public class DotSyntaxProvider : TypedQueryProviderBase<ArchiveRow, DynamicExtender>
	{
		public const string ProviderName = "Dynamic";

        /// <summary>
        /// No row type is given, because the columns and tables come from the dotted paths of the
        /// list.
        /// </summary>
        public DotSyntaxProvider() : base(null)
        {
            // Outer joins stay outer, so rows with no match on a dotted path still appear with
            // empty values.
            this.Query.DoNotConvertOuterJoinsToInnerJoins = true;
        }

		public override void PostProcessQuery()
		{
			// The check is only on the first root extender; other roots keep the forced join order
			// and recompile flags.
			if (RootExtenders.FirstOrDefault()?.TableToExtend.Definition == QuadaDor.GetCurrent().Dictionary["ticket"])
			{
				// If the query is based on the Ticket table, then remove the ForceJoinOrder and ForceRecompile flags b/c using those makes the query slower than it should be.
				RootQuery.Query.ForceJoinOrder = RootQuery.Query.ForceRecompile = false;
			}
		}

		/// <summary>
		/// Returns true so that distinct primary keys are not enforced; fetching history items is faster this way.
		/// </summary>
		public override bool InhibitDistinctPrimaryKeys
		{
			get
			{
				return true;
			}
		}
	}
}
