/*
 * Holds a typed list of KbWorkflowRow objects on top of the base class's inner list, plus index
 * classes that decide which rows are loaded and how new rows are pre-filled. The static GetFrom
 * methods build an index (IdxNext, IdxPrevious or a CustomSearch) and pass it to
 * ToKbWorkflowRowsAsync, while GetFromReaderAsync turns an open reader into rows. When the
 * collection holds an index, AddNew writes that index's column value onto each new row, so a row
 * created under IdxNext already satisfies its Next restriction.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class KbWorkflowRows : TableRowsBase
    {
internal KbWorkflowRows(KbWorkflowRow.KbWorkflowRowIdxBase idx) : base(idx)
{
}

public void ForEach(Action<KbWorkflowRow> whatToDo)
{
    foreach (KbWorkflowRow row in _innerList)
        whatToDo(row);
}

/// <summary>
/// Scans in list order and returns the first match, or null when nothing matches or the list is
/// empty.
/// </summary>
public KbWorkflowRow Find(Predicate<KbWorkflowRow> condition)
{
    foreach (KbWorkflowRow row in _innerList)
        if (condition(row))
            return row;

    return null;
}

/// <summary>
/// Returns a new collection that holds the same row objects as this one, not copies of them.
/// </summary>
public KbWorkflowRows FindAll(Predicate<KbWorkflowRow> condition)
{
    KbWorkflowRows result = KbWorkflowRows.CreateNew();
    foreach (KbWorkflowRow row in _innerList)
        if (condition(row))
            result.Add(row);

    return result;
}

public static KbWorkflowRows CreateNew()
{
    return (KbWorkflowRows)ClassFactory.Create(typeof(KbWorkflowRows));
}

public static async Task<KbWorkflowRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default) => await query.ToKbWorkflowRowsAsync(cancellationToken);
public static async Task<KbWorkflowRows> GetFromIdxNextAsync(int next, CancellationToken cancellationToken = default) => await new IdxNext(next).ToKbWorkflowRowsAsync(cancellationToken);
public static async Task<KbWorkflowRows> GetFromIdxPreviousAsync(int previous, CancellationToken cancellationToken = default) => await new IdxPrevious(previous).ToKbWorkflowRowsAsync(cancellationToken);

public static async Task<KbWorkflowRows> GetFromReaderAsync(SoDataReader reader, KbWorkflowTableInfo tableInfo, CancellationToken cancellationToken = default)
{
    KbWorkflowRows result = CreateNew();

    // Reads until ReadAsync reports no more rows, so the reader is left exhausted; each row is
    // built by KbWorkflowRow.GetFromReader against the given tableInfo.
    while(await reader.ReadAsync(cancellationToken))
        result.Add(KbWorkflowRow.GetFromReader(reader, tableInfo));

    return result;
}

public KbWorkflowRow this[int index]
{
    get
    {
        return (KbWorkflowRow)_innerList[index];
    }
}

public int Add(KbWorkflowRow row)
{
    return base.Add(row);
}

/// <summary>
/// Adds the rows one by one through the base Add and returns this, so calls can be chained.
/// </summary>
public KbWorkflowRows AddRange(IEnumerable<KbWorkflowRow> rows)
{
    foreach (KbWorkflowRow row in rows)
        base.Add(row);

    return this;
}

public KbWorkflowRow AddNew()
{
    KbWorkflowRow row = (KbWorkflowRow)CreateChild();
    base.Add(row);
    return row;
}

public void Remove(KbWorkflowRow row)
{
    base.Remove(row);
}

/// <summary>
/// With an index present, the row's sentries are detached before UpdateRow writes the index value
/// and reattached afterwards, so that assignment happens while the row has no sentries. Without an
/// index the row is returned as the factory created it.
/// </summary>
protected override TableRowBase CreateChild()
{
    KbWorkflowRow row = (KbWorkflowRow)ClassFactory.Create(typeof(KbWorkflowRow));

    if (_idx != null)
    {
        SentryCollection sentries = RemoveSentriesFrom(row);

        _idx.UpdateRow(row);
        row.Sentries.Add(sentries);
    }
    return row;
}

public KbWorkflowRow[] ToArray()
{
    return (KbWorkflowRow[])_innerList.ToArray(typeof(KbWorkflowRow));
}

public override string ToString()
{
    StringBuilder sb = new StringBuilder();
    sb.AppendFormat("{0} :", this.Count);
    // Shows at most the first five rows: with 7 rows the text is "7 :", then five row lines, then
    // a line holding "...".
    for (int x = 0; x < Math.Min(5, Count); x++)
        sb.AppendFormat("{0}{1}", Environment.NewLine, this[x].ToString());

    if (this.Count > 5)
        sb.AppendFormat("{0}...", Environment.NewLine);

    return sb.ToString();
}

[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public abstract class KbWorkflowRowsIdx : KbWorkflowRow.KbWorkflowRowIdxBase
{
    protected KbWorkflowRowsIdx() {}
}

[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public sealed class IdxNext : KbWorkflowRowsIdx
{
private int _next;

public IdxNext(int next)
{
    _next = next;
}

public int Next
{ 
    get { return _next; }
    // Stores the value before calling OnIndexChanged, so the base index is notified only after the
    // new number is in place.
    set
    {
        _next = value;
        OnIndexChanged();
    }
}

/// <summary>
/// Makes a new row satisfy this index's restriction by copying the Next value into it; the cast
/// requires a KbWorkflowRow.
/// </summary>
public override void UpdateRow(TableRowBase baseRow)
{
    ((KbWorkflowRow)baseRow).Next = _next;
}

protected override Restriction InnerRestriction
{
    get 
    { 
        return TableInfo.Next.Equal(S.Parameter(_next));
    }
}
}

[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public sealed class IdxPrevious : KbWorkflowRowsIdx
{
private int _previous;

public IdxPrevious(int previous)
{
    _previous = previous;
}

public int Previous
{ 
    get { return _previous; }
    set
    {
        _previous = value;
        OnIndexChanged();
    }
}

/// <summary>
/// Same as IdxNext, but for the Previous column: the row receives the value that InnerRestriction
/// filters on.
/// </summary>
public override void UpdateRow(TableRowBase baseRow)
{
    ((KbWorkflowRow)baseRow).Previous = _previous;
}

protected override Restriction InnerRestriction
{
    get 
    { 
        return TableInfo.Previous.Equal(S.Parameter(_previous));
    }
}
}

/// <summary>
/// Lets the caller build the filter and ordering. Its UpdateRow does nothing, so rows added under
/// it get no pre-filled values, and a restriction left null is passed on unchanged.
/// </summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public sealed class CustomSearch : KbWorkflowRowsIdx
{
    Restriction _restriction = null;
    OrderBy _orderBy = null;

    public CustomSearch()
    {
        _orderBy = PrivateSelect.CreateOrderBy();
    }

    public override void UpdateRow(TableRowBase row) {}

    protected override Restriction InnerRestriction
    {
        get { return _restriction; }
    }

    protected override OrderBy InnerOrderBy
    {
        get { return _orderBy; }
    }

    public Restriction Restriction
    {
        get { return _restriction; }
        set { _restriction = value; }
    }

    public OrderBy OrderBy
    {
        get { return _orderBy; }
    }

    /// <summary>
    /// The first call sets the restriction outright, and later calls combine with And;
    /// RestrictionOr works the same way with Or. Mixing them nests left to right: And(A), Or(B),
    /// And(C) gives (A Or B) And C.
    /// </summary>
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
}
