/*
 * Maintains the free-text search index in two ways. FreetextIncrementalIndexer updates one source
 * record inside the caller's transaction. It truncates each word to the word column size and
 * resolves word IDs through a shared PrivateWordCache and the words table, inserting missing words
 * with random IDs. It then inserts one index row per distinct word. FreetextRebuilder streams
 * every row of each free-text-enabled table through FreetextIndexerLogic, numbers words and index
 * rows sequentially in memory, and bulk-imports both tables; the words import depends on the index
 * enumeration having already filled the word map.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Dictionary;
using ZenreTix.Util;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Entities;
using ZenreTix.Exceptions;
using ZenreTix.CRM.Globalization;
using ZenreTix.Diagnostics;
using ZenreTix.Factory;
using ZenreTix.Security;
using ZenreTix.Threading;

namespace ZenreTix.Data.Private
{
    /// <summary>
    /// The incremental indexer is used from within a transaction, and will write index data through the normal APIs. 
    /// </summary>
    [FreetextIndexerPlugin("ZenreTix:IncrementalFreeTextIndex")]
    public sealed class FreetextIncrementalIndexer : IFreetextIndexerIncrementalPlugin
    {
        /// <summary>
        /// Random IDs come from the upper half of the positive int range, starting at 1073741823,
        /// while the rebuilder numbers from 1, so the two schemes only overlap once over a billion
        /// sequential IDs exist.
        /// </summary>
        const int _lowestRandomId = int.MaxValue >> 1;
        const int _highestRandomId = int.MaxValue;

        FreeTextIndexTableInfo _indexInfo = TablesInfo.GetFreeTextIndexTableInfo();
        FreeTextWordsTableInfo _wordsInfo = TablesInfo.GetFreeTextWordsTableInfo();
        /// <summary>
        /// One generator per indexer instance, shared by word inserts and index-row inserts.
        /// </summary>
        TSRandom _randomNumberGenerator = new TSRandom();

        /// <summary>
        /// Builds a map from word to ID, with 0 meaning not yet known, so duplicate words collapse
        /// to one entry. AssignWordIds then replaces every 0 or drops the word, and
        /// CreateIndexRecords writes one row per remaining entry.
        /// </summary>
        public void SaveIndexData(TableInfo sourceTable, int sourceId, TableInfo ownerTable, int ownerId, int contactId, string[] words)
        {
            // Construct a ditionary of words indexed by ID
            Dictionary<string, int> dictWords = new Dictionary<string, int>(words.Length);
            foreach (string word in words)
            {
                // Truncation runs before deduplication, so with a Word.Size of 4 "searching" and
                // "search" both become "sear" and produce a single index row.
                dictWords[word.Substring(0, Math.Min(word.Length, _wordsInfo.Word.Size))] = 0;
            }

            // Get the IDs of the words
            AssignWordIds(dictWords);

            // Create the index rows
            CreateIndexRecords(dictWords, sourceTable.Definition.TableNumber, sourceId, ownerTable.Definition.TableNumber, ownerId, contactId);
        }

        /// <summary>
        /// Runs synchronously and returns an already completed task, so exceptions surface from
        /// this call rather than from awaiting the task.
        /// </summary>
        public Task SaveIndexDataAsync(TableInfo sourceTable, int sourceId, TableInfo ownerTable, int ownerId, int contactId, string[] words)
        {
            SaveIndexData(sourceTable, sourceId, ownerTable, ownerId, contactId, words);
            return Task.CompletedTask;
        }

        public Task DeleteIndexDataAsync(TableInfo sourceTable, int sourceId)
        {
            DeleteIndexData(sourceTable, sourceId);
            return Task.CompletedTask;
        }

        /// <summary>
        /// Collects the primary keys of every index row whose table number and record ID match the
        /// source, then deletes them by key in one batch.
        /// </summary>
        public void DeleteIndexData(TableInfo sourceTable, int sourceId)
        {
            int tableId = sourceTable.Definition.TableNumber;

            // Get the rows to delete
            Select getRows = S.NewSelect();
            getRows.Restriction = _indexInfo.TableId.Equal(S.Parameter(tableId)).And(_indexInfo.RecordId.Equal(S.Parameter(sourceId)));
            getRows.ReturnFields.Add(_indexInfo.FreetextindexId);
            BatchSave deleteRows = new BatchSave();

            using (QueryExecutionHelper db = new QueryExecutionHelper(getRows))
            {
                while (db.Reader.Read())
                {
                    // Delete that row
                    Delete deletion = S.NewDelete();
                    deletion.SetPrimaryKey(_indexInfo.FreetextindexId);
                    deletion.SetPrimaryKeyValue(S.Parameter(db.Reader.GetInt32(_indexInfo.FreetextindexId)));
                    deleteRows.Add(deletion);
                }
            }

            // The batch runs only after the using block has disposed the reader, so the deletes do
            // not execute while the select is still open.
            BatchSaveProcessor.ExecuteBatchSave(deleteRows, false);
        }


        /// <summary>
        /// On return every value in the dictionary is a nonzero word ID, because words still at 0
        /// after the insert retries are removed. Cache hits are filled first, only misses reach the
        /// database query, and only words still at 0 after that query are inserted.
        /// </summary>
        private void AssignWordIds(Dictionary<string, int> words)
        {
            List<string> lookupWords = new List<string>(words.Count);
            PrivateWordCache cache = ClassFactory.Create<PrivateWordCache>();

            // The cache lock doesn't completely overlap with our own steps, but works to help protect against two concurrent 
            // transactions trying to insert the same word (they would both see that the word doesn't exist, 
            // and then both would add the word.

            lock (cache)
            {
                // For each word, get it from the cache, so long as it exists. Otherwise add it to the lookup list.
                foreach (string word in words.DictionaryKeysToArray())
                {
                    int id;
                    // A cache hit avoids both the database lookup and the insert for that word.
                    if (cache.Words.TryGetValue(word, out id))
                    {
                        // Store in the outgoing array since we found it. 
                        words[word] = id;
                    }
                    else
                        lookupWords.Add(word);
                }

                // Runs inside the cache lock, so another indexer sharing this cache instance
                // cannot insert the same missing word between this lookup and the insert below.
                LookupWordsInDb(words, lookupWords);

                // Scans the whole dictionary for zero values, so words resolved from the cache or
                // by the lookup are skipped here.
                AddNewWordsToDb(words);
            }
        }

        /// <summary>
        /// Resolves all cache misses with a single IN query and overwrites their 0 with the stored
        /// ID. An empty list skips the query, and words without a row stay at 0.
        /// </summary>
        private void LookupWordsInDb(Dictionary<string, int> words, List<string> lookupWords)
        {
            if (lookupWords.Count > 0)
            {
                // Now get all the IDs for the remaining words
                Select getIds = S.NewSelect();
                getIds.ReturnFields.Add(_wordsInfo.All);
                getIds.Restriction = _wordsInfo.Word.In(Argument.ToArgumentArray(lookupWords.ToArray()));

                using (QueryExecutionHelper db = new QueryExecutionHelper(getIds))
                {
                    while (db.Reader.Read())
                    {
                        words[db.Reader.GetString(_wordsInfo.Word)] = db.Reader.GetInt32(_wordsInfo.FreetextwordsId);
                    }
                }
            }
        }

        /// <summary>
        /// Inserts each still-unknown word on a dedicated connection under a random ID and records
        /// the ID in the dictionary and the shared cache.
        /// </summary>
        private void AddNewWordsToDb(Dictionary<string, int> words)
        {
            // Loop through all words that we couldn't find on the wordlist and create them
            using (SoConnection conn = ConnectionFactory.GetConnection())
            {
                conn.Open();

                // The zero-valued keys are copied out first because the loop below may remove
                // entries from the dictionary.
                List<string> newWords = new List<string>(words.Count);
                foreach (KeyValuePair<string, int> keyValue in words)
                    if (keyValue.Value == 0)
                        newWords.Add(keyValue.Key);

                PrivateWordCache cache = ClassFactory.Create<PrivateWordCache>();

                foreach (string lookupWord in newWords)
                {
                    // The pre-decrement allows at most 19 insert attempts: tries goes 19, 18, and
                    // so on down to 1 before the condition fails.
                    int tries = 20;
                    // The loop ends as soon as an insert succeeds and sets a nonzero ID.
                    while (words[lookupWord] == 0 && --tries > 0)
                    {
                        // Insert the word and remember the ID
                        Insert insert = S.NewInsert();

                        // A failed insert leaves the value at 0, so the next attempt draws a fresh
                        // ID.
                        int randomWordId = _randomNumberGenerator.Next(_lowestRandomId, _highestRandomId);
                        insert.FieldValuePairs.Add(_wordsInfo.FreetextwordsId, S.Parameter(randomWordId));
                        insert.FieldValuePairs.Add(_wordsInfo.Word, S.Parameter(lookupWord));
                        // The SoundEx column holds the Metaphone key, the same value the rebuilder
                        // writes for each word.
                        insert.FieldValuePairs.Add(_wordsInfo.SoundEx, S.Parameter(Metaphone.GetMetaphone(lookupWord)));

                        try
                        {
                            using(SoCommand cmd = conn.CreateCommand())
                            {
                                cmd.SqlCommand = insert;
                                cmd.ExecuteNonQuery();

                                // The ID is recorded only after ExecuteNonQuery returns, so an
                                // insert that throws leaves the word at 0 for another attempt.
                                words[lookupWord] = randomWordId;

                                // Add the word to the cache. 
                                // We don't _really_ need to lock, but it's a simple hashtable insert, and locks are to protect against toplevel structure updates. Safety before speed.
                                lock (cache)
                                {
                                    cache.Words[lookupWord] = randomWordId;
                                }
                            }
                        }
                        catch
                        {
                            // Insert failed (e.g. duplicate key); retry with a new random id
                        }
                    }

                    // A word that failed all 19 attempts is removed, so CreateIndexRecords never
                    // writes an index row pointing at word ID 0.
                    if (words[lookupWord] == 0)
                    {
                        words.Remove(lookupWord);
                    }
                }
            }
        }

        /// <summary>
        /// Writes one index row per resolved word, each with a fresh random primary key. The same
        /// 19-attempt retry applies, and a row that fails every attempt is skipped without an
        /// error.
        /// </summary>
        private void CreateIndexRecords(Dictionary<string, int> words, int tableNumber, int recordId, int ownerTable, int ownerRecord, int contactId)
        {
            using (SoConnection conn = ConnectionFactory.GetConnection())
            {
                conn.Open();

                foreach (KeyValuePair<string, int> keyValuePair in words)
                {
                    int tries = 20;
                    // Stays true until an ExecuteNonQuery call completes, which is the only thing
                    // that ends the retry loop early.
                    bool insertFailed = true;
                    while (insertFailed && --tries > 0)
                    {
                        Insert insert = S.NewInsert();
                        insert.FieldValuePairs.Add(_indexInfo.FreetextindexId, S.Parameter(_randomNumberGenerator.Next(_lowestRandomId, _highestRandomId)));
                        insert.FieldValuePairs.Add(_indexInfo.FreetextwordsId, S.Parameter(keyValuePair.Value));
                        insert.FieldValuePairs.Add(_indexInfo.TableId, S.Parameter(tableNumber));
                        insert.FieldValuePairs.Add(_indexInfo.RecordId, S.Parameter(recordId));
                        insert.FieldValuePairs.Add(_indexInfo.OwnertableId, S.Parameter(ownerTable));
                        insert.FieldValuePairs.Add(_indexInfo.OwnerrecordId, S.Parameter(ownerRecord));
                        insert.FieldValuePairs.Add(_indexInfo.ContactId, S.Parameter(contactId));
                        // Infile is written as 0 on every incremental index row.
                        insert.FieldValuePairs.Add(_indexInfo.Infile, S.Parameter(0));
                        using (SoCommand cmd = conn.CreateCommand())
                        {
                            try
                            {
                                cmd.SqlCommand = insert;
                                cmd.ExecuteNonQuery();

                                insertFailed = false;
                            }
                            catch
                            {
                                // Insert failed (e.g. duplicate key); retry with a new random id
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Discards the shared PrivateWordCache instance held by ClassFactory, so later lookups
        /// start from the database instead of cached IDs.
        /// </summary>
        public static void FlushCache()
        {
            ClassFactory.ForgetInstance<PrivateWordCache>();
        }
    }

    /// <summary>
    /// Mass-mode plugin that forwards every SaveIndexData call to a FreetextRebuilder. Begin and
    /// End do nothing.
    /// </summary>
    [FreetextMassmodeIndexerPlugin("ZenreTix:FullRebuildFreeTextIndex")]
    internal class FreetextRebuildIndexer : IFreetextMassmodeIndexerPlugin
    {
        private FreetextRebuilder _rebuilder = ClassFactory.Create<FreetextRebuilder>();

        public void Begin()
        {
        }

        public void End()
        {
        }

        public void SaveIndexData(TableInfo sourceTable, int sourceId, TableInfo ownerTable, int ownerId, int contactId, string[] words)
        {
            _rebuilder.SaveIndexData(sourceTable, sourceId, ownerTable, ownerId, contactId, words);
        }

        public Task SaveIndexDataAsync(TableInfo sourceTable, int sourceId, TableInfo ownerTable, int ownerId, int contactId, string[] words)
        {
            SaveIndexData(sourceTable, sourceId, ownerTable, ownerId, contactId, words);
            return Task.CompletedTask;
        }
    }

    /// <summary>
    /// The rebuild indexer will wipe the FreeTextIndex and FreeTextWords tables and rewrite them from scracth according to the current indexing rules
    /// </summary>
    [SoInject("Database")]
    public sealed class FreetextRebuilder
    {
        /// <summary>
        /// Taken from the word column size, so words are truncated the same way as in the
        /// incremental indexer.
        /// </summary>
        private int _maxWordLength;
        private FreetextIndexerLogic _logic;
        /// <summary>
        /// Optional; when null, GetIndexRows neither reports progress nor checks for cancellation.
        /// </summary>
        private ProgressCallback _progress;
        /// <summary>
        /// Held for the duration of Rebuild so GetIndexRows can write the ETA into its row.
        /// </summary>
        private ScopedSystemEvent _sysEvent;

        public FreetextRebuilder()
        {
            _maxWordLength = TablesInfo.GetFreeTextWordsTableInfo().Word.Size;
        }

        public void SetProgressCallback(ProgressCallback progress)
        {
            _progress = progress;
        }

        /// <summary>
        /// Queues one index row per word without deduplicating, so a word given twice yields two
        /// index rows sharing one word ID. Index IDs are sequential from 1, and table numbers are
        /// narrowed to short for the bulk-import facade.
        /// </summary>
        internal void SaveIndexData(TableInfo sourceTable, int sourceId, TableInfo ownerTable, int ownerId, int contactId, string[] words)
        {
            foreach (string word in words)
            {
                _indexRows.Add(new ZenreTix.CRM.Rows.FreeTextIndexBulkImportFacade
                {
                    FreetextindexId = _freeTextIndexId++,
                    FreetextwordsId = GetWordId(word.Substring(0, Math.Min(word.Length, _maxWordLength))),
                    TableId = (short)sourceTable.Definition.TableNumber,
                    RecordId = sourceId,
                    OwnertableId = (short)ownerTable.Definition.TableNumber,
                    OwnerrecordId = ownerId,
                    ContactId = contactId
                });
            }
        }

        int _freeTextWordsId = 1;
        int _freeTextIndexId = 1;
        /// <summary>
        /// Case-insensitive, so "Order" and "order" share one word ID here, unlike the
        /// default-comparer dictionary of the incremental indexer.
        /// </summary>
        Dictionary<string, int> _wordMap = new Dictionary<string, int>(50000, StringComparer.OrdinalIgnoreCase);
        /// <summary>
        /// Holds only the rows produced for the current source record and is cleared after each
        /// drain in GetIndexRows.
        /// </summary>
        List<CRM.Rows.FreeTextIndexBulkImportFacade> _indexRows = new List<CRM.Rows.FreeTextIndexBulkImportFacade>(20);

        /// <summary>
        /// The first new word gets 1 and advances the counter to 2. Asking again for the same word,
        /// in any case, returns 1.
        /// </summary>
        private int GetWordId(string word)
        {
            int id;
            if (!_wordMap.TryGetValue(word, out id))
            {
                id = _freeTextWordsId++;
                _wordMap.Add(word, id);
            }

            return id;
        }



        /// <summary>
        /// Wipes and reimports the index and words tables while holding the rebuild system event,
        /// so a second concurrent rebuild is refused. Any failure is logged and rethrown, and the
        /// event is disposed either way.
        /// </summary>
        public void Rebuild()
        {
            try
            {

                _sysEvent = SystemEventHelper.CreateFreetextRebuildEvent();
                try
                {
                    // An existing event means another rebuild holds it; the message names its
                    // registering associate and the event row ID.
                    if (!_sysEvent.IsNew)
                        throw new SoIllegalOperationException(
                            $"A Freetext Rebuild is already running, initiated by {CRM.ArchiveLists.ListItemLookupHelper.GetCurrent().LookupItem("associate", _sysEvent.Row.RegisteredAssociateId).Name} (systemevent row id {_sysEvent.Row.SystemEventId}); only one can run at any time");

                    _logic = ClassFactory.CreateNew<FreetextIndexerLogic>(new object[]{FreetextIndexerLogic.IndexingMode.Full});

                    var dba = Data.Dialect.DatabaseOperations.GetCurrent();
                    // The index import must run first: GetIndexRows is lazy, and only enumerating
                    // it fills _wordMap for the words import below.
                    dba.WipeAndImportTable(TablesInfo.GetFreeTextIndexTableInfo().Definition, GetIndexRows());
                    dba.WipeAndImportTable(TablesInfo.GetFreeTextWordsTableInfo().Definition, DumpWordRows());
                }
                finally
                {
                    // Disposing releases the event so a later rebuild can create a new one.
                    if (_sysEvent != null)
                        _sysEvent.Dispose();
                }
            }
            catch (Exception e)
            {
                SoLogger.LogError<FreetextRebuilder>(e, "Rebuild freetext error");
                throw;
            }
        }

        /// <summary>
        /// Yields one words row per map entry, converting each facade to object[]. If the index
        /// enumeration is cancelled, this covers only words seen before the cancel.
        /// </summary>
        private IEnumerable<object[]> DumpWordRows()
        {
            foreach (var w in _wordMap)
            {
                yield return new CRM.Rows.FreeTextWordsBulkImportFacade
                {
                    FreetextwordsId = w.Value,
                    Word = w.Key,
                    SoundEx = Metaphone.GetMetaphone(w.Key)
                };
            }
        }

        /// <summary>
        /// Lazy iterator: nothing here runs, including _logic.Begin, until the importer starts
        /// enumerating. It first totals row counts across tables for progress and ETA, then yields
        /// index rows record by record.
        /// </summary>
        private IEnumerable<object[]> GetIndexRows()
        {
            _logic.Begin();

            // this is useful in order to have real results for freetext-eta, rather than NaN ETA. 


            int totalRows = 0;
            int currentRows = 0;

            List<Action> allThreads = new List<Action>(30);

            foreach (var table in QuadaDor.GetCurrent().Dictionary.Tables.Where(t => t.FreetextIndex))
            {
                Select getCount = S.NewSelect("FtRebuildCount");
                getCount.ReturnFields.Add(S.FieldExpression.Count(TablesInfo.GetTableInfo(table).All[0]));

                // The count actions may run concurrently under ThreadManager.Invoke, so the shared
                // total is updated with Interlocked.Add.
                allThreads.Add(() => { Interlocked.Add(ref totalRows, getCount.ExecuteScalar<int>()); });
            }

            ThreadManager.Invoke(allThreads.ToArray());


            // To save spam we update the eta in sysevent once, after 1/10th of the rows (at most 1000 rows)
            int etaPoint = Math.Min(totalRows / 10, 1000);

            // etaPoint is the lesser of a tenth of the rows and 1000; with 50000 rows it is 1000,
            // and with fewer than 10 rows it is 0 and no ETA is written.
            DateTime startTime = DateTime.Now;

            using (ThreadManager.BeginIgnoreSentry())
            {
                foreach (SoTable currentTable in QuadaDor.GetCurrent().Dictionary.Tables.Where(t => t.FreetextIndex))
                {
                    TableInfo ti = TablesInfo.GetTableInfo(currentTable);

                    Select sel = S.NewSelect("FtRebuild");
                    // Reads only the columns needed for indexing plus the primary key, to limit
                    // the data fetched per row.
                    sel.ReturnFields.Add(
                        ti.All.Where(f => f.Definition.IsFreetextSource || f.Definition.IsRequiredForFreetext || f.Definition.IsPrimaryKey).ToArray());
                    // The first field of the table is taken as the key passed to AddToIndex as the
                    // record ID.
                    FieldInfo pk = ti.All[0];

                    foreach (ISoDataRecord record in sel.ExecuteReader())
                    {
                        // Update progressbar (and Execution cancel)
                        if (_progress != null)
                        {
                            bool cancel = false;
                            // Called before currentRows is incremented, so the first report shows
                            // 0 processed rows.
                            _progress(totalRows, currentRows, ref cancel);
                            // Cancelling ends the sequence early, which also skips _logic.End.
                            if (cancel)
                                yield break;
                        }

                        // Update eta in sysevent
                        ++currentRows;
                        // Example: at row 1001 after 20 seconds, each row takes about 19.98 ms,
                        // and 48999 remaining rows give an ETA about 979 seconds ahead. Resetting
                        // etaPoint to 0 makes this a one-time write.
                        if (etaPoint != 0 && currentRows > etaPoint)
                        {
                            var elapsed = DateTime.Now - startTime;
                            double msecsEachRow = elapsed.TotalMilliseconds / currentRows;
                            double msecsLeft = (totalRows - currentRows) * msecsEachRow;

                            _sysEvent.Row.Eta = DateTime.Now.AddMilliseconds(msecsLeft);
                            _sysEvent.Row.Save();
                            etaPoint = 0;
                        }

                        // Passes the record's values to the indexer logic as parameters keyed by
                        // field.
                        ArgumentParameterCollection apc = new ArgumentParameterCollection();
                        foreach (FieldInfo field in sel.ReturnFields)
                        {
                            apc.Add(field, S.Parameter(record.GetValue(field)));
                        }

                        // Rows that SaveIndexData appends to _indexRows during this call are
                        // drained just below.
                        _logic.AddToIndex(apc, ti, record.GetInt32(pk));

                        // Drain the ready records to the database
                        foreach (object[] row in _indexRows)
                        {
                            yield return row;
                        }

                        // Clearing after the drain stops rows from being yielded twice and keeps
                        // the list small between records.
                        _indexRows.Clear();
                    }
                }
            }

            // Reached only when every table has been read without cancellation.
            _logic.End();
        }
    }
}
