/*
 * Combined contact extender base for selections; the parameterless constructor turns on all
 * contact features.
 */
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
	public abstract class SelectionContactExtenderBase : CombinedContactExtenderBase
	{
		public SelectionContactExtenderBase(ContactExtenderBase.Features features) : base(features)
		{
		}

		public SelectionContactExtenderBase() : this(ContactExtenderBase.Features.All)
		{
		}
	}
}
