using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Collections;
using ZenreTix.CRM;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.Globalization;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Collection of country rows.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class CountryRows : TableRowsBase
	{
		/// <summary>
		/// Base class for country row indexes
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class CountryRowsIdx : CountryRow.CountryRowIdxBase
		{
			/// <summary>
			/// Base class.
			/// </summary>
			protected CountryRowsIdx() {}
		}
		/// <summary>
		/// Create a collection bound to an index.
		/// </summary>
		/// <param name="idx">Index used to load the rows.</param>
		internal CountryRows(CountryRow.CountryRowIdxBase idx) : base(idx) { }
		

		/// <summary>
		///  Iterate over all elements in CountryRows.
		/// </summary>
		/// <param name="whatToDo">what to do.</param>
		public void ForEach(Action<CountryRow> whatToDo)
		{
			foreach(CountryRow row in _innerList)
			{
				whatToDo(row);
			}
		}
		

		/// <summary>
		/// Find a row matching.
		/// </summary>
		/// <param name="condition">to test for.</param>
		public CountryRow Find(Predicate<CountryRow> condition)
		{
			// Returns the first match in list order, or null when nothing matches, including on an
			// empty list.
			foreach(CountryRow row in _innerList)
			{
				if (condition(row))
				{
					return row;
				}
			}
			return null;
		}
		

		/// <summary>
		/// Find all rows matching.
		/// </summary>
		/// <param name="condition">to test for.</param>
		public CountryRows FindAll( Predicate<CountryRow> condition )
		{
			// The result is a new list without an index, so AddNew on it does not fill in any
			// search value.
			CountryRows selected = CreateNew();
			
			foreach ( CountryRow row in _innerList )
			{
				if ( condition( row ) )
				{
					selected.Add( row );
				}
			}
			return selected;
		}
		/// <summary>
		/// Created by the ClassFactory. Use a static factory method to create a new CountryRows object. 
		/// If created by the framework, an Index object is needed.
		/// </summary>
		public static CountryRows CreateNew()
		{
			return (CountryRows)ClassFactory.Create( typeof(CountryRows) );
		}
		/// <summary>
		///  Returns CountryRows matching the custom search.
		/// </summary>
		/// <param name="query">The CustomSearch object containing restriction and order by.</param>
		/// <param name="cancellationToken">A CancellationToken to observe while waiting for the operation.</param>
		/// <returns>CountryRows matching criteria given in parameter query.</returns>
		public static async Task<CountryRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToCountryRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Get a Database index.
		/// </summary>
		/// <param name="englishName">Search value for the EnglishName index.</param>
		/// <param name="cancellationToken">A CancellationToken to observe while waiting for the operation.</param>
		/// <returns>Rows for the Database index.</returns>
		public static async Task<CountryRows> GetFromIdxEnglishNameAsync(string englishName, CancellationToken cancellationToken = default)
		{
			// Uses exact matching; use the IdxEnglishName constructor that takes a search type for
			// prefix, suffix or contains matching.
			return await new IdxEnglishName(englishName).ToCountryRowsAsync(cancellationToken);
		}

		/// <summary>
		/// This method reads CountryRows from a SoDataReader 
		/// </summary>
		/// <param name="reader">where to read from.</param>
		/// <param name="tableInfo">where to get the metadata.</param>
		/// <param name="cancellationToken">A CancellationToken to observe while waiting for the operation.</param>
		/// <returns>data object from SoDataReader.</returns>
		public static async Task<CountryRows> GetFromReaderAsync(SoDataReader reader, CountryTableInfo tableInfo, CancellationToken cancellationToken = default)
		{
			CountryRows result = CreateNew();
			while (await reader.ReadAsync(cancellationToken))
			{
				// Rows are added in the order the reader returns them; an empty reader gives an
				// empty list, never null.
				result.Add( CountryRow.GetFromReader(reader, tableInfo) );
			}
			return result;
		}
	
		/// <summary>
		/// Index operator for CountryRows.
		/// </summary>
		/// <param name="index">Index within list.</param>
		/// <returns>The value inside the list at index.</returns>
		public CountryRow this[int index]
		{
			get { return (CountryRow)_innerList[index]; }
		}
		/// <summary>
		/// Add a CountryRow to the CountryRows.
		/// </summary>
		/// <param name="row">what to add.</param>
		/// <returns> HResultValue of inner list after adding.</returns>
		public int Add(CountryRow row)
		{
			return base.Add(row);
		}
		/// <summary>
		/// Add a CountryRow to the CountryRows.
		/// </summary>
		/// <param name="rows">what to add.</param>
		/// <returns> List with new rows.</returns>
		public CountryRows AddRange(IEnumerable<CountryRow> rows)
		{
			foreach (var row in rows)
			{
				base.Add(row);
			}
			return this;
		}
		/// <summary>
		/// This will create and return a new row appended to the end of the list
		/// </summary>
		/// <returns>the newly added row</returns>
		public CountryRow AddNew()
		{
			CountryRow child = (CountryRow)CreateChild();
			Add(child);
			return child;
		}
		/// <summary>
		/// Remove a CountryRow from the CountryRows.
		/// </summary>
		/// <param name="row">what to remove.</param>
		public void Remove(CountryRow row)
		{
			base.Remove(row);
		}

		/// <summary>
		/// Internal method.
		/// </summary>
		/// <returns>Internal method.</returns>
		protected override TableRowBase CreateChild()
		{
			CountryRow child = (CountryRow)ClassFactory.Create( typeof(CountryRow) );
			// A list made through CreateNew has no index, and its new rows come back just as the
			// factory made them.
			if (_idx != null)
			{
				// the idx uses the sentry collection -
				// so the SentryCollection has to be removed before passing to the idx,
				// and added afterwards.
				SentryCollection sentries = RemoveSentriesFrom(child);
				// The index fills in its key value on the new row, so a row added to this list
				// looks like it belongs to the same index.
				_idx.UpdateRow(child);
				// The sentries taken off before the index update are put back here; adding them
				// back before the update would let the index work against them.
				child.Sentries.Add(sentries);
			}
			return child;
		}
		/// <summary>
		/// Convert List to array.
		/// </summary>
		/// <returns>array of CountryRow</returns>
		public CountryRow[] ToArray()
		{
			// The array holds the same row objects, so changing a row through the array changes it
			// here too.
			return (CountryRow[])_innerList.ToArray( typeof(CountryRow) );
		}
		/// <summary>
		/// Convert List to string.
		/// </summary>
		/// <returns>string of CountryRow</returns>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.AppendFormat("{0} :", Count);
			// Prints at most five rows; with 12 rows the output is "12 :", five row lines, then
			// "...".
			for (int i = 0, j = System.Math.Min(5, Count); i < j; i++)
			{
				sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
			}
			// The trailing "..." shows only when rows were left out, so a list of exactly five
			// rows ends without it.
			if (Count > 5)
				sb.AppendFormat("{0}...", Environment.NewLine);

			return sb.ToString();
		}

		/// <summary>
		/// Index on English Name
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxEnglishName : CountryRowsIdx
		{
			/// <summary>
			/// Index loader.
			/// </summary>
			/// <param name="englishName">Search value for the index</param>
			public IdxEnglishName(String englishName)
			{
				_englishName = englishName;
			}

			/// <summary>
			/// Index loader.
			/// </summary>
			/// <param name="englishName">Search value for the index</param>
			/// <param name="englishNameSearchType">Method to find the index</param>
			public IdxEnglishName(String englishName, ZenreTix.Data.StringSearchType englishNameSearchType)
			{
				_englishName = englishName;
				_englishNameSearchType = englishNameSearchType;
			}
			string _englishName;
			ZenreTix.Data.StringSearchType _englishNameSearchType = ZenreTix.Data.StringSearchType.Exact;
			/// <summary>
			/// Value for the index.
			/// </summary>
			public string EnglishName
			{
				set
				{
					_englishName = value;
					// Changing the value tells the index that it changed; the constructors set the
					// field directly and send no such notice.
					OnIndexChanged();
				}
				get { return _englishName;}
			}
			/// <summary>
			/// Update values for a row before new list content is filled.
			/// </summary>
			/// <param name="baseRow">Which row to update values for</param>
			public override void UpdateRow(TableRowBase baseRow)
			{
				CountryRow row = (CountryRow)baseRow;
				
				// Only an exact search names one definite value, so only then is it copied into
				// new rows; for prefix, suffix or contains searches the value is just a pattern,
				// and the new row keeps the default from the factory.
				if (_englishNameSearchType == ZenreTix.Data.StringSearchType.Exact)
				{
					row.EnglishName = _englishName;
				}
			}

			/// <summary>
			/// Restriction used when finding rows.
			/// </summary>
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get 
				{ 
					ZenreTix.Data.SQL.Restriction restriction = null;
					switch (_englishNameSearchType)
					{
					case ZenreTix.Data.StringSearchType.BeginsWith:
						// Prefix match: the wildcard goes only at the end, so "Nor" becomes
						// "Nor%". Any % or _ already inside the value still acts as a wildcard,
						// since the value is not escaped here.
						restriction = TableInfo.EnglishName.Like (S.Parameter(_englishName + "%"));
						break;
					case ZenreTix.Data.StringSearchType.EndsWith:
						restriction = TableInfo.EnglishName.Like (S.Parameter("%" + _englishName));
						break;
					case ZenreTix.Data.StringSearchType.Contains:
						restriction = TableInfo.EnglishName.Like (S.Parameter("%" + _englishName + "%"));
						break;
					default:
						// Exact search uses Equal, so wildcard characters in the value match
						// only themselves.
						restriction = TableInfo.EnglishName.Equal (S.Parameter(_englishName));
						break;											
					}
					return restriction;
				}			
			}
		}
	
		/// <summary>
		/// Custom Search
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : CountryRowsIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;

			/// <summary>
			/// Create a new custom search
			/// </summary>
			public CustomSearch()
			{
				// A search always starts with an empty OrderBy; the getter has no setter, so sort
				// terms are added to this instance.
				_orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Does nothing
			/// </summary>
			/// <param name="row">Ignored</param>
			public override void UpdateRow(TableRowBase row)
			{
			}

			/// <summary>
			/// Restriction set in the expected way.
			/// </summary>
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
					
					// Null until a restriction is set or appended; with null the search sets no
					// condition of its own.
					return _restriction;
				}
			}

			/// <summary>
			/// Order by set in the expected way
			/// </summary>
			protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
			{
				get
				{
					return _orderBy;
				}
			}

			/// <summary>
			/// Get / set the restriction currently in use for this custom search
			/// </summary>
			public ZenreTix.Data.SQL.Restriction Restriction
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
			/// Get the OrderBy currently in use for this custom search
			/// </summary>
			public OrderBy OrderBy
			{
				get
				{
					return _orderBy;
				}
			}

			/// <summary>
			/// Appends another restriction as an addition to the existing restriction
			/// </summary>
			/// <param name="rightHandSide">Restriction to add as an and operator to the right hand side of the existing restriction</param>
			public void RestrictionAnd( ZenreTix.Data.SQL.Restriction rightHandSide )
			{
				// The first call just takes the given restriction, so an empty search followed by
				// RestrictionAnd(r) searches for r alone instead of joining it to null.
				if (_restriction == null)
				{
					_restriction = rightHandSide;
					return;
				}
				// Each call wraps what came before: And(a), then Or(b) gives (a AND ...) OR b in
				// the order of the calls, not in operator precedence.
				_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// Appends another restriction as an addition to the existing restriction
			/// </summary>
			/// <param name="rightHandSide">Restriction to add as an or operator to the right hand side of the existing restriction</param>
			public void RestrictionOr( ZenreTix.Data.SQL.Restriction rightHandSide )
			{
				// The first call takes the given restriction as it is, the same as RestrictionAnd.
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
