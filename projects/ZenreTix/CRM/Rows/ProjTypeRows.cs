using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.Util;


namespace ZenreTix.CRM.Rows
{
    // This class represents a collection of ProjTypeRow objects.
    [ExcludeFromCodeCoverage]
    public class ProjTypeRows : TableRowsBase
    {
      
        /// <summary>
        /// Use CreateNew(). This constructor is used internally.
        /// </summary>
        internal ProjTypeRows(ProjTypeRow.ProjTypeRowIdxBase idx) : base( idx) { }

        /// <summary>
        /// Performs the specified action on each of the members.
        /// </summary>
        /// <param name="whatToDo">Delegate to perform on each member.</param>
        public void ForEach(Action<ProjTypeRow> whatToDo)
        {
           
            foreach (ProjTypeRow row in _innerList)
            {
                whatToDo(row);
            }
        }

        /// <summary>
        /// Finds the first row that matches the conditions defined by the predicate, if any, and returns the row. If not found - returns null.
        /// </summary>
        /// <param name="condition">The predicate that defines the conditions of the row to search for.</param>
        /// <returns>The first row that matches the conditions.</returns>
        public ProjTypeRow Find(Predicate<ProjTypeRow> condition)
        {
            foreach (ProjTypeRow row in _innerList)
            {
                // Only the first match in list order is returned; when nothing matches the result
                // is null, not an exception.
                if (condition(row)) return row;
            }

            return null;
        }

        /// <summary>
        /// Retrieves all the rows that match the conditions defined by the specified predicate.
        /// </summary>
        /// <param name="condition">The predicate that defines the conditions of the rows to search for.</param>
        /// <returns>ProjTypeRows collection.</returns>
        public ProjTypeRows FindAll(Predicate<ProjTypeRow> condition)
        {
            ProjTypeRows rows = CreateNew();

            foreach (ProjTypeRow row in _innerList)
            {
                // The matching rows are added to a new collection without being copied, so the
                // same row objects belong to both collections.
                if (condition(row)) rows.Add(row);
            }

            return rows;
        }

        /// <summary>
        /// Call this function to create a new ProjTypeRows class.
        /// Do not call "new ProjTypeRows()" - the object will not have sufficient initialization.
        /// </summary>
        public static ProjTypeRows CreateNew()
        {
            // The factory may hand back a subclass of ProjTypeRows, which is why this is used
            // instead of the internal constructor.
            return (ProjTypeRows)ClassFactory.Create(typeof(ProjTypeRows));
      
        }

        /// <summary>
        /// Executes a custom search using the Restriction and OrderBy parameters specified in a CustomSearch object and packs the resulting rows into a new ProjTypeRows object.
        /// </summary>
        /// <param name="query">This is a CustomSearch object that specifies which rows to return and how to sort them.</param>
        public static async Task<ProjTypeRows> GetFromCustomSearchAsync(ProjTypeRows.CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToProjTypeRowsAsync(cancellationToken);
        }
        /// <summary>
        /// Reads all the rows from a SoDataReader and places the resulting rows in a new ProjTypeRows object. Typically used in conjunction with the PrivateSelect class.
        /// </summary>
        /// <param name="reader">The SoDataReader to read from.</param>
        /// <param name="tableInfo">An instance of ProjTypeTableInfo which provides information about the columns in the reader.</param>
        public static async Task<ProjTypeRows> GetFromReaderAsync(SoDataReader reader, ProjTypeTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            ProjTypeRows result = CreateNew();

            // Reads until the reader has no more rows, so an empty result gives an empty
            // collection rather than null.
            while (await reader.ReadAsync(cancellationToken))
                result.Add(ProjTypeRow.GetFromReader(reader, tableInfo));

            return result;
        }

        /// <summary>
        /// Provides access to a row in the collection.
        /// </summary>
        /// <param name="index">Integer value representing index of the row in the collection.</param>
        /// <returns>A ProjTypeRow object found at the selected index in the collection.</returns>
        public new ProjTypeRow this[int index]
        {
            get { return (ProjTypeRow)_innerList[index]; }
        }


        /// <summary>
        /// This is an old method that pre-dates the AddNew() method below. It is excluded from documentation as AddNew() should always be the preferred method for adding new rows.
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public int Add(ProjTypeRow row)
        {
            return base.Add(row);
        }
        
        /// <summary>
        /// Adds rows from another ProjTypeRows collection to this one and returns this.
        /// </summary>
        /// <param name="rows">The set of rows we want to bulk-add to this collection.</param>
        /// <returns>A reference to this.</returns>
        public ProjTypeRows AddRange(IEnumerable<ProjTypeRow> rows)
        {
            foreach (ProjTypeRow row in rows)
            {
                // Rows are added one at a time through the base class, which leaves this same
                // collection instance to be returned for chaining.
                base.Add(row);
            }

            return this;
        }

        public ProjTypeRow AddNew()
        {
            // CreateChild returns the base type, so the cast relies on the override below always
            // building a ProjTypeRow.
            ProjTypeRow row = (ProjTypeRow)CreateChild(); // the static type of CreateChild is TableRowBase
            base.Add(row); // add this row to this collection.
            return row;
        }
        /// <summary>
        /// Removes the specified row from this collection.
        /// </summary>
        /// <param name="row">The row to remove.</param>
        public void Remove(ProjTypeRow row)
        {
            base.Remove(row);
        }

        protected override TableRowBase CreateChild()
        {
            // Rows must come from the class factory, in the same way that CreateNew builds the
            // collection.
            ProjTypeRow row = (ProjTypeRow)ClassFactory.Create(typeof (ProjTypeRow));

            // Without an index the new row is returned exactly as the factory created it.
            if (_idx != null)
            {
                // The sentries are detached before the index writes its values into the row and
                // are reattached afterwards, so that whatever they do is not triggered by those
                // index-driven updates.
                SentryCollection sentries = RemoveSentriesFrom(row);

                _idx.UpdateRow(row);
                       
                row.Sentries.Add(sentries);
            }

            return row;
        }

        public ProjTypeRow[] ToArray()
        {
            return (ProjTypeRow[])_innerList.ToArray(typeof(ProjTypeRow));
        }

        public override string ToString()
        {
            StringBuilder builder = new();

            builder.AppendFormat("{0} :", Count);

            // At most five rows are listed; with a Count of 8 the text shows the count, five rows
            // and a closing "...".
            for (int i = 0; i < Math.Min(5, Count); i++)
            {
                builder.AppendFormat("{0}{1}", Environment.NewLine, this[i]);
            }

            if (Count > 5)
            {
                builder.AppendFormat("{0}...", Environment.NewLine);
            }

            return builder.ToString();
        }

      #region Id

      [ExcludeFromCodeCoverage]
      public abstract class ProjTypeRowsIdx : ProjTypeRow.ProjTypeRowIdxBase
      {
      }

      #endregion

      #region CustomSearch

      [ExcludeFromCodeCoverage]
      public sealed class CustomSearch : ProjTypeRowsIdx
      {
        private Restriction _restriction;
        private OrderBy _orderBy;

        public CustomSearch()
        {
          // OrderBy starts as an empty object and has no setter, so callers add sort columns to
          // this instance, while the restriction stays null until one is assigned.
          _orderBy = PrivateSelect.CreateOrderBy();
        }

        /// <summary>
        /// Left empty, because a custom search has no key values that could be copied into new
        /// rows.
        /// </summary>
        public override void UpdateRow(TableRowBase row)
        {
        }


        protected override Restriction InnerRestriction
        {
          get { return _restriction; }
        }

        protected override OrderBy InnerOrderBy
        {
          get { return _orderBy; }
        }


        /// <summary>
        /// When, at some point in the future, the query is executed, only rows that match this restriction will be returned.
        /// During an In-Memory Search the Restriction of this CustomSearch is ignored and all its sorting is applied
        /// to the rows passed into ToMemoryRows().
        /// The underlying Restriction can be manipulated by calls to RestrictionAnd/RestrictionOr (preferred).
        /// </summary>
        public Restriction Restriction
        {
          get { return _restriction; }
          set { _restriction = value; }
        }

        /// <summary>
        /// When, at some point in the future, the query is executed, the rows returned will be sorted along these rules.
        /// During an In-Memory Search the Restriction of this CustomSearch is ignored and all its sorting is applied
        /// to the rows passed into ToMemoryRows().
        /// </summary>
        /// <example>myCustomSearch.OrderBy.Add(TableInfo.PersonId);</example>
        public OrderBy OrderBy
        {
          get { return _orderBy; }
        }


        /// <summary>
        /// Adds a restriction to the current Restrictions of this search. When, at some point in the future, the query is executed,
        /// only rows that match the combination of this new restriction and all other adds will be returned.
        /// During an In-Memory Search the Restriction of this CustomSearch is ignored and all its sorting is applied
        /// to the rows passed into ToMemoryRows().
        /// </summary>
        /// <example> myCustomSearch.RestrictionAnd( Database.R.Eq( TableInfo.PersonId, 1234 );
        /// .. meaning, my search will match rows where the person ID is 1234</example>
        public void RestrictionAnd(Restriction rightHandSide)
        {
          // While no restriction has been set the first one is used as it is, so the very first
          // call to RestrictionAnd or RestrictionOr behaves the same way.
          if (_restriction == null)
          {
            _restriction = rightHandSide;
          }
          else
          {
            // The new condition is combined with everything added so far, so a sequence of And and
            // Or calls nests from left to right.
            _restriction = _restriction.And(rightHandSide);
          }
        }

        /// <summary>
        /// Adds a restriction to the current Restrictions of this search. When, at some point in the future, the query is executed,
        /// any row that match either the existing or this new restriction will be returned.
        /// During an In-Memory Search the Restriction of this CustomSearch is ignored and all its sorting is applied
        /// to the rows passed into ToMemoryRows().
        /// </summary>
        /// <example> myCustomSearch.RestrictionOr( Database.R.Eq( TableInfo.PersonId, 1234 );
        /// .. meaning, my search will match rows where the person ID is 1234</example>
        public void RestrictionOr(Restriction rightHandSide)
        {
          if (_restriction == null)
          {
            _restriction = rightHandSide;
          }
          else
          {
            // The Or covers the whole accumulated restriction, so A And B followed by Or C matches
            // (A And B) Or C.
            _restriction = _restriction.Or(rightHandSide);
          }
        }

      }
      #endregion


    }
}
