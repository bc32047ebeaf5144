namespace ZenreTix.CRM.ArchiveLists {
	using System;
	using ZenreTix.Data;
	using ZenreTix.Data.SQL;
	using ZenreTix.CRM.Data;
	using ZenreTix.Exceptions;

	/// <summary>
	/// Keeps track of EventHandler table (in the Query.primary position) and its extended properties.
	/// </summary>
	public sealed class EventHandlerEventHandlerExtender : EventHandlerExtenderBase
	{
		/// <summary>
		/// 
		/// </summary>
		/// <returns></returns>
		protected override ScreenChooserTableInfo SetJoin() {
			// The event handler extender is based on the screen chooser table. It is the primary
			// table, so no join is made.
			return TablesInfo.GetScreenChooserTableInfo();
		}
	}
}
