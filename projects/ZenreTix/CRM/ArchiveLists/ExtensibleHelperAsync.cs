/*
 * Does the same fan-out to attached extenders as ExtensibleHelper, but runs the column merge and
 * the row population on one thread per extender through ThreadManager. It blocks until all of
 * those threads have finished. Worker arguments travel in small MergeInfo and PopulateInfo
 * objects, since each spawned operation receives a single work object. The merge threads share one
 * dictionary guarded by a lock, and the population threads share the caller's reader and row.
 */
using System.Collections.Generic;
using ZenreTix.Data;
using ZenreTix.Threading;

namespace ZenreTix.CRM.ArchiveLists
{
   public class ExtensibleHelperAsync
   {
      List<IArchiveExtender> _extenders;
      IArchiveProviderExtensible _owner;

      public ExtensibleHelperAsync(IArchiveProviderExtensible owner)
      {
         _owner = owner;
         _extenders = new List<IArchiveExtender>();
      }

      public void AddExtender(IArchiveExtender extender)
      {
         _extenders.Add(extender);
         extender.SetParent(_owner);
      }

      /// <summary>
      /// Parent columns are seeded first, so their names always win. Among extenders, whichever
      /// thread adds a name first keeps it, and later duplicates are dropped without combining
      /// flags. Afterwards the dictionary values not yet in parentColumns are appended, so new
      /// columns follow the dictionary's order rather than the extender order.
      /// </summary>
      public void MergeAvailableColumns(List<ArchiveColumnInfo> parentColumns)
      {
         // Merge the column list of each extender into one big list of columns
         // and remove duplicates >:-(
         Dictionary<string, ArchiveColumnInfo> uniqueColumns = new Dictionary<string, ArchiveColumnInfo>(parentColumns.Count + (_extenders.Count * 5));
         foreach (ArchiveColumnInfo column in parentColumns)
            uniqueColumns.Add(column.Name, column);

         AsyncContext[] asyncContexts = new AsyncContext[_extenders.Count];
         int i = 0;

         foreach (IArchiveExtender extender in _extenders)
            asyncContexts[i++] = ThreadManager.SpawnThread<MergeInfo>(AsyncMerge, new MergeInfo(extender, uniqueColumns), "Merge:" + GetType().Name + "/" + extender.GetType().Name);

         // uniqueColumns is read only after this returns, when no worker still writes to it.
         ThreadManager.WaitForOperationsToComplete(asyncContexts);

         parentColumns.Capacity = parentColumns.Count + uniqueColumns.Count;
         foreach (ArchiveColumnInfo column in uniqueColumns.Values)
            if (!parentColumns.Contains(column))
               parentColumns.Add(column);
      }

      static void AsyncMerge(AsyncContext context, MergeInfo work)
      {
         List<ArchiveColumnInfo> extenderColumns = work._extender.GetAvailableColumns();
         foreach (ArchiveColumnInfo column in extenderColumns)
            lock (work._uniqueColumns)
               if (!work._uniqueColumns.ContainsKey(column.Name))
                  work._uniqueColumns.Add(column.Name, column);
      }

      class MergeInfo
      {
         public IArchiveExtender _extender;
         public Dictionary<string, ArchiveColumnInfo> _uniqueColumns;
         public MergeInfo(IArchiveExtender extender, Dictionary<string, ArchiveColumnInfo> uniqueColums)
         {
            _extender = extender;
            _uniqueColumns = uniqueColums;
         }
      }

      public void SetDesiredColumns(string[] columnIds)
      {
         foreach (IArchiveExtender extender in _extenders)
            extender.SetDesiredColumns(columnIds);
      }

      public void SetOrderBy(ArchiveOrderByInfo[] orderBy)
      {
         foreach (IArchiveExtender extender in _extenders)
            extender.SetOrderBy(orderBy);
      }

      public void SetPrefixes(string namePrefix, string displayNamePrefix)
      {
         foreach (IArchiveExtender extender in _extenders)
            extender.SetPrefixes(namePrefix, displayNamePrefix);
      }

      public bool SetRestriction(ArchiveRestrictionInfo[] restrictions)
      {
         bool result = false;
         foreach (IArchiveExtender extender in _extenders)
            result |= extender.SetRestriction(restrictions);
         return result;
      }

      /// <summary>
      /// Stops at the first extender that needs the query; with no extenders the answer is false.
      /// </summary>
      public bool ExtendersNeedQuery()
      {
         foreach (IArchiveExtender extender in _extenders)
            if (extender.IsQueryNeeded())
               return true;
         return false;
      }

      public void ModifyQuery()
      {
         foreach (IArchiveExtender extender in _extenders)
            extender.ModifyQuery();
      }

      /// <summary>
      /// Every extender writes into the same row from its own thread, reading the same reader. The
      /// method returns only when all of them are done, so the row is complete for the caller.
      /// </summary>
      public void PopulateRowFromReader(SoDataReader reader, ArchiveRow row)
      {
         AsyncContext[] asyncContexts = new AsyncContext[_extenders.Count];
         int i = 0;

         foreach (IArchiveExtender extender in _extenders)
            asyncContexts[i++] = ThreadManager.SpawnThread<PopulateInfo>(AsyncPopulate, new PopulateInfo(extender, reader, row), "Populate:" + GetType().Name + "/" + extender.GetType().Name);

         ThreadManager.WaitForOperationsToComplete(asyncContexts);
      }

      static void AsyncPopulate(AsyncContext context, PopulateInfo work)
      {
         work._extender.PopulateRowFromReader(work._reader, work._row);
      }

      public class PopulateInfo
      {
         public IArchiveExtender _extender;
         public SoDataReader _reader;
         public ArchiveRow _row;
         public PopulateInfo(IArchiveExtender extender, SoDataReader reader, ArchiveRow row)
         {
            _extender = extender;
            _reader = reader;
            _row = row;
         }
      }
   }
}
