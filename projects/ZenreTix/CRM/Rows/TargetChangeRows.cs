using System;
using System.Text;
using System.Diagnostics.CodeAnalysis;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM;
using ZenreTix.Factory;
using ZenreTix.Util;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data.SQL.Functions;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// A collection of <see cref="TargetChangeRow"/> instances. Contains methods for
	/// getting a collection based on the different indices that exist on the underlying 
	/// data table [Defines a typed row collection based on the underlying data table]
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class TargetChangeRows : TableRowsBase
	{
		#region Internal constructors
        
		internal TargetChangeRows(TargetChangeRow.TargetChangeRowIdxBase idx)
			: base(idx) {}		
		#endregion Internal constructors
        #region Main Extension methods

		/// <summary>
		/// Performs the specified action on each element of the collection.
		/// </summary>
		/// <param name="whatToDo"></param>
		public void ForEach(Action<TargetChangeRow> whatToDo)
		{
			foreach (TargetChangeRow row in _innerList)
				whatToDo.Invoke(row);
		}

		/// <summary>
		/// Searches for an element that matches the conditions defined by the specified predicate.
		/// </summary>
		/// <param name="condition">The Predicate delegate that defines the conditions of the element to search for.</param>
		public TargetChangeRow Find(Predicate<TargetChangeRow> condition)
		{
			foreach (TargetChangeRow row in _innerList)
			{
				if (condition.Invoke(row))
					return row;
			}
			// Null is returned when no row matches; an empty collection also gives null.
			return null;
		}

		/// <summary>
		/// Retrieves all the elements that match the conditions defined by the specified predicate.
		/// </summary>
		/// <param name="condition">The Predicate delegate that defines the conditions of the element to search for.</param>
		/// <returns></returns>
		public TargetChangeRows FindAll(Predicate<TargetChangeRow> condition)
		{
			// The result is a fresh collection built without an index, so rows added to it through
			// AddNew get no key values.
			TargetChangeRows result = CreateNew();
			foreach (TargetChangeRow row in _innerList)
			{
				if (condition.Invoke(row))
					result.Add(row);
			}
			return result;
		}
		#endregion Main Extension methods

		#region Static methods
		
		/// <summary>
		/// Create new instance
		/// </summary>
		/// <returns></returns>
		public static TargetChangeRows CreateNew()
		{
			// Created through the class factory rather than with new, so that a registered subtype
			// can be returned instead.
			return (TargetChangeRows)ClassFactory.Create(typeof(TargetChangeRows));
		}
		#endregion Static methods

		#region Public Async Static methods

		/// <summary>
		/// Gets a table rows from a custom searchobject 
		/// [Async wrapper for method 'GetFromCustomSearch']
		/// </summary>
		/// <param name="query">[key of Query]</param>
		/// <param name="cancellationToken">Token used to cancel the asynchronous operation</param>
		/// <returns>New table rows instance</returns>
		public static async System.Threading.Tasks.Task<TargetChangeRows> GetFromCustomSearchAsync(TargetChangeRows.CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
		{
			return await query.ToTargetChangeRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Gets a table rows matching a specific TargetRevisionId value
		/// [Async wrapper for method 'GetFromIdxTargetRevisionId']
		/// </summary>
		/// <param name="targetRevisionId">[key of TargetRevisionId]</param>
		/// <param name="cancellationToken">Token used to cancel the asynchronous operation</param>
		/// <returns>New table rows instance</returns>
		public static async System.Threading.Tasks.Task<TargetChangeRows> GetFromIdxTargetRevisionIdAsync(System.Int32 targetRevisionId, System.Threading.CancellationToken cancellationToken = default)
		{
			return await new TargetChangeRows.IdxTargetRevisionId(targetRevisionId).ToTargetChangeRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Gets rows from a reader. Must be open at the correct row [Reads "1 row"] 
		/// [Async wrapper for method 'GetFromReader']
		/// </summary>
		/// <param name="reader">[key of Reader]</param>
		/// <param name="tableInfo">[key of TableInfo]</param>
		/// <param name="cancellationToken">Token used to cancel the asynchronous operation</param>
		/// <returns>New table rows instance</returns>
		public static async System.Threading.Tasks.Task<TargetChangeRows> GetFromReaderAsync(SoDataReader reader, TargetChangeTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default)
		{
			TargetChangeRows result = TargetChangeRows.CreateNew();
			// Reads until the reader is exhausted, so every remaining row is added and an empty
			// result set gives an empty collection.
			while (await reader.ReadAsync(cancellationToken))
				result.Add(TargetChangeRow.GetFromReader(reader, tableInfo));
			return result;
		}
        #endregion Public Async Static methods
        
		#region Indexer
		public new TargetChangeRow this[int index]
		{
			get { return (TargetChangeRow)_innerList[index]; }
		}
		#endregion Indexer
        
		#region Add, remove and create child methods
		/// <summary>
		/// Adds a row to the collection
		/// </summary>
		/// <param name="row">Row to add</param>
		public int Add(TargetChangeRow row)
		{
            return base.Add(row);
		}
		
		/// <summary>
		/// Adds multiple rows to the collection
		/// </summary>
		/// <param name="rows">Rows to add</param>
		public TargetChangeRows AddRange(System.Collections.Generic.IEnumerable<TargetChangeRow> rows)
		{
			// Rows are added one by one in enumeration order, and the same collection is returned
			// so calls can be chained.
			foreach (var row in rows)
				base.Add(row);
			return this;
		}
		
		/// <summary>
		/// Add new row to end of collection
		/// </summary>
		/// <returns>Newly created row object</returns>
		public TargetChangeRow AddNew()
		{
			// The child is created first so the index keys are applied, and only then added to the
			// end of the list.
			TargetChangeRow row = (TargetChangeRow)CreateChild();
			Add(row);
			return row;
		}
		
		/// <summary>
		/// Removes item from collection. No data is stored (deleted) as result of this operation
		/// </summary>
		public void Remove(TargetChangeRow row)
		{
			base.Remove(row);
		}

        #region CreateChild methods

        /// <summary>
        /// Creates instance of typed 'TargetChangeRow'
        /// </summary>
        protected override TableRowBase CreateChild()
		{
			// Rows created through an index get that index's key values, such as the
			// TargetRevisionId, before they are returned.
			TargetChangeRow row = (TargetChangeRow)ClassFactory.Create(typeof(TargetChangeRow));
			if (_idx != null)
			{
				// Sentries are taken off while the index writes its keys into the row, then put
				// back on, so the key assignment is not checked against them.
				SentryCollection scRow = RemoveSentriesFrom(row);
				_idx.UpdateRow(row);
				// The removed sentries are restored here, after the keys are set.
				row.Sentries.Add(scRow);
			}
			return row;
		}
        #endregion CreateChild methods

		/// <summary>
		/// Returns the rows of the collection as an array
		/// </summary>
		public TargetChangeRow[] ToArray()
		{
			return (TargetChangeRow[])_innerList.ToArray(typeof(TargetChangeRow));
		}

		/// <summary>
		/// Returns the row count followed by the first five rows
		/// </summary>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.AppendFormat("{0} :", Count);
			// At most five rows are shown; an ellipsis line marks that more exist.
			for (int i = 0; i < Math.Min(5, Count); i++)
				sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
			if (Count > 5)
				sb.AppendFormat("{0}...", Environment.NewLine);
			return sb.ToString();
		}
		#endregion ToArray, row creation

        #region Index classes
        /// <summary>
		/// Base class for all TargetChangeRows indices
        /// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class TargetChangeRowsIdx : TargetChangeRow.TargetChangeRowIdxBase
		{
			#region Constructors
		
			protected TargetChangeRowsIdx() 
			{}
			#endregion Constructors
		}
		
		/// <summary>
		/// Gets rows matching a specific TargetRevisionId value
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class IdxTargetRevisionId : TargetChangeRowsIdx
		{
			#region Private fields
			private int _targetRevisionId;
			#endregion Private fields
			
			#region Constructors
			public IdxTargetRevisionId(int targetRevisionId)
			{
				_targetRevisionId = targetRevisionId;
			}
			#endregion Constructors
			
			#region Properties
			public int TargetRevisionId
			{
				get { return _targetRevisionId; }
				set 
				{ 
					_targetRevisionId = value;
					// Changing the key tells the base index that its restriction is now different.
					OnIndexChanged();
				}
			}
			#endregion Properties
		
			#region Public methods
			public override void UpdateRow(TableRowBase baseRow)
			{
				TargetChangeRow row = (TargetChangeRow)baseRow;
				// A row created under this index takes on its revision id, so new rows belong to
				// the same revision the collection was loaded for.
				row.TargetRevisionId = _targetRevisionId;
			}
			#endregion Public methods
			#region Restriction and OrderBy properties
			protected override Restriction InnerRestriction
			{
				get 
				{
					// The restriction reads the current field value, so a key changed through the
					// property applies to the next load.
					return TableInfo.TargetRevisionId.Equal(S.Parameter(_targetRevisionId));
				}
			}
			#endregion
		}

		/// <summary>
		/// Use to define a custom search. [Defines a return type within Linq queries. Not to be used by user]
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class CustomSearch : TargetChangeRowsIdx
		{
			#region Private fields
			private Restriction _restriction;
			private OrderBy _orderBy;
			#endregion Private fields

			#region Constructors
			public CustomSearch()
			{
				// The order-by object is created once here and handed out through the OrderBy
				// property, so callers add sort terms to it rather than replacing it.
				_orderBy = PrivateSelect.CreateOrderBy();
			}
			#endregion Constructors

			#region Public methods
			/// <summary>
			/// A custom search has no single key, so new rows are left as created.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}
			#endregion Public methods

			#region Restriction and OrderBy properties
			protected override Restriction InnerRestriction
			{
				get
				{
					return _restriction;
				}
			}
			protected override OrderBy InnerOrderBy
			{
				get
				{
					return _orderBy;
				}
			}
			#endregion Restriction and OrderBy properties

			#region Properties
			public Restriction Restriction
			{
				get { return _restriction; }
				set { _restriction = value; }
			}
			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}
			#endregion Properties

			#region Search methods
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first term becomes the whole restriction; later terms are joined to what is
				// already there, so the order of calls decides how the terms nest.
				if (_restriction == null)
					_restriction = rightHandSide;
				else 
					_restriction = _restriction.And(rightHandSide);
			}
			public void RestrictionOr(Restriction rightHandSide)
			{
				// Works like RestrictionAnd, except that later terms are joined with Or.
				if (_restriction == null)
					_restriction = rightHandSide;
				else 
					_restriction = _restriction.Or(rightHandSide);
			}
			#endregion Search methods
		}
		#endregion Index classes
	}
}
