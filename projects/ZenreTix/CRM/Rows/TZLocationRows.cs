#nullable enable
using System;
using System.Collections.Generic;
#pragma warning disable IDE0005 // This using can be unnecessary depending on which files are generated.
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
#pragma warning restore IDE0005
using ZenreTix;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// A collection of <see cref="TZLocationRow"/> 
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class TZLocationRows : TableRowsBase
	{
        /// <summary>
        /// The index is handed to the base class. CreateChild uses it to apply the index's field
        /// values to each new row.
        /// </summary>
        internal TZLocationRows(TZLocationRow.TZLocationRowIdxBase idx)
            : base(idx)
        {
        }

		/// <summary>
        /// Performs a given action for each element in this collection.
		/// </summary>
		/// <param name="whatToDo"></param>
		public void ForEach(global::System.Action<TZLocationRow> whatToDo)
		{
			foreach (TZLocationRow row in _innerList)
			{
				whatToDo(row);
			}
		}

		/// <summary>
		/// Returns the first element in the list that satisfies the condition or null if none of the elements in the list do.
		/// </summary>
		/// <remarks>
		/// Note that this method is not efficient, and should only be used ocassionally on small collections (see List.Find).
		/// </remarks>
		/// <param name="condition"></param>
		/// <returns></returns>
		public TZLocationRow Find(global::System.Predicate<TZLocationRow> condition)
		{
			foreach (TZLocationRow row in _innerList)
			{
				// This returns the first match in list order, after a linear scan of the list.
				if (condition(row)) return row; ;
			}
			return null;
		}

		/// <summary>
		/// Returns a list with all the elements that satisfies the condition.
		/// </summary>
		/// <param name="condition"></param>
		/// <returns></returns>
		public TZLocationRows FindAll(global::System.Predicate<TZLocationRow> condition)
		{
			// CreateNew builds the result through the class factory, so a registered subtype is
			// used, but it is not tied to this collection's index. The rows are shared, not
			// copied.
			TZLocationRows retVal = CreateNew();
			foreach (TZLocationRow row in _innerList)
			{
				if (condition(row))
					retVal.Add(row);
			}
			return retVal;
		}

		/// <summary />
		new public static TZLocationRows CreateNew()
		{
			// Going through ClassFactory lets an overriding type registered for TZLocationRows be
			// returned. The cast fails if the registered type does not derive from TZLocationRows.
			return (TZLocationRows)ClassFactory.Create(typeof (TZLocationRows));
		}

		/// <summary>
		/// Retrieves rows that are identified by user-defined search criteria.
		/// </summary>
		/// <param name="query">The search criteria.</param>
		/// <param name="cancellationToken">The cancellation token.</param>
		/// <returns>A row collection.</returns>
		/// <remarks>
		/// 	<para>
		/// This method can be used in conjunction with the custom search facilities of the
		/// provided <see cref="TZLocationRows.CustomSearch"/> to
		/// retrieve all <see cref="TZLocationRow"/>s that satisfy a set of criteria.
		/// </para>
		/// </remarks>
		public static async Task<TZLocationRows> GetFromCustomSearchAsync(CustomSearch query,
			System.Threading.CancellationToken cancellationToken = default
)
		{
			return await query.ToTZLocationRowsAsync(cancellationToken);
		}

		// --------------------------------
		/// <summary />
		public static async Task<TZLocationRows> GetFromReaderAsync(global::ZenreTix.Data.SoDataReader reader,
			global::ZenreTix.CRM.Data.TZLocationTableInfo tableInfo,
			System.Threading.CancellationToken cancellationToken = default
)
		{
			TZLocationRows retVal = CreateNew();
			// This reads until the reader is exhausted and adds one row per record. An empty
			// result gives an empty collection, never null.
			while (await reader.ReadAsync(cancellationToken))
			{
				retVal.Add(TZLocationRow.GetFromReader(reader,tableInfo));
			}
			return retVal;
		}

		/// <summary>
		/// Provides typed index-based access to the elements of this collection.
		/// </summary>
		/// <param name="index">The zero-based index of the element to access.</param>
		/// <returns><see cref="TZLocationRow"/></returns>
		public TZLocationRow this[int index] => (TZLocationRow)_innerList[index];

		/// <summary />
		public int Add(TZLocationRow row)
		{
			return base.Add(row);
		}

		/// <summary>
		/// Adds all elements in a collection to this collection.
		/// </summary>
		/// <param name="rows">The collection whose elements should be appended to this collection.</param>
		/// <returns>Returns itself, for method chaining.</returns>
		public TZLocationRows AddRange(IEnumerable<TZLocationRow> rows)
		{
			foreach(TZLocationRow row in rows)
			{
				base.Add(row);
			}
			return this;
		}

		/// <summary />
		public TZLocationRow AddNew()
		{
			// CreateChild already applies any index values, so the row returned is both prefilled
			// and already part of the collection.
			TZLocationRow row = (TZLocationRow)CreateChild();
			base.Add(row);
			return row;
		}
        /// <summary>
        /// Removes a row from the collection.
        /// </summary>
        /// <param name="row">The row.</param>
        public void Remove(TZLocationRow row)
        {
            base.Remove(row);
        }

		/// <summary />
		protected override TableRowBase CreateChild()
		{
			TZLocationRow row = (TZLocationRow)ClassFactory.Create(typeof (TZLocationRow));
			if(_idx!=null)
			{
				// The factory's sentries are taken off while the index sets field values, so those
				// writes are not checked. They are then put back on the row.
				var factoryChildSentryCollection = RemoveSentriesFrom(row);
				_idx.UpdateRow(row);
				row.Sentries.Add(factoryChildSentryCollection);
			}
			return row;
		}

		/// <summary />
		public TZLocationRow[] ToArray()
		{
			return (TZLocationRow[])_innerList.ToArray(typeof(TZLocationRow));
		}

		/// <inheritdoc />
		public override string ToString()
		{
			System.Text.StringBuilder retVal = new System.Text.StringBuilder();
			retVal.AppendFormat("{0} :", Count);
			// At most five rows are printed after the count. For example, 8 rows print "8 :", five
			// lines, then "...".
			for (int i = 0; i < Math.Min(5, Count); i++)
			{
				retVal.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
			}
			if (Count > 5)
			{
				retVal.AppendFormat("{0}...", Environment.NewLine);
			}
			return retVal.ToString();
		}
        /// <summary>
        /// Consists all indexing methods of the class <see cref="TZLocationRows"/> enabling a descendant of this class to perform custom searches.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class TZLocationRowsIdx : TZLocationRow.TZLocationRowIdxBase
        {
            /// <summary>
            /// Constructs a new insance of the <see cref="TZLocationRows.TZLocationRowsIdx"/> class.
            /// </summary>
            protected TZLocationRowsIdx()
                : base()
            {
            }
        }

		/// <summary>
		/// Provides means to perform criteria-based searches for <see cref="TZLocationRow"/> rows.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : TZLocationRowsIdx
		{
			/// <summary>
			/// A null restriction means no criteria. The first RestrictionAnd or RestrictionOr call
			/// becomes the whole restriction.
			/// </summary>
			private Restriction _restriction;

			private OrderBy _orderBy;

			/// <summary />
			public CustomSearch() 
				: base()
			{
				// The ordering is created once and exposed read-only, so callers add sort terms to
				// this instance instead of replacing it.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

            /// <inheritdoc />
            public override void UpdateRow(TableRowBase row)
            {

            }

			/// <inheritdoc />
			protected override Restriction InnerRestriction
			{
				get
				{
					return _restriction;
				}
			}

			/// <inheritdoc />
			protected override OrderBy InnerOrderBy
			{
				get
				{
					return _orderBy;
				}
			}

			/// <summary>
			/// Gets and sets the criteria of this CustomSearch.
			/// </summary>
			/// <value>The assigned value is a <see cref="Restriction"/> value.</value>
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

			/// <summary>
			/// The ordering for the rows to search.
			/// </summary>
			public OrderBy OrderBy { get => _orderBy; }

			/// <summary>
			/// Adds a restriction on the right side to the query.
			/// The new restriction will be combined with any existing restrictions using "AND".
			/// </summary>
			/// <param name="rightHandSide">The expression to map to right hand side of the additional restriction.</param>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				if (_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					// Each call wraps the existing restriction, so operations nest left to right.
					// For example, And(b) followed by Or(c) on a gives (a AND b) OR c.
					_restriction = _restriction.And(rightHandSide);
				}
			}

			/// <summary>
			/// Adds a restriction on the right side to the query.
			/// The new restriction will be combined with any existing restrictions using "OR".
			/// </summary>
			/// <param name="rightHandSide">The expression to map to right hand side of the additional restriction.</param>
			public void RestrictionOr(Restriction rightHandSide)
			{
				if (_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					_restriction = _restriction.Or(rightHandSide);
				}
			}
        }
	}
}
