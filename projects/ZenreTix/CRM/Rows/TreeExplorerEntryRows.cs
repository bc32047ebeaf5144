using System;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using ZenreTix;
using ZenreTix.CRM;
using ZenreTix.Util;
using ZenreTix.Factory;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using Restriction = ZenreTix.Data.SQL.Restriction;
using PrivateData = ZenreTix.Data.Private;
using ZenreTix.CRM.InternalServices;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{
	// NOTE: This file is generated from a template. Any changes you do in it may be overwritten without warning.
	using System.Threading.Tasks;
	using System.Threading;
	using Zomp.SyncMethodGenerator;

	/// <summary>
	/// Row class for table TreeExplorerEntry.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public partial class TreeExplorerEntryRows : TableRowsBase
	{
		
		/// <summary>
		/// Abstract class.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class TreeExplorerEntryRowsIdx : TreeExplorerEntryRow.TreeExplorerEntryRowIdxBase
		{
			
		}
		
		
		/// <summary>
		/// See field <see cref="TreeExplorerEntryData.ParentId"/> for documentation on the parameter values.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxParentId : TreeExplorerEntryRowsIdx
		{
			
			private int _parentId;
	
			public IdxParentId(int parentId)
			{
				_parentId = parentId;
			}
			
			/// <summary>
			/// See field <see cref="TreeExplorerEntryData.ParentId"/> for more information. See class <see cref="TreeExplorerEntryRow"/> for more information.
			/// </summary>
			public int ParentId
			{
				get { return _parentId; }
				set
				{
					_parentId = value;
					// Changing the key tells the base index that it has changed, so anything that
					// depends on the old value can react.
					OnIndexChanged();
				}
			}
			
			/// <summary>
			/// Sets the search field.
			/// </summary>
			/// <param name="baseRow">The TableRow containing values used to set the search field.</param>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((TreeExplorerEntryRow)baseRow).ParentId = _parentId;
			}
			
			/// <summary>
			/// A Restriction for use in a SQL WHERE clause.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				// Integer keys always match by equality; only the string indexes support pattern
				// searches.
				get{ return TableInfo.ParentId.Equal(S.Parameter(_parentId)); }
			}
		}
		
		/// <summary>
		/// See field <see cref="TreeExplorerEntryData.SessionKey"/> for documentation on the parameter values.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxSessionKey : TreeExplorerEntryRowsIdx
		{
			
			private string _sessionKey;
			/// <summary>
			/// Left unset, this takes the enum's default value, and the single-argument constructor
			/// relies on that for its search mode.
			/// </summary>
			private StringSearchType _sessionKeySearchType;
	
			public IdxSessionKey(string sessionKey)
			{
				_sessionKey = sessionKey;
			}
			
			public IdxSessionKey(string sessionKey, StringSearchType sessionKeySearchType)
			{
				_sessionKey = sessionKey;
				_sessionKeySearchType = sessionKeySearchType;
			}
			
			/// <summary>
			/// See field <see cref="TreeExplorerEntryData.SessionKey"/> for more information. See class <see cref="TreeExplorerEntryRow"/> for more information.
			/// </summary>
			public string SessionKey
			{
				get { return _sessionKey; }
				set
				{
					_sessionKey = value;
					OnIndexChanged();
				}
			}
			
			/// <summary>
			/// Sets the search field.
			/// </summary>
			/// <param name="baseRow">The TableRow containing values used to set the search field.</param>
			public override void UpdateRow(TableRowBase baseRow)
			{
				TreeExplorerEntryRow tmpRow = (TreeExplorerEntryRow)baseRow;
				// A new row only gets the key value for an exact match; with a pattern search the
				// value is not a real key and is not copied.
				if (_sessionKeySearchType == StringSearchType.Exact)
				{
					tmpRow.SessionKey = _sessionKey;
				}
			}
			
			/// <summary>
			/// A Restriction for use in a SQL WHERE clause.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get
				{ 
					Restriction restriction = null;
					switch (_sessionKeySearchType)
					{
						case StringSearchType.BeginsWith:
							// The wildcard is added to the parameter value, not the SQL text, so
							// the key itself never becomes part of the statement text.
							restriction = TableInfo.SessionKey.Like(S.Parameter(_sessionKey + "%"));
							break;
						case StringSearchType.EndsWith:
							restriction = TableInfo.SessionKey.Like(S.Parameter("%" + _sessionKey));
							break;
						case StringSearchType.Contains:
							restriction = TableInfo.SessionKey.Like(S.Parameter("%" + _sessionKey + "%"));
							break;
						default:
							// Every other search type, including an exact match, compares for
							// equality, so any % or _ in the key is matched literally.
							restriction = TableInfo.SessionKey.Equal(S.Parameter(_sessionKey));
							break;
					}
					return restriction;
				}
			}
		}
		
		/// <summary>
		/// See field <see cref="TreeExplorerEntryData.ExpandOrder"/> for documentation on the parameter values.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxExpandOrder : TreeExplorerEntryRowsIdx
		{
			
			private int _expandOrder;
	
			public IdxExpandOrder(int expandOrder)
			{
				_expandOrder = expandOrder;
			}
			
			/// <summary>
			/// See field <see cref="TreeExplorerEntryData.ExpandOrder"/> for more information. See class <see cref="TreeExplorerEntryRow"/> for more information.
			/// </summary>
			public int ExpandOrder
			{
				get { return _expandOrder; }
				set
				{
					_expandOrder = value;
					OnIndexChanged();
				}
			}
			
			/// <summary>
			/// Sets the search field.
			/// </summary>
			/// <param name="baseRow">The TableRow containing values used to set the search field.</param>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((TreeExplorerEntryRow)baseRow).ExpandOrder = _expandOrder;
			}
			
			/// <summary>
			/// A Restriction for use in a SQL WHERE clause.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get{ return TableInfo.ExpandOrder.Equal(S.Parameter(_expandOrder)); }
			}
		}
		
		/// <summary>
		/// See field <see cref="TreeExplorerEntryData.TreeKey"/> for documentation on the parameter values.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxTreeKey : TreeExplorerEntryRowsIdx
		{
			
			private string _treeKey;
			private StringSearchType _treeKeySearchType;
	
			public IdxTreeKey(string treeKey)
			{
				_treeKey = treeKey;
			}
			
			public IdxTreeKey(string treeKey, StringSearchType treeKeySearchType)
			{
				_treeKey = treeKey;
				_treeKeySearchType = treeKeySearchType;
			}
			
			/// <summary>
			/// See field <see cref="TreeExplorerEntryData.TreeKey"/> for more information. See class <see cref="TreeExplorerEntryRow"/> for more information.
			/// </summary>
			public string TreeKey
			{
				get { return _treeKey; }
				set
				{
					_treeKey = value;
					OnIndexChanged();
				}
			}
			
			/// <summary>
			/// Sets the search field.
			/// </summary>
			/// <param name="baseRow">The TableRow containing values used to set the search field.</param>
			public override void UpdateRow(TableRowBase baseRow)
			{
				TreeExplorerEntryRow tmpRow = (TreeExplorerEntryRow)baseRow;
				// As for the session key, only an exact-match search copies the tree key into new
				// rows.
				if (_treeKeySearchType == StringSearchType.Exact)
				{
					tmpRow.TreeKey = _treeKey;
				}
			}
			
			/// <summary>
			/// A Restriction for use in a SQL WHERE clause.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get
				{ 
					Restriction restriction = null;
					switch (_treeKeySearchType)
					{
						case StringSearchType.BeginsWith:
							restriction = TableInfo.TreeKey.Like(S.Parameter(_treeKey + "%"));
							break;
						case StringSearchType.EndsWith:
							restriction = TableInfo.TreeKey.Like(S.Parameter("%" + _treeKey));
							break;
						case StringSearchType.Contains:
							restriction = TableInfo.TreeKey.Like(S.Parameter("%" + _treeKey + "%"));
							break;
						default:
							// With no wildcards added, LIKE works as an equality test except that
							// any % or _ in the key is still read as a pattern.
							restriction = TableInfo.TreeKey.Like(S.Parameter(_treeKey));
							break;
					}
					return restriction;
				}
			}
		}
		
		/// <summary>
		/// Use to form your own <see cref="TreeExplorerEntryRows"/> SELECT query.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : TreeExplorerEntryRowsIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;

			/// <summary>
			/// Initializes a new CustomSearch instance.
			/// </summary>
			public CustomSearch() : base()
			{
				// The order by is made once here and only exposed through a getter, so callers add
				// sort terms to this object rather than replacing it.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Sets the search field.
			/// </summary>
			/// <param name="row">The table row containing the search filter values.</param>
			public override void UpdateRow(TableRowBase row)
			{
			}
			
			/// <summary>
			/// A Restriction for use in a SQL WHERE clause.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				// A null restriction is returned when nothing has been added, leaving it to the
				// base class to decide what that means for the query.
				get {return _restriction;}
			}
			
			/// <summary>
			/// A OrderBy for use in a SQL ORDER BY clause.
			/// </summary>
			protected override OrderBy InnerOrderBy
			{
				get {return _orderBy;}
			}
			
			/// <summary>
			/// The restriction to be used in the query.
			/// </summary>
			public Restriction Restriction
			{
				get { return _restriction; }
				set { _restriction = value;}
			}
			
			/// <summary>
			/// The order by defining the order in which rows will be returned.
			/// </summary>
			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}
			
			/// <summary>
			/// Adds a new restriction to your query using the AND clause.
			/// </summary>
			/// <code>query.RestrictionAnd(TreeExplorerEntryRow.TreeExplorerEntryTable.Name.Like(S.Parameter("A%")));</code>
			/// <param name="rightHandSide">The restriction to be added using the AND clause.</param>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first condition added becomes the whole restriction, so there is no empty
				// left side to combine with.
				if (_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					_restriction = _restriction.And(rightHandSide);
				}
			}
			/// <summary>
			/// Adds a new restriction to your query using the OR clause.
			/// </summary>
			/// <code>query.RestrictionOr(TreeExplorerEntryRow.TreeExplorerEntryTable.Name.Like(S.Parameter("B%")));</code>
			/// <param name="rightHandSide">The condition to be used in the query using the OR clause.</param>			
			public void RestrictionOr(Restriction rightHandSide)
			{
				// Each OR wraps everything collected so far, so mixing RestrictionAnd and
				// RestrictionOr groups strictly left to right in the order of the calls.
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

		/// <summary>
		/// Initializes a new instance of the <see cref="TreeExplorerEntryRows"></see> class.
		/// </summary>
		/// <param name="idx">The index to be used when using this object as a buffer.</param>
		internal TreeExplorerEntryRows(TreeExplorerEntryRow.TreeExplorerEntryRowIdxBase idx) : base(idx)
		{
		}
		
		/// <summary>
		/// Executes an action on all rows in the collection.
		/// </summary>
		public void ForEach(Action<TreeExplorerEntryRow> whatToDo)
		{
			foreach (TreeExplorerEntryRow row in _innerList)
			{
				whatToDo(row);
			}
		}
		
		/// <summary>
		/// Returns the first row in the collection that matches the condition.
		/// </summary>
		/// <param name="condition">The condition to check for.</param>
		/// <returns>First matching row or null.</returns>
		public TreeExplorerEntryRow Find(Predicate<TreeExplorerEntryRow> condition)
		{
			foreach (TreeExplorerEntryRow row in _innerList)
			{
				if (condition(row))
				{
					return row;
				}
			}
			return null;
		}
		
		/// <summary>
		/// Retrieves all rows matching the condition.
		/// </summary>
		/// <returns>Zero or more <see cref="TreeExplorerEntryRow"></see> rows.</returns>
		/// <example>Find(delegate(ContactRow row){ return row.CategoryId == CategoryId.Kunde; });</example>
		public TreeExplorerEntryRows FindAll(Predicate<TreeExplorerEntryRow> condition)
		{
			// The result is a new collection holding the same row objects, not copies, so changes
			// made through it show up in this collection.
			TreeExplorerEntryRows ret = CreateNew();
			foreach (TreeExplorerEntryRow row in _innerList)
			{
				if (condition(row))
				{
					ret.Add(row);
				}
			}
			return ret;
		}
		
		/// <summary>
		/// Creates a new instance of the <see cref="TreeExplorerEntryRows"/> class.
		/// </summary>
		public static TreeExplorerEntryRows CreateNew()
		{
			// Instances come from the class factory rather than a constructor, so a registered
			// subtype can take their place.
			TreeExplorerEntryRows ret = (TreeExplorerEntryRows)ClassFactory.Create(typeof(TreeExplorerEntryRows));
			return ret;
		}
		
		/// <summary>
		/// Retrieves rows based on a custom query.
		/// </summary>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<TreeExplorerEntryRows> GetFromCustomSearchAsync(TreeExplorerEntryRows.CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToTreeExplorerEntryRowsAsync(cancellationToken);
		}
		
		/// <summary>
		/// Retrieves rows based on their value for the field represented by the index.
		/// </summary>
		/// <param name="parentId">Value to check for.</param>
		public static async Task<TreeExplorerEntryRows> GetFromIdxParentIdAsync(int parentId, CancellationToken cancellationToken = default)
		{
			IdxParentId idx = new IdxParentId(parentId);
			return await idx.ToTreeExplorerEntryRowsAsync(cancellationToken);
		}
		
		/// <summary>
		/// Retrieves rows based on their value for the field represented by the index.
		/// </summary>
		/// <param name="sessionKey">Value to check for.</param>
		public static async Task<TreeExplorerEntryRows> GetFromIdxSessionKeyAsync(string sessionKey, CancellationToken cancellationToken = default)
		{
			IdxSessionKey idx = new IdxSessionKey(sessionKey);
			return await idx.ToTreeExplorerEntryRowsAsync(cancellationToken);
		}
		
		/// <summary>
		/// Retrieves rows based on their value for the field represented by the index.
		/// </summary>
		/// <param name="expandOrder">Value to check for.</param>
		public static async Task<TreeExplorerEntryRows> GetFromIdxExpandOrderAsync(int expandOrder, CancellationToken cancellationToken = default)
		{
			IdxExpandOrder idx = new IdxExpandOrder(expandOrder);
			return await idx.ToTreeExplorerEntryRowsAsync(cancellationToken);
		}
		
		/// <summary>
		/// Retrieves rows based on their value for the field represented by the index.
		/// </summary>
		/// <param name="treeKey">Value to check for.</param>
		public static async Task<TreeExplorerEntryRows> GetFromIdxTreeKeyAsync(string treeKey, CancellationToken cancellationToken = default)
		{
			IdxTreeKey idx = new IdxTreeKey(treeKey);
			return await idx.ToTreeExplorerEntryRowsAsync(cancellationToken);
		}
		
		/// <summary>
		/// Get a rows object from a SoDataReader.
		/// </summary>
		public static async Task<TreeExplorerEntryRows> GetFromReaderAsync(SoDataReader reader, TreeExplorerEntryTableInfo tableInfo, CancellationToken cancellationToken = default)
		{
			TreeExplorerEntryRows ret = CreateNew();
			// Reading continues until the reader is exhausted, and the reader is left open for the
			// caller to dispose.
			while (await reader.ReadAsync(cancellationToken))
			{
				ret.Add(TreeExplorerEntryRow.GetFromReader(reader, tableInfo));
			}
			return ret;
		}

		/// <summary>
		/// Returns the element at the specified index.
		/// </summary>
		public new TreeExplorerEntryRow this[int index]
		{
			get
			{
				return (TreeExplorerEntryRow)_innerList[index];
			}
		}

		/// <summary>
		/// Adds a TreeExplorerEntryRow to this collection.
		/// </summary>
		public int Add(TreeExplorerEntryRow row)
		{
			return base.Add(row);
		}

		/// <summary>
		/// Adds the rows to this collection.
		/// </summary>
		public TreeExplorerEntryRows AddRange(IEnumerable<TreeExplorerEntryRow> rows)
		{
			foreach (TreeExplorerEntryRow row in rows) 
				base.Add(row);
			return this;
		}

		/// <summary>
		/// Adds a TreeExplorerEntryRow to this collection.
		/// Returns: The added row object.
		/// </summary>
		public TreeExplorerEntryRow AddNew()
		{
			// CreateChild fills the new row from the current index, so a row added to a collection
			// that was loaded by index already carries the key it was searched by.
			TreeExplorerEntryRow tmpRow = (TreeExplorerEntryRow)CreateChild();
			base.Add(tmpRow);
			return tmpRow;
		}

		/// <summary>
		/// Removes a row from the collection.
		/// </summary>
		/// <param name="row">The row to remove.</param>
		public void Remove(TreeExplorerEntryRow row)
		{
			base.Remove(row);
		}

		/// <summary>
		/// Creates a new child row.
		/// </summary>
		/// <returns>A TreeExplorerEntryRow.</returns>
		protected override TableRowBase CreateChild()
		{
			TreeExplorerEntryRow row = (TreeExplorerEntryRow)ClassFactory.Create(typeof(TreeExplorerEntryRow));
			// Sentries are taken off the new row before the index writes its values, so that
			// writing them does not trip the row's own sentries, and they are put back afterwards.
			if (_idx != null)
			{
				// Give this row the sentries from any index it has.
				SentryCollection sentries = RemoveSentriesFrom(row);
				
				// Sets values specified by the current Idx.
				_idx.UpdateRow(row);
				
				// Merge current sentries with any sentries created by Idx.UpdateRow
				row.Sentries.Add(sentries);
			}
			return row;
		}

		/// <summary>
		/// Converts the collection into an array.
		/// </summary>
		/// <returns>An array.</returns>
		public TreeExplorerEntryRow[] ToArray()
		{
			// This throws if the inner list holds anything other than TreeExplorerEntryRow.
			return (TreeExplorerEntryRow[])_innerList.ToArray(typeof(TreeExplorerEntryRow));
		}

		/// <summary>
		/// Creates a string representation of this collecion.
		/// </summary>
		/// <returns>A string.</returns>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.AppendFormat("{0} :", Count);
			// At most the first five rows are listed; for example, a collection of eight shows its
			// count, five rows and a trailing "...".
			for (int i = 0; i < Math.Min(5, Count); i++)
			{
				sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
			}
			if (Count > 5)
				sb.AppendFormat("{0}...", Environment.NewLine);
			return sb.ToString();
		}
	}
}
