/*
 * Holds a typed list of FormFieldRestrictionRow objects on top of TableRowsBase and adds lookup,
 * filtering, building and loading helpers. Rows come in one at a time through Add, AddRange and
 * AddNew, or in bulk from a data reader or a CustomSearch query. CustomSearch is an index object
 * that carries a restriction and an order-by. Its UpdateRow does nothing, so rows created through
 * a collection bound to it get no values preset. AddNew relies on CreateChild: when an index is
 * attached, the index updates each new row, and the sentries taken by RemoveSentriesFrom are added
 * back afterwards.
 */
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows;
using Data = ZenreTix.Data;

/// <exclude />
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class FormFieldRestrictionRows : TableRowsBase
{
    internal FormFieldRestrictionRows(FormFieldRestrictionRow.FormFieldRestrictionRowIdxBase idx) : base(idx)
    {

    }

    public void ForEach(Action<FormFieldRestrictionRow> whatToDo)
    {
        foreach (FormFieldRestrictionRow item in _innerList)
        {
            whatToDo(item);
        }
    }

    /// <summary>
    /// Returns the first row in list order for which condition is true, or null when nothing
    /// matches or the list is empty.
    /// </summary>
    public FormFieldRestrictionRow? Find(Predicate<FormFieldRestrictionRow> condition)
    {
        foreach (FormFieldRestrictionRow item in _innerList)
        {
            if (condition(item))
                return item;
        }
        return null;
    }

    /// <summary>
    /// Builds a new collection through CreateNew and adds the matching row objects themselves, so
    /// the result shares rows with this collection; with no match it is empty, never null.
    /// </summary>
    public FormFieldRestrictionRows FindAll(Predicate<FormFieldRestrictionRow> condition)
    {
        FormFieldRestrictionRows newCol = CreateNew();
        foreach (FormFieldRestrictionRow item in _innerList)
        {
            if (condition(item))
                newCol.Add(item);
        }
        return newCol;
    }

    public static FormFieldRestrictionRows CreateNew()
    {
        return (FormFieldRestrictionRows)ZenreTix.Factory.ClassFactory.Create(typeof(FormFieldRestrictionRows))!; //-V3138
    }

    /// <exclude />
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public abstract class FormFieldRestrictionRowsIdx : FormFieldRestrictionRow.FormFieldRestrictionRowIdxBase
    {
        protected FormFieldRestrictionRowsIdx() { }
    }

    /// <exclude />
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public sealed class CustomSearch : FormFieldRestrictionRowsIdx
    {
        private Data.SQL.Restriction? _restriction;
        private Data.SQL.OrderBy _orderBy;

        public CustomSearch()
        {
            _orderBy = Data.SQL.PrivateSelect.CreateOrderBy();
        }

        public override void UpdateRow(TableRowBase row)
        {
        }

        protected override Data.SQL.Restriction? InnerRestriction { get { return _restriction; } }
        protected override Data.SQL.OrderBy InnerOrderBy { get { return _orderBy; } }

        public Data.SQL.Restriction? Restriction { get { return _restriction; } set { _restriction = value; } }
        public Data.SQL.OrderBy OrderBy { get { return _orderBy; } }

        /// <summary>
        /// Uses rightHandSide as the whole restriction when none is set yet, otherwise joins it
        /// with And. Calls combine left to right: RestrictionAnd(a) followed by RestrictionOr(b)
        /// leaves a.Or(b).
        /// </summary>
        public void RestrictionAnd(Data.SQL.Restriction rightHandSide)
        {
            if (_restriction == null)
                _restriction = rightHandSide;
            else
                _restriction = _restriction.And(rightHandSide);
        }
        /// <summary>
        /// Same rule as RestrictionAnd, but joins with Or once a restriction exists.
        /// </summary>
        public void RestrictionOr(Data.SQL.Restriction rightHandSide)
        {
            if (_restriction == null)
                _restriction = rightHandSide;
            else
                _restriction = _restriction.Or(rightHandSide);
        }
    }

    public static async Task<FormFieldRestrictionRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
    {
        return await query.ToFormFieldRestrictionRowsAsync(cancellationToken);
    }

    /// <summary>
    /// Reads until ReadAsync returns false and turns each record into a row through
    /// FormFieldRestrictionRow.GetFromReader with the given tableInfo; a reader with no rows gives
    /// an empty collection.
    /// </summary>
    public static async Task<FormFieldRestrictionRows> GetFromReaderAsync(Data.SoDataReader reader, CRM.Data.FormFieldRestrictionTableInfo tableInfo, CancellationToken cancellationToken = default)
    {
        FormFieldRestrictionRows result = CreateNew();

        while (await reader.ReadAsync(cancellationToken))
            result.Add(FormFieldRestrictionRow.GetFromReader(reader, tableInfo));

        return result;
    }

    /// <summary>
    /// Get FormFieldRestrictionRow by index
    /// </summary>
    public FormFieldRestrictionRow this[int index]
    {
        get { return (FormFieldRestrictionRow)_innerList[index]; }
    }

    public int Add(FormFieldRestrictionRow row)
    {
        return base.Add(row);
    }

    /// <summary>
    /// Returns this same collection so that calls can be chained.
    /// </summary>
    public FormFieldRestrictionRows AddRange(IEnumerable<FormFieldRestrictionRow> rows)
    {
        foreach (FormFieldRestrictionRow row in rows)
            base.Add(row);

        return this;
    }

    public FormFieldRestrictionRow AddNew()
    {
        FormFieldRestrictionRow newRow = (FormFieldRestrictionRow)CreateChild();
        base.Add(newRow);
        return newRow;
    }

    public void Remove(FormFieldRestrictionRow row)
    {
        base.Remove(row);
    }

    protected override TableRowBase CreateChild()
    {
        var createChild = (FormFieldRestrictionRow)ZenreTix.Factory.ClassFactory.Create(typeof(FormFieldRestrictionRow))!; //-V3138

        // With an index attached, the sentries taken by RemoveSentriesFrom are set aside while the
        // index's UpdateRow shapes the new child, then added back to it; without an index the
        // factory-made row is returned as is.
        if (_idx != null)
        {
            CRM.Security.SentryCollection privileges = RemoveSentriesFrom(createChild);
            _idx.UpdateRow(createChild);
            createChild.Sentries.Add(privileges);
        }
        return createChild;
    }


    public FormFieldRestrictionRow[] ToArray()
    {
        return (FormFieldRestrictionRow[])_innerList.ToArray(typeof(FormFieldRestrictionRow));
    }

    /// <summary>
    /// Shows the count and then at most the first five rows, each on its own line, with a final
    /// "..." line when there are more. For 7 rows that gives "7 :", five row lines, then "...".
    /// </summary>
    public override string ToString()
    {
        var sb = new System.Text.StringBuilder();
        sb.AppendFormat("{0} :", Count);
        for (int i = 0; i < Math.Min(5, Count); i++)
            sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
        if (Count > 5)
            sb.AppendFormat("{0}...", Environment.NewLine);
        return sb.ToString();
    }
}
