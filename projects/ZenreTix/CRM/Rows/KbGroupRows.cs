/************************************
 *
 *   Warning! This is generated code.
 *	 any changes will be lost with next code generation
 ************************************/
namespace ZenreTix.CRM.Rows
{
	using System;
	using System.Text;
	using System.Threading;
	using System.Threading.Tasks;
	using System.Diagnostics.CodeAnalysis;

	using ZenreTix;
	using ZenreTix.CD.DAL;
	using ZenreTix.Data;
	using ZenreTix.Data.SQL;
	using ZenreTix.CRM.Data;
	using ZenreTix.CRM.Security;
	using ZenreTix.Util;
	using ZenreTix.Exceptions;

	/// <summary>
	/// ZenreTix  table implementation, contains 1...n KbGroupRow.
	/// </summary>
	[ExcludeFromCodeCoverage]
    public class KbGroupRows : TableRowsBase
    {
		/// <summary>
		/// The index given here goes to the base class, and CreateChild later reads the base's _idx
		/// to prefill rows created through AddNew.
		/// </summary>
		internal KbGroupRows(KbGroupRow.KbGroupRowIdxBase idx) : base(idx)
		{
		}
		/// <summary>
		/// Calls the action once per row, in list order; if the action throws, the rows after that
		/// one are not visited.
		/// </summary>
		public void ForEach(Action<KbGroupRow> whatToDo)
		{
			foreach (KbGroupRow row in _innerList)
			{
				whatToDo(row);
			}
		}
		/// <summary>
		/// Returns the first row in list order that satisfies the condition, or null when no row
		/// matches or the collection is empty.
		/// </summary>
		public KbGroupRow Find(Predicate<KbGroupRow> condition)
		{
			foreach (KbGroupRow row in _innerList)
			{
				if (condition(row))
				{
					return row;
				}
			}
			return null;
		}
		/// <summary>
		/// Builds a fresh collection through CreateNew and adds the matching row objects
		/// themselves, not copies, so a change to a row shows in both collections; with no match
		/// the result is empty, never null.
		/// </summary>
		public KbGroupRows FindAll(Predicate<KbGroupRow> condition)
		{
			KbGroupRows foundRows = KbGroupRows.CreateNew();

			foreach (KbGroupRow row in _innerList)
			{
				if (condition(row))
				{
					foundRows.Add(row);
				}
			}

			return foundRows;
		}
		/// <summary>
		/// Create a new KbGroup.
		/// </summary>
		public static KbGroupRows CreateNew()
		{
			// Goes through the class factory because the constructor is internal and needs an
			// index object.
			return (KbGroupRows)ZenreTix.Factory.ClassFactory.Create(typeof(KbGroupRows));
		}

		/// <summary>
		/// Delegates to the search's own ToKbGroupRowsAsync, so whatever Restriction and OrderBy
		/// the caller built on the CustomSearch decide the rows returned.
		/// </summary>
		public static async Task<KbGroupRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await query.ToKbGroupRowsAsync(cancellationToken);
		}
		/// <summary>
		/// Each GetFromIdx method builds the matching index object and lets it run the query; for
		/// example, kbCategoryId 12 gives the restriction KbCategoryId equal to a parameter holding
		/// 12.
		/// </summary>
		public static async Task<KbGroupRows> GetFromIdxKbCategoryIdAsync(int kbCategoryId, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await new IdxKbCategoryId(kbCategoryId).ToKbGroupRowsAsync(cancellationToken);
		}
		public static async Task<KbGroupRows> GetFromIdxDbiAgentIdAsync(int dbiAgentId, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await new IdxDbiAgentId(dbiAgentId).ToKbGroupRowsAsync(cancellationToken);
		}
		/// <summary>
		/// Uses the one-argument IdxDbiKey constructor, so the lookup is always an exact match;
		/// partial matches need an IdxDbiKey built with a StringSearchType.
		/// </summary>
		public static async Task<KbGroupRows> GetFromIdxDbiKeyAsync(string dbiKey, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await new IdxDbiKey(dbiKey).ToKbGroupRowsAsync(cancellationToken);
		}
		/// <summary>
		/// Uses the constructor without a search type, so only rows whose stored value equals
		/// dbiLastSyncronized exactly are returned.
		/// </summary>
		public static async Task<KbGroupRows> GetFromIdxDbiLastSyncronizedAsync(System.DateTime dbiLastSyncronized, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await new IdxDbiLastSyncronized(dbiLastSyncronized).ToKbGroupRowsAsync(cancellationToken);
		}
		public static async Task<KbGroupRows> GetFromIdxDbiLastModifiedAsync(System.DateTime dbiLastModified, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await new IdxDbiLastModified(dbiLastModified).ToKbGroupRowsAsync(cancellationToken);
		}
		public static async Task<KbGroupRows> GetFromIdxParentIdAsync(int parentId, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await new IdxParentId(parentId).ToKbGroupRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Reads records until ReadAsync reports no more, turning each one into a row with the
		/// given table info; a reader with no records yields an empty collection, and the reader is
		/// left open for the caller.
		/// </summary>
		public static async Task<KbGroupRows> GetFromReaderAsync(SoDataReader reader, KbGroupTableInfo tableInfo, CancellationToken cancellationToken = default(CancellationToken))
		{
			KbGroupRows result = KbGroupRows.CreateNew();

			while (await reader.ReadAsync(cancellationToken)) result.Add(KbGroupRow.GetFromReader(reader, tableInfo));

			return result;
		}

		/// <summary>
		/// Common base for the index classes below; each subclass supplies a restriction on one
		/// column and says how a new row is prefilled to fit it.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class KbGroupRowsIdx : KbGroupRow.KbGroupRowIdxBase
		{
			protected KbGroupRowsIdx() { }
		}

		/// <summary>
		/// KbCategoryId Idx
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxKbCategoryId : KbGroupRowsIdx
		{
			private int _kbCategoryId;

			public IdxKbCategoryId(int kbCategoryId)
			{
				_kbCategoryId = kbCategoryId;
			}

			public int KbCategoryId
			{
				get { return _kbCategoryId; }
				// Setting the key also calls OnIndexChanged, which the constructor does not do.
				set { _kbCategoryId = value; OnIndexChanged(); }
			}

			/// <summary>
			/// Copies the indexed category id into a row created by CreateChild, so a row added to
			/// a collection loaded by this index already matches the index.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((KbGroupRow)baseRow).KbCategoryId = _kbCategoryId;
			}
			protected override Restriction InnerRestriction
			{
				get
				{
					return TableInfo.KbCategoryId.Equal(S.Parameter(_kbCategoryId));
				}
			}
		}
		/// <summary>
		/// DbiAgentId Idx
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxDbiAgentId : KbGroupRowsIdx
		{
			private int _dbiAgentId;

			public IdxDbiAgentId(int dbiAgentId)
			{
				_dbiAgentId = dbiAgentId;
			}

			public int DbiAgentId
			{
				get { return _dbiAgentId; }
				set { _dbiAgentId = value; OnIndexChanged(); }
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				((KbGroupRow)baseRow).DbiAgentId = _dbiAgentId;
			}
			protected override Restriction InnerRestriction
			{
				get
				{
					return TableInfo.DbiAgentId.Equal(S.Parameter(_dbiAgentId));
				}
			}
		}
		/// <summary>
		/// DbiKey Idx
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxDbiKey : KbGroupRowsIdx
		{
			private string _dbiKey;

			/// <summary>
			/// Stays Exact unless the two-argument constructor is used.
			/// </summary>
			private StringSearchType _dbiKeySearchType = StringSearchType.Exact;

			public IdxDbiKey(string dbiKey)
			{
				_dbiKey = dbiKey;
			}

			public IdxDbiKey(string dbiKey, StringSearchType dbiKeySearchType)
			{
				_dbiKey = dbiKey;
				_dbiKeySearchType = dbiKeySearchType;
			}

			public string DbiKey
			{
				get { return _dbiKey; }
				set { _dbiKey = value; OnIndexChanged(); }
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				KbGroupRow typedRow = (KbGroupRow)baseRow;
				// Only an exact search holds a real column value; a BeginsWith, EndsWith or
				// Contains fragment is not copied into the row.
				if (_dbiKeySearchType == StringSearchType.Exact)
				{
					typedRow.DbiKey = _dbiKey;
				}
			}
			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction restriction;
					switch (_dbiKeySearchType)
					{
						case StringSearchType.BeginsWith:
							// BeginsWith with key "ab" sends the parameter "ab%"; EndsWith sends
							// "%ab", and Contains sends "%ab%".
							restriction = TableInfo.DbiKey.Like(S.Parameter(_dbiKey + "%"));
							break;
						case StringSearchType.EndsWith:
							restriction = TableInfo.DbiKey.Like(S.Parameter("%" + _dbiKey));
							break;
						case StringSearchType.Contains:
							restriction = TableInfo.DbiKey.Like(S.Parameter("%" + _dbiKey + "%"));
							break;
						// Exact compares for equality, so with "abc" the parameter is "abc" and
						// any wildcard characters in the key are matched literally.
						default:
							restriction = TableInfo.DbiKey.Equal(S.Parameter(_dbiKey));
							break;
					}
					return restriction;
				}
			}
		}
		/// <summary>
		/// DbiLastSyncronized Idx
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxDbiLastSyncronized : KbGroupRowsIdx
		{
			private System.DateTime _dbiLastSyncronized;

			private DateTimeSearchType _dbiLastSyncronizedSearchType = DateTimeSearchType.Exact;

			public IdxDbiLastSyncronized(System.DateTime dbiLastSyncronized)
			{
				_dbiLastSyncronized = dbiLastSyncronized;
			}

			public IdxDbiLastSyncronized(System.DateTime dbiLastSyncronized, DateTimeSearchType dbiLastSyncronizedSearchType)
			{
				// None is rejected here, so every other search type reaches InnerRestriction.
				if (dbiLastSyncronizedSearchType == DateTimeSearchType.None)
				{
					throw new ZenreTix.Exceptions.SoInvalidArgumentException("DateTimeSearchType.None is not supported for 'dbiLastSyncronizedSearchType'.", typeof(DateTimeSearchType), dbiLastSyncronizedSearchType, true);
				}
				_dbiLastSyncronized = dbiLastSyncronized;
				_dbiLastSyncronizedSearchType = dbiLastSyncronizedSearchType;
			}

			public System.DateTime DbiLastSyncronized
			{
				get { return _dbiLastSyncronized; }
				set { _dbiLastSyncronized = value; OnIndexChanged(); }
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				KbGroupRow typedRow = (KbGroupRow)baseRow;
				// As with the string key, only an exact timestamp is copied into new rows; a
				// ranged search leaves the row's value untouched.
				if (_dbiLastSyncronizedSearchType == DateTimeSearchType.Exact)
				{
					typedRow.DbiLastSyncronized = _dbiLastSyncronized;
				}
			}
			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction restriction;
					if (_dbiLastSyncronizedSearchType == DateTimeSearchType.Exact)
					{
						restriction = TableInfo.DbiLastSyncronized.Equal(S.Parameter(_dbiLastSyncronized));
					}
					else
					{
						// For a non-exact search type, DateTimeUtil works out the start and end
						// bounds from the value and the search type, and the column must fall
						// between them.
						restriction = TableInfo.DbiLastSyncronized.Between(S.Parameter(DateTimeUtil.GetStartTime(_dbiLastSyncronized, _dbiLastSyncronizedSearchType)), S.Parameter(DateTimeUtil.GetEndTime(_dbiLastSyncronized, _dbiLastSyncronizedSearchType)));
					}
					return restriction;
				}
			}
		}
		/// <summary>
		/// DbiLastModified Idx
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxDbiLastModified : KbGroupRowsIdx
		{
			private System.DateTime _dbiLastModified;

			private DateTimeSearchType _dbiLastModifiedSearchType = DateTimeSearchType.Exact;

			public IdxDbiLastModified(System.DateTime dbiLastModified)
			{
				_dbiLastModified = dbiLastModified;
			}

			public IdxDbiLastModified(System.DateTime dbiLastModified, DateTimeSearchType dbiLastModifiedSearchType)
			{
				// Same guard as IdxDbiLastSyncronized: None throws before any field is set.
				if (dbiLastModifiedSearchType == DateTimeSearchType.None)
				{
					throw new ZenreTix.Exceptions.SoInvalidArgumentException("DateTimeSearchType.None is not supported for 'dbiLastModifiedSearchType'.", typeof(DateTimeSearchType), dbiLastModifiedSearchType, true);
				}
				_dbiLastModified = dbiLastModified;
				_dbiLastModifiedSearchType = dbiLastModifiedSearchType;
			}

			public System.DateTime DbiLastModified
			{
				get { return _dbiLastModified; }
				set { _dbiLastModified = value; OnIndexChanged(); }
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				KbGroupRow typedRow = (KbGroupRow)baseRow;
				if (_dbiLastModifiedSearchType == DateTimeSearchType.Exact)
				{
					typedRow.DbiLastModified = _dbiLastModified;
				}
			}
			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction restriction;
					if (_dbiLastModifiedSearchType == DateTimeSearchType.Exact)
					{
						restriction = TableInfo.DbiLastModified.Equal(S.Parameter(_dbiLastModified));
					}
					else
					{
						// The range bounds come from DateTimeUtil, as in IdxDbiLastSyncronized.
						restriction = TableInfo.DbiLastModified.Between(S.Parameter(DateTimeUtil.GetStartTime(_dbiLastModified, _dbiLastModifiedSearchType)), S.Parameter(DateTimeUtil.GetEndTime(_dbiLastModified, _dbiLastModifiedSearchType)));
					}
					return restriction;
				}
			}
		}
		/// <summary>
		/// ParentId Idx
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxParentId : KbGroupRowsIdx
		{
			private int _parentId;

			public IdxParentId(int parentId)
			{
				_parentId = parentId;
			}

			public int ParentId
			{
				get { return _parentId; }
				set { _parentId = value; OnIndexChanged(); }
			}

			/// <summary>
			/// Prefills ParentId on rows created through AddNew on a collection loaded by this
			/// index.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((KbGroupRow)baseRow).ParentId = _parentId;
			}
			protected override Restriction InnerRestriction
			{
				get
				{
					return TableInfo.ParentId.Equal(S.Parameter(_parentId));
				}
			}
		}

		/// <summary>
		/// LIST
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : KbGroupRowsIdx
	    {

			private Restriction _restriction;
			private OrderBy _orderBy;

			public CustomSearch() : base()
			{
				// The order-by object is created once here, and the OrderBy property exposes that
				// same object without a setter, so callers change ordering by editing it.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Left empty, so rows created through AddNew on a custom-search collection get no
			/// prefilled values.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					// Stays null until Restriction is set or RestrictionAnd or RestrictionOr is
					// called.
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
			public OrderBy OrderBy
			{
				get
				{
					return _orderBy;
				}
			}
			/// <summary>
			/// The first call on an empty search just stores the restriction; after that, calls
			/// combine left to right, so And(a), And(b), Or(c) gives (a and b) or c.
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				if (_restriction == null)
				{
					_restriction = rightHandSide;
					return;
				}
				_restriction = _restriction.And(rightHandSide);
			}
			/// <summary>
			/// Same as RestrictionAnd except that it combines with Or; mixing the two builds the
			/// tree in call order.
			/// </summary>
			public void RestrictionOr(Restriction rightHandSide)
			{
				if (_restriction == null)
				{
					_restriction = rightHandSide;
					return;
				}
				_restriction = _restriction.Or(rightHandSide);
			}
		}

		/// <summary>
		/// Get a specific KbGroupRow by its position.
		/// </summary>
		public new KbGroupRow this[int index]
		{
			get
			{
				// Casts the stored entry back to KbGroupRow; index checks are left to the inner
				// list.
				return (KbGroupRow)_innerList[index];
			}
		}
		/// <summary>
		/// Add a new KbGroupRow.
		/// </summary>
		public int Add(KbGroupRow row)
		{
			// Returns whatever position value the base Add reports.
			return base.Add(row);
		}

		/// <summary>
		/// Adds a range of already populated KbGroupRow instances.
		/// </summary>
		public KbGroupRows AddRange(System.Collections.Generic.IEnumerable<KbGroupRow> rows)
		{
			// Rows are added as they are, without passing through the index's UpdateRow; the
			// method returns this so calls can be chained.
			foreach (var row in rows)
				base.Add(row);

			return this;
		}

		/// <summary>
		/// Add a new KbGroupRow that can be manipulated before been sent to the database.
		/// </summary>
		public KbGroupRow AddNew()
		{
			// The row comes from CreateChild, so it is already prefilled by the index before it is
			// added and returned for editing.
			KbGroupRow row = (KbGroupRow)CreateChild();
			base.Add(row);
			return row;
		}
		/// <summary>
		/// Remove a specific KbGroupRow.
		/// </summary>
		public  void Remove(KbGroupRow row)
		{
			base.Remove(row);
		}
		/// <summary>
		/// Create a row suitable for inserting in this table.
		/// </summary>
		/// <remarks>
		/// Class can override this method if overriding the class
		/// </remarks>
		protected override TableRowBase CreateChild()
		{
			KbGroupRow row = (KbGroupRow)ZenreTix.Factory.ClassFactory.Create(typeof(KbGroupRow));
			// With no index, the row keeps the values the class factory gave it.
			if (_idx != null)
			{
				// In the usual case we have an index object defined, which can be used to avoid attaching the same security descriptor to many rows.
				SentryCollection sc = RemoveSentriesFrom(row);
				// The sentries are detached from the row while UpdateRow writes the key values and
				// are put back afterwards.
				_idx.UpdateRow(row);
				row.Sentries.Add(sc);
			}
			return row;
		}
		/// <summary>
		/// Convert the indexed array into a new indexed row array.
		/// </summary>
		public KbGroupRow[] ToArray()
		{
			// Gives a new array each call, but its elements are the same row objects held by the
			// collection.
			return (KbGroupRow[])_innerList.ToArray(typeof(KbGroupRow));
		}

		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.AppendFormat("{0} :", Count);
			// Lists at most five rows; with 7 rows the text is "7 :", five row lines, then a line
			// with "..." because the count exceeds five.
			for (int i = 0; i < Math.Min(5, Count); i++)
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
