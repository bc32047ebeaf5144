/*
 * Holds TravelGeneratedDatabaseRow objects in the base collection's inner list and offers typed
 * lookup, filtering, adding and loading from a reader or a search query. New collections and rows
 * come from ClassFactory. AddNew builds each row through CreateChild, which applies the
 * collection's index object to the new row. CustomSearch keeps a restriction and an order-by that
 * callers build before passing the search to GetFromCustomSearchAsync.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.Globalization;
using ZenreTix.Util;

namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverage]
    public class TravelGeneratedDatabaseRows : TableRowsBase
    {
        internal TravelGeneratedDatabaseRows(TravelGeneratedDatabaseRow.TravelGeneratedDatabaseRowIdxBase idx) : base(idx)
        {
        }

        public void ForEach(Action<TravelGeneratedDatabaseRow> whatToDo)
        {
            foreach (var row in _innerList)
            {
                whatToDo((TravelGeneratedDatabaseRow)row);   
            }
        }

        /// <summary>
        /// Scans in list order and returns the first row that matches, or null when no row matches
        /// or the list is empty.
        /// </summary>
        public TravelGeneratedDatabaseRow Find(Predicate<TravelGeneratedDatabaseRow> condition)
        {
            foreach (var row in _innerList)
            {
                if (condition((TravelGeneratedDatabaseRow)row))
                    return (TravelGeneratedDatabaseRow)row;
            }

            return null;
        }

        /// <summary>
        /// Builds a fresh collection through CreateNew and adds each matching row in list order, so
        /// an empty result is an empty collection rather than null.
        /// </summary>
        public TravelGeneratedDatabaseRows FindAll(Predicate<TravelGeneratedDatabaseRow> condition)
        {
            var results = TravelGeneratedDatabaseRows.CreateNew();
            
            foreach (var row in _innerList)
            {
                if (condition((TravelGeneratedDatabaseRow)row))
                    results.Add((TravelGeneratedDatabaseRow)row);
            }

            return results;
        }

        public static TravelGeneratedDatabaseRows CreateNew()
        {
            return (TravelGeneratedDatabaseRows)ClassFactory.Create(typeof(TravelGeneratedDatabaseRows));
        }

		/// <summary>
		/// An asynchronous method for creating a populated TravelGeneratedDatabaseRows object  based on the input <code>CustomSearch</code> class. This method can 
		/// be used by calling process which are multi-threaded or performance critical.
		/// </summary>
		public static async Task<TravelGeneratedDatabaseRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToTravelGeneratedDatabaseRowsAsync(cancellationToken);
		}

		/// <summary>
		/// An asynchronous method for creating a populated TravelGeneratedDatabaseRows object based on the input <code>SoDataReader</code> object, and the input 
		/// TravelGeneratedDatabaseTableInfo. This method can be used by calling process which are multi-threaded or performance critical.
		/// </summary>
		public static async Task<TravelGeneratedDatabaseRows> GetFromReaderAsync(SoDataReader reader, ZenreTix.CRM.Data.TravelGeneratedDatabaseTableInfo tableInfo, CancellationToken cancellationToken = default)
		{
			// Starts from an empty collection, so a reader with no rows yields an empty result.
			var results = TravelGeneratedDatabaseRows.CreateNew();

			// Each ReadAsync call advances one record, and the loop ends when it returns false;
			// the token is passed only to ReadAsync, while each row is built synchronously by
			// GetFromReader.
			while (await reader.ReadAsync(cancellationToken))
			{
				results.Add(TravelGeneratedDatabaseRow.GetFromReader(reader, tableInfo));
			}

			return results;
		}

        /// <summary>
        /// Hides the base indexer so callers get the row type without casting; the index goes
        /// straight to the inner list.
        /// </summary>
        public new TravelGeneratedDatabaseRow this[int index]
        {
            get {return (TravelGeneratedDatabaseRow)_innerList[index];}
        }

        public new int Add(TravelGeneratedDatabaseRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Adds the rows in enumeration order and returns this same collection so calls can be
        /// chained.
        /// </summary>
        public TravelGeneratedDatabaseRows AddRange(IEnumerable<TravelGeneratedDatabaseRow> rows)
        {
            foreach (var r in rows)
            {
                base.Add(r);
            }

            return this;
        }

        public TravelGeneratedDatabaseRow AddNew()
        {
            // CreateChild sets the row up before it is added, so the returned row is already in
            // the collection.
            var result = (TravelGeneratedDatabaseRow)CreateChild();
            base.Add(result);
            return result;
        }

        public void Remove(TravelGeneratedDatabaseRow row)
        {
            base.Remove(row);
        }

        protected override TableRowBase CreateChild()
        {
            var result = (TravelGeneratedDatabaseRow)ClassFactory.Create(typeof(TravelGeneratedDatabaseRow));
            
            // Without an index object the factory-made row is returned untouched.
            if (_idx != null)
            {
                // The sentries are taken off the row before UpdateRow runs and are put back
                // afterwards, so UpdateRow works on the row without them.
                var sentries = RemoveSentriesFrom(result);
                _idx.UpdateRow(result);
                result.Sentries.Add(sentries);
            }

            return result;
        }
        
        public TravelGeneratedDatabaseRow[] ToArray()
        {
            // Builds an array of the row type in list order.
            return (TravelGeneratedDatabaseRow[])_innerList.ToArray(typeof(TravelGeneratedDatabaseRow));
        }

        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            // For 7 rows this writes "7 :", then the first five rows each on a new line, then a
            // final line of "...".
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
		/// Shared abstract base for the index objects that describe a search over these rows.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class TravelGeneratedDatabaseRowsIdx : TravelGeneratedDatabaseRow.TravelGeneratedDatabaseRowIdxBase
		{
			protected TravelGeneratedDatabaseRowsIdx() : base() {}
		}

		/// <summary>
		/// This is the class that should be used for search parameters when selecting TravelGeneratedDatabaseRow objects.
		/// The convenience methods RestrictionAnd() and RestrictionOr() can be used for chaining search parameters.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : TravelGeneratedDatabaseRows.TravelGeneratedDatabaseRowsIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;

			public CustomSearch() : base()
			{
				// The order-by is created here so OrderBy is set from construction, while the
				// restriction starts as null.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Left empty, so a CustomSearch used as an index object leaves rows unchanged.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{

			}

			protected override Restriction InnerRestriction { get { return _restriction; } }
			protected override OrderBy InnerOrderBy { get { return _orderBy; } }

			public Restriction Restriction
			{ 
				get { return _restriction; }
				set { _restriction = value; }
			}

			public OrderBy OrderBy
			{ 
				get { return _orderBy; }
			}

			///<summary>
			/// Join a filter with an 'and' operator
			///</summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first restriction is stored as given. Later calls wrap the existing one from
				// the left, so And(a), And(b), Or(c) builds (a.And(b)).Or(c).
				if (_restriction == null)
				{
					_restriction = rightHandSide;
					return;
				}

				_restriction = _restriction.And(rightHandSide);
			}

			///<summary>
			/// Join a filter with an 'or' operator
			///</summary>
			public void RestrictionOr(Restriction rightHandSide)
			{
				// As with RestrictionAnd, the first call stores the argument itself. For example,
				// And(a) followed by Or(b) yields a.Or(b).
				if (_restriction == null)
				{
					_restriction = rightHandSide;
					return;
				}

				_restriction = _restriction.Or(rightHandSide);
			}
		}
	}
}
