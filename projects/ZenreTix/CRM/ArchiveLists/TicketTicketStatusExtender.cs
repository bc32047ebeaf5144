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
	/// Used for extending Ticket list with ticket status
	/// </summary>
	public class TicketTicketStatusExtender : TicketStatusExtenderBase
	{
		/// <summary>
		/// The status table info is created per extender instance, so each list gets its own table
		/// alias for the join.
		/// </summary>
		TicketStatusTableInfo _primaryTable = TablesInfo.GetTicketStatusTableInfo();
		
		public TicketTicketStatusExtender()
			: base()
		{
		}

		/// <summary>
		/// Defines table (and field) used to join ticket status
		/// </summary>
		protected override TicketStatusTableInfo SetJoin()
		{
			var ticket = (TicketTableInfo)Parent.TableToExtend;
			// Joins the ticket's TicketStatus column to the status primary key; the base decides
			// whether it is a left outer or inner join.
			SetLeftOuterOrInnerJoin(ticket.TicketStatus.Equal(_primaryTable.TicketStatusId));
			return _primaryTable;
		}

		/// <summary>
		/// Defines the table to extend (ticket status) in terms of primary key used to do the join.
		/// </summary>
		public override TableInfo TableToExtend
		{
			get { return _primaryTable; }
		}
	}
}
