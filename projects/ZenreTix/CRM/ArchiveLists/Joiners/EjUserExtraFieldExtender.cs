/*
 * Adds extra fields of the dictionary's "ejuser" table, reusing the parent's table without a join;
 * _soTable and Icon are set before AnalyzeTable runs.
 */
using System.Collections.Generic;
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.ArchiveLists.Joiners
{
	public class EjUserExtraFieldExtender : ExtraFieldExtenderBase
	{
		protected override TableInfo SetJoin()
		{
			return Parent.TableToExtend;
		}
		
		public EjUserExtraFieldExtender()
		{
			_soTable = QuadaDor.GetCurrent().Dictionary["ejuser"];
			Icon = "Ticket";
			AnalyzeTable();
		}
	}
}
