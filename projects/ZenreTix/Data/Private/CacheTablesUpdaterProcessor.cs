/*
 * Finds which cache table entries a save touches and raises their checksums. OnSetup makes sure
 * the cache table definitions are loaded into the factory-provided CtData, then fills _workList
 * with the ids of entries whose table matches each PrivateSave, and whose sub key field and value
 * match too where one is set. HasWorkToDo reports whether that list is non-empty. OnOperationAsync
 * turns whatever the last OnSetup collected into one checksum update per id.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.Util;

namespace ZenreTix.Data.Private
{
  internal sealed class CacheTablesUpdaterProcessor : BatchSaveProcessor
  {
    /// <summary>
    /// Cache table ids to touch, used as a set whose values are always null, so an id matched by
    /// several saves appears once.
    /// </summary>
    private Dictionary<int, object> _workList;
        
    public override bool HasWorkToDo => _workList != null && _workList.Count>0;

    protected override async Task OnOperationAsync(BatchSave resultingQuery)
    {
      var ctData = Factory.ClassFactory.Create<CtData>();
      var selectCommand = S.NewSelect();
      selectCommand.ReturnFields.Add(ctData.CtInfo.CacheTabsId, ctData.CtInfo.CheckSum);
      selectCommand.Restriction = ctData.CtInfo.CacheTabsId.In(ZenreTix.Data.SQL.Argument.ToArgumentArray(_workList.DictionaryKeysToArray()));
      using (var qeh = await QueryExecutionHelper.ExecuteReaderAsync(selectCommand))
      while (await qeh.Reader.ReadAsync())
      {
        var u = S.NewUpdate();
        u.SetPrimaryKey(ctData.CtInfo.CacheTabsId);
        u.SetPrimaryKeyValue(S.Parameter(qeh.Reader.GetInt32(ctData.CtInfo.CacheTabsId)));
        // Each update writes the read checksum plus one, so a stored 41 becomes 42. The update is
        // appended to resultingQuery rather than run here.
        u.FieldValuePairs.Add(ctData.CtInfo.CheckSum, S.Parameter((qeh.Reader.GetInt32(ctData.CtInfo.CheckSum)) + 1));
        resultingQuery.Add(u);
      }
    }

    public override bool OnSetup(BatchSave inputQuery)
    {
      // Loads the cache table definitions on first use; the CachedTables lookup below depends on
      // them.
      ReadCacheTables();
      _workList = new Dictionary<int, object>(5);
      foreach (var command in inputQuery)
      {
        if (command is PrivateSave ps)
        {
          var ctData = Factory.ClassFactory.Create<CtData>();
          List<CTData> cacheInformation;
          if (ctData.CachedTables.TryGetValue(ps.InternalPrimaryKey.Parent.Definition, out cacheInformation))
          {
            if (cacheInformation.Count > 0)
            {
              // A table with exactly one entry and no sub key is affected by any insert, update or
              // delete, so its id is added without reading row values.
              if (cacheInformation.Count == 1 && cacheInformation[0].SubKey == null)
              {
                _workList[cacheInformation[0].PrimaryKey] = null;//avoid checking the values for unsubkeyed entries.
              }
              else if (ps.SqlType == SqlType.IsDelete)
              {
                EvaluateSubKeyedExistingRow(ps, cacheInformation);
              }
              else if (ps.SqlType == SqlType.IsInsert || ps.SqlType == SqlType.IsUpdate)
              {
                EvaluateSubKeyedUpdate(ps, cacheInformation);
              }
            }
          }
        }
      }
      return _workList.Count > 0;
    }

    private void EvaluateSubKeyedExistingRow(PrivateSave singleSave, List<CTData> cachedKeys)
    {
      var cmd = S.NewSelect();
      var tableinfo = TablesInfo.GetTableInfo(singleSave.InternalPrimaryKey.Parent.Definition);
      var dic = new Dictionary<SoField, FieldInfo>(cachedKeys.Count);
      foreach (var item in cachedKeys)
      {
        if (item.SubKey == null)
        {
          _workList[item.PrimaryKey] = null;
          continue;
        }
        // The low 8 bits of the sub key's field number index the table's field list, and those
        // columns are read for the row being saved.
        var fieldinfo = tableinfo.All[item.SubKey.FieldNumber & 255];
        dic[item.SubKey] = fieldinfo;
        cmd.ReturnFields.Add(fieldinfo);
      }
      cmd.Restriction = singleSave.InternalPrimaryKey.Equal(singleSave.InternalPrimaryKeyValue);
      using (QueryExecutionHelper qeh = new QueryExecutionHelper(cmd))
      {
        // If no row matches the primary key, Read returns false and only the unsubkeyed entries
        // added above are marked.
        if (qeh.Reader.Read())
        {
          foreach (var item in cachedKeys)
          {
            // An entry matches when the stored row's sub key column equals its configured value.
            if (item.SubKey != null && qeh.Reader.GetInt32(dic[item.SubKey]) == item.SubKeyValue)
              _workList[item.PrimaryKey] = null;
          }
        }
      }
    }

    private void EvaluateSubKeyedUpdate(PrivateSave singleSave, List<CTData> cachedKeys)
    {
      foreach (var item in cachedKeys)//need to check if an update will affect the cache values.
      {
        foreach (System.Collections.DictionaryEntry newValue in singleSave.InternalFieldValuePairs)
        {
          // Checks the new values: an entry matches when the save assigns an int parameter equal
          // to its sub key value, so setting the field to 5 marks an entry configured for 5.
          if ((newValue.Key as Data.SQL.FieldInfo).Definition == item.SubKey)
          {
            Data.SQL.Parameter param = newValue.Value as Data.SQL.Parameter;
            if (param != null && param.Value.GetType().IsAssignableFrom(typeof(int)))
              if ((int)param.Value == item.SubKeyValue)
                _workList[item.PrimaryKey] = null;
          }
        }
      }

      // The existing row is checked as well, so moving a row out of a sub key value also marks the
      // entry.
      EvaluateSubKeyedExistingRow(singleSave, cachedKeys);
    }

    /// <summary>
    /// Holds the cache table info and the table-to-entries lookup. ReadCacheTables locks the
    /// instance and fills CachedTables only while it is null, so the rows are read once per
    /// instance.
    /// </summary>
    [Factory.SoInjectAttribute("Database")]
    class CtData
    {
      internal CRM.Data.CacheTablesTableInfo CtInfo = TablesInfo.GetCacheTablesTableInfo();
      internal Dictionary<SoTable, List<CTData>> CachedTables;
    }

    private void ReadCacheTables()
    {
      var ctdata = Factory.ClassFactory.Create<CtData>();
      lock (ctdata)
      {
        if (ctdata.CachedTables == null)
        {
          Select sel = S.NewSelect();
          sel.ReturnFields.Add(ctdata.CtInfo.CacheTabsId, ctdata.CtInfo.TableId, ctdata.CtInfo.SubKeyId, ctdata.CtInfo.SubKeyValue);
          ctdata.CachedTables = new Dictionary<SoTable, List<CTData>>(150);
          var dictionary = QuadaDor.GetCurrent().Dictionary;
          using (QueryExecutionHelper qeh = new QueryExecutionHelper(sel))
          {
            while (qeh.Reader.Read())
            {
              var ctd = new CTData(qeh.Reader.GetInt32(ctdata.CtInfo.CacheTabsId), qeh.Reader.GetInt32(ctdata.CtInfo.SubKeyId), qeh.Reader.GetInt32(ctdata.CtInfo.SubKeyValue), dictionary);
              var tab = dictionary.GetFromTableNumber(qeh.Reader.GetInt16(ctdata.CtInfo.TableId));
              if (ctdata.CachedTables.TryGetValue(tab, out var ctData))
              {
                var add = true;
                foreach (var item in ctData)
                {
                  // Skips a row when its table already has an entry with no sub key and this row
                  // has none, or an entry with the same sub key field and value; the first row's
                  // cache table id is the one kept.
                  if ((item.SubKey == null && ctd.SubKey == null) || (item.SubKey != null && (item.SubKey == ctd.SubKey && item.SubKeyValue == ctd.SubKeyValue)))
                  {//There is already an equal combination, no need to add it.
                    add = false;
                    break;
                  }
                }

                if (add)
                  ctData.Add(ctd);
              }
              else
              {
                ctData = new List<CTData>(1);
                ctData.Add(ctd);
                ctdata.CachedTables.Add(tab, ctData);
              }
            }
          }
        }
      }
    }

    class CTData
    {
      public SoField SubKey;
      public int SubKeyValue;
      public int PrimaryKey;

      public CTData(int primaryKey, int subKeyId, int subKeyValue, SoDictionary dictionary)
      {
        // A sub key id of 0 means the entry covers the whole table, held as a null SubKey.
        if (subKeyId != 0)
          SubKey = dictionary.GetFromFieldNumber(subKeyId);
        else
          SubKey = null;
        SubKeyValue = subKeyValue;
        PrimaryKey = primaryKey;
      }
    }
  }
}
