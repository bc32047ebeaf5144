using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

using Microsoft.Extensions.Logging.Abstractions;

using ZenreTix.CRM.Data;
using ZenreTix.CRM.Data.Cache;
using ZenreTix.CRM.Exceptions;
using ZenreTix.CRM.Kernel;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Represents a collection of SaleType rows.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class SaleTypeRows: TableRowsBase
	{
		#region Constructor

		/// <summary>
		/// Specialized constructor for use by this class' descendants.
		/// </summary>
		/// <param name="idx">An instance of SaleTypeRows.SaleTypeRowsIdx.</param>
		internal SaleTypeRows(SaleTypeRow.SaleTypeRowIdxBase idx)
			: base(idx)
		{
		}

		#endregion

		#region ForEach

		/// <summary>
		/// A direct implementation of Array.ForEach
		/// </summary>
		/// <param name="whatToDo">A delegate to the method that processes each SaleTypeRow</param>
		public void ForEach(Action<SaleTypeRow> whatToDo)
		{
			foreach(SaleTypeRow row in _innerList)
			{
				whatToDo(row);
			}
		}

		#endregion

		#region Find

		/// <summary>
		/// A direct implementation of List.Find method
		/// </summary>
		/// <param name="condition">A delegate to the method that determines matching conditions</param>
		/// <returns>A SaleTypeRow that holds matching conditions</returns>
		public SaleTypeRow Find(Predicate<SaleTypeRow> condition)
		{
			// Returns the first match in list order, or null when nothing matches or the list is
			// empty.
			foreach(SaleTypeRow row in _innerList)
			{
				if(condition(row)) return row;
			}

			return null;
		}

		#endregion

		#region FindAll

		/// <summary>
		/// A direct implementation of List.FindAll method.
		/// </summary>
		/// <param name="condition">A delegate to the method that determines matching conditions</param>
		/// <returns>A collection of SaleTypeRow that holds matching conditions</returns>
		public SaleTypeRows FindAll(Predicate<SaleTypeRow> condition)
		{
			// The result is a new collection built through the class factory, yet the rows in it
			// are the same objects as in this one. Changing a found row therefore changes it here
			// too.
			SaleTypeRows rows = CreateNew();

			foreach(SaleTypeRow row in _innerList)
			{
				if(condition(row)) rows.Add(row);
			}
			return rows;
		}

		#endregion

		#region CreateNew

		/// <summary>
		/// Create a new instance of SaleTypeRows.
		/// </summary>
		/// <returns>A new SaleTypeRows instance.</returns>
		public static SaleTypeRows CreateNew()
		{
			// Instances come from the class factory rather than new, so a registered descendant
			// type can be returned in place of this class.
			return (SaleTypeRows) ZenreTix.Factory.ClassFactory.Create(typeof(SaleTypeRows));
		}

		#endregion

		#region GetFromCustomSearchAsync

		/// <summary>
		/// Execute a customized search defined in the specified CustomSearch object.
		/// </summary>
		/// <param name="query">The query to execute.</param>
		/// <param name="cancellationToken"> Used to cancel the operation if it is taking too long.</param>
		/// <returns>A collection of SaleTypeRow</returns>
		public static async Task<SaleTypeRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToSaleTypeRowsAsync(cancellationToken);
		}

		#endregion

		#region GetFromReaderAsync

		/// <summary>
		/// Creates new SaleTypeRow items for each available row of the specified SaleTypeTableInfo and adds them to SaleTypeRows.
		/// </summary>
		/// <param name="reader">A reader for input.</param>
		/// <param name="tableInfo">The source from which to extract values.</param>
		/// <param name="cancellationToken"> Used to cancel the operation if it is taking too long.</param>
		/// <returns>A collection of SaleTypeRow.</returns>
		public static async Task<SaleTypeRows> GetFromReaderAsync(SoDataReader reader, SaleTypeTableInfo tableInfo, CancellationToken cancellationToken = default)
		{
			SaleTypeRows result = CreateNew();

			// Advances the reader to the next record
			while (await reader.ReadAsync(cancellationToken))
			{
				result.Add(SaleTypeRow.GetFromReader(reader, tableInfo));
			}

			return result;
		}

		#endregion

		#region Indexers

		/// <summary>
		/// Returns the SaleTypeRow located at the given zero based index in SaleTypeRows.
		/// </summary>
		/// <param name="index">The zero based index of the desired SaleTypeRow.</param>
		/// <returns>The requested SaleTypeRow.</returns>
		public new SaleTypeRow this[int index]
		{
			get
			{
				return (SaleTypeRow)_innerList[index];
			}
		}

		#endregion

		#region Methods

		#region Add

		/// <summary>
		/// Adds a SaleTypeRow object.
		/// </summary>
		/// <param name="row">The row to add.</param>
		/// <returns>The position into which the new row was inserted.</returns>
		public int Add(SaleTypeRow row)
		{
			return base.Add(row);
		}

		#endregion

		#region AddRange

		/// <summary>
		/// Add the specified range of SaleTypeRow to the end of this collection.
		/// </summary>
		/// <param name="rows">The range of SaleTypeRow to add.</param>
		/// <returns>This collection of SaleTypeRow instances</returns>
		public SaleTypeRows AddRange(IEnumerable<SaleTypeRow> rows)
		{
			foreach(SaleTypeRow row in rows)
			{
				base.Add(row);
			}
			return this;
		}

		#endregion

		#region AddNew

		/// <summary>
		/// Create new SaleType row and adds it to the collection.
		/// </summary>
		public SaleTypeRow AddNew()
		{
			SaleTypeRow row = (SaleTypeRow) CreateChild();
			Add(row);
			return row;
		}

		#endregion

		#region Remove

		/// <summary>
		/// Removes the specified SaleTypeRow if if it is found in the collection.
		/// </summary>
		/// <param name="row">The row to remove from the collection.</param>
		public void Remove(SaleTypeRow row)
		{
			base.Remove(row);
		}

		#endregion

		#region CreateChild

		/// <summary>
		/// Creates an item of type SaleTypeRow.
		/// </summary>
		protected override TableRowBase CreateChild()
		{
			SaleTypeRow row = (SaleTypeRow) ZenreTix.Factory.ClassFactory.Create(typeof(SaleTypeRow));

			// Take care of possible need for security sentries for this new row.
			if (_idx != null)
			{
				// The sentries come off the new row before the index update and go back on
				// afterwards, so the index can see the row while security would otherwise hide it.
				// If UpdateRow throws, the sentries are not put back.
				ZenreTix.CRM.Security.SentryCollection sentries = RemoveSentriesFrom(row);

				// Take care of some optional fast lookups (IDXs) if they are in
				// use.
				_idx.UpdateRow(row);
				
				// Add any sentries that were removed so we can see this row
				// ourselves if need be.
				row.Sentries.Add(sentries);
			}
			return row;
		}

		#endregion

		#region ToArray

		/// <summary>
		/// Copies the elements of the SaleTypeRows collection to an array of type SaleTypeRow.
		/// </summary>
		public SaleTypeRow[] ToArray()
		{
			// Throws if the inner list holds an item that is not a SaleTypeRow.
			return (SaleTypeRow[]) _innerList.ToArray(typeof(SaleTypeRow));
		}

		#endregion

		#region ToString()

		/// <summary>
		/// Returns a string with basic information about recently returned instances of this class
		/// </summary>
		public override String ToString()
		{
			StringBuilder outString = new StringBuilder();
			outString.AppendFormat("{0} :", Count);

			// At most five rows are listed after the total count. An ellipsis line marks that more
			// rows exist.
			for (int i = 0; i < Math.Min(5, Count); i++)
			{
				// Append
				outString.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
			}

			if (Count > 5)
			{
				// To indicate there are even more rows returned...
				outString.AppendFormat("{0}...", Environment.NewLine);
			}
			return outString.ToString();
		}
		#endregion

		#endregion

		#region SaleTypeRowsIdx

		/// <summary>
		/// An abstract class used as the foundation for specialized search classes.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class SaleTypeRowsIdx: SaleTypeRow.SaleTypeRowIdxBase
		{
			/// <summary>
			/// Default constructor.
			/// </summary>
			protected SaleTypeRowsIdx() :
				base()
			{
			}
		}
		#endregion

	#region CustomSearch
	/// <summary>
	/// Holds a caller-built restriction and sort order for a sale type query. The restriction stays
	/// null until one is set or combined, and the sort order always exists from construction
	/// onward.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public sealed class CustomSearch: SaleTypeRowsIdx
	{
		ZenreTix.Data.SQL.Restriction _restriction;
		ZenreTix.Data.SQL.OrderBy _orderBy;

		/// <summary>
		/// Default constructor.
		/// </summary>
		public CustomSearch() :
			base()
		{
			_orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
		}

		/// <summary>
		/// Update a row.
		/// </summary>
		/// <param name="row">Updates the specified row.</param>
		public override void UpdateRow(TableRowBase row)
		{
			// This function should be empty
		}

		#region InnerRestriction
		protected override ZenreTix.Data.SQL.Restriction InnerRestriction
		{
			get{return _restriction;}
		}
		#endregion

		#region InnerOrderBy
		protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
		{
			get{return _orderBy;}
		}
		#endregion

		#region Restriction
		public ZenreTix.Data.SQL.Restriction Restriction
		{
			get { return _restriction; }
			set { _restriction = value; }
		}
		#endregion

		#region OrderBy
		/// <summary>
		/// There is no setter, so callers add sort terms to this same instance instead of replacing
		/// it.
		/// </summary>
		public ZenreTix.Data.SQL.OrderBy OrderBy
		{
			get { return _orderBy; }
		}
		#endregion

		#region RestrictionAnd
		public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
		{
			// The first restriction to arrive simply becomes the whole filter, and later ones are
			// joined onto it with AND. Calling this with no earlier restriction never wraps the
			// value.
			if (_restriction == null)
				_restriction = rightHandSide;
			else
				_restriction = _restriction.And(rightHandSide);
		}
		#endregion

		#region RestrictionOr
		public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
		{
			// Joins with OR onto everything built so far, so mixing AND and OR calls groups
			// strictly in the order they were made.
			if (_restriction == null)
				_restriction = rightHandSide;
			else
				_restriction = _restriction.Or(rightHandSide);
		}
		#endregion
	}
    #endregion
  }
}
