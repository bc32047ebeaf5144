/*
 * Stores and deletes freetext index rows that link words to a source row and its owner row.
 * SaveIndexData trims and deduplicates the words. AssignWordIds then gives each word an id from a
 * process-wide cache, from the words table or from a new insert, and CreateIndexRecords inserts
 * one index row per word. New ids are random, and a failed insert is retried with another id. The
 * shared cache and random generator are used under a lock on _words, and FlushCache empties the
 * cache.
 */
using System;
using System.Collections.Generic;

using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;

namespace ZenreTix.Data.Private
{
	#region FreetextIndexerPlugin
	/// <summary>
	/// Freetext index plugin for storing and removing data
	/// </summary>
	[FreetextIndexerPlugin("ZenreTix:FreeTextIndex")]
	public sealed class FreetextIndexerPlugin : IFreetextIndexerPlugin
	{
		#region Static Fields
		private static FreeTextIndexTableInfo _indexInfo = TablesInfo.GetFreeTextIndexTableInfo();
		private static FreeTextWordsTableInfo _wordsInfo = TablesInfo.GetFreeTextWordsTableInfo();
		private static Random _randomNumberGenerator = new Random();
		/// <summary>
		/// Process-wide map from word to its id in the words table, shared by all instances and
		/// guarded by locking on itself.
		/// </summary>
		private static Dictionary<string, int> _words = new Dictionary<string, int>(1000);
		#endregion

		#region Public methods

		/// <summary>
		/// Store freetext index data for the given source table row.
		/// </summary>
		public void SaveIndexData(TableInfo sourceTable, int sourceId, TableInfo ownerTable, int ownerId, string[] words)
		{
			Dictionary<string, int> wordMap = new Dictionary<string, int>(words.Length);
			foreach(string word in words)
				wordMap[word.Substring(0,Math.Min(word.Length, _wordsInfo.Word.Size))] = 0;
			AssignWordIds(wordMap);
			CreateIndexRecords(wordMap, sourceTable.Definition.TableNumber, sourceId, ownerTable.Definition.TableNumber, ownerId);
		}

		/// <summary>
		/// Delete the freetext index data.
		/// </summary>
		/// <param name="sourceTable">Table containing the row which should be removed.</param>
		/// <param name="sourceId">Id of the row which should be removed.</param>
		public void DeleteIndexData(TableInfo sourceTable, int sourceId)
		{
			int sourceTableNumber = sourceTable.Definition.TableNumber;

			Select select = S.NewSelect();
			select.Restriction = _indexInfo.TableId.Equal(S.Parameter(sourceTableNumber)).
				And(_indexInfo.RecordId.Equal(S.Parameter(sourceId)));
			// Only ids are fetched; each matching index row is then removed by primary key in one
			// batch.
			select.ReturnFields.Add(_indexInfo.FreetextindexId);

			BatchSave batchDelete = new BatchSave();
			using(QueryExecutionHelper helper = new QueryExecutionHelper(select))
			{
				while(helper.Reader.Read())
				{
					Delete delete = S.NewDelete();
					delete.SetPrimaryKey(_indexInfo.FreetextindexId);
					delete.SetPrimaryKeyValue(S.Parameter(helper.Reader.GetInt32(_indexInfo.FreetextindexId)));

					batchDelete.Add(delete);
				}
			}
			BatchSaveProcessor.ExecuteBatchSave(batchDelete, false);
		}

		#endregion

		#region Helpers

		/// <summary>
		/// Associates an Id with each word.
		/// </summary>
		/// <param name="words">dictionary mapping words to their respective ids.</param>
		/// <remarks>
		/// Words already in the word id cache get their id from there. The remaining words are looked up in the
		/// database, and any words still without id are inserted into the database and given a new id.
		/// </remarks>
		private void AssignWordIds(Dictionary<string, int> words)
		{
			List<string> lookupWords = new List<string>(words.Count);

			lock(_words)
			{
				// The keys are copied to an array because entries of words are assigned inside the
				// loop.
				foreach(string word in CollectionOps.DictionaryKeysToArray(words))
				{
					if(_words.ContainsKey(word))
						words[word] = _words[word];
					else
						lookupWords.Add(word);
				}

				// Both steps run under the lock, so lookup, insert and cache update are not
				// interleaved with another call in this process.
				LookupWordsInDb(words, lookupWords);
				AddNewWordsToDb(words);
			}
		}
		private static void LookupWordsInDb(Dictionary<string, int> words, List<string> lookupWords)
		{
			if(lookupWords.Count > 0)
			{
				Select select = S.NewSelect();
				select.ReturnFields.Add(_wordsInfo.All);
				select.Restriction = _wordsInfo.Word.In(Argument.ToArgumentArray(lookupWords.ToArray()));
				using(QueryExecutionHelper helper = new QueryExecutionHelper(select))
				{
					while(helper.Reader.Read())
						words[helper.Reader.GetString(_wordsInfo.Word)] = helper.Reader.GetInt32(_wordsInfo.FreetextwordsId);
				}
			}
		}
		private void AddNewWordsToDb(Dictionary<string, int> words)
		{
			using(SoConnection connection = ConnectionFactory.GetConnection())
			{
				connection.Open();

				List<string> words2Add = new List<string>(words.Count);
				foreach(KeyValuePair<string, int> word in words)
				{
					if(word.Value == 0)
						words2Add.Add(word.Key);
				}

				foreach(string word in words2Add)
				{
					// The pre-decrement allows at most 19 attempts; each failed insert is
					// swallowed and retried with a new random id from 1000000 up to int.MaxValue -
					// 1.
					int numTries = 20;
					while(words[word] == 0 && (--numTries) > 0)
					{
						Insert insertWord = S.NewInsert();
						int newWordId = _randomNumberGenerator.Next(1000000, int.MaxValue);
						insertWord.FieldValuePairs.Add(_wordsInfo.FreetextwordsId, S.Parameter(newWordId));
						insertWord.FieldValuePairs.Add(_wordsInfo.Word, S.Parameter(word));

						try
						{
							using(SoCommand command = connection.CreateCommand())
							{
								command.SqlCommand = insertWord;
								command.ExecuteNonQuery();
								words[word] = newWordId;
								// This runs under the caller's lock on _words, so the shared cache
								// and generator are not touched concurrently.
								_words[word] = newWordId;
							}
						}
						catch
						{}
					}

					// A word still without an id is dropped, so CreateIndexRecords makes no index
					// row for it.
					if(words[word] == 0)
						words.Remove(word);
				}
			}
		}
		private void CreateIndexRecords(Dictionary<string, int> words, int tableNumber, int recordId,  int ownerTable, int ownerRecord)
		{
			using(SoConnection connection = ConnectionFactory.GetConnection())
			{
				connection.Open();

				foreach(KeyValuePair<string, int> word in words)
				{
					int numTries = 20;
					bool success = false;
					// At most 19 attempts, each with a new random id of at least 10000000; after
					// that the word gets no index row and no error reaches the caller.
					while(!success && (--numTries) > 0)
					{
						Insert insertIndex = S.NewInsert();
						int newIndexId;
						// System.Random is not thread-safe, so the shared generator is used under
						// the same lock as in AddNewWordsToDb.
						lock(_words)
							newIndexId = _randomNumberGenerator.Next(10000000, int.MaxValue);
						insertIndex.FieldValuePairs.Add(_indexInfo.FreetextindexId, S.Parameter(newIndexId));
						insertIndex.FieldValuePairs.Add(_indexInfo.FreetextwordsId, S.Parameter(word.Value));
						insertIndex.FieldValuePairs.Add(_indexInfo.TableId, S.Parameter(tableNumber));
						insertIndex.FieldValuePairs.Add(_indexInfo.RecordId, S.Parameter(recordId));
						insertIndex.FieldValuePairs.Add(_indexInfo.OwnertableId, S.Parameter(ownerTable));
						insertIndex.FieldValuePairs.Add(_indexInfo.OwnerrecordId, S.Parameter(ownerRecord));
						insertIndex.FieldValuePairs.Add(_indexInfo.Infile, S.Parameter((int)0));

						using(SoCommand command = connection.CreateCommand())
						{
							try
							{
								command.SqlCommand = insertIndex;
								command.ExecuteNonQuery();
								success = true;
							}
							catch
							{}
						}
					}
				}
			}
		}

		/// <summary>
		/// Clears cache of word ids.
		/// </summary>
		public static void FlushCache()
		{
			lock(_words)
			{
				_words.Clear();
			}
		}

		#endregion
	}
	#endregion
}
