using System.Diagnostics.CodeAnalysis;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.CRM.Security;
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Util;

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public partial class KbCategoryRows : TableRowsBase
{
    /// <summary>
    /// Internal so that instances come from CreateNew or an index query; the index given here is
    /// kept and later used by CreateChild to pre-fill new rows.
    /// </summary>
    internal KbCategoryRows(KbCategoryRow.KbCategoryRowIdxBase idx) : base(idx)
    {
    }

    /// <summary>
    /// Visits rows in list order. The delegate should not add or remove rows of this collection
    /// while the loop runs.
    /// </summary>
    public void ForEach(Action<KbCategoryRow> whatToDo)
    {
        foreach (KbCategoryRow row in _innerList)
        {
            whatToDo(row);
        }
    }

    /// <summary>
    /// Returns the first matching row in list order, or null when none matches or the collection is
    /// empty.
    /// </summary>
    public KbCategoryRow Find(Predicate<KbCategoryRow> condition) 
    {
        foreach (KbCategoryRow row in _innerList)
        {
            if (condition(row)) return row;
        }
        return null;
    }

    /// <summary>
    /// The result is a new collection from CreateNew, so it has no index and rows added to it
    /// through AddNew get no pre-filled key values. The rows themselves are shared with this
    /// collection, not copied.
    /// </summary>
    public KbCategoryRows FindAll(Predicate<KbCategoryRow> condition)
    {
        var result = KbCategoryRows.CreateNew();
        foreach (KbCategoryRow row in _innerList)
        {
            if (condition(row)) result.Add(row);
        }
        return result;
    }

    /// <summary>
    /// Creates a new empty KbCategoryRows instance.
    /// </summary>
    public static KbCategoryRows CreateNew()
    {
        // Goes through the class factory rather than a constructor, so a registered subclass can
        // stand in for this type.
        return (KbCategoryRows)ClassFactory.Create(typeof(KbCategoryRows));
    }

    /// <summary>
    /// Finds KbCategory rows by the parentId attribute using the IdxParentId index class.
    /// </summary>
    /// <param name="parentId"></param>
    /// <returns>A rows object containing the rows that match the criteria.</returns>
    /// <remarks>This method executes a database query to find the rows.</remarks>
    public static async Task<KbCategoryRows> GetFromIdxParentIdAsync(int parentId, CancellationToken cancellationToken = default)
    {
        // The index object carries the parameter value. Building it here and querying at once
        // keeps the call free of shared state.
        var idx = new IdxParentId(parentId);
        return await idx.ToKbCategoryRowsAsync(cancellationToken);
    }

    /// <summary>
    /// Finds KbCategory rows by the sortOrder attribute using the IdxSortOrder index class.
    /// </summary>
    /// <param name="sortOrder"></param>
    /// <returns>A rows object containing the rows that match the criteria.</returns>
    /// <remarks>This method executes a database query to find the rows.</remarks>
    public static async Task<KbCategoryRows> GetFromIdxSortOrderAsync(int sortOrder, CancellationToken cancellationToken = default)
    {
        var idx = new IdxSortOrder(sortOrder);
        return await idx.ToKbCategoryRowsAsync(cancellationToken);
    }

    /// <summary>
    /// Finds KbCategory rows by the createdBy attribute using the IdxCreatedBy index class.
    /// </summary>
    /// <param name="createdBy"></param>
    /// <returns>A rows object containing the rows that match the criteria.</returns>
    /// <remarks>This method executes a database query to find the rows.</remarks>
    public static async Task<KbCategoryRows> GetFromIdxCreatedByAsync(int createdBy, CancellationToken cancellationToken = default)
    {
        var idx = new IdxCreatedBy(createdBy);
        return await idx.ToKbCategoryRowsAsync(cancellationToken);
    }

    /// <summary>
    /// Finds KbCategory rows by the dbiAgentId attribute using the IdxDbiAgentId index class.
    /// </summary>
    /// <param name="dbiAgentId"></param>
    /// <returns>A rows object containing the rows that match the criteria.</returns>
    /// <remarks>This method executes a database query to find the rows.</remarks>
    public static async Task<KbCategoryRows> GetFromIdxDbiAgentIdAsync(int dbiAgentId, CancellationToken cancellationToken = default)
    {
        var idx = new IdxDbiAgentId(dbiAgentId);
        return await idx.ToKbCategoryRowsAsync(cancellationToken);
    }

    /// <summary>
    /// Finds KbCategory rows by the dbiKey attribute using the IdxDbiKey index class.
    /// </summary>
    /// <param name="dbiKey"></param>
    /// <returns>A rows object containing the rows that match the criteria.</returns>
    /// <remarks>This method executes a database query to find the rows.</remarks>
    public static async Task<KbCategoryRows> GetFromIdxDbiKeyAsync(string dbiKey, CancellationToken cancellationToken = default)
    {
        // Uses the single-argument constructor, so the search type stays at its default and the
        // value goes through the default branch of the switch.
        var idx = new IdxDbiKey(dbiKey);
        return await idx.ToKbCategoryRowsAsync(cancellationToken);
    }

    /// <summary>
    /// Finds KbCategory rows by the dbiLastSyncronized attribute using the IdxDbiLastSyncronized index class.
    /// </summary>
    /// <param name="dbiLastSyncronized"></param>
    /// <returns>A rows object containing the rows that match the criteria.</returns>
    /// <remarks>This method executes a database query to find the rows.</remarks>
    public static async Task<KbCategoryRows> GetFromIdxDbiLastSyncronizedAsync(DateTime dbiLastSyncronized, CancellationToken cancellationToken = default)
    {
        // With the single-argument constructor the search type is Exact, so only rows whose stored
        // time equals this value to the tick are returned.
        var idx = new IdxDbiLastSyncronized(dbiLastSyncronized);
        return await idx.ToKbCategoryRowsAsync(cancellationToken);
    }

    /// <summary>
    /// Finds KbCategory rows by the dbiLastModified attribute using the IdxDbiLastModified index class.
    /// </summary>
    /// <param name="dbiLastModified"></param>
    /// <returns>A rows object containing the rows that match the criteria.</returns>
    /// <remarks>This method executes a database query to find the rows.</remarks>
    public static async Task<KbCategoryRows> GetFromIdxDbiLastModifiedAsync(DateTime dbiLastModified, CancellationToken cancellationToken = default)
    {
        var idx = new IdxDbiLastModified(dbiLastModified);
        return await idx.ToKbCategoryRowsAsync(cancellationToken);
    }

    /// <summary>
    /// Finds KbCategory rows by a custom query using the CustomSearch index class.
    /// </summary>
    /// <returns>A rows object containing the rows that match the criteria.</returns>
    /// <remarks>This method executes a database query to find the rows.</remarks>
    public static async Task<KbCategoryRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
    {
        // The query object decides both the restriction and the ordering. A search with no
        // restriction set passes a null restriction to the query.
        return await query.ToKbCategoryRowsAsync(cancellationToken);
    }

    /// <summary>
    /// Reads until the reader is exhausted. The caller keeps ownership of the reader and must
    /// dispose it; the tableInfo must describe the same columns the reader was opened with.
    /// </summary>
    public static async Task<KbCategoryRows> GetFromReaderAsync(SoDataReader reader, KbCategoryTableInfo tableInfo, CancellationToken cancellationToken = default)
    {
        var result = CreateNew();
        while (await reader.ReadAsync(cancellationToken))
        {
            result.Add(KbCategoryRow.GetFromReader(reader, tableInfo));
        }
        return result;
    }

    /// <summary>
    /// The cast means every stored item must be a KbCategoryRow. The typed Add, AddRange and AddNew
    /// keep that true.
    /// </summary>
    public new KbCategoryRow this[int index] => (KbCategoryRow) _innerList[index];

    public int Add(KbCategoryRow row)
    {
        return base.Add(row);
    }

    /// <summary>
    /// Enumerates the source once and adds rows one by one. Returns this so calls can be chained;
    /// it does not make a copy.
    /// </summary>
    public KbCategoryRows AddRange(IEnumerable<KbCategoryRow> rows)
    {
        foreach (KbCategoryRow row in rows) base.Add(row);
        return this;
    }

    /// <summary>
    /// The new row is created through CreateChild, so for a collection loaded from an index its key
    /// field already holds the index value.
    /// </summary>
    public KbCategoryRow AddNew()
    {
        var row = (KbCategoryRow)CreateChild();
        base.Add(row);
        return row;
    }

    public void Remove(KbCategoryRow row)
    {
        base.Remove(row);
    }

    /// <summary>
    /// When the collection came from an index, the new row is stamped with that index's key, for
    /// example ParentId 12 for a collection from GetFromIdxParentIdAsync(12).
    /// </summary>
    protected override TableRowBase CreateChild()
    {
        var result = (KbCategoryRow)ClassFactory.Create(typeof(KbCategoryRow));
        if (_idx != null)
        {
            // Sentries are taken off the row while the index writes its values and are put back
            // afterwards, so the pre-fill is not treated as a user edit.
            var trueSentries = RemoveSentriesFrom(result);
            _idx.UpdateRow(result);
            result.Sentries.Add(trueSentries);
        }
        return result;
    }

    /// <summary>
    /// Returns a typed array to the rows.
    /// </summary>
    /// <returns>A KbCategoryRow array.</returns>
    public KbCategoryRow[] ToArray()
    {
        // The array is a fresh copy; changing its slots does not change this collection, though
        // the row objects are shared.
        return (KbCategoryRow[])_innerList.ToArray(typeof(KbCategoryRow));
    }

    public override string ToString()
    {
        var sb = new StringBuilder();
        sb.AppendFormat("{0} :", Count);
        // Lists at most five rows so a large collection stays short in logs; for example 8 rows
        // give the count line, five rows and "...".
        for (int i = 0; i < Math.Min(5, Count); i++)
        {
            sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
        }
        if (Count > 5)
            sb.AppendFormat("{0}...", Environment.NewLine);
        return sb.ToString();
    }
}
