/*
 * Gives a time-limited exclusive lock on one record, keyed by table number and primary key, by
 * inserting a lock row into a shared table. CreateAsync clears an expired lock, inserts its own
 * row, and keeps it only if that row has the lowest id for the table and key; otherwise the
 * returned object holds nothing. UpdateAsync and TryUpdateAsync push the timeout forward,
 * DisposeAsync deletes the row, and FlushAllTempDbLocksAsync removes every lock row at once.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.Dialect;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.CRM
{
    /// <summary>
    /// Use this when starting a long running process that modifies a record.
    /// This is a centralized database lock mechanism that uses the central database to provide record locking in multi-tenant situations.
    /// 
    /// 
    /// IMPORTANT: The await using statement is required in order to release the lock after use.
    /// 
    /// 
    /// Typical use:
    /// private async Task button1_ClickAsync(object sender, EventArgs e)            
    /// {                  
    ///     await using (var dbLock = await TemporaryDbLock.CreateAsync(tableNumber, key, 30))                             
    ///     {
    ///         //this is the business logic that modifies the locked row.               
    ///         //                                                         
    ///         await Task.Delay(10000);     
    ///     }
    /// }      
    /// 
    /// 
    /// Warning: You should verify that the commit/save you are doing has succeeded before disposing of the lock. 
    /// If this is not possible, you can wrap the process in a transaction and return false in the commit event handler.
    /// If a commit is not made before disposing, the changes may be lost if the process fails to complete before another 
    /// session has a change to get the lock. 
    /// In the previous example this could be done by replacing the process with:
    /// 
    ///  using (CrmTransaction trx = new CrmTransaction(CommitMode.Manual, false, true))
    ///  {
    ///         //this is the business logic that modifies the locked row.               
    ///         //                                                         
    ///         await Task.Delay(10000);    
    ///         trx.Commit();
    ///  }
    ///              
    /// 
    /// 
    /// </summary>
    public sealed class TemporaryDbLock : IAsyncDisposable
    {
        int _tableNumber;
        int _key;
        /// <summary>
        /// The lock lifetime in seconds, reused by every refresh. It is set only when the lock is
        /// won.
        /// </summary>
        int _seconds;
        /// <summary>
        /// Non-null only when this instance won the lock. IsLocked, the update methods and
        /// DisposeAsync all test it.
        /// </summary>
        TempDbLockRow _lockRow;

        /// <summary>
        /// Private, so instances come only from CreateAsync.
        /// </summary>
        private TemporaryDbLock()
        {

        }

        /// <summary>
        /// Try to obtain an exclusive lock on the given table/keyvalue.
        /// Remember to check IsLocked to see if you actually got the lock.
        /// </summary>
        /// <param name="tableNumber">The table the record belongs to</param>
        /// <param name="key">The primary key value</param>
        /// <param name="seconds">How long the lock will be valid before it times out</param>
        /// <param name="cancellationToken"></param>
        public static async Task<TemporaryDbLock> CreateAsync(int tableNumber, int key, int seconds = 600, CancellationToken cancellationToken = default)
        {
            TemporaryDbLock retVal = new TemporaryDbLock();
            retVal._key = key;
            retVal._tableNumber = tableNumber;
            retVal._lockRow = null;

            TempDbLockRow row;

            // Reads the oldest row first, matching the id order used below to decide the winner.
            var search = new TempDbLockRow.CustomSearch();
            search.RestrictionAnd(search.TableInfo.TableNumber.Equal(tableNumber));
            search.RestrictionAnd(search.TableInfo.Key.Equal(key));
            search.OrderBy.Add(new OrderBy(search.TableInfo.TempDbLockId));

            row = await TempDbLockRow.GetFromCustomSearchAsync(search, cancellationToken);

            // When nothing matches, the search gives a new unsaved row, so IsNew being false means
            // a lock row already exists.
            if (row.IsNew == false)
            {
                // An existing lock gets 5 seconds of grace past its timeout. A lock that expired 3
                // seconds ago still blocks and returns an unlocked result; one that expired 6
                // seconds ago is removed and retaken.
                if (row.TimeoutAt.AddSeconds(5) > DateTime.Now)
                {
                    // still locked and no chance of even trying to get it
                    return retVal;
                }
                else
                {
                    try
                    {
                        // in case another server comes in and creates it
                        cancellationToken = CancellationToken.None;

                        // A failed delete is ignored, for example when another session already
                        // removed the row, and the attempt continues.
                        await row.DeleteAsync();
                    }
                    catch { }
                }
            }
            row = TempDbLockRow.CreateNew();
            await row.SetDefaultsAsync(cancellationToken);
            row.Key = key;
            // Convert.ToInt16 throws OverflowException for table numbers outside the 16-bit range.
            row.TableNumber = Convert.ToInt16(tableNumber);
            row.TimeoutAt = DateTime.Now.AddSeconds(seconds);
            await row.SaveAsync(); // Saves with a transaction and must be complete before select, since default isolation level prevents reading uncommitted data

            // verify that we were fastest
            var firstId = await S.NewSelect<TempDbLockTableInfo>(t => (t.TableNumber.Equal(tableNumber)).And(t.Key.Equal(key)))
                    .SetOrderBy(t => t.TempDbLockId)
                    .FromSelectAsync(cancellationToken).FirstAsync(cancellationToken);

            // Two sessions may both insert, and the lowest id wins. Example: rows 7 and 8 are
            // inserted at once and both sessions read 7, so the session holding 8 deletes its row
            // and returns without the lock.
            if (firstId.TempDbLockId != row.TempDbLockId)
            {
                // ok, guess we lost the battle
                await row.DeleteAsync();
                return retVal;
            }

            // Only a winning instance gets the row and the lifetime.
            retVal._lockRow = row;
            retVal._tableNumber = tableNumber;
            retVal._key = key;
            retVal._seconds = seconds;
            return retVal;
        }

        /// <summary>
        /// Tells you if you got a lock or not
        /// </summary>
        public bool IsLocked { get => _lockRow != null && _lockRow.TimeoutAt > DateTime.Now; }

        /// <summary>
        /// Refreshes the timeout on the lock so it will stay valid for the defined number of seconds
        /// If the code spends a lot of time inbetween updates, it may be an indcation that the code is too slow.
        /// The default lock time is 600 seconds/10 minutes
        /// </summary>
        /// <exception cref="TimeoutException">The lock is held, but it has timed out. Another session can now grab it</exception>
        /// <exception cref="InvalidOperationException">We are not holding the lock</exception>
        public async Task UpdateAsync()
        {
            // The timeout check comes before IsLocked because IsLocked is false for both an
            // expired lock and a lock never held. Checking first lets an expired lock raise
            // TimeoutException instead of InvalidOperationException.
            if (_lockRow != null && _lockRow.TimeoutAt < DateTime.Now)
            {
                throw new TimeoutException();
            }
            if (!IsLocked)
            {
                throw new InvalidOperationException();
            }
            // The new timeout counts from now, not from the old timeout, using the lifetime given
            // at creation.
            _lockRow.TimeoutAt = DateTime.Now.AddSeconds(_seconds);
            await _lockRow.SaveAsync();
        }

        /// <summary>
        /// Tries to updates the timeout of the lock
        /// </summary>
        /// <returns>false if the session is not holding the lock</returns>
        public async Task<bool> TryUpdateAsync()
        {
            // Runs the same checks as UpdateAsync but reports them as false instead of throwing. A
            // failing save still throws.
            if (_lockRow != null && _lockRow.TimeoutAt < DateTime.Now)
            {
                return false;
            }
            if (!IsLocked)
            {
                return false;
            }
            _lockRow.TimeoutAt = DateTime.Now.AddSeconds(_seconds);
            await _lockRow.SaveAsync();
            return true;
        }

        public async ValueTask DisposeAsync()
        {
            // Does nothing for an instance that never got the lock, so disposing a losing instance
            // never deletes another session's row.
            if (_lockRow != null)
            {
                //Guard against race condition when flushing temp dblocks, this will cause a fail over to the timeout method
                try
                {
                    await _lockRow.DeleteAsync();
                }
                catch
                {
                }
                // Clearing the row makes a second dispose do nothing and makes IsLocked false.
                _lockRow = null;
            }
        }

        /// <summary>
        /// Flush all obsolete data locks that are currently in database. 
        /// Will only be of interest for obsolete applications. 
        /// Applications should delete their locks when leaving the business logic that requires the lock.
        /// </summary>
        /// <param name="cancellationToken"></param>
        /// <returns>Number of records deleted</returns>
        public async static Task<int> FlushAllTempDbLocksAsync(CancellationToken cancellationToken = default)
        {
            // Reads the ids of all lock rows, whether expired or not.
            int[] tempDbLocks = await S.NewSelect<TempDbLockTableInfo>()
                .RecordsAsync(t => t.TempDbLockId, cancellationToken)
                .Select(r => r.Table.TempDbLockId[r]).ToArrayAsync(cancellationToken);

            // All ids go to a single bulk delete on the temp_db_lock table, and its return value
            // is the count reported.
            int deletedCount = await ClassFactory.CreateRequired<IDatabaseOperations>()
                 .BulkDeleteAsync(QuadaDor.GetCurrent().Dictionary["temp_db_lock"], tempDbLocks);

            var sequenceRow = await SequenceRow.GetFromIdxTableNameAsync("temp_db_lock", cancellationToken);
            // Resets the table's sequence so new lock rows are numbered from 1 again.
            sequenceRow.NextId = 1;
            await sequenceRow.SaveAsync();

            return deletedCount;
        }

    }
}
