namespace ZenreTix.CRM.Rows;
using ZenreTix;
using ZenreTix.Activities;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Dialogs;
using ZenreTix.CRM.DocGen;
using ZenreTix.CRM.Entities;
using ZenreTix.CRM.ErrorCode;
using ZenreTix.CRM.ErrorHandling;
using ZenreTix.CRM.GroupMailings;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Setup;
using ZenreTix.CRM.Sql;
using ZenreTix.CRM.TableUpgrade;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Schema;
using ZenreTix.DocGen;
using ZenreTix.Eventing;
using ZenreTix.Eventing.Messaging;
using ZenreTix.Factory;
using ZenreTix.Globalization;
using ZenreTix.Security.Crypto;
using ZenreTix.SoData;
using ZenreTix.Util;
using ZenreTix.Util.Logging;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
public static partial class DashboardTileFieldRecordDataExtensions
{
    [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
    public static System.Collections.Generic.IAsyncEnumerable<DashboardTileFieldRecordData> FromSelectAsync(this TargetedSelect<DashboardTileFieldTableInfo> select, System.Threading.CancellationToken cancellationToken = default) => select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
    public static DashboardTileFieldRecordData FromRecord(this TargetedDataRecord<DashboardTileFieldTableInfo> record) => new()
    {
        DashboardTileFieldId = (Int32)record.Reader[record.Table.DashboardTileFieldId],
        Colname = (String)record.Reader[record.Table.Colname],
        DashboardTileDefinitionId = (Int32)record.Reader[record.Table.DashboardTileDefinitionId],
        Registered = (DateTime)record.Reader[record.Table.Registered],
        RegisteredAssociateId = (Int32)record.Reader[record.Table.RegisteredAssociateId],
        Updated = (DateTime)record.Reader[record.Table.Updated],
        UpdatedAssociateId = (Int32)record.Reader[record.Table.UpdatedAssociateId],
        UpdatedCount = (Int16)record.Reader[record.Table.UpdatedCount],
    };

    static public async Task<Insert> ToInsertAsync(this DashboardTileFieldRecordData record, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
    {
        var tableInfo = TablesInfo.GetDashboardTileFieldTableInfo();
        Insert insert = S.NewInsert();
        record.DashboardTileFieldId = (record.DashboardTileFieldId != 0)
            ? record.DashboardTileFieldId
            : await Sequence.GetNextAsync(tableInfo, cancellationToken);
        insert.FieldValuePairs.Add(tableInfo.DashboardTileFieldId, S.Parameter(record.DashboardTileFieldId));
        insert.FieldValuePairs.Add(tableInfo.Colname, S.Parameter(record.Colname));
        insert.FieldValuePairs.Add(tableInfo.DashboardTileDefinitionId, S.Parameter(record.DashboardTileDefinitionId));
        insert.FieldValuePairs.Add(tableInfo.Registered, S.Parameter(record.Registered));
        insert.FieldValuePairs.Add(tableInfo.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
        insert.FieldValuePairs.Add(tableInfo.Updated, S.Parameter(record.Updated));
        insert.FieldValuePairs.Add(tableInfo.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
        insert.FieldValuePairs.Add(tableInfo.UpdatedCount, S.Parameter(record.UpdatedCount, true));
        return insert;
    }

    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<DashboardTileFieldRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellationAttribute] CancellationToken cancellationToken = default)
    {
        var tableInfo = TablesInfo.GetDashboardTileFieldTableInfo();
        int sequenceValuesRequired = records.Count(r => r.DashboardTileFieldId == 0);
        int nextSequenceValue = (sequenceValuesRequired > 0)
            ? await Sequence.GetNextAsync(tableInfo, sequenceValuesRequired, cancellationToken)
            : 0;

        foreach (var record in records)
        {
            if (record.DashboardTileFieldId == 0) record.DashboardTileFieldId = nextSequenceValue++;
            Insert insert = S.NewInsert();
            insert.FieldValuePairs.Add(tableInfo.DashboardTileFieldId, S.Parameter(record.DashboardTileFieldId));
            insert.FieldValuePairs.Add(tableInfo.Colname, S.Parameter(record.Colname));
            insert.FieldValuePairs.Add(tableInfo.DashboardTileDefinitionId, S.Parameter(record.DashboardTileDefinitionId));
            insert.FieldValuePairs.Add(tableInfo.Registered, S.Parameter(record.Registered));
            insert.FieldValuePairs.Add(tableInfo.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            insert.FieldValuePairs.Add(tableInfo.Updated, S.Parameter(record.Updated));
            insert.FieldValuePairs.Add(tableInfo.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            insert.FieldValuePairs.Add(tableInfo.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            yield return insert;
        }
    }

    public static DashboardTileFieldRecordData ToRecordData(this DashboardTileFieldRow row) => new()
    {
            DashboardTileFieldId = row.DashboardTileFieldId,
            Colname = row.Colname,
            DashboardTileDefinitionId = row.DashboardTileDefinitionId,
            Registered = row.Registered,
            RegisteredAssociateId = row.RegisteredAssociateId,
            Updated = row.Updated,
            UpdatedAssociateId = row.UpdatedAssociateId,
            UpdatedCount = row.UpdatedCount,
    };
}
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
public class DatabaseModelRows : TableRowsBase
{
    internal DatabaseModelRows(DatabaseModelRow.DatabaseModelRowIdxBase idx) : base(idx)
    {}
    public void ForEach(Action<DatabaseModelRow> whatToDo)
    {
        foreach (DatabaseModelRow row in _innerList)
        {
            whatToDo(row);
        }
    }
    public DatabaseModelRow Find(Predicate<DatabaseModelRow> condition)
    {
        foreach (DatabaseModelRow row in _innerList)
        {
            if (condition(row)) return row;
        }
        
        return null;
    }
    public DatabaseModelRows FindAll(Predicate<DatabaseModelRow> condition)
    {
        DatabaseModelRows retval = CreateNew();
        foreach (DatabaseModelRow row in _innerList)
        {
            if (condition(row)) retval.Add(row);
        }
        return retval;
    }
    public static DatabaseModelRows CreateNew()
    {
        return (DatabaseModelRows)ClassFactory.Create(typeof(DatabaseModelRows));
    }
    public static async System.Threading.Tasks.Task<DatabaseModelRows> GetFromCustomSearchAsync(DatabaseModelRows.CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
    {
        return await query.ToDatabaseModelRowsAsync(cancellationToken);
    }
    public static async System.Threading.Tasks.Task<DatabaseModelRows> GetFromReaderAsync(SoDataReader reader, DatabaseModelTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default)
    {
        DatabaseModelRows result = CreateNew();
        while (await reader.ReadAsync(cancellationToken))
        {
            result.Add(DatabaseModelRow.GetFromReader(reader, tableInfo));
        }
        return result;
    }
    public DatabaseModelRow this[int index]
    {
        get { return (DatabaseModelRow)_innerList[index]; }
    }
    public int Add(DatabaseModelRow row)
    {
        return base.Add(row);
    }
    public DatabaseModelRows AddRange(IEnumerable<DatabaseModelRow> rows)
    {
        foreach (DatabaseModelRow row in rows)
        {
            base.Add(row);
        }
        return this;
    }
    public DatabaseModelRow AddNew()
    {
        DatabaseModelRow retval = (DatabaseModelRow)CreateChild();
        base.Add(retval);
        return retval;
    }
    public void Remove(DatabaseModelRow row)
    {
        base.Remove(row);
    }
    protected override TableRowBase CreateChild()
    {
        var retval = (DatabaseModelRow)ClassFactory.Create(typeof(DatabaseModelRow));
        if (_idx != null)
        {
            SentryCollection temp = RemoveSentriesFrom(retval);
            _idx.UpdateRow(retval);
            retval.Sentries.Add(temp);
        }
        return retval;
    }
    public DatabaseModelRow[] ToArray()
    {
        return (DatabaseModelRow[])_innerList.ToArray(typeof(DatabaseModelRow));
    }
    public override string ToString()
    {
        System.Text.StringBuilder sb = new System.Text.StringBuilder();
        sb.AppendFormat("{0} :", Count);
        for (int i = 0; i < Math.Min(5, Count); ++i)
            sb.AppendFormat("{0}{1}",Environment.NewLine, this[i].ToString());
        if (Count > 5) 
            sb.AppendFormat("{0}...", Environment.NewLine);
        return sb.ToString();
    }
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
    public abstract class DatabaseModelRowsIdx : DatabaseModelRow.DatabaseModelRowIdxBase {}
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
    public sealed class CustomSearch : DatabaseModelRows.DatabaseModelRowsIdx
    {
        private Restriction _restriction;
        private OrderBy _orderBy;

        public CustomSearch() : base()
        {
            _orderBy = PrivateSelect.CreateOrderBy();
        }

        public override void UpdateRow(TableRowBase row)
        {}
        
        protected override Restriction InnerRestriction { get { return _restriction; } }
        protected override OrderBy InnerOrderBy { get { return _orderBy; } }

        public Restriction Restriction { get { return _restriction; } set { _restriction = value; } }
        public OrderBy OrderBy { get { return _orderBy; } }
        public void RestrictionAnd(Restriction rightHandSide)
        {
            if (_restriction == null)
                _restriction = rightHandSide;
            else
                _restriction = _restriction.And(rightHandSide);
        }
        public void RestrictionOr(Restriction rightHandSide)
        {
            if (_restriction == null)
                _restriction = rightHandSide;
            else
                _restriction = _restriction.Or(rightHandSide);
        }
    }
}
