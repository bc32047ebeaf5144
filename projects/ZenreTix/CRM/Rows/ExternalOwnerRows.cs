using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows;

/// <summary>
/// List of ExternalOwnerRow objects.
/// </summary>
[ExcludeFromCodeCoverage]
public class ExternalOwnerRows : TableRowsBase
{
    /// <summary>
    /// Internal constructor to prevent building in user code
    /// </summary>
    /// <param name="idx"></param>
    internal ExternalOwnerRows(ExternalOwnerRow.ExternalOwnerRowIdxBase idx)
        : base(idx)
    { }

    /// <summary>
    /// Calls back your function for each item in the list.
    /// </summary>
    /// <param name="whatToDo"></param>
    public void ForEach(Action<ExternalOwnerRow> whatToDo)
    {
        foreach (ExternalOwnerRow row in _innerList)
        {
            whatToDo(row);
        }
    }

    /// <summary>
    /// Find first item to satisfy condition.
    /// </summary>
    /// <param name="condition">Condition to satisfy.</param>
    /// <returns>First item to satisfy condition, null if no such row exists.</returns>
    public ExternalOwnerRow Find(Predicate<ExternalOwnerRow> condition)
    {
        foreach (ExternalOwnerRow row in _innerList)
        {
            // Returns on the first match, so later matching rows are never passed to the
            // condition.
            if (condition(row)) { return row; }
        }
        return null;
    }

    /// <summary>
    /// Finds all rows to satisfy condition.
    /// </summary>
    /// <param name="condition">Condition to match.</param>
    /// <returns>New sub set of rows that matches condition.</returns>
    public ExternalOwnerRows FindAll(Predicate<ExternalOwnerRow> condition)
    {
        // Built through the factory so the result has the same type a plain CreateNew gives; it
        // starts with no index, and the rows are shared with this list, not copied.
        ExternalOwnerRows results = CreateNew();
        foreach (ExternalOwnerRow row in _innerList)
        {
            if (condition(row)) { results.Add(row); }
        }
        return results;
    }

    /// <summary>
    /// Creates a new (empty) list, through the dependency class factory.
    /// </summary>
    /// <returns>An empty one.</returns>
    public static ExternalOwnerRows CreateNew()
    {
        return (ExternalOwnerRows)ClassFactory.Create(typeof(ExternalOwnerRows));
    }

    /// <summary>
    /// Retrieves a list of ExternalOwnerRow from a custom search query.
    /// </summary>
    /// <param name="query">Custom search query, created with CustomSearch class.</param>
    /// <param name="cancellationToken">Cancellation token if this function takes too long.</param>
    /// <returns>Task that contains the list of ExternalOwnerRow to be awaited.</returns>
    public static async Task<ExternalOwnerRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
    {
        return await query.ToExternalOwnerRowsAsync(cancellationToken);
    }

    /// <summary>
    /// Retrieves a list of ExternalOwnerRow from non-unique Owner.
    /// </summary>
    /// <param name="owner">non-unique Owner.</param>
    /// <param name="cancellationToken">Cancellation token if this function takes too long.</param>
    /// <returns>Task that contains the list of ExternalOwnerRow to be awaited.</returns>
    public static async Task<ExternalOwnerRows> GetFromIdxOwnerAsync(ExternalOwner owner, CancellationToken cancellationToken = default)
    {
        return await new IdxOwner(owner).ToExternalOwnerRowsAsync(cancellationToken);
    }

    /// <summary>
    /// Retrieves a list of ExternalOwnerRow from non-unique existing value of SourceKey.
    /// </summary>
    /// <param name="sourceKey">non-unique existing value of SourceKey.</param>
    /// <param name="cancellationToken">Cancellation token if this function takes too long.</param>
    /// <returns>Task that contains the list of ExternalOwnerRow to be awaited.</returns>
    public static async Task<ExternalOwnerRows> GetFromIdxSourceKeyAsync(string sourceKey, CancellationToken cancellationToken = default)
    {
        return await new IdxSourceKey(sourceKey).ToExternalOwnerRowsAsync(cancellationToken);
    }

    /// <summary>
    /// Reads all remaining rows from the reader into a new list.
    /// </summary>
    /// <param name="reader">Reader positioned before the first row to read.</param>
    /// <param name="tableInfo">Table info describing the columns in the reader.</param>
    /// <param name="cancellationToken">Cancellation token if this function takes too long.</param>
    /// <returns>Task that contains the list of ExternalOwnerRow to be awaited.</returns>
    public static async Task<ExternalOwnerRows> GetFromReaderAsync(SoDataReader reader, ExternalOwnerTableInfo tableInfo, CancellationToken cancellationToken = default)
    {
        ExternalOwnerRows result = CreateNew();
        // Reads until the reader is exhausted; an empty reader gives an empty list, not null.
        while (await reader.ReadAsync(cancellationToken))
        {
            result.Add(ExternalOwnerRow.GetFromReader(reader, tableInfo));
        }
        return result;
    }

    /// <summary>
    /// Get a specific row.
    /// </summary>
    public ExternalOwnerRow this[int index]
    {
        get { return (ExternalOwnerRow)_innerList[index]; }
    }

    /// <summary>
    /// Adds the provided row into the list.
    /// </summary>
    /// <param name="row">Row to add.</param>
    /// <returns></returns>
    public new int Add(ExternalOwnerRow row)
    {
        return base.Add(row);
    }

    /// <summary>
    /// Adds all rows from the provided collection into the list.
    /// </summary>
    /// <param name="rows">List of rows to add.</param>
    /// <returns>Returns self so command can be chained.</returns>
    public ExternalOwnerRows AddRange(System.Collections.Generic.IEnumerable<ExternalOwnerRow> rows)
    {
        // Goes through base.Add for each row one by one; a null collection throws before any row
        // is added.
        foreach (ExternalOwnerRow row in rows)
        {
            base.Add(row);
        }
        return this;
    }

    /// <summary>
    /// Adds a row into the list, and returns it for futher stuffing. The row will be inserted
    /// into the Database on next TableRows.Save.
    /// </summary>
    /// <returns>Row added.</returns>
    public ExternalOwnerRow AddNew()
    {
        // Created through CreateChild so the row gets this list's index values, such as Owner,
        // before it is added.
        ExternalOwnerRow row = (ExternalOwnerRow)CreateChild();
        base.Add(row);
        return row;
    }

    /// <summary>
    /// Removes a row from the list.
    /// </summary>
    /// <param name="row">Row to remove.</param>
    public void Remove(ExternalOwnerRow row)
    {
        base.Remove(row);
    }

    /// <summary>
    /// Used internally. Called from base class TableRows.
    /// Please use <see cref="AddNew"/>
    /// </summary>
    /// <returns></returns>
    protected override TableRowBase CreateChild()
    {
        ExternalOwnerRow row = (ExternalOwnerRow)ClassFactory.Create(typeof(ExternalOwnerRow));
        // Without an index the new row is returned with whatever defaults the factory gives it;
        // with one, it is pre-filled so it belongs to the loaded set.
        if (_idx != null)
        {
            // The factory-built row may already carry sentries; they are detached while the index
            // stamps its key values onto the row and reattached afterwards, so setting those
            // fields does not run through them.
            SentryCollection sentries = RemoveSentriesFrom(row);
            _idx.UpdateRow(row);
            row.Sentries.Add(sentries);
        }
        return row;
    }

    /// <summary>
    /// Converts the ExternalOwnerRows object into an array of ExternalOwnerRow objects.
    /// </summary>
    /// <returns>The array with ExternalOwnerRow objects.</returns>
    public ExternalOwnerRow[] ToArray()
    {
        // Fails with a cast error if the inner list holds anything but ExternalOwnerRow objects.
        return (ExternalOwnerRow[])_innerList.ToArray(typeof(ExternalOwnerRow));
    }

    /// <summary>
    /// Returns a string representing this ExternalOwnerRows
    /// </summary>
    /// <returns>String</returns>
    public override string ToString()
    {
        System.Text.StringBuilder output = new();
        output.AppendFormat("{0} :", Count);

        // Lists at most the first five rows after the count, so the text stays short for large
        // lists; Count 8 gives the count, five rows and a "..." line.
        for (int i = 0; i < Math.Min(5, Count); i++)
        {
            output.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
        }

        // The ellipsis appears only when rows were left out, that is from the sixth row on.
        if (Count > 5)
        {
            output.AppendFormat("{0}...", Environment.NewLine);
        }

        return output.ToString();
    }

    #region ExternalOwnerRowsIdx class
    [ExcludeFromCodeCoverage]
    public abstract class ExternalOwnerRowsIdx : ExternalOwnerRow.ExternalOwnerRowIdxBase
    {
    }
    #endregion

    #region IdxOwner class
    [ExcludeFromCodeCoverage]
    public sealed class IdxOwner : ExternalOwnerRowsIdx
    {
        ExternalOwner _owner;

        public IdxOwner(ExternalOwner owner)
        {
            _owner = owner;
        }

        public ExternalOwner Owner
        {
            get
            {
                return _owner;
            }
            set
            {
                _owner = value;
                // Notifies the base index that the key changed, so anything depending on it can
                // react; the field is set first so the new value is seen.
                OnIndexChanged();
            }
        }

        public override void UpdateRow(TableRowBase baseRow)
        {
            ExternalOwnerRow row = (ExternalOwnerRow)baseRow;
            row.Owner = _owner;
        }

        protected override Restriction InnerRestriction
        {
            get
            {
                return TableInfo.Owner.Equal(S.Parameter(_owner));
            }
        }
    }
    #endregion


    #region IdxSourceKey class
    [ExcludeFromCodeCoverage]
    public sealed class IdxSourceKey : ExternalOwnerRowsIdx
    {
        string _sourceKey;
        /// <summary>
        /// Left at the enum default by the one-argument constructor; InnerRestriction sends every
        /// type but BeginsWith, EndsWith and Contains down its equality branch.
        /// </summary>
        StringSearchType _sourceKeySearchType;

        public IdxSourceKey(string sourceKey)
        {
            _sourceKey = sourceKey;
        }
        public IdxSourceKey(string sourceKey, StringSearchType sourceKeySearchType)
        {
            _sourceKey = sourceKey;
            _sourceKeySearchType = sourceKeySearchType;
        }

        public string SourceKey
        {
            get
            {
                return _sourceKey;
            }
            set
            {
                // Set before raising the change notice, as for Owner.
                _sourceKey = value;
                OnIndexChanged();
            }
        }

        public override void UpdateRow(TableRowBase baseRow)
        {
            ExternalOwnerRow row = (ExternalOwnerRow)baseRow;
            // Only an exact search gives one definite key to copy; a begins-with, ends-with or
            // contains pattern does not, so the row's SourceKey is left unchanged.
            if (_sourceKeySearchType == StringSearchType.Exact)
            {
                row.SourceKey = _sourceKey;
            }
        }

        protected override Restriction InnerRestriction
        {
            get
            {
                Restriction restriction = null;
                switch(_sourceKeySearchType)
                {
                    case StringSearchType.BeginsWith:
                        // Example: key "ABC" becomes "ABC%", matching "ABC1" and "ABC", but not
                        // "XABC".
                        restriction = TableInfo.SourceKey.Like(S.Parameter(_sourceKey + "%"));
                        break;
                    case StringSearchType.EndsWith:
                        restriction = TableInfo.SourceKey.Like(S.Parameter("%" + _sourceKey));
                        break;
                    case StringSearchType.Contains:
                        // Example: key "ABC" becomes "%ABC%", matching any SourceKey with "ABC"
                        // anywhere in it.
                        restriction = TableInfo.SourceKey.Like(S.Parameter("%" + _sourceKey + "%"));
                        break;
                    default:
                        // Exact search compares for equality with the key as given, so any % or _
                        // inside the key matches only itself.
                        restriction = TableInfo.SourceKey.Equal(S.Parameter(_sourceKey));
                        break;
                }
                
                return restriction;
            }
        }
    }
    #endregion

    #region CustomSearch class
    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch : ExternalOwnerRowsIdx
    {
        Restriction _restriction;

        OrderBy _orderBy;
        
        public CustomSearch()
        {
            // The order-by is created once here and only exposed through a getter; callers add
            // sort terms to this object instead of replacing it.
            _orderBy = PrivateSelect.CreateOrderBy();
        }
        
        /// <summary>
        /// A custom search has no single key to copy onto a new row, so rows are left as created.
        /// </summary>
        public override void UpdateRow(TableRowBase row)
        {
        }
        
        protected override Restriction InnerRestriction
        {
            get
            {
                return _restriction;
            }
        }
        
        protected override OrderBy InnerOrderBy
        {
            get
            {
                return _orderBy;
            }
        }
        
        public Restriction Restriction
        {
            get
            {
                return _restriction;
            }
            set
            {
                _restriction = value;
            }
        }
        
        public OrderBy OrderBy
        {
            get
            {
                return _orderBy;
            }
        }

        public void RestrictionAnd(Restriction rightHandSide)
        {
            // The first condition added becomes the whole restriction, since there is nothing yet
            // to combine it with.
            if (_restriction == null)
            {
                _restriction = rightHandSide;
                return;
            }
            // Each call wraps the restriction built so far, so mixing And and Or groups conditions
            // in the order they were added: a, Or b, And c gives (a or b) and c.
            _restriction = _restriction.And(rightHandSide);
        }

        public void RestrictionOr(Restriction rightHandSide)
        {
            if (_restriction == null)
            {
                _restriction = rightHandSide;
                return;
            }
            _restriction = _restriction.Or(rightHandSide);
        }
    }
    #endregion
}
