/*
 * Keeps a typed list of TreeExplorerLinkRow objects and the query "indexes" that load them.
 * IdxEntryId, IdxSessionKey and CustomSearch each give the base class a Restriction for the
 * select. They also give an UpdateRow that copies the index's key onto rows made by AddNew, so new
 * rows match the query they were added under. The static GetFrom helpers build an index and run it
 * through ToTreeExplorerLinkRowsAsync.
 */
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;

using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverage]
	public partial class TreeExplorerLinkRows : TableRowsBase
	{
		internal TreeExplorerLinkRows(TreeExplorerLinkRow.TreeExplorerLinkRowIdxBase idx) :
			base(idx)
		{
		}

		public void ForEach(Action<TreeExplorerLinkRow> whatToDo)
        {
			foreach (TreeExplorerLinkRow thisRow in _innerList)
			{
				whatToDo(thisRow);
			}
		}

		/// <summary>
		/// Scans in list order and returns the first match, or null when no row matches or the list
		/// is empty.
		/// </summary>
		public TreeExplorerLinkRow Find(Predicate<TreeExplorerLinkRow> condition)
        {
			foreach (TreeExplorerLinkRow thisRow in _innerList)
			{
				if (condition(thisRow))
				{
					return thisRow;
				}
			}

			return null;
		}

		/// <summary>
		/// The result is a new collection made by CreateNew that holds the same row objects, not
		/// copies, so edits made through either list show in both.
		/// </summary>
		public TreeExplorerLinkRows FindAll(Predicate<TreeExplorerLinkRow> condition)
		{
			var result = CreateNew();
			foreach (TreeExplorerLinkRow thisRow in _innerList)
			{
				if (condition(thisRow))
				{
					result.Add(thisRow);
				}
			}

			return result;
		}

		[ExcludeFromCodeCoverage]
		public abstract class TreeExplorerLinkRowsIdx : TreeExplorerLinkRow.TreeExplorerLinkRowIdxBase
		{
			protected TreeExplorerLinkRowsIdx()
			{
			}
		}
		
		/// <summary>
		/// An index on EntryId.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxEntryId : TreeExplorerLinkRows.TreeExplorerLinkRowsIdx
		{
			private int _entryId;

			public IdxEntryId(int entryId)
			{
				this._entryId = entryId;
			}
			
			/// <summary>
			/// Unlike the constructor, the setter calls OnIndexChanged when the key changes.
			/// </summary>
			public int EntryId
			{
				get { return _entryId; }
				set
				{
					_entryId = value;
					OnIndexChanged();
				}
			}

			/// <summary>
			/// Stamps the entry id onto a new row so that it satisfies InnerRestriction.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((TreeExplorerLinkRow)baseRow).EntryId = _entryId;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					return (TableInfo.EntryId.Equal(S.Parameter(_entryId)));
				}
			}
		}

		[ExcludeFromCodeCoverage]
		public sealed class IdxSessionKey : TreeExplorerLinkRows.TreeExplorerLinkRowsIdx
		{
			private string _sessionKey;
			/// <summary>
			/// The one-argument constructor leaves this at the enum's default value.
			/// </summary>
			private StringSearchType _sessionKeySearchType;

			public IdxSessionKey(string sessionKey)
			{
				this._sessionKey = sessionKey;
			}

			public IdxSessionKey(string sessionKey, StringSearchType sessionKeySearchType)
			{
				this._sessionKey = sessionKey;
				this._sessionKeySearchType = sessionKeySearchType;
			}
			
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
			/// Only an exact search copies the key, because for the pattern searches the key is
			/// only a fragment of the stored value.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				TreeExplorerLinkRow row = (TreeExplorerLinkRow)baseRow;
				if (_sessionKeySearchType == StringSearchType.Exact)
				{
					row.SessionKey = _sessionKey;
				}
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction restriction = null;
					switch (_sessionKeySearchType)
					{
						case StringSearchType.BeginsWith:
							// A key of "ab" becomes the pattern "ab%". Any % or _ inside the key
							// also acts as a wildcard in all three LIKE cases.
							restriction = TableInfo.SessionKey.Like(S.Parameter(_sessionKey + "%"));
							break;
						case StringSearchType.EndsWith:
							restriction = TableInfo.SessionKey.Like(S.Parameter("%" + _sessionKey));
							break;
						case StringSearchType.Contains:
							restriction = TableInfo.SessionKey.Like(S.Parameter("%" + _sessionKey + "%"));
							break;
						default:
							// The key is compared for equality, so any % or _ it contains is
							// matched literally.
							restriction = (TableInfo.SessionKey.Equal(S.Parameter(_sessionKey)));
							break;
					}
					return restriction;
				}
			}
		}

		/// <summary>
		/// Query built by the caller from a Restriction and an OrderBy. Its UpdateRow does nothing,
		/// so rows made by AddNew under it get no preset values, and the restriction stays null
		/// until it is set or combined.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : TreeExplorerLinkRows.TreeExplorerLinkRowsIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;
			
			public CustomSearch()
			{
				_orderBy = PrivateSelect.CreateOrderBy();
			}
			
			public override void UpdateRow(TableRowBase row)
			{
			}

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
			/// There is no setter, so callers add sort terms to the OrderBy object made in the
			/// constructor.
			/// </summary>
			public OrderBy OrderBy
			{
				get
				{
					return _orderBy;
				}
			}

			/// <summary>
			/// The first call only stores its argument, and later calls wrap what is already there.
			/// And(a), And(b), Or(c) gives ((a AND b) OR c).
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				if (_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					_restriction = _restriction.And(rightHandSide);
				}
			}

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

		/// <summary>
		/// ClassFactory creates the instance, and the cast requires whatever it returns to be a
		/// TreeExplorerLinkRows.
		/// </summary>
		public static TreeExplorerLinkRows CreateNew()
		{
			return (TreeExplorerLinkRows)ClassFactory.Create(typeof(TreeExplorerLinkRows));
		}

		/// <summary>
		/// The attribute asks the generator for a synchronous copy of this method.
		/// </summary>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<TreeExplorerLinkRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToTreeExplorerLinkRowsAsync(cancellationToken);
		}

		public static async Task<TreeExplorerLinkRows> GetFromIdxEntryIdAsync(int entryId, CancellationToken cancellationToken = default)
		{
			return await new IdxEntryId(entryId).ToTreeExplorerLinkRowsAsync(cancellationToken);
		}


		/// <summary>
		/// Uses the one-argument IdxSessionKey constructor, so the search type is the enum's
		/// default.
		/// </summary>
		public static async Task<TreeExplorerLinkRows> GetFromIdxSessionKeyAsync(string sessionKey, CancellationToken cancellationToken = default)
		{
			return await new IdxSessionKey(sessionKey).ToTreeExplorerLinkRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Reads until ReadAsync returns false, adding one row per record, and leaves the reader
		/// open for its owner to close.
		/// </summary>
		public static async Task<TreeExplorerLinkRows> GetFromReaderAsync(SoDataReader reader, TreeExplorerLinkTableInfo tableInfo, CancellationToken cancellationToken = default)
		{
			TreeExplorerLinkRows result = CreateNew();

			while (await reader.ReadAsync(cancellationToken))
			{
				result.Add(TreeExplorerLinkRow.GetFromReader(reader, tableInfo));
			}

			return result;
		}

		public TreeExplorerLinkRow this[Int32 index]
		{
			get	
			{
				return (TreeExplorerLinkRow)_innerList[index];
			}
		}
		
		/// <summary>
		/// Hides the base Add with a typed one so that only link rows go in, and returns the base
		/// result unchanged.
		/// </summary>
		public new Int32 Add(TreeExplorerLinkRow row)
		{
			return base.Add(row);
		}

		/// <summary>
		/// Returns the same collection so that calls can be chained.
		/// </summary>
		public TreeExplorerLinkRows AddRange(IEnumerable<TreeExplorerLinkRow> rows)
		{
			foreach (TreeExplorerLinkRow row in rows)
				base.Add(row);
			
			return this;
		}

		/// <summary>
		/// Goes through CreateChild, so the new row already carries the collection's index values
		/// before it is added.
		/// </summary>
		public new TreeExplorerLinkRow AddNew()
		{
			TreeExplorerLinkRow result = (TreeExplorerLinkRow)CreateChild();
			base.Add(result);
			return result;
		}
		
		public void Remove(TreeExplorerLinkRow row)
		{
			base.Remove(row);
		}

		/// <summary>
		/// The order matters: sentries are taken off before UpdateRow and put back afterwards, so
		/// they are present only once the index values are set. A collection with no index returns
		/// a bare row.
		/// </summary>
		protected override TableRowBase CreateChild()
		{
			TreeExplorerLinkRow result = (TreeExplorerLinkRow)ClassFactory.Create(typeof(TreeExplorerLinkRow));
			// Only update static indexes if we have one
			if (_idx != null)
			{
				SentryCollection scBackup = RemoveSentriesFrom(result); // Update shouldn't mess with Sentries.
				_idx.UpdateRow(result);
				result.Sentries.Add(scBackup);
			}
			return result;
		}

		public TreeExplorerLinkRow[] ToArray()
		{
			return (TreeExplorerLinkRow[])(_innerList.ToArray(typeof(TreeExplorerLinkRow)));
		}

		/// <summary>
		/// Gives the count, then at most five rows, each on its own line. Seven rows give "7 :",
		/// five row lines and a final "...".
		/// </summary>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.AppendFormat("{0} :", Count);
			for(int i = 0; (i < 5) && (i < Count); i++)
			{
				sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
			}

			if (Count > 5)
			{
				sb.AppendFormat("{0}...", Environment.NewLine);
			}

			return sb.ToString();
		}
	}		
}
