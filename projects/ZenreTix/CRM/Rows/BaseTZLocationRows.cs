using System;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Collections;
using ZenreTix.CRM.Database;
using ZenreTix.CRM.Database.CodeGeneration;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// This class contains zero or more instances of the BaseTZLocationRow class and operations to enumerate, search, and
    /// sort those rows. Additional rows can be created as needed, by calling the AddNew() method or as a results of queries against the
    /// database, with the Collect or RunSingleTableQueryNoArgs methods.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class  BaseTZLocationRows : TableRowsBase
    {
		internal BaseTZLocationRows(BaseTZLocationRow.BaseTZLocationRowIdxBase idx)
			: base(idx)
		{
		}

		/// <summary>
		/// Iterate over the collection of BaseTZLocationRowCollection, executing the indicated
		/// method on each one. Identical to the iteration operation in the
		/// Array class.
		/// </summary>
		public void ForEach(Action<BaseTZLocationRow> whatToDo)
		{
			foreach (BaseTZLocationRow row in _innerList)
                whatToDo(row);
		}

		/// <summary>
		/// Search the collection of BaseTZLocationRowCollection and return the first element which meets the defined condition.
		/// Returns null if no rows match the condition. Identical to the
		/// Array class .Find() method.
		/// </summary>
		public BaseTZLocationRow Find(Predicate<BaseTZLocationRow> condition)
		{
			foreach (BaseTZLocationRow row in _innerList)
				if (condition(row))
					return row;

			// Rows are tested in collection order, so the earliest match wins.
			return null;
		}

        /// <summary>
        /// Search the collection of BaseTZLocationRowCollection and return a collection of all elements which meet the defined condition.
        /// Identical to the
        /// Array class .FindAll() method.
        /// </summary>
        public BaseTZLocationRows FindAll(Predicate<BaseTZLocationRow> condition)
		{
			// Matching rows are added as the same instances, so changing a row in the result also
			// changes it here.
			BaseTZLocationRows subCollection = CreateNew();

			foreach (BaseTZLocationRow row in _innerList)
				if (condition(row))
					subCollection.Add(row);

			return subCollection;
		}

		/// <summary>
		/// Create a new empty instance of the collection. This can be used when a collection of BaseTZLocationRowCollection is 
		/// returned from an overridden method.
		/// </summary>
		static new public BaseTZLocationRows CreateNew()
		{
			return (BaseTZLocationRows)Factory.ClassFactory.Create(typeof(BaseTZLocationRows));
		}
		
		

		/// <summary>
		/// Create a new collection of BaseTZLocationRowCollection from a custom search. For example, this can be used to
		/// run a query with an Or restriction, which is not possible with any generated code.
		/// </summary>
		public async static Task<BaseTZLocationRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToBaseTZLocationRowsAsync(cancellationToken);
		}


		/// <summary>
		/// Fill this collection of BaseTZLocationRowCollection with instances of TableRowBase, by reading the indicated database information on those
		/// objects and adding them to this collection.
		/// </summary>
		public async static Task<BaseTZLocationRows> GetFromReaderAsync(SoDataReader reader, BaseTZLocationTableInfo tableInfo, CancellationToken cancellationToken = default)
		{
			BaseTZLocationRows result = CreateNew();

			// The reader is consumed to the end, and each row is built with the same table info.
			// If nothing is read, an empty collection is returned, never null.
			while (await reader.ReadAsync(cancellationToken))
				result.Add(BaseTZLocationRow.GetFromReader(reader, tableInfo));

			return result;
		}

		/// <summary>
		/// Return a specific element of this BaseTZLocationRowCollection by its index within the collection.
		/// </summary>
		new public BaseTZLocationRow this[int index]
		{
			get
			{
				return (BaseTZLocationRow)_innerList[index];
			}
         }

		/// <summary>
		/// Add an instance of the BaseTZLocationRow class to this BaseTZLocationRowCollection. The contents of the row are
		/// not changed by this operation, so it must be changed after added, or before added, in order for the 
		/// collection to have usable data in it.
		/// </summary>
		new public int Add(BaseTZLocationRow row)
		{
			return base.Add(row);
		}

		/// <summary>
		/// Add a sequence of instances of the BaseTZLocationRow class to this collection. The contents of the rows are
		/// not changed by this operation, so they must be changed after added, or before added, in order for the 
		/// collection to have usable data in it.
		/// </summary>
		public BaseTZLocationRows AddRange(System.Collections.Generic.IEnumerable<BaseTZLocationRow> rows)
		{
			// AddRange returns this collection so calls can be chained. Rows are added in the
			// order the sequence yields them.
			foreach (BaseTZLocationRow row in rows)
				base.Add(row);

			return this;
		}

		/// <summary> 
		/// Create an empty instance of the BaseTZLocationRow class and add it to this BaseTZLocationRowCollection. This can be used to add rows
		/// into the database, by setting the column values and calling one of the SaveChanges methods.
		/// </summary>
		new virtual public BaseTZLocationRow AddNew()
		{
			BaseTZLocationRow row = (BaseTZLocationRow)CreateChild();
			// The child is created through CreateChild, so with an index present it already holds
			// the index values before it joins the collection.
			base.Add(row);
			return row;
		}

		/// <summary>
		/// Remove the indicated BaseTZLocationRowCollection (but do not delete it from the database) from this collection.
		/// </summary>
        new public void Remove(BaseTZLocationRow row)
		{
			// Only the in-memory entry is dropped; the database row is untouched.
			base.Remove(row);
		}
		protected override TableRowBase CreateChild()
		{
			var newChild = (BaseTZLocationRow)Factory.ClassFactory.Create(typeof(BaseTZLocationRow));

			// If we have an index, we have to make sure the row is in sync with it, even if empty.
			if (_idx != null)
			{
				// Sentries are detached while the index fills the empty row and put back
				// afterwards. This keeps that setup from being treated as user changes.
				var removedSentries = RemoveSentriesFrom(newChild);
				_idx.UpdateRow(newChild);
				newChild.Sentries.Add(removedSentries);
			}

			return newChild;
		}
		/// <summary>
		/// Return all of the elements of this BaseTZLocationRowCollection as an array.
		/// </summary>
		public new BaseTZLocationRow[] ToArray()
		{
			return (BaseTZLocationRow[])_innerList.ToArray(typeof(BaseTZLocationRow));
		}

		/// <summary>
		/// Return the contents of the collection as formatted text, with one line per row of the collection. This is
		/// useful for testing and debugging, and possibly some uncommon situations where displaying the collection 
		/// contents is desired.
		/// </summary>
		public override string ToString()
		{
		    System.Text.StringBuilder result = new System.Text.StringBuilder();
			result.AppendFormat("{0} :", Count);
			// At most five rows are listed after the count, and a trailing ellipsis marks any
			// more.
			for (int i = 0; i < Math.Min(5, Count); i++)
				result.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());

			if (Count > 5)
				result.AppendFormat("{0}...", Environment.NewLine);

		    return result.ToString();
		}

        [ExcludeFromCodeCoverage]
        public abstract class BaseTZLocationRowsIdx : BaseTZLocationRow.BaseTZLocationRowIdxBase
        {
            protected BaseTZLocationRowsIdx() { }
        }        
        
        /// <summary>
        /// Class to allow a customized search for a collection of BaseTZLocationRow rows which is not part of the "magic"
        /// search functionality.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : BaseTZLocationRows.BaseTZLocationRowsIdx
        {
			ZenreTix.Data.SQL.Restriction _restriction;
			ZenreTix.Data.SQL.OrderBy _orderBy;

            public CustomSearch()
            {
               // The OrderBy is created once and exposed without a setter. Callers add sort
               // columns to this instance rather than replace it, so it is never null.
               _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Update the associated row with the fields already defined in the collection. This is 
            /// automatically called by the database retrieval functions, and should not be otherwise
            /// called. It is almost certainly less useful and less performant than doing a more 
            /// refined search.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
				// A custom search has no key fields to copy into a row, so reaching this call is a
				// usage error. The assert only fires in debug builds; release builds do nothing.
				System.Diagnostics.Debug.Assert(false);
            }

			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
	                // Null here means the query has no restriction unless one was set or added.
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

			/// <summary>
			/// Normal restriction for query, must be set before query. All other restrictions and 
			/// sort field defined will be and'ed together.
			/// </summary>
			public ZenreTix.Data.SQL.Restriction Restriction
			{
				set
				{
					_restriction = value;
				}
				
				get
				{
					return _restriction;
				}
			}

			/// <summary>
			/// OrderBy: use the ColumnDef or column name as the key, or null if the column is not to be order by (which is also the default) For example -
			/// results.OrderBy(colDef, true)
			/// </summary>
			public ZenreTix.Data.SQL.OrderBy OrderBy  
			{  
				get
				{
					return _orderBy;
				}
			}

			/// <summary>
			/// Add an extra and-condition to the collection's current restriction.
			/// </summary>
			public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				// The first condition becomes the restriction itself. Later ones wrap the existing
				// tree, so A then B then C becomes ((A and B) and C).
				if (Restriction == null)
					Restriction = rightHandSide;
				else
					Restriction = Restriction.And(rightHandSide);
			}

			/// <summary>
			/// Add an extra or-condition to the collection's current restriction.
			/// </summary>
			public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				// Conditions nest in call order, so mixing And and Or calls groups to the left: A,
				// then Or B, then And C gives ((A or B) and C).
				if (Restriction == null)
					Restriction = rightHandSide;
				else
					Restriction = Restriction.Or(rightHandSide);
			}
        }
    }
}
