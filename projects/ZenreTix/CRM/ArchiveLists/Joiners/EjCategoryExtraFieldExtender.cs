/*
 * Adds extra fields of the dictionary's "ej_category" table, reusing the parent's table without a
 * join; _soTable and Icon are set before AnalyzeTable runs.
 */
using System.Collections.Generic;
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.ArchiveLists.Joiners
{
	public class EjCategoryExtraFieldExtender : ExtraFieldExtenderBase
	{
		protected override TableInfo SetJoin()
		{
			return Parent.TableToExtend;
		}
		
		public EjCategoryExtraFieldExtender()
		{
			_soTable = QuadaDor.GetCurrent().Dictionary["ej_category"];
			Icon = "Ticket";
			AnalyzeTable();
		}
	}
}
