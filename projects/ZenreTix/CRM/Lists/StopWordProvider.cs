/*
 * Lists free-text stop words: each row gives an id and a word, an optional substring search
 * narrows the rows, and each item takes a rank one above the lastRank passed in.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data;

namespace ZenreTix.CRM.Lists
{
	[MDOProviderPlugin("StopWord")]
	internal class StopWordProvider : AnyTableListProviderBase
	{
		internal StopWordProvider()
		{
		}

		protected override void Init()
		{
			_stopWordInfo = TablesInfo.GetFreeTextStopWordsTableInfo();
		}

		protected override Select GetMainQuery()
		{
			Select sql = S.NewSelect();
			sql.ReturnFields.Add(
				_stopWordInfo.FreetextwordsId,
				_stopWordInfo.Word
				);

			return sql;
		}

		protected override void SetSearchRestriction(Select sql, string searchValue)
		{
			// An empty or null search value adds no restriction, so all stop words are listed.
			if (!string.IsNullOrEmpty(searchValue))
			{
				string searchtext = "%" + searchValue + "%";
				sql.RestrictionAnd(
					_stopWordInfo.Word.Like(
					S.Parameter(searchtext)
					)
					);
			}
		}

		protected override ISoListItem OnRead(SoDataReader reader, short lastRank)
		{
			// The word is used as both name and tooltip. Assigning to lastRank changes only this
			// call's copy of the parameter.
			return new SoListItem(
				reader.GetInt32(_stopWordInfo.FreetextwordsId),
				reader.GetString(_stopWordInfo.Word),
				reader.GetString(_stopWordInfo.Word),
				lastRank = (short)(lastRank + 1), // increase rank by one to prevent it from remaining -1
				false, string.Empty, 0, "", "", string.Empty, ""
				);
		}

		protected override TableInfo TableInfo
		{
			get { return _stopWordInfo; }
		}

		FreeTextStopWordsTableInfo _stopWordInfo;
	}
}
