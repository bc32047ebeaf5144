#nullable enable
using System;
using System.Collections.Generic;
using System.Text;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using System.Threading;
using Zomp.SyncMethodGenerator;

using ZenreTix.Data;
using ZenreTix.Data.SqlClient;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Security;
using ZenreTix.Exceptions;
using ZenreTix.Diagnostics.Logging;
using ZenreTix.Factory;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// This is a container for a list with <see cref="ZenreTix.CRM.Rows.LantaVioScriptRow">LantaVioScriptRow</see> rows. Therefore this class is based
	/// on a strongly typed collection and the indexer of this class takes a zero based index.
	/// </summary>
	/// <example>
	/// <code>
	/// LantaVioScriptRows rows = GetSomeLantaVioScriptRows();
	/// foreach (LantaVioScriptRow row in rows)
	/// {
	///     // Do some domething with row
	/// }
	/// // The same thing and a lot more can be done by calling the ForEach function with a anonomous in-line delegate:
	/// rows.ForEach(
	///     delegate(LantaVioScriptRow row)
	///     {
	///         // Do some domething with row
	///     }
	/// );
	/// </code>
	/// </example>
	[ExcludeFromCodeCoverage]
	public class LantaVioScriptRows : TableRowsBase
	{
		/// <summary>
		/// Constructs a base row with a new index.
		/// </summary>
		/// <para>Can only be called internally in this library in order to make sure that only the library creates rows.
		/// However, it is virtual so <see cref="ZenreTix.Factory.ClassFactory.Create"/> method still can be used.</para>
		internal LantaVioScriptRows(LantaVioScriptRow.LantaVioScriptRowIdxBase idx) : base(idx)
		{}

		/// <summary>
		/// This method provides a smart way of iterating each element in the list.
		/// </summary>
		public void ForEach(Action<LantaVioScriptRow> whatToDo)
		{
			// Visits rows in list order; whatToDo must not add or remove rows of this collection
			// while the loop runs.
			foreach (LantaVioScriptRow row in _innerList)
			    whatToDo(row);
		}
		
		/// <summary>
		/// This method provides a smart way of finding the first element matching the condition in the list.
		/// </summary>
		public LantaVioScriptRow? Find(Predicate<LantaVioScriptRow> condition)
		{
			// Returns the first match in list order, so with duplicates the earliest one wins; an
			// empty list or no match gives null.
			foreach (LantaVioScriptRow row in _innerList)
			{
				if (condition(row))
					return row;
			}
			return null;
		}
		
		/// <summary>
		/// This method provides a smart way of finding all the elements matching the condition in the list.
		/// </summary>
		public LantaVioScriptRows FindAll(Predicate<LantaVioScriptRow> condition)
		{
			// The result is a fresh collection built through the factory, so it carries no index
			// and adding to it never runs an index's UpdateRow; the matching rows are shared, not
			// copied.
			LantaVioScriptRows rows = CreateNew();
			foreach (LantaVioScriptRow row in _innerList)
			{
				if (condition(row))
					rows.Add(row);
			}
			return rows;
		}

		/// <summary>
		/// An empty collection of LantaVioScriptRows.
		/// </summary>
		public static LantaVioScriptRows CreateNew()
		{
			return (LantaVioScriptRows)ClassFactory.Create(typeof(LantaVioScriptRows));
		}
		
		/// <summary>
		/// Loads all LantaVioScript rows from the database matching the <see cref="CustomSearch">search criteria</see>.
		/// </summary>
		public static async Task<LantaVioScriptRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToLantaVioScriptRowsAsync(cancellationToken);
		}
		
		
		/// <summary>
		/// Returns a collection of rows from a SoDataReader.
		/// </summary>
		public static async Task<LantaVioScriptRows> GetFromReaderAsync(SoDataReader reader, LantaVioScriptTableInfo tableInfo, CancellationToken cancellationToken = default)
		{
			LantaVioScriptRows rows = CreateNew();
			// Reads until the reader is exhausted; an empty result gives an empty collection,
			// never null. Rows whose key column is null come back as unloaded new rows rather than
			// being skipped.
			while (await reader.ReadAsync(cancellationToken))
				rows.Add(LantaVioScriptRow.GetFromReader(reader, tableInfo));
			return rows;
		}
		
		/// <summary>
		/// Gets the LantaVioScriptRow row at the given zero based index.
		/// </summary>
		public LantaVioScriptRow this[int index]
		{
			// The cast assumes the inner list holds only LantaVioScriptRow items, which the
			// typed Add methods keep true; an index outside 0..Count-1 throws.
			get { return (LantaVioScriptRow)_innerList[index]; }
		}
		
		/// <summary>
		/// Adds one LantaVioScriptRow row to the end of the collection.
		/// </summary>
		public int Add(LantaVioScriptRow row)
		{
			return base.Add(row);
		}
		
		/// <summary>
		/// Adds a list of LantaVioScriptRow rows to the end of the list and returns the modified rows.
		/// </summary>
		public LantaVioScriptRows AddRange(IEnumerable<LantaVioScriptRow> rows)
		{
			// Each row is appended as given, with no duplicate check, and this same collection is
			// returned so calls can be chained.
			foreach (var row in rows)
				base.Add(row);
			return this;
		}
		
		/// <summary>
		/// Adds one new LantaVioScriptRow row to the end of the collection.
		/// </summary>
		public LantaVioScriptRow AddNew()
		{
			// CreateChild stamps the row with this collection's index values before it is
			// appended.
			LantaVioScriptRow row = (LantaVioScriptRow)CreateChild();
			base.Add(row);
			return row;
		}
		
		/// <summary>
		/// Removes one LantaVioScriptRow row from the collection.
		/// </summary>
		public void Remove(LantaVioScriptRow row)
		{
			base.Remove(row);
		}
		
		/// <summary>
		/// Create a new <see cref="ZenreTix.CRM.Rows.LantaVioScriptRow">LantaVioScriptRow</see> row and add it to the rows collection.
		/// </summary>
		protected override TableRowBase CreateChild()
		{
			// Rows made through the factory without an index get the default table info, so only a
			// collection that has an index pushes key values into the row.
			LantaVioScriptRow row = (LantaVioScriptRow)ClassFactory.Create(typeof(LantaVioScriptRow));
			if (_idx != null)
			{
				// Temporarily remove all sentries from the created row  
				var holder = RemoveSentriesFrom(row);
			
				// The index writes key fields straight into the row; the sentries are lifted first
				// and re-added afterwards so field rights do not block or react to that write.
				_idx.UpdateRow(row);
			
				// Add the sentries to the row again
				row.Sentries.Add(holder);
			}
			return row;
		}

		/// <summary>
		/// Converts the list to an array of LantaVioScriptRow rows.
		/// </summary>
		public new LantaVioScriptRow[] ToArray()
		{
			// The typed array conversion throws if any element is not an LantaVioScriptRow.
			return (LantaVioScriptRow[])_innerList.ToArray(typeof(LantaVioScriptRow));
		}
		public override string ToString()
		{
			StringBuilder stringBuilder = new StringBuilder();
			// Starts with the row count, then shows at most five rows; for 12 rows the text is "12
			// :" plus five rows and a "..." line.
			stringBuilder.AppendFormat("{0} :", Count);
			for (int i = 0; i < Math.Min(5, Count); i++)
				stringBuilder.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
			if (Count > 5)
				stringBuilder.AppendFormat("{0}...", Environment.NewLine);
			return stringBuilder.ToString();
		}
		
		/// <summary>
		/// This base class gives access to all the index (indices is the plural) of the <see cref="ZenreTix.CRM.Rows.LantaVioScriptRows">LantaVioScriptRows</see> type.<br />
		/// 
		/// For more details about the individual indices, search for their respective classes deriving from 
		/// this base class; thus this class provides no details itself.
		/// </summary>
		/// 
		[ExcludeFromCodeCoverage]
		public abstract class LantaVioScriptRowsIdx : LantaVioScriptRow.LantaVioScriptRowIdxBase
		{
			/// <summary>
			/// This default constructor is explicitly specified in order to provide a proper intellisense documentation
			/// this class constructor is not to be used in your client code.
			/// </summary>
			protected LantaVioScriptRowsIdx()
			{ }


		}

		/// <summary>
		/// This class can be used to retrieve <see cref="ZenreTix.CRM.Rows.LantaVioScriptRows">LantaVioScriptRows</see> rows with ease.
		/// Create an instance of this class, apply restrictions and sortings if applicable 
		/// and call the inherited ToRowsAsync() to get the resulting rows. The following example shows
		/// how to retrieve the contact row with contact id 'X'.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : LantaVioScriptRowsIdx
		{
			private ZenreTix.Data.SQL.Restriction? _restriction;
			private ZenreTix.Data.SQL.OrderBy _orderBy;


			/// <summary>
			/// Constructor.
			/// </summary>
			public CustomSearch() 
			{
				// The ordering object exists from construction on, so OrderBy is never null, while
				// the restriction stays null until one is set.
				_orderBy = PrivateSelect.CreateOrderBy(); 
			}

			/// <summary>
			/// Updates the row with the values of this index. 
			/// </summary>
			/// <param name="row"></param>
			public override void UpdateRow(TableRowBase row)
			{
			}

			/// <summary>
			/// The custom search criteria.
			/// </summary>
			protected override ZenreTix.Data.SQL.Restriction? InnerRestriction
			{
				get 
				{
					return _restriction; 
				}
			}

			/// <summary>
			/// The custom orderings.
			/// </summary>
			protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
			{
				get 
				{
					return _orderBy; 
				}
			}

			/// <summary>
			/// Gets or sets the restriction, SO syntax: RESTRICTION CONTACTRESTRICTION :ACTIVE TRUE OR PERSONRESTRICTION :ACTIVE TRUE)
			/// </summary>
			public ZenreTix.Data.SQL.Restriction? Restriction
			{
				get { return _restriction; }
				set { _restriction = value; }
			}

			/// <summary>
			/// Gets the orderings of this custom search instance. SO syntax ORDERINGS :FULLNAME ASC.
			/// </summary>
			public ZenreTix.Data.SQL.OrderBy OrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// And-ed with the existing criteria. SO syntax (AND expression)
			/// </summary>
			/// <example>
			/// CustomSearch search = new CustomSearch();
			/// ContactTableInfo tableInfo = TablesInfo.GetContactTableInfo();
			/// SQLRestriction restriction = tableInfo.Active.Unequal(false);
			/// restriction = restriction.And(tableInfo.FullName.ConcatLeft("Ola"));
			/// search.Restriction = restriction;
			/// text.Rows = search.ToRows();
			/// </example>
			public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				// With no restriction yet the right-hand side becomes the whole restriction
				// instead of being combined with null.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}
            
			/// <summary>
			/// Or-ed with the existing criteria. SO syntax (or expression) 
			/// </summary>
			/// <example>
			/// CustomSearch search = new CustomSearch();
			/// ContactTableInfo tableInfo = TablesInfo.GetContactTableInfo();
			/// SQLRestriction restriction = tableInfo.Active.Unequal(false);
			/// restriction = restriction.Or(tableInfo.FullName.ConcatLeft("Ola"));
			/// search.Restriction = restriction;
			/// text.Rows = search.ToRows();
			/// </example>
			public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				// Same null rule as RestrictionAnd: the first restriction is taken as it stands,
				// later ones are or-ed onto it.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
			
		}


	}
}
