/*
 * Keeps an ordered collection of ModuleOwnerRow objects on top of TableRowsBase, casting its
 * untyped inner list to the row type for lookup, iteration and array export. New collections and
 * rows come from ClassFactory. CreateChild lets the collection's idx object update each new row
 * while keeping the row's Sentries from being acquired twice. CustomSearch is an idx that carries
 * a Restriction and an OrderBy, and GetFromCustomSearchAsync hands it to ToModuleOwnerRowsAsync.
 * GetFromReaderAsync fills a collection from a reader the caller has already opened.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.Factory;
using ZenreTix.CRM.Security;
using PredicateRow = System.Predicate<ZenreTix.CRM.Rows.ModuleOwnerRow>;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public class ModuleOwnerRows : TableRowsBase
    {
        #region Constructors

        /// <summary>
        /// The idx given to the base is what CreateChild later applies to each new row. When it is
        /// null, rows stay as the factory made them.
        /// </summary>
        internal ModuleOwnerRows(ModuleOwnerRow.ModuleOwnerRowIdxBase idx)
            : base(idx)
        {
        }
        #endregion

        #region Collection-wide actions
        /// <summary>
        /// Each element is cast to ModuleOwnerRow, so an element of any other type throws
        /// InvalidCastException.
        /// </summary>
        public void ForEach(Action<ModuleOwnerRow> whatToDo)
        {
			foreach (var row in _innerList)
			{
				whatToDo((ModuleOwnerRow) row);
			}
        }

        /// <summary>
        /// Returns the first match in list order, or null when nothing matches or the list is
        /// empty.
        /// </summary>
        public ModuleOwnerRow Find(PredicateRow condition)
        {
			foreach (var row in _innerList)
			{
				if (condition((ModuleOwnerRow) row))
				{
					return (ModuleOwnerRow) row;
				}
			}
			return null;
        }

        /// <summary>
        /// Matches keep their order and are the same objects, not copies. An empty search returns
        /// an empty collection rather than null.
        /// </summary>
        public ModuleOwnerRows FindAll(PredicateRow condition)
        {
        	var found = CreateNew();
			foreach (var row in _innerList)
			{
				if (condition((ModuleOwnerRow) row))				
				{
					found.Add((ModuleOwnerRow) row);
				}
			}
			return found;
        }

        #endregion

        #region Utility methods
        /// <summary>
        /// The cast throws InvalidCastException if the factory returns an object of another type.
        /// </summary>
        public new static ModuleOwnerRows CreateNew()
        {
            return (ModuleOwnerRows)ClassFactory.Create(typeof(ModuleOwnerRows));
        }

        public static async Task<ModuleOwnerRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToModuleOwnerRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Reads until ReadAsync reports no more rows, which leaves the reader at its end. A reader
        /// with no rows gives an empty collection.
        /// </summary>
        public static async Task<ModuleOwnerRows> GetFromReaderAsync(SoDataReader reader, ModuleOwnerTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            var result = CreateNew();
            while (await reader.ReadAsync(cancellationToken))
            {
                result.Add(ModuleOwnerRow.GetFromReader(reader, tableInfo));
            }
            return result;
        }
		#endregion

		#region IList<ModuleOwnerRow> Members

		public new ModuleOwnerRow this[int index]
		{
			get { return (ModuleOwnerRow) _innerList[index]; }
		}

		public int Add(ModuleOwnerRow row)
		{
			return base.Add(row);
		}

		/// <summary>
		/// Returns this so that calls can be chained.
		/// </summary>
		public ModuleOwnerRows AddRange(IEnumerable<ModuleOwnerRow> rows)
		{
			foreach (var row in rows)
				base.Add(row);
			return this;
		}

	    /// <summary>
	    /// Goes through CreateChild so that the idx is applied before the row joins the list.
	    /// </summary>
	    public ModuleOwnerRow AddNew()
	    {
	        ModuleOwnerRow row = (ModuleOwnerRow)CreateChild();
            Add(row);
	        return row;
	    }

	    public void Remove(ModuleOwnerRow row)
		{
			base.Remove(row);
		}
        #endregion

		#region Methods that interact with the strong typed part of this class
		/// <summary>
		/// Creates a new row instance. Override this to customize the rows being returned with additional functionality
		/// </summary>
		/// <returns>A new row</returns>
        protected override TableRowBase CreateChild()
        {
            var row = (ModuleOwnerRow)ClassFactory.Create(typeof(ModuleOwnerRow));
			if (_idx != null)
			{
				// Sentries MUST NOT be acquired more than once. ClassFactory might do some pre-fetch already, so we need to
				// get rid of those first
				var rowSentries = RemoveSentriesFrom(row);
            
				// UpdateRow sees the row without its sentries; for CustomSearch it does nothing.
				_idx.UpdateRow(row);

				// Add our separately acquired Sentries to the new row.
				row.Sentries.Add(rowSentries);
			}
            return row;
        }

        public ModuleOwnerRow[] ToArray()
        {
            return (ModuleOwnerRow[])_innerList.ToArray(typeof(ModuleOwnerRow));
        }

        public override String ToString()
        {
            StringBuilder builder = new StringBuilder();
            // Example: 7 rows print "7 :" followed by the first five rows, one per line, then a
            // "..." line; 3 rows print all three and no ellipsis.
            builder.AppendFormat("{0} :", Count);
            for (int i = 0; i < Math.Min(5, Count); i++)
            {
                builder.AppendFormat("{0}{1}", System.Environment.NewLine, this[i].ToString());
            }
            if (Count > 5)
            {
                builder.AppendFormat("{0}...", System.Environment.NewLine);
            }
            return builder.ToString();
        }

        #endregion

        #region ModuleOwnerRow idx implementations
        
		/// <summary>
        /// Abstract base class for all ModuleOwnerRow idx implementations
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class ModuleOwnerRowsIdx : ModuleOwnerRow.ModuleOwnerRowIdxBase
		{
			protected ModuleOwnerRowsIdx()
			{
			}
		}

        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : ModuleOwnerRowsIdx
		{
			/// <summary>
			/// Null until set or combined; the first RestrictionAnd or RestrictionOr call simply
			/// adopts its argument.
			/// </summary>
			private Restriction _restriction;
            private OrderBy _orderBy;

            public CustomSearch()
            {
                // The order is created up front and has no setter, so callers change it in place
                // through OrderBy.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

			/// <summary>
			/// CustomSearch leaves new rows untouched.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
				// No special action is taken for this implementation
			}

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

			public void RestrictionAnd(Restriction rightHandSide)
			{
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// Clauses combine left to right: RestrictionAnd(a) adopts a, then RestrictionOr(b)
			/// gives a.Or(b), with grouping only as And and Or build it.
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
