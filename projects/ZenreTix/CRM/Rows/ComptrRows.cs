using ZenreTix;
using ZenreTix.Data.SQL;

 
namespace ZenreTix.CRM.Rows
{
	using System.Collections;
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Diagnostics.CodeAnalysis;
	using System.Text;
	using System.Threading;
	using System.Threading.Tasks;
	using ZenreTix.CRM.Data;
	using ZenreTix.CRM.Security;
	using ZenreTix.Data;
	using ZenreTix.Factory;


	/// <summary>
	/// Holds a (strong typed) collection of ComptrRow,
	/// </summary> 
	[ExcludeFromCodeCoverage]
	public class ComptrRows : TableRowsBase
	{   
		/// <summary>
		/// Internal so only code in this assembly can bind a collection to an indexer; CreateChild
		/// uses it to set keys on new rows.
		/// </summary>
		internal ComptrRows(ComptrRow.ComptrRowIdxBase idx) : base(idx) { }

		/// <summary>
		/// Iterate over the rows in this collection and execute the anonymus method given.
		/// </summary>
		/// <param name="whatToDo">
		/// The anonymus method to execute against the rows.
		/// </param>
		public void ForEach(Action<ComptrRow> whatToDo)
		{
			foreach (ComptrRow row in _innerList)
				whatToDo(row);
		}

		/// <summary>
		/// Uses the given predicate to locate a row in this collection. Please note
		/// that this method only returns a reference back to the first matching row.
		/// </summary>
		/// <param name="condition">
		/// The predicate to search for a particular row. Use the language
		/// construct delegate for this parameter.
		/// </param>
		/// <returns>
		/// A reference back to the first matching row, otherwise it returns null 
		/// to indicate the predicate could not be matched upon.
		/// </returns>
		public ComptrRow Find(Predicate<ComptrRow> condition)
		{
			// Rows are checked in list order and the first match wins; with no match the result is
			// null.
			foreach (ComptrRow obj in _innerList)
				if (condition(obj))
					return obj;

			return null;
		}

		/// <summary>
		/// Uses the given predicate to locate all matching rows in this 
		/// collection. All matching rows are returned as a newly created,
		/// ComptrRows instance.
		/// </summary>
		/// <param name="condition">
		/// The predicate used to search for matching rows. Use the language
		/// construct delegate to define this parameter.
		/// </param>
		/// <returns>
		/// A newly created, ComptrRows instance with all matching rows in
		/// this collection.
		/// </returns>
		public ComptrRows FindAll(Predicate<ComptrRow> condition)
		{
			// Matches go into a new collection from the class factory; this collection is left as
			// it was, and the rows are shared, not copied.
			ComptrRows accumulator = CreateNew();

			foreach (ComptrRow obj in _innerList)
				if (condition(obj))
					accumulator.Add(obj);

			return accumulator;
		}

		/// <summary>
		/// Creates a new instance of a collection for ComptrRow.
		/// </summary>
		/// <returns>
		/// A newly created instance of a ComptrRows collection.
		/// </returns>
		public static ComptrRows CreateNew()
		{
			// Created through the class factory, so a registered subtype may come back; the cast
			// fails if the factory returns some other type.
			return (ComptrRows)ClassFactory.Create(typeof(ComptrRows));
		}


		public static Task<ComptrRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			// The search runs through an extension on CustomSearch; this method only forwards the
			// query and token.
			return query.ToComptrRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Creates a new collection with all informations fetched from the given
		/// reader. The reader must return all columns of the ComptrRow side by side
		/// for the fetching call to work.
		/// </summary>
		/// <param name="reader">
		/// The reader holding all the ComptrRow database relevant records.
		/// </param>
		/// <returns>
		/// A new ComptrRows instance filled with ComptrRow records.
		/// </returns>
		public static async Task<ComptrRows> GetFromReaderAsync(SoDataReader reader, ComptrTableInfo tableInfo, CancellationToken cancellationToken = default)
		{
			var result = CreateNew();

			// Reads until the reader is exhausted; an empty result gives an empty collection,
			// never null.
			while (await reader.ReadAsync(cancellationToken))
				result.Add(ComptrRow.GetFromReader(reader, tableInfo));

			return result;
		}


		/// <summary>
		/// Typed indexer collection, allow to do something like "GetSellerById(...)[0]".
		/// </summary>
		/// <param name="index">The index into the inner collection.</param>
		/// <returns>A ComptrRow instance.</returns>
		public new ComptrRow this[int index]
		{
			get
			{
				// The inner list is untyped; the cast throws if a non-ComptrRow was stored through
				// the base class.
				return (ComptrRow)_innerList[index];
			}
		}

		/// <summary> 
		/// Adds a row to the collection of ComptrRows.
		/// </summary>
		/// <param name="row">
		/// A row object to add to the collection
		/// </param> 
		public int Add(ComptrRow row)
		{
			// Returns the position the base collection reports for the new row.
			return base.Add(row);
		}
		/// <summary> 
		/// Adds a range of rows to the collection of ComptrRows.
		/// </summary>
		/// <param name="rows">
		/// A row object to add to the collection
		/// </param> 
		public ComptrRows AddRange(IEnumerable<ComptrRow> rows)
		{
		   // Rows are added one by one in order; the collection itself is returned so calls can be
		   // chained.
		   foreach(var row in rows)
			  this.Add(row);
			return this;
		}
		/// <summary>
		/// Adds a new and unconfigured row to the collection.
		/// </summary>
		/// <returns>
		/// A row instance to work with before database persistence.
		/// </returns>
		public ComptrRow AddNew()
		{
			// CreateChild configures the row from this collection's indexer before it is added, so
			// its keys match this collection.
			var row = (ComptrRow)CreateChild();
			base.Add(row);
			return row;
		}
   
		/// <summary>
		/// Removes the row from this collection. Please note
		/// that this method does not remove the database 
		/// equivalent right away. Use the Delete of the Row class
		/// to remove the database record before  removing the rows from this collection.
		/// </summary>
		/// <param name="row">The row to remove from this collection.</param>
		public void Remove(ComptrRow row)
		{
			base.Remove(row);
		}

		/// <summary>
		///		Creates a new child row to be held in an ComptrRows
		///		collection. The child row gets configured based on this instance.
		/// </summary>
		/// <returns>A preconfigured row object ready for use and append.</returns>
		protected override TableRowBase CreateChild()
		{
			var row = (ComptrRow)ClassFactory.Create(typeof(ComptrRow));
			// Without an indexer the row is returned as the class factory created it, with no keys
			// taken from this collection.
			if (_idx != null)
			{
				/// Avoid having sentries copied over 
				/// before the row has been updated.
				SentryCollection old_sentries = RemoveSentriesFrom(row);

				/// Temporarily assign the row to
				/// collection so the row can update itself with
				/// registered input. Without the call to UpdateRow
				/// the row wont have its keys properly updated
				/// when used with one of the other overloaded constructors.
				_idx.UpdateRow(row);
				// Sentries go back only after UpdateRow has filled in the keys, so they never see
				// the row half built.
				row.Sentries.Add(old_sentries);
			}

			return row;
		}

		/// <summary>
		/// Uses the inner collection to return an array of
		/// all the members.
		/// </summary>
		/// <returns>The typed members in an array.</returns>
		public new ComptrRow[] ToArray()
		{
			// The cast of the returned array is valid only because the inner list is copied into
			// an array typed as ComptrRow, so every element added to it must be a ComptrRow or the
			// copy throws.
			return (ComptrRow[])this._innerList.ToArray(typeof(ComptrRow));
		}
	   
		/// <summary>
		/// Converts the object to a human readable form.
		/// </summary>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.AppendFormat("{0} :", Count);
			// At most five rows are listed; with 12 rows the text is the count, five lines and an
			// ellipsis line.
			for (int i = 0; i < Math.Min(5, Count); i++)
				sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
	
			if (Count > 5)
				sb.AppendFormat("{0}...", Environment.NewLine);

			return sb.ToString();
		}

		/// The indexer base class for ComptrRows
		[ExcludeFromCodeCoverage]
		public abstract class ComptrRowsIdx : ComptrRow.ComptrRowIdxBase
		{
			protected ComptrRowsIdx() { }
		}
	  
		/// The CustomSearch class for ComptrRows.
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : ComptrRowsIdx
		{
			/// <summary>
			/// Construction.
			/// </summary>
			public CustomSearch()
			{
				// OrderBy has no setter, so this instance is the only one; callers add their
				// ordering to it, and it is never null.
				_orderBy = PrivateSelect.CreateOrderBy();
			}
			/// <summary>
			/// UpdateRow method.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{}
			/// <summary>
			/// InnerRestriction property.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get
				{
					return _restriction;
				}
			}

			/// <summary>
			/// InnerOrderBy property.
			/// </summary>
			protected override OrderBy InnerOrderBy
			{
				get
				{
					return _orderBy;
				}
			}
			/// <summary>
			/// Null means no where clause; the first RestrictionAnd or RestrictionOr call replaces
			/// it.
			/// </summary>
			private Restriction _restriction = null;
			private OrderBy _orderBy;

			/// <summary>
			/// The where constraints to employ on the custom search in this ComptrRows class.
			/// Use this property for when the where constraints have already been defined 
			/// elsewhere. Do note that the default value is null.
			/// </summary>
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
			/// Gets the orderby constraints on the returned ComptrRow collection
			/// Apply the desired constraints to this non-null value. This is
			/// the DataRow equivalent to SQL ORDER BY.
			/// </summary>
			public OrderBy OrderBy
			{
				get
				{
					return _orderBy;
				}
			}
			/// <summary>
			/// Employs the AND operation with the given rightHandSide operand
			/// against the current search restriction model.
			/// </summary>
			/// <param name="rightHandSide">
			/// The rest of the where clause criteria represented as an abstract
			/// Restriction instance.
			/// </param>
			public void RestrictionAnd( Restriction rightHandSide)
			{
				// The first restriction is stored as given rather than combined with null, so the
				// combined expression never holds a null operand.
				if (_restriction == null)
					_restriction = rightHandSide;
				else    
					_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// Employs the OR operation with the given rightHandSide operand
			/// against the current search restriction model.
			/// </summary>
			/// <param name="rightHandSide">
			/// The rest of the where clause criteria represented as an 
			/// abstract Restriction instance.
			/// </param>
			public void RestrictionOr( Restriction rightHandSide)
			{
				// Same rule as RestrictionAnd: an empty search takes the operand as it is, later
				// calls wrap it as the left side of Or.
				if (_restriction == null)
					_restriction = rightHandSide;
				else    
					_restriction = _restriction.Or(rightHandSide);
			}
		}   // CustomSearch
	}   // ComptrRows
}
