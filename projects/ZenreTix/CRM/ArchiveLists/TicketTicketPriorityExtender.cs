using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.Reflection;
using ZenreTix.CRM.Globalization.Reflection;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Behavior;
using ZenreTix.Web.Views.Lists;
using ZenreTix.Web.MVP;
using ZenreTix.Web.Extensions;

namespace ZenreTix.CRM.ArchiveLists
{
	/// <summary>
	/// Used for extending Ticket list with ticket priority
	/// </summary>
	public class TicketTicketPriorityExtender : TicketPriorityExtenderBase
	{
		/// <summary>
		/// The priority table info is created per extender instance, so each list gets its own
		/// table alias for the join.
		/// </summary>
		TicketPriorityTableInfo _primaryTable = TablesInfo.GetTicketPriorityTableInfo();

		public TicketTicketPriorityExtender()
			: base()
		{
		}

		/// <summary>
		/// Defines table (and field) used to join ticket priority
		/// </summary>
		protected override TicketPriorityTableInfo SetJoin()
		{
			var ticket = (TicketTableInfo)Parent.TableToExtend;
			// Joins the ticket's Priority column to the priority primary key; the base decides
			// whether it is a left outer or inner join.
			SetLeftOuterOrInnerJoin(ticket.Priority.Equal(_primaryTable.TicketPriorityId));
			return _primaryTable;
		}

		/// <summary>
		/// Defines the table to extend (ticket priority) in terms of primary key used to do the join.
		/// </summary>
		public override TableInfo TableToExtend
		{
			get { return _primaryTable; }
		}
	}
}
