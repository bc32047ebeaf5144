/*
 * Holds a typed list of ExtraTablesResultRow objects and loads it by login id, by extra table, by
 * a custom restriction, or straight from a data reader. Each loading path is described by an index
 * object (IdxLoginId, IdxExtraTable or CustomSearch) that provides the SQL restriction for the
 * query. When a collection is built with such an index, rows created by AddNew get the index's key
 * value stamped into them through UpdateRow. All storage sits in the base class's _innerList, and
 * the typed members here cast its items to ExtraTablesResultRow.
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Rows;

/// <summary>
/// A collection of ExtraTablesResultRow
/// </summary>
[ExcludeFromCodeCoverage]
public class ExtraTablesResultRows : TableRowsBase
{
    #region "Constructors and factory methods - CreateNew(), Get()"


    /// <summary>
    /// The index passed here is kept as _idx, which CreateChild later uses to fill key fields on
    /// new rows.
    /// </summary>
    internal ExtraTablesResultRows(ExtraTablesResultRow.ExtraTablesResultRowIdxBase idx)
        : base(idx)
    { }

    public void ForEach(Action<ExtraTablesResultRow> whatToDo)
    {
        foreach (var item in _innerList)
        {
            whatToDo((ExtraTablesResultRow)item);
        }
    }

    /// <summary>
    /// Iterates through the collection until a predicate returns true.
    /// Returns null if predicate never returns true.
    /// </summary>
    /// <param name="condition"></param>
    /// <returns></returns>
    public ExtraTablesResultRow Find(Predicate<ExtraTablesResultRow> condition)
    {
        foreach (ExtraTablesResultRow row in _innerList)
        {
            if (condition(row))
                return row;
        }
        return null;
    }

    /// <summary>
    /// Returns a new collection from CreateNew holding the same row objects that match, in list
    /// order; an empty collection is returned when nothing matches.
    /// </summary>
    public ExtraTablesResultRows FindAll(Predicate<ExtraTablesResultRow> condition)
    {
        var list = CreateNew();

        foreach (ExtraTablesResultRow row in _innerList)
        {
            if (condition(row))
                list.Add(row);
        }

        return list;
    }

    /// <summary>
    /// Instances are made through ClassFactory instead of the constructor, so the type it returns
    /// for ExtraTablesResultRows is the one callers get.
    /// </summary>
    public static ExtraTablesResultRows CreateNew()
    {
        return (ExtraTablesResultRows)ClassFactory.Create(typeof(ExtraTablesResultRows));
    }

    /// <summary>
    /// Gets the rows matching a custom search
    /// </summary>
    /// <param name="query"></param>
    /// <returns></returns>
    public static async Task<ExtraTablesResultRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
    {
        return await query.ToExtraTablesResultRowsAsync(cancellationToken);
    }

    /// <summary>
    /// The login id becomes an IdxLoginId whose restriction is LoginId equal to that value.
    /// </summary>
    public static async Task<ExtraTablesResultRows> GetFromIdxLoginIdAsync(int loginId, CancellationToken cancellationToken = default)
    {
        var index = new IdxLoginId(loginId);
        return await index.ToExtraTablesResultRowsAsync(cancellationToken);
    }

    public static async Task<ExtraTablesResultRows> GetFromIdxExtraTableAsync(int extraTable, CancellationToken cancellationToken = default)
    {
        var index = new IdxExtraTable(extraTable);
        return await index.ToExtraTablesResultRowsAsync(cancellationToken);
    }

    /// <summary>
    /// Reads until ReadAsync returns false and builds one row per record; a reader with no
    /// remaining records gives an empty collection.
    /// </summary>
    public static async Task<ExtraTablesResultRows> GetFromReaderAsync(SoDataReader reader, ExtraTablesResultTableInfo tableInfo, CancellationToken cancellationToken = default)
    {
        var result = CreateNew();

        while (await reader.ReadAsync(cancellationToken))
        {
            result.Add(ExtraTablesResultRow.GetFromReader(reader, tableInfo));
        }

        return result;
    }

    #endregion

    #region "Array/IEnumerable methods"

    /// <summary>
    /// Gets the row at the specified index
    /// </summary>
    /// <param name="index"></param>
    /// <returns></returns>
    public new ExtraTablesResultRow this[int index] => (ExtraTablesResultRow)((IList)_innerList)[index];

    /// <summary>
    /// Adds the specified row to the collection.
    /// </summary>
    /// <param name="row"></param>
    public int Add(ExtraTablesResultRow row)
    {
        return base.Add(row);
    }

    /// <summary>
    /// Adds the specified rows to the collection.
    /// </summary>
    /// <param name="rows"></param>
    /// <returns> Returns rows </returns>
    public ExtraTablesResultRows AddRange(System.Collections.Generic.IEnumerable<ExtraTablesResultRow> rows)
    {
        // Returns this collection so calls can be chained; each row goes through base.Add as Add
        // does.
        foreach (var newRow in rows)
            base.Add(newRow);
        return this;
    }

    /// <summary>
    /// Creates and adds a new row.
    /// </summary>
    /// <returns>reference to created row</returns>
    public ExtraTablesResultRow AddNew()
    {
        // CreateChild fills the index key before the row is added, so the new row already carries
        // the login id or extra table that the collection was loaded by.
        var obj = (ExtraTablesResultRow)CreateChild();
        base.Add(obj);
        return obj;
    }

    public new void Remove(ExtraTablesResultRow row)
    {
        base.Remove(row);
    }

    /// <summary>
    /// Makes a row through ClassFactory and, when an index is set, lets it write its key value into
    /// that row.
    /// </summary>
    protected override TableRowBase CreateChild()
    {
        var obj = (ExtraTablesResultRow)ClassFactory.Create(typeof(ExtraTablesResultRow));

        if (_idx != null)
        {
            // The row's sentries are taken off while the index writes its key field and are added
            // back straight afterwards.
            SentryCollection sentries = RemoveSentriesFrom(obj);
            _idx.UpdateRow(obj);
            obj.Sentries.Add(sentries);
        }

        return obj;
    }

    #endregion

    /// <summary>
    /// Copies the list into a new typed array; changing the array does not change the collection.
    /// </summary>
    public ExtraTablesResultRow[] ToArray()
    {
        return (ExtraTablesResultRow[])_innerList.ToArray(typeof(ExtraTablesResultRow));
    }

    /// <summary>
    /// Shows the count followed by at most the first five rows, one per line: a collection of 7
    /// rows prints "7 :", five row lines and a closing "..." line.
    /// </summary>
    public override string ToString()
    {
        var sb = new StringBuilder();
        sb.AppendFormat("{0} :", Count);
        for (int i = 0; i < Math.Min(5, Count); i++)
        {
            sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
        }
        if (Count > 5)
            sb.AppendFormat("{0}...", Environment.NewLine);
        return sb.ToString();
    }
    /// <summary>
    /// Common base for the index types in this file, so each of them can serve both to query rows
    /// and to stamp new rows.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public abstract class ExtraTablesResultRowsIdx : ExtraTablesResultRow.ExtraTablesResultRowIdxBase
    {
        protected ExtraTablesResultRowsIdx()
        {
        }
    }
    /// <summary>
    /// Selects rows by login id, and gives new rows that login id.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class IdxLoginId : ExtraTablesResultRowsIdx
    {
        private int _loginId;

        public IdxLoginId(int loginId)
        {
            _loginId = loginId;
        }

        public int LoginId
        {
            get { return _loginId; }
            // Unlike the constructor, the setter calls OnIndexChanged, so only later changes raise
            // it.
            set { _loginId = value; OnIndexChanged(); }
        }

        public override void UpdateRow(TableRowBase baseRow)
        {
            ((ExtraTablesResultRow)baseRow).LoginId = _loginId;
        }

        /// <summary>
        /// Compares against a parameter, so the login id is sent as a value and not written into
        /// the SQL text.
        /// </summary>
        protected override Restriction InnerRestriction => TableInfo.LoginId.Equal(S.Parameter(_loginId));
    }
    [ExcludeFromCodeCoverage]
    public sealed class IdxExtraTable : ExtraTablesResultRowsIdx
    {
        private int _extraTable;

        public IdxExtraTable(int extraTable)
        {
            _extraTable = extraTable;
        }

        public int ExtraTable
        {
            get { return _extraTable; }
            set { _extraTable = value; OnIndexChanged(); }
        }

        public override void UpdateRow(TableRowBase baseRow)
        {
            ((ExtraTablesResultRow)baseRow).ExtraTable = _extraTable;
        }

        protected override Restriction InnerRestriction => TableInfo.ExtraTable.Equal(S.Parameter(_extraTable));
    }
    /// <summary>
    /// Free-form query index: callers build the restriction and ordering themselves.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch : ExtraTablesResultRowsIdx
    {
        Restriction _restriction;
        /// <summary>
        /// Only a getter is exposed for the ordering, so callers change this one OrderBy object in
        /// place instead of replacing it.
        /// </summary>
        OrderBy _orderBy = PrivateSelect.CreateOrderBy();

        public CustomSearch()
        {
        }

        /// <summary>
        /// Has no key to copy, so rows added through AddNew on a custom-search collection keep
        /// their default field values.
        /// </summary>
        public override void UpdateRow(TableRowBase row)
        {
        }

        protected override Restriction InnerRestriction => _restriction;

        protected override OrderBy InnerOrderBy => _orderBy;

        public Restriction Restriction
        {
            get { return _restriction; }
            set { _restriction = value; }
        }

        public OrderBy OrderBy => _orderBy;

        /// <summary>
        /// The first call sets the restriction as it is; later calls combine it, so calling with A,
        /// then B, then C gives (A and B) and C. RestrictionOr works the same way with Or.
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
