/*
 * A typed collection of Ibdd3roleRow objects, loaded through index objects that describe which
 * rows to fetch. An index supplies the query restriction through InnerRestriction. When the
 * collection makes a new row, the index's UpdateRow writes the index key onto that row. The static
 * GetFrom methods build an index and cast it to Ibdd3roleRows. CustomSearch instead collects a
 * restriction and ordering from the caller before that cast. GetFromReader builds the collection
 * directly from an open reader.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using ZenreTix;
using ZenreTix.CRM;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using LorvoNo.DataDirector.UDT.Data;

namespace LorvoNo.DataDirector.UDT.Rows
{
    public class Ibdd3roleRows : TableRowsBase
    {
        internal Ibdd3roleRows(Ibdd3roleRow.Ibdd3roleRowIdxBase idx) : base(idx) { }
        /// <summary>
        /// This overload loads the rows at once through RowsLoad with the given handler factory.
        /// The one-argument overload only stores the index.
        /// </summary>
        internal Ibdd3roleRows(Ibdd3roleRow.Ibdd3roleRowIdxBase idx, ITableRowLoadHandlerFactory tableRowHandlerFactory)
            : this(idx) { RowsLoad(tableRowHandlerFactory); }

#region Linq-ish
        public void ForEach(Action<Ibdd3roleRow> whatToDo)
        {
            foreach (Ibdd3roleRow theRow in _innerList)
            {
                whatToDo(theRow);
            }
        }
        /// <summary>
        /// Returns the first match in list order, or null when no row matches or the list is empty.
        /// </summary>
        public Ibdd3roleRow Find(Predicate<Ibdd3roleRow> condition)
        {
            foreach (Ibdd3roleRow theRow in _innerList)
            {
                if (condition(theRow))
                    return theRow;
            }
            return null;
        }

        /// <summary>
        /// The result is a fresh collection from CreateNew with no index attached. It holds the
        /// same row objects, not copies, so changing a found row changes it here as well.
        /// </summary>
        public Ibdd3roleRows FindAll(Predicate<Ibdd3roleRow> condition)
        {
            Ibdd3roleRows rowsFound = CreateNew();

            foreach (Ibdd3roleRow theRow in _innerList)
            {
                if (condition(theRow))
                    rowsFound.Add(theRow);
            }

            return rowsFound;
        }

        /// <summary>
        /// Goes through ClassFactory rather than a constructor, and the result is cast, so the
        /// factory must return an Ibdd3roleRows. FindAll and GetFromReader depend on this.
        /// </summary>
        public static new Ibdd3roleRows CreateNew()
        {
            return (Ibdd3roleRows)ClassFactory.Create(typeof(Ibdd3roleRows));
        }
#endregion

#region constructors
        /// <summary>
        /// Set the search's Restriction and OrderBy before calling, since the cast turns the
        /// configured index into the collection.
        /// </summary>
        public static Ibdd3roleRows GetFromCustomSearch(CustomSearch query)
        {
            Ibdd3roleRows retVal = (Ibdd3roleRows)((Ibdd3roleRow.Ibdd3roleRowIdxBase)query);
            return retVal;
        }
        public static Ibdd3roleRows GetFromIdxRegisteredAssociateId(int registeredAssociateId)
        {
            return (Ibdd3roleRows)(Ibdd3roleRow.Ibdd3roleRowIdxBase) new IdxRegisteredAssociateId(registeredAssociateId);
        }
        public static Ibdd3roleRows GetFromIdxUpdatedAssociateId(int updatedAssociateId)
        {
            return (Ibdd3roleRows)(Ibdd3roleRow.Ibdd3roleRowIdxBase) new IdxUpdatedAssociateId(updatedAssociateId);
        }

        /// <summary>
        /// Reads until the reader is exhausted, so the reader is fully consumed afterwards. Each
        /// row is built from the reader's current position with the given table info.
        /// </summary>
        public static Ibdd3roleRows GetFromReader(SoDataReader reader, Ibdd3roleTableInfo tableInfo)
        {
            Ibdd3roleRows retVal = CreateNew();
            while (reader.Read())
            {
                retVal.Add(Ibdd3roleRow.GetFromReader(reader, tableInfo));
            }
            return retVal;
        }

#endregion

        /// <summary>
        /// Hides the base indexer to return the typed row. The cast throws InvalidCastException if
        /// an element of another type was added through the base class.
        /// </summary>
        new public Ibdd3roleRow this[int index]
        {
            get
            {
                return (Ibdd3roleRow)_innerList[index];
            }
        }

        public int Add(Ibdd3roleRow row)
        {
            return Add((TableRowBase)row);
        }

        public Ibdd3roleRows AddRange(IEnumerable<Ibdd3roleRow> rows)
        {
            foreach (var row in rows)
            {
                Add(row);
            }
            return this;
        }

        /// <summary>
        /// The row comes from CreateChild, so it already carries the index key before it is added.
        /// </summary>
        public Ibdd3roleRow AddNew()
        {
            Ibdd3roleRow newRow = (Ibdd3roleRow)CreateChild();
            Add(newRow);
            return newRow;
        }

        public void Remove(Ibdd3roleRow row)
        {
            Remove((TableRowBase)row);
        }

        /// <summary>
        /// With an index present, the key is copied onto the new row. For example, rows loaded by
        /// IdxRegisteredAssociateId(7) produce new rows with RegisteredAssociateId 7. Without an
        /// index, the new row keeps its defaults.
        /// </summary>
        protected override TableRowBase CreateChild()
        {
            Ibdd3roleRow newRow = (Ibdd3roleRow)ClassFactory.Create(typeof(Ibdd3roleRow));

            if (_idx != null)
            {
                _idx.UpdateRow(newRow);
            }

            return newRow;
        }

        /// <summary>
        /// ArrayList.ToArray(Type) throws InvalidCastException if any element is not an
        /// Ibdd3roleRow.
        /// </summary>
        public Ibdd3roleRow[] ToArray()
        {
            return (Ibdd3roleRow[])_innerList.ToArray(typeof(Ibdd3roleRow));
        }

        /// <summary>
        /// Prints the count, then at most the first five rows on separate lines. For example, eight
        /// rows give "8 :", five row lines, and a final "..." line.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendFormat("{0} :", Count);
            for (int i = 0; i < Math.Min(5, Count); i++)
            {
                sb.AppendFormat("{0}{1}", Environment.NewLine, this[i]);
            }
            if (Count > 5)
                sb.AppendFormat("{0}...", Environment.NewLine);

            return sb.ToString();
        }

        #region Indexes
public abstract class Ibdd3roleRowsIdx : Ibdd3roleRow.Ibdd3roleRowIdxBase
{
    protected Ibdd3roleRowsIdx() { }
}

public sealed class IdxRegisteredAssociateId : Ibdd3roleRowsIdx
{
    private int _registeredAssociateId;
    public IdxRegisteredAssociateId(int registeredAssociateId)
    {
        _registeredAssociateId = registeredAssociateId;
    }

    public int RegisteredAssociateId
    {
        get
        {
            return _registeredAssociateId;
        }

        set
        {
            _registeredAssociateId = value;
            // Setting the key raises OnIndexChanged so the base index can react to the new value.
            // The constructor assigns the field directly and raises nothing.
            OnIndexChanged();
        }
    }

    public override void UpdateRow(TableRowBase baseRow)
    {
        Ibdd3roleRow row = (Ibdd3roleRow)baseRow;
        row.RegisteredAssociateId = _registeredAssociateId;
    }

    protected override Restriction InnerRestriction
    {
        get
        {
            Restriction retVal = null;
                // Matches rows whose RegisteredAssociateId equals the stored key, passed as a
                // query parameter.
                retVal = TableInfo.RegisteredAssociateId.Equal(
                            S.Parameter(_registeredAssociateId));
            return retVal;
        }
    }
}

public sealed class IdxUpdatedAssociateId : Ibdd3roleRowsIdx
{
    private int _updatedAssociateId;
    public IdxUpdatedAssociateId(int updatedAssociateId)
    {
        _updatedAssociateId = updatedAssociateId;
    }

    public int UpdatedAssociateId
    {
        get
        {
            return _updatedAssociateId;
        }

        set
        {
            _updatedAssociateId = value;
            OnIndexChanged();
        }
    }

    /// <summary>
    /// Gives new rows created under this index the same UpdatedAssociateId as the key.
    /// </summary>
    public override void UpdateRow(TableRowBase baseRow)
    {
        Ibdd3roleRow row = (Ibdd3roleRow)baseRow;
        row.UpdatedAssociateId = _updatedAssociateId;
    }

    protected override Restriction InnerRestriction
    {
        get
        {
            Restriction retVal = null;
                // Matches rows whose UpdatedAssociateId equals the stored key, passed as a
                // parameter.
                retVal = TableInfo.UpdatedAssociateId.Equal(
                            S.Parameter(_updatedAssociateId));
            return retVal;
        }
    }
}
    public sealed class CustomSearch : Ibdd3roleRowsIdx
    {
        /// <summary>
        /// Stays null until Restriction is set or RestrictionAnd or RestrictionOr is called.
        /// </summary>
        private Restriction _restriction;
        private OrderBy _orderBy;
        public CustomSearch()
        {
            // The OrderBy is created once here and has no setter. Callers change ordering by
            // modifying the object that the OrderBy property returns.
            _orderBy = PrivateSelect.CreateOrderBy();
        }
        /// <summary>
        /// Rows created under a custom search get no values copied onto them.
        /// </summary>
        public override void UpdateRow(TableRowBase row)
        {
            // not used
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

        /// <summary>
        /// The first call stores the restriction as given. Later calls combine it with the existing
        /// one, keeping the existing restriction as the left-hand side.
        /// </summary>
        public void RestrictionAnd(Restriction rightHandSide)
        {
            if (_restriction == null)
                _restriction = rightHandSide;
            else
                _restriction = _restriction.And(rightHandSide);
        }
        /// <summary>
        /// Works like RestrictionAnd but combines with Or. Mixed calls chain in call order, each
        /// one building on the result of the previous call.
        /// </summary>
        public void RestrictionOr(Restriction rightHandSide)
        {
            if (_restriction == null)
                _restriction = rightHandSide;
            else
                _restriction = _restriction.Or(rightHandSide);
        }
    }
#endregion
    }
}
