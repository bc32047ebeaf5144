/*
 * Adds extra fields of the dictionary's "contact" table, reusing the parent's table without a
 * join; _soTable and Icon are set before AnalyzeTable runs.
 */
using System.Collections.Generic;
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.ArchiveLists.Joiners
{
	public class ContactExtraFieldExtender : ExtraFieldExtenderBase
	{
		protected override TableInfo SetJoin()
		{
			return Parent.TableToExtend;
		}
		
		public ContactExtraFieldExtender()
		{
			_soTable = QuadaDor.GetCurrent().Dictionary["contact"];
			Icon = "Contact";
			AnalyzeTable();
		}
	}
}
