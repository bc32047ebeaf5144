/*
 * Passes inserts, updates and deletes to an ExtendedLoggerLogic while the ExtendedLogging feature
 * toggle is on. BeforeGenerate sends the original command through OnOperation, wrapping a single
 * PrivateSave in a BatchSave first. OnOperation logs each save with its table and integer primary
 * key. AfterCommitOrAutoCommit then asks the logic to commit its queued entries. The other plugin
 * hooks are empty.
 */
using System.Linq;
using System.Collections.Generic;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.Util;


namespace ZenreTix.Data.Private
{
  internal class ExtendedLogger : IQueryProcessorPlugin
  {
    ExtendedLoggerLogic _logic;

    protected void OnOperation(BatchSave resultingQuery)
    {
      // The logic is created lazily, and never while the class factory is still initializing.
      // Saves seen during that phase are not logged, and creation is tried again on the next call.
      if (!Factory.ClassFactoryState.Initializing && _logic == null)
        _logic = Factory.ClassFactory.Create<ExtendedLoggerLogic>();

      if (_logic != null)
      {
        foreach (var curSave in resultingQuery)
        {
          // Save types other than insert, update and delete are ignored.
          switch (curSave.SqlType)
          {
            case SqlType.IsInsert:
              ProcessInsert(curSave);
              break;

            case SqlType.IsUpdate:
              ProcessUpdate(curSave);
              break;

            case SqlType.IsDelete:
              ProcessDelete(curSave);
              break;
          }
        }
      }
    }

    void OnCommit()
    {
      if (_logic != null)
        _logic.CommitLogQueue(this);
    }

    private void ProcessUpdate(PrivateSave ps)
    {
      TableInfo rawTable;
      int rawId;
      GetRawOwner(ps, out rawTable, out rawId);

      // Updates log a cloned field-value set extended for freetext-related fields, not the save's
      // own collection.
      var clonedData = PrescanAndFetch(ps.InternalFieldValuePairs, rawTable, rawId);
      _logic.LogUpdate(this, clonedData, rawTable, rawId);
    }

    private void ProcessDelete(PrivateSave ps)
    {
      TableInfo rawTable;
      int rawId;
      GetRawOwner(ps, out rawTable, out rawId);
      _logic.LogDelete(this, rawTable, rawId);
    }

    private void ProcessInsert(PrivateSave ps)
    {
      TableInfo rawTable;
      int rawId;
      GetRawOwner(ps, out rawTable, out rawId);
      _logic.LogInsert(this, ps.InternalFieldValuePairs, rawTable, rawId);
    }

    private ArgumentParameterCollection PrescanAndFetch(ArgumentParameterCollection sourceData, TableInfo rawTable, int rawId)
    {
      // Gathers the table's fields that are freetext sources or required for freetext; the cloned
      // values are extended with these.
      List<FieldInfo> fields = new List<FieldInfo>(rawTable.All.Length);
      foreach(var field in rawTable.All)
      {
        if (field.Definition.IsFreetextSource || field.Definition.IsRequiredForFreetext)
          fields.Add(field);
      }
      return sourceData.CloneAndExtendWithEquivalents(rawTable, rawId, fields.ToArray());
    }

    /// <summary>
    /// Resolves parent of given save node.
    /// </summary>
    /// <param name="ps">Save node whose raw owner to find</param>
    /// <param name="rawTable">The table that owns the save node</param>
    /// <param name="rawId">The primary key that is being modified by the save node</param>
    private void GetRawOwner(PrivateSave ps, out TableInfo rawTable, out int rawId)
    {
      rawTable = ps.InternalPrimaryKey.Parent;
      // The cast needs the primary key value to be a boxed int; any other type throws
      // InvalidCastException.
      rawId = (int)ps.InternalPrimaryKeyValue.Value;
      return;
    }

    #region IQueryProcessorPlugin Members

    public void BeforeGenerate(SqlCommand commandOriginal, SqlCommand commandCopy)
    {
      if (!FeatureToggles.FeatureToggle.IsOn<FeatureToggles.ExtendedLogging>())
        return;

      if (commandOriginal is BatchSave)
        OnOperation(commandOriginal as BatchSave);
      else if (commandOriginal is PrivateSave)
        OnOperation(new BatchSave(commandOriginal as PrivateSave));
    }

    public void AfterGenerate(SqlCommand commandOriginal, SqlCommand commandCopy){}
    public void BeforeExecute(SqlCommand commandOriginal, SqlCommand commandCopy){}
    public void AfterExecute(SqlCommand commandOriginal, SqlCommand commandCopy, int rowsAffected){}
    public void AfterRead(SoCommand command, SoDataReader reader, ref bool skipRow){}
    public void AfterExecuteFailed(SqlCommand commandOriginal, SqlCommand commandCopy) { }
    public void AfterCommit(){}
    public void AfterRollback(){}

    public void AfterCommitOrAutoCommit()
    {
      // The toggle is read again at commit, so if it is off at that moment the queued entries are
      // not committed here.
      if (!FeatureToggles.FeatureToggle.IsOn<FeatureToggles.ExtendedLogging>())
        return;
      OnCommit();
    }

    public void InitialTransform(SqlCommand original, ref SqlCommand clone){}

    #endregion
  }
}
