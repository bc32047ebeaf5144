/*
 * Adds extra fields of the dictionary's "ej_message" table with an empty icon, reusing the
 * parent's table without a join; AnalyzeTable runs after both are set.
 */
using System.Collections.Generic;
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.ArchiveLists.Joiners
{
	public class TicketMessageExtraFieldExtender : ExtraFieldExtenderBase
	{
		protected override TableInfo SetJoin()
		{
			return Parent.TableToExtend;
		}
		
		public TicketMessageExtraFieldExtender()
		{
			_soTable = QuadaDor.GetCurrent().Dictionary["ej_message"];
			Icon = "";
			AnalyzeTable();
		}
	}
}
