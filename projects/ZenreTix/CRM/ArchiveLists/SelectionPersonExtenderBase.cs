using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
	public abstract class SelectionPersonExtenderBase : CombinedPersonExtenderBase
	{
		/// <summary>
		/// The restriction that asks a selection's contact list to list the persons too (see
		/// <see cref="SelectionContactPersonExtender.IncludePersonType"/>).
		/// </summary>
		public const string s_Column_includePersonRestriction = "includePersonRestriction";

		/// <summary>
		/// With no features given, the base's default person features apply.
		/// </summary>
		public SelectionPersonExtenderBase()
		{
		}

		public SelectionPersonExtenderBase(PersonExtenderBase.Features features) : base(features)
		{
		}
	}
}
