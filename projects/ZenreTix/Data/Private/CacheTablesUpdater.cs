/*
 * Hooks cache-table checksum maintenance into query processing. Before a save is generated, it
 * passes the save to SynchronousSetup; a single PrivateSave is first wrapped into a BatchSave.
 * After execution it may start AsynchronousOperation. Both methods are inherited from the
 * AsyncQueueHandler base, which is built on a factory-created queue of
 * CacheTablesUpdaterProcessor. The remaining plugin hooks are empty.
 */
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.Util;

namespace ZenreTix.Data.Private
{
  sealed internal class CacheTablesUpdater : ZenreTix.Threading.AsyncQueueHandler<CacheTablesUpdaterProcessor, ZenreTix.Data.SQL.BatchSave>, IQueryProcessorPlugin
  {
    public CacheTablesUpdater(): base(ZenreTix.Factory.ClassFactory.CreateRequired<ZenreTix.Threading.IAsyncQueue<CacheTablesUpdaterProcessor>>()){}

    public void BeforeGenerate(SqlCommand orgCommand, SqlCommand command)
    {
      if (command is BatchSave)
      {
        SynchronousSetup(command as BatchSave);
      }
      else if (command is PrivateSave)
      {
        SynchronousSetup(new BatchSave(command as PrivateSave));
      }
    }

    public void AfterGenerate(SqlCommand orgCommand, SqlCommand command){}
    public void BeforeExecute(SqlCommand orgCommand, SqlCommand command) { }

    public void AfterExecute(SqlCommand orgCommand, SqlCommand command, int rowsAffected)
    {
      // Both conditions must hold, so a save that affected zero rows starts no asynchronous work
      // even when setup matched cache entries.
      if (HasWorkToDo && rowsAffected > 0)//No need to spawn a thread if there is no work todo.
        AsynchronousOperation();
    }

    public void AfterRead(SoCommand command, SoDataReader reader, ref bool skipRow) { }
    public void AfterExecuteFailed(SqlCommand orgCommand, SqlCommand command) { }
    public void AfterCommit() { }
    public void AfterRollback() { }
    public void AfterCommitOrAutoCommit() { }
    public void InitialTransform(SqlCommand original, ref SqlCommand clone) { }
  }
}
