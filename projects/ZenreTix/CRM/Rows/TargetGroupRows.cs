namespace ZenreTix.CRM.Rows;

using System;
using System.Text;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using System.Linq;
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Data;
using ZenreTix.Factory;
using System.Threading;
using ZenreTix;



[ExcludeFromCodeCoverage]
public class TargetGroupRows : TableRowsBase
{

    internal TargetGroupRows(TargetGroupRow.TargetGroupRowIdxBase idx) : base (idx)
    {
    }

    #region Index classes

    /// <summary>
    /// Base TableIndex class for TargetGroupRows
    /// </summary>
    [ExcludeFromCodeCoverage]
    public abstract class TargetGroupRowsIdx : TargetGroupRow.TargetGroupRowIdxBase
    {
            /// <summary>
            /// Creates an index with no restriction and no ordering of its own; derived classes
            /// supply both.
            /// </summary>
            protected TargetGroupRowsIdx() :
            base()
            {
            }
    }
    /// <summary>
    /// TableIndex class with a custom restriction and ordering
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch : TargetGroupRowsIdx
    {
        #region Private fields

        private Restriction _restriction;
        private OrderBy _orderBy;

        #endregion // Private fields

        #region public methods

        public CustomSearch()
        {
           // The ordering object is created up front so callers can add sort columns through
           // OrderBy without a null check; the restriction stays null until set.
           _orderBy = PrivateSelect.CreateOrderBy();
        }

        /// <summary>
        /// A custom search imposes no field values on new rows, so rows created through this index
        /// are left unchanged.
        /// </summary>
        public override void UpdateRow(TableRowBase row)
        {
        }

        #endregion // public methods

        #region Index Infrastructure

        protected override Restriction InnerRestriction
        {
            get { return _restriction; }
        }

        protected override OrderBy InnerOrderBy
        {
            get { return _orderBy; }
        }

        #endregion // Index Infrastructure

        #region Public properties
        public Restriction Restriction
        {
            get { return _restriction; }
            set { _restriction = value; }
        }
        public OrderBy OrderBy
        {
            get { return _orderBy; }
        }

        #endregion

        #region Public methods to restrict the query

        /// <summary>
        /// And the restriction with another
        /// </summary>
        public void RestrictionAnd(Restriction rightHandSide)
        {
            // A null restriction means no restriction yet, so the first one is taken as is rather
            // than combined with null.
            if (_restriction == null)
            {
                _restriction = rightHandSide;
                return;
            }
            _restriction = _restriction.And(rightHandSide);
        }

        /// <summary>
        /// Or the restriction with another
        /// </summary>
        public void RestrictionOr(Restriction rightHandSide)
        {
            // Same null rule as RestrictionAnd: the first restriction is stored directly.
            if (_restriction == null)
            {
                _restriction = rightHandSide;
                return;
            }
            _restriction = _restriction.Or(rightHandSide);
        }
        #endregion // Public methods to restrict the query
    }
    #endregion // Index classes

    public void ForEach(Action<TargetGroupRow> whatToDo)
    {
        foreach (TargetGroupRow item in this._innerList)
        {
            whatToDo.Invoke(item);
        }
    }

    /// <summary>
    /// Returns the first matching row in list order, or null when no row matches or the collection
    /// is empty.
    /// </summary>
    public TargetGroupRow? Find(Predicate<TargetGroupRow> condition)
    {
        foreach (TargetGroupRow item in this._innerList)
        {
            if (condition.Invoke(item))
                return item;
        }
        return null;
    }

    public TargetGroupRows FindAll(Predicate<TargetGroupRow> condition)
    {
         // The result is a new collection that shares the same row objects, so changes to a found
         // row show in both collections.
         ZenreTix.CRM.Rows.TargetGroupRows result = TargetGroupRows.CreateNew();
        foreach (TargetGroupRow item in this._innerList)
        {
            if (condition.Invoke(item))
                result.Add(item);
        }
        return result;
    }

    /// <summary>
    /// <para>Create a new instance of TargetGroupRows.</para>
    /// </summary>
    public static new TargetGroupRows CreateNew()
    {
        return (TargetGroupRows)ClassFactory.Create(typeof(TargetGroupRows));
    }

    /// <summary>
    /// <para>Method to populate TargetGroupRows using a predefined query.</para>
    /// </summary>
    /// <param name="query">Predefined query to use. Create a new CustomSearch object and set the fields in that class.</param>
    public static async Task<TargetGroupRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
    {
        return await query.ToTargetGroupRowsAsync(cancellationToken);
    }
    /// <summary>
    /// <para>Static method to create and populate TargetGroupRows object from a SoDataReader object.</para>
    /// </summary>
    /// <param name="reader">SoDataReader object. This is typically a result of calling the Read() method on a SoTableInfo object.</param>
    public static async Task<TargetGroupRows> GetFromReaderAsync(SoDataReader reader, TargetGroupTableInfo tableInfo, CancellationToken cancellationToken = default)
    {
        TargetGroupRows result = CreateNew();
        // Reads until the reader is exhausted; an empty reader gives an empty collection, not
        // null.
        while (await reader.ReadAsync(cancellationToken))
        {
            result.Add(CRM.Rows.TargetGroupRow.GetFromReader(reader, tableInfo));
        }

        return result;
    }

    #region Indexers

    /// <summary>
    /// <para>Indexer to get a row at a specific index.</para>
    /// </summary>
    public TargetGroupRow this[int index]
    {
        get
        {
            return (TargetGroupRow)this._innerList[index];
        }
    }

    #endregion

    /// <summary>
    /// <para>Add a TargetGroupRow object to this collection.</para>
    /// </summary>
    /// <param name="row">TargetGroupRow to add.</param>
    public int Add(TargetGroupRow row)
    {
        return base.Add(row);
    }

    /// <summary>
    /// Add all rows from a collection to this TargetGroupRows
    /// </summary>
    public TargetGroupRows AddRange(IEnumerable<TargetGroupRow> rows)
    {
        foreach (TargetGroupRow row in rows)
            base.Add(row);

        return this;
    }

    /// <summary>
    /// <para>Creates a new TargetGroupRow object, automatically sets it up and adds it to this collection.</para>
    /// </summary>
    public TargetGroupRow AddNew()
    {
        TargetGroupRow row = (TargetGroupRow)this.CreateChild();
        base.Add(row);
        return row;
    }

    /// <summary>
    /// <para>Remove a TargetGroupRow object from this collection.</para>
    /// </summary>
    /// <param name="row">TargetGroupRow to remove.</param>
    public void Remove(TargetGroupRow row)
    {
        base.Remove(row);
    }

    protected override TableRowBase CreateChild()
    {
        TargetGroupRow row = (TargetGroupRow)ClassFactory.Create(typeof(TargetGroupRow));

        // When the collection belongs to an index, the row's own sentries are taken off while the
        // index sets its field values, then added back, so those values are applied without going
        // through the row's sentries.
        if (_idx != null)
        {
            SentryCollection ParentSentryCollection = RemoveSentriesFrom(row);
            _idx.UpdateRow(row);
            row.Sentries.Add(ParentSentryCollection);
        }

        return row;
    }

    #region ToArray

    /// <summary>
    /// <para>Return an TargetGroupRows as an array of TargetGroupRow objects.</para>
    /// </summary>
    public TargetGroupRow[] ToArray()
    {
        return (TargetGroupRow[])this._innerList.ToArray(typeof(TargetGroupRow));
    }

    #endregion

    /// <summary>
    /// <para>Demonstrate this collection as a string.</para>
    /// </summary>
    public override string ToString()
    {
        System.Text.StringBuilder sb = new System.Text.StringBuilder();

        sb.AppendFormat("{0} :", this.Count);
        // Shows at most the first five rows, then an ellipsis line when there are more, e.g. a
        // count of 8 prints 8 rows counted, 5 listed, then "...".
        for (int i = 0; i < Math.Min(5, this.Count); i++)
        {
            sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
        } 
        if (this.Count > 5)
        {
            sb.AppendFormat("{0}...", Environment.NewLine);
        }
        return sb.ToString();
    }
}
