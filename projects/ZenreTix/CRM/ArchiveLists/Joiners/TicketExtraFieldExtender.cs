/*
 * Adds extra fields of the dictionary's "ticket" table, reusing the parent's table without a join;
 * _soTable and Icon are set before AnalyzeTable runs.
 */
using System.Collections.Generic;
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.ArchiveLists.Joiners
{
	public class TicketExtraFieldExtender : ExtraFieldExtenderBase
	{
		protected override TableInfo SetJoin()
		{
			return Parent.TableToExtend;
		}
		
		public TicketExtraFieldExtender()
		{
			_soTable = QuadaDor.GetCurrent().Dictionary["ticket"];
			Icon = "Ticket";
			AnalyzeTable();
		}
	}
}
