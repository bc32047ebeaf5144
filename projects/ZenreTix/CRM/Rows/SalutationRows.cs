using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using System.ComponentModel;

using ZenreTix.Notification;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.Database;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Services;
using ZenreTix.ExtensionMethods.Strings;
using ZenreTix.CRM.Logic;
using ZenreTix.CRM.Globalization;
using System.Threading;

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public class SalutationRows : TableRowsBase
{
    #region Constructors

    // Constructor internal, only to be called from SalutationRow
    internal SalutationRows(SalutationRow.SalutationRowIdxBase idx)
        : base(idx)
    {
    }

    #endregion
    // Methods supporting syntax = "ForEach"

    /// <summary>
    /// Performs the specified action on each element of the list.
    /// </summary>
    /// <param name="whatToDo">Action to be performed on each element of the list</param>
    public void ForEach(Action<SalutationRow> whatToDo)
    {
        // The action is run in list order; it should not add rows to or remove rows from this
        // collection while the loop runs.
        foreach (SalutationRow el in _innerList)
        {
            whatToDo(el);
        }
    }

    /// <summary>
    /// Searches for an element that matches the conditions defined by the specified predicate,
    /// and returns the first occurrence within the entire list.
    /// </summary>
    /// <param name="condition">Predicate that defines the conditions
    ///		of the element to search for</param>
    public SalutationRow Find(Predicate<SalutationRow> condition)
    {
        // Returns the first match in list order, or null when nothing matches or the list is
        // empty.
        foreach (SalutationRow el in _innerList)
        {
            if (condition(el))
            {
                return el;
            }
        }

        return null;
    }

    /// <summary>
    /// Retrieves all the elements that match the conditions defined by the specified predicate.
    /// </summary>
    /// <param name="condition">Predicate that defines the conditions
    ///		of the element to search for</param>
    public SalutationRows FindAll(Predicate<SalutationRow> condition)
    {
        // The result is a new, empty collection from the factory that holds the same row objects,
        // not copies, so a change to a row shows in both collections.
        SalutationRows rows = CreateNew();
        foreach (SalutationRow el in _innerList)
        {
            if (condition(el))
            {
                rows.Add(el);
            }
        }

        return rows;
    }

    // ----------------------------------------------------------------------------
    // EXPLICIT CONSTRUCTORS:

    /// <summary>
    /// Creates an empty SalutationRows object
    /// </summary>
    public static SalutationRows CreateNew()
    {
        // Created through the class factory rather than with new, so whatever type the factory
        // gives back for SalutationRows is what callers get.
        return (SalutationRows)ZenreTix.Factory.ClassFactory.Create(typeof(SalutationRows));
    }
    /// <summary>
    /// Retrieves a collection of SalutationRows from the database
    /// </summary>
    public static async Task<SalutationRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
    {
        return await query.ToSalutationRowsAsync(cancellationToken);
    }
    /// <summary>
    /// Returns a new SalutationRows collection, based on the supplied reader.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public static async Task<SalutationRows> GetFromReaderAsync(SoDataReader reader, SalutationTableInfo tableInfo, CancellationToken cancellationToken = default)
    {
        SalutationRows theRows = CreateNew();

        // Reads until the reader runs out and builds one row per record; a reader with no records
        // gives an empty collection, not null.
        while (await reader.ReadAsync(cancellationToken))
        {
            SalutationRow newRow = SalutationRow.GetFromReader(reader, tableInfo);
            theRows.Add(newRow);
        }

        return theRows;
    }

    ///<summary>
    ///Gets the SalutationRow at the specified index in the collection
    ///</summary>                                        
    public SalutationRow this[int index]
    {
        get
        {
            return (SalutationRow)_innerList[index];
        }
    }


    ///<summary>
    ///Adds the specified row to the collection. This method cannot be used to add new rows to a
    ///collection.
    ///</summary>
    /// <param name="row">The row to be added</param>
    public int Add(SalutationRow row)
    {
        return base.Add(row);
    }
    
    /// <summary>
    /// Appends a range of rows to this collection. 
    /// </summary>
    /// <param name="rows">A collection of rows</param>
    public SalutationRows AddRange(IEnumerable<SalutationRow> rows)
    {
        foreach (SalutationRow row in rows)
        {
            base.Add(row);
        }
        return this;
    }
    
    /// <summary>
    /// Creates a new SalutationRow and adds it to the collection.
    /// </summary>
    public new SalutationRow AddNew()
    {
        SalutationRow row = (SalutationRow)CreateChild();
        base.Add(row);
        return row;
    }

    /// <summary>
    /// Removes the specified row from the collection.
    /// </summary>
    /// <param name="row">The row to be removed</param>
    public void Remove(SalutationRow row)
    {
        base.Remove(row);
    }

    /// <summary>
    /// A row added to a collection that came from a search picks up that search's view state from
    /// _idx; when _idx is null, the row is returned as the factory built it.
    /// </summary>
    protected override TableRowBase CreateChild()
    {
        // Ok, this is troublesome. The thing is, adding items to the collection should be allowed
        // even if the collection didn't come from find(). This means that the internal idx object that
        // the child rows have will not be set... 
        SalutationRow row = (SalutationRow)ZenreTix.Factory.ClassFactory.Create(typeof(SalutationRow));

        if (_idx != null)
        {
            // Ok, the parent collection was loaded from the database. In this case we'll
            // copy views. DON'T copy primary key index!
            System.Diagnostics.Debug.Assert(row.GetType() == _idx.GetType().BaseType); // row should have _idx as its parents nested class
            // The row's sentries are taken off before UpdateRow and put back after it, so the
            // update cannot replace or lose them.
            SentryCollection oldSentries = RemoveSentriesFrom(row);
            _idx.UpdateRow(row);
            row.Sentries.Add(oldSentries);
        }

        return row;
    }

    /// <summary>
    /// Returns an array containing the SalutationRows in the collection
    /// </summary>
    public SalutationRow[] ToArray()
    {
        // Copies into a new array, so changing the array leaves the collection as it is.
        return (SalutationRow[])_innerList.ToArray(typeof(SalutationRow));
    }

    public override string ToString()
    {
        StringBuilder sb = new StringBuilder();

        sb.AppendFormat("{0} :", Count);

        // Lists at most the first five rows after the count; a trailing ellipsis shows that more
        // rows exist.
        for (int i = 0; i < Math.Min(5, Count); i++)
        {
            sb.AppendFormat("{0}{1}", System.Environment.NewLine, this[i].ToString());
        }

        if (Count > 5)
        {
            sb.AppendFormat("{0}...", System.Environment.NewLine);
        }

        return sb.ToString();
    }

    // Supporting classes:

    [ExcludeFromCodeCoverage]
    public abstract class SalutationRowsIdx : SalutationRow.SalutationRowIdxBase
    {
        // protect instantiation.
        protected SalutationRowsIdx()
        {
        }
    }

    //SupportQueryType = "CustomSearch"
    // Descendant classes for various custom searches
    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch : SalutationRowsIdx
    {
        private ZenreTix.Data.SQL.Restriction _restriction;
        private ZenreTix.Data.SQL.OrderBy _orderBy;

        public CustomSearch()
        {
            // The order-by is made once here and only exposed through a getter, so callers add
            // sort terms to this object and cannot replace it.
            _orderBy = PrivateSelect.CreateOrderBy();
        }

        /// <summary>
        /// Left empty on purpose, so rows added to a collection loaded by a custom search get no
        /// view state copied from it.
        /// </summary>
        public override void UpdateRow(TableRowBase row)
        {
        }


        // Protected, overriden members 

        protected override ZenreTix.Data.SQL.Restriction InnerRestriction
        {
            get
            {
                return _restriction;
            }
        }

        protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
        {
            get
            {
                return _orderBy;
            }
        }


        // Public custom methods

        public new ZenreTix.Data.SQL.Restriction Restriction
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

        public ZenreTix.Data.SQL.OrderBy OrderBy
        {
            get
            {
                return _orderBy;
            }
        }

        public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
        {
            // With no restriction yet, the first one is used as it is; after that each call joins
            // with the existing one. Because the new term wraps the whole previous expression,
            // calling RestrictionAnd(a), RestrictionOr(b) and then RestrictionAnd(c) combines them
            // as (a Or b) And c.
            _restriction = _restriction == null
                           ? rightHandSide
                           : _restriction.And(rightHandSide);
        }

        public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
        {
            _restriction = _restriction == null
                           ? rightHandSide
                           : _restriction.Or(rightHandSide);
        }
    }
}
