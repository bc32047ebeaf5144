/*
 * Keeps a typed list of ImportRelationRow objects on top of TableRowsBase and loads it from the
 * database through index objects. IdxSource and IdxTarget each restrict the query to one column
 * value and, through UpdateRow, write that value into rows created by AddNew, while CustomSearch
 * carries a free restriction and order by and writes nothing. The static loaders hand an index to
 * ToImportRelationRowsAsync or read an open SoDataReader row by row. Collections and rows created
 * here come from ClassFactory rather than from a constructor.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows;
using ZenreTix.CRM.Data;
using System.Threading;
using System.Threading.Tasks;

[ExcludeFromCodeCoverage]
public class ImportRelationRows : TableRowsBase
{
    /// <summary>
    /// The base keeps the index as _idx; CreateChild uses it to fill in new rows, and a null index
    /// leaves them as the factory made them.
    /// </summary>
    internal ImportRelationRows(ImportRelationRow.ImportRelationRowIdxBase idx) : base(idx){}

    public void ForEach(Action<ImportRelationRow> whatToDo)
    {
        foreach(ImportRelationRow row in _innerList)
        {
            whatToDo(row);
        }
    }

    /// <summary>
    /// Linear scan in list order that returns the first match, or null when none matches or the
    /// list is empty.
    /// </summary>
    public ImportRelationRow Find(Predicate<ImportRelationRow> condition)
    {
        foreach(ImportRelationRow row in _innerList)
            if (condition(row))
                return row;
        return null;
    }

    public ImportRelationRows FindAll(Predicate<ImportRelationRow> condition)
    {
       // The result is a separate collection from CreateNew holding the same row objects, so edits
       // made through it change the rows in this list too.
       var result = CreateNew();
        foreach(ImportRelationRow row in _innerList)
            if (condition(row))
                result.Add(row);
        return result ;
    }

    public static ImportRelationRows CreateNew()
    {
        // Created by type through ClassFactory and cast back, so Create has to return an
        // ImportRelationRows, or the cast throws.
        return (ImportRelationRows)ClassFactory.Create(typeof(ImportRelationRows));
    }

    public static async Task<ImportRelationRows>
    GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
    {
        return await query.ToImportRelationRowsAsync(cancellationToken);
    }

    public static async Task<ImportRelationRows>
    GetFromIdxSourceAsync(int source, CancellationToken cancellationToken = default)
    {
        // The index supplies the restriction Source = source to the query; IdxTarget below does
        // the same for the Target column.
        return await new IdxSource(source).ToImportRelationRowsAsync(cancellationToken);
    }

    public static async Task<ImportRelationRows>
    GetFromIdxTargetAsync(int target, CancellationToken cancellationToken = default)
    {
        return await new IdxTarget(target).ToImportRelationRowsAsync(cancellationToken);
    }

    public static async Task<ImportRelationRows>
    GetFromReaderAsync(SoDataReader reader, ImportRelationTableInfo tableInfo, CancellationToken cancellationToken = default)
    {
        var result = CreateNew();
        // Reads until ReadAsync returns false, starting at the reader's current position, so rows
        // already consumed are not seen; this method does not close the reader.
        while(await reader.ReadAsync(cancellationToken))
            result.Add(ImportRelationRow.GetFromReader(reader, tableInfo));
        return result;
    }

    public ImportRelationRow this[int index]
    {
        get
        {
            return (ImportRelationRow)this._innerList[index];
        }
    }

    public int Add(ImportRelationRow row)
    {
        return base.Add(row);
    }

    public ImportRelationRows AddRange(System.Collections.Generic.IEnumerable<ImportRelationRow> rows)
    {
        // Adds each row in order and returns this same collection, not a copy, so calls can be
        // chained.
        var result = this;
        foreach (ImportRelationRow row in rows)
            result.Add(row);
        return result;
    }

    public ImportRelationRow AddNew()
    {
        var row = (ImportRelationRow)CreateChild();
        Add(row);
        return row;
    }

    public void Remove(ImportRelationRow row)
    {
        base.Remove(row);
    }

    protected override TableRowBase CreateChild()
    {
        var row = (ImportRelationRow)ClassFactory.Create(typeof(ImportRelationRow));

        // With no index, the row comes back exactly as the factory created it.
        if (this._idx != null)
        {
            // The sentries are detached before the index writes its column value into the row and
            // attached again afterwards, so that assignment runs while the row has no sentries.
            var sentries = RemoveSentriesFrom(row);

            this._idx.UpdateRow(row);
            row.Sentries.Add(sentries);
        }

        return row;
    }

    public ImportRelationRow[] ToArray()
    {
        // Copies into a typed array; the elements are the same row objects as in the list.
        return (ImportRelationRow[]) this._innerList.ToArray(typeof(ImportRelationRow));
    }
    #region Added by Code Generator

    public override string ToString()
    {
        var result = new StringBuilder();
        // Prints the count, then at most the first five rows one per line, then a final "..." line
        // when more exist. Example: seven rows give "7 :", five row lines and "...".
        result.AppendFormat("{0} :", Count);

        for (int i = 0; i < Math.Min(5, Count); i++)
            result.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());

        if (Count > 5)
            result.AppendFormat("{0}...", Environment.NewLine);

        return result.ToString();
    }

    [ExcludeFromCodeCoverage]
    public abstract class ImportRelationRowsIdx : ImportRelationRow.ImportRelationRowIdxBase
    {
        protected ImportRelationRowsIdx(){}
    }

    [ExcludeFromCodeCoverage]
    public sealed class IdxSource : ImportRelationRowsIdx
    {
        // =============================================================
        // FIELDS
        // =============================================================

        private int _source;

        // =============================================================
        // CONSTRUCTORS
        // =============================================================

        public IdxSource(int source) {  this._source = source; }

        // =============================================================
        // PROPERTIES
        // =============================================================

        public int Source
        {
            get { return _source; }
            set
            {
                // Setting Source raises OnIndexChanged, while the constructor writes the field
                // directly and raises nothing.
                _source = value;
                this.OnIndexChanged();
            }
        }

        // =============================================================
        // OVERRIDED METHODS
        // =============================================================
        public override void UpdateRow(TableRowBase baseRow)
        {
            ((ImportRelationRow)baseRow).Source = this.Source;
        }

        protected override Restriction InnerRestriction
        {
            get
            {
                // Built from the current field value each time it is read, so a later Source
                // change shows up in the next query.
                return TableInfo.Source.Equal(S.Parameter(_source));
            }
        }
    }

    [ExcludeFromCodeCoverage]
    public sealed class IdxTarget : ImportRelationRows.ImportRelationRowsIdx
    {
        // =============================================================
        // FIELDS
        // =============================================================

        private int _target;

        // =============================================================
        // CONSTRUCTORS
        // =============================================================

        public IdxTarget(int target) {  this._target = target; }

        // =============================================================
        // PROPERTIES
        // =============================================================

        public int Target
        {
            get { return _target; }
            set
            {
                // As with Source, only the setter notifies; the constructor assigns silently.
                _target = value;
                this.OnIndexChanged();
            }
        }

        // =============================================================
        // OVERRIDED METHODS
        // =============================================================
        public override void UpdateRow(TableRowBase baseRow)
        {
            ((ImportRelationRow)baseRow).Target = this.Target;
        }

        protected override Restriction InnerRestriction
        {
            get
            {
                return TableInfo.Target.Equal(S.Parameter(_target));
            }
        }
    }

    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch : ImportRelationRowsIdx
    {
        public CustomSearch()
        {
            // The OrderBy object is created once here; the property has no setter, so callers add
            // sort terms to this instance rather than replace it.
            _orderBy = PrivateSelect.CreateOrderBy();
        }

        /// <summary>
        /// Writes nothing, so AddNew on a collection bound to a custom search leaves new rows
        /// untouched by the index.
        /// </summary>
        public override void UpdateRow(TableRowBase row)
        {
        }

        protected override Restriction InnerRestriction => _restriction;

        protected override OrderBy InnerOrderBy => _orderBy;

        /// <summary>
        /// Null until a restriction is assigned or combined in through RestrictionAnd or
        /// RestrictionOr.
        /// </summary>
        private Restriction _restriction;
        private OrderBy _orderBy;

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
        /// The first call stores the operand; later calls wrap the existing restriction, so terms
        /// combine left to right: RestrictionAnd(a), RestrictionOr(b), RestrictionAnd(c) gives
        /// a.Or(b).And(c).
        /// </summary>
        public void RestrictionAnd(Restriction rightHandSide)
        {
            if (Restriction == null)
                Restriction = rightHandSide;
            else
                Restriction = Restriction.And(rightHandSide);
        }

        /// <summary>
        /// Same as RestrictionAnd, but joins the new term with Or.
        /// </summary>
        public void RestrictionOr(Restriction rightHandSide)
        {
            if (Restriction == null)
                Restriction = rightHandSide;
            else
                Restriction = Restriction.Or(rightHandSide);
        }
    }
    #endregion
}
