/*
 * Suggests stop-word candidates. The query counts how often each free-text word appears in the
 * index through an inner join, groups the counts by word and sorts them with the highest first.
 * ExecuteReader caps the read at 200 rows, and OnRead keeps only words whose count is above 1000.
 * The search value is ignored.
 */
using System;
using System.Text;
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM;
using ZenreTix.Data;
using ZenreTix.Util;

namespace ZenreTix.CRM.Lists
{
	[MDOProviderPlugin("SuggestedStopWord")]
	internal class SuggestedStopWordProvider : AnyTableListProviderBase
	{
		internal SuggestedStopWordProvider()
		{
		}

		protected override void Init()
		{
			_freeTextWordsTableInfo = TablesInfo.GetFreeTextWordsTableInfo();
		}

		protected override Select GetMainQuery()
		{
			FreeTextIndexTableInfo freetextIndexTableInfo = TablesInfo.GetFreeTextIndexTableInfo();

			Select sql = S.NewSelect();
			sql.ReturnFields.Add(
				_freeTextWordsTableInfo.Word,
				S.FieldExpression.Count(_freeTextWordsTableInfo.Word)
				);

			sql.JoinRestriction.InnerJoin(
				freetextIndexTableInfo.FreetextwordsId.Equal(_freeTextWordsTableInfo.FreetextwordsId)
				);

			sql.GroupBy.Grouping.Add(_freeTextWordsTableInfo.Word);

			sql.OrderBy.Add(S.FieldExpression.Count(_freeTextWordsTableInfo.Word), OrderBySortType.Desc);

			return sql;
		}

		protected override void SetSearchRestriction(Select sql, string searchValue)
		{
			// Disregard searchValue.
		}

		protected override ISoListItem OnRead(SoDataReader reader, short lastRank)
		{
			string word = reader.GetString(_freeTextWordsTableInfo.Word);

			// Only return words that occur a certain number of occurences
			// 1000 is a good starting point
			if (reader.GetInt32(1) > 1000)
				return new SoListItem((int)lastRank, word, word, lastRank = (short)(lastRank + 1), false, word, 0, "", "", string.Empty, "");
			else
				return null;
		}

		protected override TableInfo TableInfo
		{
			get { return _freeTextWordsTableInfo; }
		}

		protected override SoDataReader ExecuteReader(SoCommand cmd)
		{
			// The rows arrive sorted by count with the highest first, so the cap keeps the 200
			// most frequent words before the threshold check.
			return cmd.ExecuteReader(200, 0); // Only top 200 items
		}

		FreeTextWordsTableInfo _freeTextWordsTableInfo;
	}
}
