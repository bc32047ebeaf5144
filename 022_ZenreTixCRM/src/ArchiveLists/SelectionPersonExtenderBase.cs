using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
	public abstract class SelectionPersonExtenderBase : CombinedPersonExtenderBase
	{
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
