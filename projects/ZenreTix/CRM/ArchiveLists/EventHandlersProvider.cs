/*
 * Lists "eventHandler" rows from the query of its extender type; the base constructor registers
 * the row type.
 */
namespace ZenreTix.CRM.ArchiveLists
{
	[ArchiveProvider("EventHandler")]
	public class EventHandlersProvider : TypedQueryProviderBase<ArchiveRow, EventHandlerEventHandlerExtender>
	{
		public const string ProviderName = "EventHandler";
		public const string RowTypeName = "eventHandler";

		public EventHandlersProvider()
			: base(new ArchiveRowTypeInfo(RowTypeName, RowTypeName, true))
		{
		}
	}
}
