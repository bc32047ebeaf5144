using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using ZenreTix.CRM.Search;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows;

/// <summary>
/// Collection of zero or more <c>ImportObject</c> records.  Used
/// as input to populate lists, or as output from database queries.
/// </summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class ImportObjectRows : TableRowsBase
{
	/// <summary>
	/// Constructs a row collection with a given index.
	/// </summary>
	internal ImportObjectRows(ImportObjectRow.ImportObjectRowIdxBase idx) : base(idx)
	{
	}

	/// <summary>
	/// Runs a user defined function on all rows.
	/// </summary>
	public void ForEach(System.Action<ImportObjectRow> whatToDo)
	{
		foreach(ImportObjectRow row in _innerList)
		{
			whatToDo(row);
		}
	}

	/// <summary>
	/// Finds the first entry matching the specified criteria.  If no
	/// entry is found, null is returned.
	/// </summary>
	public ImportObjectRow Find(System.Predicate<ImportObjectRow> condition)
	{
		// Returns the first match in insertion order.
		foreach(ImportObjectRow row in _innerList)
		{
			if(condition(row))
			{
				return row;
			}
		}
		// No match gives null, never an exception.
		return null;
	}

	/// <summary>
	/// Finds all entries matching the specified criteria.  If no
	/// entries are found, an empty list is returned.
	/// </summary>
	public ImportObjectRows FindAll(System.Predicate<ImportObjectRow> condition)
	{
		// The result is created through the class factory so it matches CreateNew, but it has no
		// index of its own.
		ImportObjectRows result = CreateNew();
		foreach(ImportObjectRow row in _innerList)
		{
			if(condition(row))
			{
				result.Add(row);
			}
		}
		return result;
	}

	/// <summary>
	/// Creates a collection.
	/// </summary>
	public static ImportObjectRows CreateNew()
	{
		// The class factory decides the concrete type, which must be ImportObjectRows or derive
		// from it for this cast to succeed.
		return (ImportObjectRows)ClassFactory.Create(typeof(ImportObjectRows));
	}

	/// <summary>
	/// Executes the specified query and returns the results as a <c>ImportObjectRows</c> object.
	/// </summary>
	public static async Task<ImportObjectRows> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
	{
		return await query.ToImportObjectRowsAsync(cancellationToken);
	}

	/// <summary>
	/// Create a collection from the specified SQL result reader by matching the result column
	/// names with the column names of the specified table.  This method supports the SqlResult object. You must call Reset() on the reader before
	/// executing.
	/// </summary>
	public static async Task<ImportObjectRows> GetFromReaderAsync(SoDataReader reader, ImportObjectTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default)
	{
		ImportObjectRows result = CreateNew();
		// Reads forward from the reader's current position, so rows already consumed are skipped
		// unless the reader was reset first.
		while(await reader.ReadAsync(cancellationToken))
		{
			result.Add(ImportObjectRow.GetFromReader(reader, tableInfo));
		}
		return result;
	}

	/// <summary>
	/// Gets a row from a specific index in the row collection.
	/// </summary>
	public ImportObjectRow this[int index]
	{
		get
		{
			// Throws for an index outside 0 to Count - 1 rather than returning null.
			return (ImportObjectRow)_innerList[index];
		}
	}

	/// <summary>
	/// Append a row at the end of the row collection.
	/// </summary>
	public int Add(ImportObjectRow row)
	{
		return base.Add(row);
	}

	/// <summary>
	/// Append a set of rows at the end of the row collection.
	/// </summary>
	public ImportObjectRows AddRange(IEnumerable<ImportObjectRow> rows)
	{
		// Rows are appended one by one in the order given, and the collection is returned so calls
		// can be chained.
		foreach(ImportObjectRow row in rows)
		{
			Add(row);
		}
		return this;
	}

	/// <summary>
	/// Factory method to create a new, unbound row at the end
	/// of this collection.
	/// </summary>
	public ImportObjectRow AddNew()
	{
		// The new row gets its index values in CreateChild before it is appended.
		ImportObjectRow r = (ImportObjectRow)CreateChild();
		Add(r);
		return r;
	}

	/// <summary>
	/// Removes a row from the current collection.
	/// </summary>
	public void Remove(ImportObjectRow row)
	{
		base.Remove(row);
	}

	protected override TableRowBase CreateChild()
	{
		ImportObjectRow row = (ImportObjectRow)ClassFactory.Create(typeof(ImportObjectRow));

		// Without an index the row comes back with only the factory defaults.
		if(_idx != null)
		{
			// Sentries are detached while the index writes its values into the new row and
			// reattached afterwards, so those assignments do not trigger them.
			var sentries = RemoveSentriesFrom(row); // About to update these properties, so remove sentries
			_idx.UpdateRow(row);
			row.Sentries.Add(sentries);
		}

		return row;
	}

	/// <summary>
	/// Converts row collection to a strongly typed array.
	/// </summary>
	public ImportObjectRow[] ToArray()
	{
		// Copies into a new array, so later changes to the collection do not show in it.
		return (ImportObjectRow[])_innerList.ToArray(typeof(ImportObjectRow));
	}


	/// <summary>
	/// Returns a short text representation of this row collection.
	/// </summary>
	public override string ToString()
	{
		var sb = new StringBuilder();
		sb.AppendFormat("{0} :", Count);

		// Lists at most the first five rows, e.g. 12 rows give the count line, five rows and a
		// trailing ellipsis.
		for(int i = 0; i < System.Math.Min(5, Count); i++)
		{
			sb.AppendFormat("{0}{1}", System.Environment.NewLine, this[i].ToString());
		}
		if(Count > 5)
		{
			sb.AppendFormat("{0}...", System.Environment.NewLine);
		}
		return sb.ToString();
	}

	#region Query Search Classes
	// *********************************************
	// Query Search Classes
	// *********************************************

	/// <summary>
	/// Base class for search classes working on table <c>ImportObject</c>.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public abstract class ImportObjectRowsIdx : ImportObjectRow.ImportObjectRowIdxBase
	{
		protected ImportObjectRowsIdx() : base()
		{
		}
	}

	/// <summary>
	/// Custom search for <c>ImportObject</c> records.  Allows you to create your
	/// own restrictions and ordering.  Use this for complex queries only.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public sealed class CustomSearch : ImportObjectRows.ImportObjectRowsIdx
	{
		private Restriction _restriction;
		private OrderBy _orderBy;

		/// <summary>
		/// Public constructor creates an empty search.
		/// </summary>
		public CustomSearch() : base()
		{
			// Ordering starts empty but is never null; callers add to it through OrderBy, which
			// has no setter.
			_orderBy = PrivateSelect.CreateOrderBy();
		}

		/// <summary>
		/// This class uses joins and must hence rebuild the full rows rather
		/// than just updating one row.
		/// </summary>
		public override void UpdateRow(TableRowBase row)
		{
			// Left empty because a joined search cannot fill a single row's fields; AddNew rows
			// from a CustomSearch collection therefore get no index values.
			return;
		}

		/// <summary>
		/// Main access point for getting restrictions, when query executes.
		/// </summary>
		protected override Restriction InnerRestriction
		{
			get
			{
				// Null here means the query runs with no restriction.
				return _restriction;
			}
		}

		/// <summary>
		/// Main access point for getting sort order, when query executes.
		/// </summary>
		protected override OrderBy InnerOrderBy
		{
			get
			{
				return _orderBy;
			}
		}

		/// <summary>
		/// Gets or set the restriction to use in a query on this index.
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
		/// Gets the ordering collection to use in a query on this index.
		/// </summary>
		public OrderBy OrderBy
		{
			get
			{
				return _orderBy;
			}
		}

		/// <summary>
		/// Logically and's restriction with a new condition
		/// </summary>
		public void RestrictionAnd(Restriction rightHandSide)
		{
			// With no restriction yet the new condition becomes the whole restriction, so the
			// first call to And or Or behaves the same.
			if(_restriction == null)
			{
				_restriction = rightHandSide;
			}
			else
			{
				// Combines with whatever is already there, so mixing RestrictionAnd and
				// RestrictionOr nests by call order: A, then Or B, then And C gives (A or B) and
				// C.
				_restriction = _restriction.And(rightHandSide);
			}
		}

		/// <summary>
		/// Logically or's restriction with a new condition
		/// </summary>
		public void RestrictionOr(Restriction rightHandSide)
		{
			if(_restriction == null)
			{
				_restriction = rightHandSide;
			}
			else
			{
				_restriction = _restriction.Or(rightHandSide);
			}
		}
	}
	#endregion
}
