using System;
using System.Collections;
using System.Text;
using System.Threading.Tasks;
using System.Threading;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

//------------------------------------------------------------------------------
// This file is marked for overwrite by generator, so your changes will
// be lost when you check this file in.
//------------------------------------------------------------------------------
namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Represents a collection of SaleTypeQuoteAttachmentRow objects and provides methods to manage and filter them.
    /// </summary>
    /// <remarks>The SaleTypeQuoteAttachmentRows class extends the base TableRowsBase collection to offer
    /// additional functionality specific to SaleTypeQuoteAttachmentRow instances, such as custom search capabilities
    /// and bulk operations. It is typically used to retrieve, iterate, and manipulate sets of sale type quote attachment
    /// rows, for example when performing queries or modifying multiple rows at once. All standard collection operations
    /// are supported, and the class provides methods for asynchronous data access and filtering.</remarks>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class SaleTypeQuoteAttachmentRows : TableRowsBase
	{
		internal SaleTypeQuoteAttachmentRows(SaleTypeQuoteAttachmentRow.SaleTypeQuoteAttachmentRowIdxBase idx) : base(idx)
		{
		}

        /// <summary>
        /// Executes the specified action on each row in the collection.
        /// </summary>
        /// <param name="whatToDo">The action to perform on each SaleTypeQuoteAttachmentRow instance in the collection.</param>
		public void ForEach(Action<SaleTypeQuoteAttachmentRow> whatToDo)
		{
            // The action must not add rows to this collection or remove rows from it while the
            // loop runs.
            foreach (SaleTypeQuoteAttachmentRow row in _innerList)
            {
                whatToDo(row);
            }
        }

        /// <summary>
        /// Searches for the first SaleTypeQuoteAttachmentRow that matches the specified condition.
        /// </summary>
        /// <param name="condition">A predicate that defines the conditions to search for in each SaleTypeQuoteAttachmentRow instance.</param>
        /// <returns>The first SaleTypeQuoteAttachmentRow that matches the condition, or null if no such row is found.</returns>
		public SaleTypeQuoteAttachmentRow Find(Predicate<SaleTypeQuoteAttachmentRow> condition)
		{
            // The rows are checked in list order, so the earliest match wins. Null means no row
            // matched.
            foreach (SaleTypeQuoteAttachmentRow row in _innerList)
            {
                if (condition(row))
                    return row;
            }
            return null;
        }

        /// <summary>
        /// Searches for and returns all SaleTypeQuoteAttachmentRow instances that match the specified condition.
        /// </summary>
        /// <param name="condition">A predicate that defines the conditions to evaluate for each SaleTypeQuoteAttachmentRow in the collection.</param>
        /// <returns>A SaleTypeQuoteAttachmentRows collection containing all elements that satisfy the specified condition. If
        /// no elements match, an empty collection is returned.</returns>
		public SaleTypeQuoteAttachmentRows FindAll(Predicate<SaleTypeQuoteAttachmentRow> condition)
		{
            // The new collection comes from the factory without this collection's index. It holds
            // references to the same row objects, not copies of them.
            SaleTypeQuoteAttachmentRows result = CreateNew();
            foreach (SaleTypeQuoteAttachmentRow row in _innerList)
            {
                if (condition(row))
                    result.Add(row);
            }
            return result;
        }

        /// <summary>
        /// Creates a new instance of the SaleTypeQuoteAttachmentRows class using the default class factory.
        /// </summary>
        /// <returns>A new SaleTypeQuoteAttachmentRows instance that can be used to store and manage sale type quote attachment rows.</returns>
		public static SaleTypeQuoteAttachmentRows CreateNew()
		{
			return (SaleTypeQuoteAttachmentRows)ZenreTix.Factory.ClassFactory.Create(typeof(SaleTypeQuoteAttachmentRows));
		}

        /// <summary>
        /// Asynchronously retrieves a collection of sale type quote attachment rows that match the specified custom search
        /// criteria.
        /// </summary>
        /// <param name="query">The custom search criteria used to filter sale type quote attachment rows.</param>
        /// <param name="cancellationToken">A cancellation token that can be used to cancel the asynchronous operation.</param>
        /// <returns>A task that represents the asynchronous operation. The task result contains a collection of
        /// SaleTypeQuoteAttachmentRows objects that satisfy the specified search criteria.</returns>
		public static async Task<SaleTypeQuoteAttachmentRows> GetFromCustomSearchAsync(SaleTypeQuoteAttachmentRows.CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToSaleTypeQuoteAttachmentRowsAsync(cancellationToken);
		}

		public static async Task<SaleTypeQuoteAttachmentRows> GetFromReaderAsync(SoDataReader reader, SaleTypeQuoteAttachmentTableInfo tableInfo, CancellationToken cancellationToken = default)
		{
			SaleTypeQuoteAttachmentRows collection = SaleTypeQuoteAttachmentRows.CreateNew();
			// The reader is read to its end, one row for each record. If the reader has no rows,
			// the result is an empty collection.
			while (await reader.ReadAsync(cancellationToken))
			{
				collection.Add(SaleTypeQuoteAttachmentRow.GetFromReader(reader, tableInfo));
			}
			return collection;
        }

        /// <summary>
        /// Gets the SaleTypeQuoteAttachmentRow at the specified zero-based index.
        /// </summary>
        /// <param name="index">The zero-based index of the element to retrieve.</param>
        /// <returns>The SaleTypeQuoteAttachmentRow at the specified index.</returns>
		public new SaleTypeQuoteAttachmentRow this[int index]
		{
			get { return (SaleTypeQuoteAttachmentRow)_innerList[index]; }
		}

        /// <summary>
        /// Adds a SaleTypeQuoteAttachmentRow to the current collection.
        /// </summary>
        /// <param name="row">The SaleTypeQuoteAttachmentRow to add to the collection. Cannot be null.</param>
        /// <returns>The zero-based index at which the row was added to the collection.</returns>
		public new int Add(SaleTypeQuoteAttachmentRow row)
		{
			return base.Add(row);
		}

        /// <summary>
        /// Adds a range of SaleTypeQuoteAttachmentRow objects to the current collection.
        /// </summary>
        /// <param name="rows">The collection of SaleTypeQuoteAttachmentRow objects to be added.</param>
        /// <returns>The current SaleTypeQuoteAttachmentRows instance with the added rows.</returns>
		public SaleTypeQuoteAttachmentRows AddRange(IEnumerable<SaleTypeQuoteAttachmentRow> rows)
		{
			// base.Add is called directly, so any override of this class's Add is skipped.
			foreach(SaleTypeQuoteAttachmentRow row in rows)
			{
				base.Add(row);
			}

			return this;
        }

        /// <summary>
        /// Adds a new SaleTypeQuoteAttachmentRow instance to the collection and returns it.
        /// </summary>
        /// <returns>A new SaleTypeQuoteAttachmentRow instance that has been added to the collection.</returns>
		public SaleTypeQuoteAttachmentRow AddNew()
		{
			// CreateChild registers the new row with the index before it is added to the list.
			SaleTypeQuoteAttachmentRow row = (SaleTypeQuoteAttachmentRow)CreateChild();
			Add(row);
			return row;
		}

        /// <summary>
        /// Removes the specified sale type quote attachment row from the collection.
        /// </summary>
        /// <remarks>If the specified row does not exist in the collection, no action is taken.</remarks>
        /// <param name="row">The sale type quote attachment row to remove. Cannot be null.</param>
		public new void Remove(SaleTypeQuoteAttachmentRow row)
		{
			base.Remove(row);
        }

        /// <summary>
        /// Creates a new child row instance with its own sentry collection and index entry.
        /// </summary>
        /// <remarks>The returned child row is initialized with a separate sentry collection to ensure
        /// independent indexing and change tracking. If the parent index is not set, the child row is still
        /// returned but is not indexed.</remarks>
		protected override TableRowBase CreateChild()
		{                       
			// The row is created through the class factory, so a registered subtype can stand in
			// for SaleTypeQuoteAttachmentRow.
			SaleTypeQuoteAttachmentRow row = (SaleTypeQuoteAttachmentRow)ZenreTix.Factory.ClassFactory.Create(typeof(SaleTypeQuoteAttachmentRow));

            // With no index the row is returned as created, without being registered or having its
            // sentries moved.
            if (_idx != null)
            {
                // The sentries are taken off the row before it is registered with the index and
                // put back afterwards. If they stayed attached, registering would mark the row as
                // dirty.
                SentryCollection sentries = RemoveSentriesFrom(row);

                _idx.UpdateRow(row);
            
				// We must set the sentries AFTER we register with the index, or the sentries
				//  will cause the row to act as dirty, which will cause all kinds of problems.
				row.Sentries.Add(sentries);
			}

			return row;
        }

        /// <summary>
        /// Returns the collection elements as a one-dimensional array of SaleTypeQuoteAttachmentRow objects.
        /// </summary>
        /// <remarks>The returned array contains all elements currently in the collection. Modifying the array does not affect the original
        /// collection.</remarks>
        /// <returns>An array containing all SaleTypeQuoteAttachmentRow objects in the collection. The array will be empty if the
        /// collection is empty.</returns>
		public new SaleTypeQuoteAttachmentRow[] ToArray()
		{
			return (SaleTypeQuoteAttachmentRow[])_innerList.ToArray(typeof(SaleTypeQuoteAttachmentRow));
		}

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>A string that includes the number of items and up to the first five items' string representations, separated
        /// by new lines. If there are more than five items, an indication of additional items is appended.</returns>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.AppendFormat("{0} :", Count);

            // At most five rows are listed, so the string stays short on large collections. A
            // trailing "..." marks that more rows exist.
            for (int i = 0; i < Math.Min(5, Count); i++)
            {
                sb.AppendFormat("{0}{1}", Environment.NewLine, ((SaleTypeQuoteAttachmentRow)this[i]).ToString());
            }
            if (this.Count > 5)
            {
                sb.AppendFormat("{0}...", Environment.NewLine);
            }
			
			return sb.ToString();
		}

        /// <summary>
        /// Represents the index type for SaleTypeQuoteAttachmentRows, used to index and filter collections of
        /// SaleTypeQuoteAttachmentRow objects.
        /// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class SaleTypeQuoteAttachmentRowsIdx : SaleTypeQuoteAttachmentRow.SaleTypeQuoteAttachmentRowIdxBase
		{
			protected SaleTypeQuoteAttachmentRowsIdx() : base()
			{
			}
		}

        /// <summary>
        /// Provides a way to filter and order collections of sale type quote attachment rows using custom restrictions
        /// and sorting criteria.
        /// </summary>
        /// <remarks>CustomSearch enables advanced querying of data by allowing you to specify additional
        /// filtering conditions and define the order of results. Use this class when standard collection
        /// methods are insufficient for retrieving or sorting sale type quote attachment rows. Restrictions and OrderBy
        /// clauses can be combined using logical operators to create complex queries.</remarks>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch : SaleTypeQuoteAttachmentRows.SaleTypeQuoteAttachmentRowsIdx
        {
            ZenreTix.Data.SQL.Restriction _restriction;
            ZenreTix.Data.SQL.OrderBy _orderBy;

            /// <summary>
            /// Initializes a new instance of the CustomSearch class with default ordering.
            /// </summary>
            public CustomSearch()
                : base()
            {
                // The ordering starts out empty but never null, so callers can add to OrderBy
                // straight away.
                _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// This is left empty on purpose: a search object only supplies the filter and the
            /// ordering and keeps no rows to index.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            /// <summary>
            /// A null value here means the search has no filter.
            /// </summary>
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get { return _restriction; }
            }

            protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// Gets or sets the restriction used to filter the results.
            /// </summary>
            public ZenreTix.Data.SQL.Restriction Restriction 
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            /// <summary>
            /// Gets the orderBy object used to sort this session by one or more
            /// columns. Keep in mind that this does not cause the data to be sorted
            /// as a whole, but rather the order in which the results are fetched.
            /// </summary>
            public ZenreTix.Data.SQL.OrderBy OrderBy 
            {
                get { return _orderBy; }
            }                            

            /// <summary>
            /// Combines the current restriction with the specified restriction using a logical AND operator.
            /// </summary>
            /// <remarks>If no current restriction is set, the specified restriction becomes the current
            /// restriction. Calling this method repeatedly chains multiple restrictions using AND logic.</remarks>
            /// <param name="rightHandSide">The restriction to combine with the existing restriction using AND logic. Cannot be null.</param>
            public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // The first restriction is used as it is. Each later one is wrapped around the
                // whole expression so far, so calling RestrictionAnd(b) and then RestrictionOr(c)
                // on a gives (a AND b) OR c.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Combines the current restriction with the specified restriction using a logical OR operation.
            /// </summary>
            /// <remarks>If no current restriction exists, the specified restriction is used directly. This
            /// method enables composing complex filter logic by chaining multiple OR conditions.</remarks>
            /// <param name="rightHandSide">The restriction to combine with the current restriction using logical OR.</param>
            public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // Same chaining as RestrictionAnd. Calling RestrictionOr(b) and then
                // RestrictionAnd(c) on a gives (a OR b) AND c.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }
	}
}
