/*
 * Base class for note tooltips. A subclass passes its hint key to the constructor and adds its
 * join and restriction in SetupQuery. This class selects the text column, runs the query and
 * returns the first row's text. A missing hint, an id of 0 or no matching row yields an empty
 * string.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Tooltips
{
	public abstract class NoteTooltipBase : TooltipPluginBase
	{
		private string _key;
		protected TextTableInfo TextTable = TablesInfo.GetTextTableInfo();

		protected NoteTooltipBase(string key)
		{
			this._key = key;
		}

		protected abstract void SetupQuery(Select query, int id);

		protected override string InnerGetTooltip()
		{
			int noteId;
			bool ok = TryGetIntHint(this._key, out noteId);

			if (ok && noteId != 0)
			{
				Select noteQuery = S.NewSelect();
				noteQuery.ReturnFields.Add(TextTable.Text);
				SetupQuery(noteQuery, noteId);
				using (QueryExecutionHelper qHelper = new QueryExecutionHelper(noteQuery))
					if (qHelper.Reader.Read())
						return qHelper.Reader.GetString(TextTable.Text);
			}
			return string.Empty;
		}
	}
}
