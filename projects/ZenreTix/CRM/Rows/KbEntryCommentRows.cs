/*
 * Holds a typed in-memory list of KbEntryComment rows, together with the index classes used to
 * load such lists. The static GetFrom methods build an index, either on one column value or as a
 * CustomSearch, and pass it to ToKbEntryCommentRowsAsync; GetFromReaderAsync builds rows from an
 * open reader instead. Each index does two jobs. InnerRestriction turns its value into a
 * parameterised SQL restriction, and UpdateRow writes that value onto rows that CreateChild makes
 * when the collection holds an index. Changing a value through an index property calls
 * OnIndexChanged.
 */
namespace ZenreTix.CRM.Rows
{
	using ZenreTix.CRM.Data;
	using ZenreTix.Exceptions;
	using ZenreTix.Factory;
	using ZenreTix.Util;
	using ZenreTix.Data;
	using ZenreTix.Data.SQL;
	using ZenreTix.Data.SQL.Functions;
	using ZenreTix.CRM.Security;
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;
	using System.Text;
	using System.Threading;
	using System.Threading.Tasks;

	[ExcludeFromCodeCoverage]
	public class KbEntryCommentRows : TableRowsBase
	{
		/// <summary>
		/// Internal, so outside code gets instances through CreateNew or the GetFrom methods; the
		/// index goes to the base constructor, and CreateChild later checks _idx.
		/// </summary>
		internal KbEntryCommentRows(KbEntryCommentRow.KbEntryCommentRowIdxBase idx)
			: base(idx)
		{
		}

		/// <summary>
		/// Runs the action on each row in list order.
		/// </summary>
		public void ForEach(Action<KbEntryCommentRow> whatToDo)
		{
			foreach ( KbEntryCommentRow row in _innerList )
				whatToDo( row );
		}

		/// <summary>
		/// Returns the first matching row in list order, or null when none matches or the list is
		/// empty.
		/// </summary>
		public KbEntryCommentRow Find(Predicate<KbEntryCommentRow> condition)
		{
			foreach ( KbEntryCommentRow row in _innerList )
				if ( condition( row ) )
					return row;

			return null;
		}

		/// <summary>
		/// Builds a fresh collection through CreateNew and adds each matching row in the original
		/// order; with no matches it returns an empty collection, not null.
		/// </summary>
		public KbEntryCommentRows FindAll(Predicate<KbEntryCommentRow> condition)
		{
			KbEntryCommentRows rows = CreateNew();
			foreach ( KbEntryCommentRow row in _innerList )
				if ( condition( row ) )
					rows.Add( row );

			return rows;
		}

		/// <summary>
		/// Hides the base CreateNew so callers get the typed collection; creation goes through
		/// ClassFactory rather than a constructor, and the cast throws if the factory returns
		/// another type.
		/// </summary>
		public static new KbEntryCommentRows CreateNew()
		{
			return (KbEntryCommentRows)ClassFactory.Create( typeof( KbEntryCommentRows ) );
		}



		/// <summary>
		/// All GetFrom methods are thin wrappers: the index or search object builds and runs the
		/// query itself.
		/// </summary>
		public static async Task<KbEntryCommentRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToKbEntryCommentRowsAsync(cancellationToken);
		}


		public static async Task<KbEntryCommentRows> GetFromIdxKbEntryIdAsync(int kbEntryId, CancellationToken cancellationToken = default)
		{
			return await new IdxKbEntryId(kbEntryId).ToKbEntryCommentRowsAsync(cancellationToken);
		}
		
		public static async Task<KbEntryCommentRows> GetFromIdxCustomerIdAsync(int customerId, CancellationToken cancellationToken = default)
		{
			return await new IdxCustomerId(customerId).ToKbEntryCommentRowsAsync(cancellationToken);
		}
		
		public static async Task<KbEntryCommentRows> GetFromIdxDbiAgentIdAsync(int dbiAgentId, CancellationToken cancellationToken = default)
		{
			return await new IdxDbiAgentId(dbiAgentId).ToKbEntryCommentRowsAsync(cancellationToken);
		}
		
		public static async Task<KbEntryCommentRows> GetFromIdxDbiKeyAsync(string dbiKey, CancellationToken cancellationToken = default)
		{
			return await new IdxDbiKey(dbiKey).ToKbEntryCommentRowsAsync(cancellationToken);
		}
		
		public static async Task<KbEntryCommentRows> GetFromIdxDbiLastSyncronizedAsync(DateTime dbiLastSyncronized, CancellationToken cancellationToken = default)
		{
			return await new IdxDbiLastSyncronized(dbiLastSyncronized).ToKbEntryCommentRowsAsync(cancellationToken);
		}
		
		public static async Task<KbEntryCommentRows> GetFromIdxDbiLastModifiedAsync(DateTime dbiLastModified, CancellationToken cancellationToken = default)
		{
			return await new IdxDbiLastModified(dbiLastModified).ToKbEntryCommentRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Reads until ReadAsync reports no more rows, adding one row per record; it neither closes
		/// nor disposes the reader, which stays with the caller.
		/// </summary>
		public static async Task<KbEntryCommentRows> GetFromReaderAsync(SoDataReader reader, KbEntryCommentTableInfo tableInfo, CancellationToken cancellationToken = default)
		{
			KbEntryCommentRows rows = CreateNew();
			while ( await reader.ReadAsync(cancellationToken) )
				rows.Add( KbEntryCommentRow.GetFromReader(reader, tableInfo) );

			return rows;
		}

		/// <summary>
		/// Hides the untyped base indexer; an out-of-range index throws from the inner list.
		/// </summary>
		public new KbEntryCommentRow this[int index]
		{
			get { return (KbEntryCommentRow)_innerList[index]; }
		}

		public new int Add(KbEntryCommentRow row)
						{
			return base.Add( row );
		}
		/// <summary>
		/// Returns this so calls can be chained; a null sequence throws when foreach starts.
		/// </summary>
		public KbEntryCommentRows AddRange(IEnumerable<KbEntryCommentRow> rows)
		{
			foreach ( KbEntryCommentRow row in rows )
				base.Add( row );
			return this;
		}

		/// <summary>
		/// CreateChild stamps the index values onto the row before it is added, so the new row
		/// already carries them.
		/// </summary>
		public KbEntryCommentRow AddNew()
		{
			KbEntryCommentRow row = (KbEntryCommentRow)CreateChild();
			base.Add( row );
			return row;
		}

		public void Remove(KbEntryCommentRow row)
	    {
			base.Remove( row );
		}
		/// <summary>
		/// When the collection came from an index, the index writes its column value onto the new
		/// row. For example, under IdxKbEntryId(42) a new row gets KbEntryId 42. The sentries are
		/// removed first and added back after UpdateRow, so these writes are made while the row has
		/// no sentries.
		/// </summary>
		protected override TableRowBase CreateChild()
		{
			KbEntryCommentRow rv = (KbEntryCommentRow)ClassFactory.Create( typeof( KbEntryCommentRow ) );

			if ( _idx != null )
			{
				SentryCollection sentries = RemoveSentriesFrom( rv );
				_idx.UpdateRow( rv );
				rv.Sentries.Add( sentries );
			}
			return rv;
		}

		/// <summary>
		/// Returns a new typed array of the current rows; later adds or removes on the collection
		/// do not change it.
		/// </summary>
		public KbEntryCommentRow[] ToArray()
		{
			return (KbEntryCommentRow[])_innerList.ToArray( typeof( KbEntryCommentRow ) );
		}

		/// <summary>
		/// Shows the count and at most five rows. With seven rows the result is "7 :", five lines
		/// of rows, then a line with "...". With no rows it is just "0 :".
		/// </summary>
		public override string ToString()
		{
			StringBuilder b = new StringBuilder();
			b.AppendFormat( "{0} :", Count );
			for ( int i = 0; i < Math.Min( 5, Count ); i++ )
				b.AppendFormat( "{0}{1}", Environment.NewLine, this[i].ToString() );

			if ( Count > 5 )
				b.AppendFormat( "{0}...", Environment.NewLine );

			return b.ToString();
		}

		#region KbEntryCommentRowsIdx

		/// <summary>
		/// Common base for every index over this table; the protected constructor means only the
		/// nested index classes derive from it.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class KbEntryCommentRowsIdx : KbEntryCommentRow.KbEntryCommentRowIdxBase
		{
			protected KbEntryCommentRowsIdx()
			{ }
		}

		/// <summary>
		/// Selects rows by one exact KbEntryId value.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxKbEntryId : KbEntryCommentRowsIdx
		{
			private int _kbEntryId;

			public IdxKbEntryId(int kbEntryId)
			{
				_kbEntryId = kbEntryId;
			}

			public int KbEntryId
			{
				get { return _kbEntryId; }
				// Calls OnIndexChanged after storing the value, so the change is reported.
				set { _kbEntryId = value; OnIndexChanged(); }
			}

			/// <summary>
			/// Called from CreateChild, so new rows get the indexed KbEntryId.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((KbEntryCommentRow)baseRow).KbEntryId = _kbEntryId;
			}

			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get { return TableInfo.KbEntryId.Equal(S.Parameter(_kbEntryId)); }
			}
		}

		/// <summary>
		/// Same pattern as IdxKbEntryId, using the CustomerId column.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxCustomerId : KbEntryCommentRowsIdx
		{
			private int _customerId;

			public IdxCustomerId(int customerId)
			{
				_customerId = customerId;
			}

			public int CustomerId
			{
				get { return _customerId; }
				set { _customerId = value; OnIndexChanged(); }
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				((KbEntryCommentRow)baseRow).CustomerId = _customerId;
			}

			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get { return TableInfo.CustomerId.Equal(S.Parameter(_customerId)); }
			}
		}

		/// <summary>
		/// Same pattern as IdxKbEntryId, using the DbiAgentId column.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxDbiAgentId : KbEntryCommentRowsIdx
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
				((KbEntryCommentRow)baseRow).DbiAgentId = _dbiAgentId;
			}

			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get { return TableInfo.DbiAgentId.Equal(S.Parameter(_dbiAgentId)); }
			}
		}

		/// <summary>
		/// Matches DbiKey either exactly or as a LIKE pattern, depending on the search type.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxDbiKey : KbEntryCommentRowsIdx
		{
			private string _dbiKey;
			private StringSearchType _dbiKeySearchType;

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

			/// <summary>
			/// Only an exact search names a single key, so pattern searches leave the new row's
			/// DbiKey unset.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				KbEntryCommentRow row = (KbEntryCommentRow)baseRow;
				if (_dbiKeySearchType == StringSearchType.Exact) row.DbiKey = _dbiKey;
			}

			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get { 
					Restriction rv = null;
					switch (_dbiKeySearchType)
					{
						// The wildcard is added around the key in the parameter. For key "AB" this
						// gives "AB%", while EndsWith gives "%AB" and Contains gives "%AB%".
						case StringSearchType.BeginsWith:
							rv = TableInfo.DbiKey.Like(S.Parameter(_dbiKey + "%"));
							break;
						case StringSearchType.EndsWith:
							rv = TableInfo.DbiKey.Like(S.Parameter("%" + _dbiKey));
							break;
						case StringSearchType.Contains:
							rv = TableInfo.DbiKey.Like(S.Parameter("%" + _dbiKey + "%"));
							break;
						// Standard and any unlisted search type land here: an equality test, so a
						// "%" or "_" inside the key is matched literally.
						default:
							rv = TableInfo.DbiKey.Equal(S.Parameter(_dbiKey));
							break;
					}
					return rv; 
				}
			}
		}

		/// <summary>
		/// Matches DbiLastSyncronized either exactly or as a range derived from the search type.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxDbiLastSyncronized : KbEntryCommentRowsIdx
		{
			private DateTime _dbiLastSyncronized;
			/// <summary>
			/// The one-argument constructor leaves this at Exact, so that form gives an equality
			/// test.
			/// </summary>
			private DateTimeSearchType _dbiLastSyncronizedSearchType = DateTimeSearchType.Exact;

			public IdxDbiLastSyncronized(DateTime dbiLastSyncronized)
			{
				_dbiLastSyncronized = dbiLastSyncronized;
			}

			public IdxDbiLastSyncronized(DateTime dbiLastSyncronized, DateTimeSearchType dbiLastSyncronizedSearchType)
			{
				// None is rejected here, so after construction the search type is always Exact or
				// a range type.
				if ( dbiLastSyncronizedSearchType == DateTimeSearchType.None )
					throw new SoInvalidArgumentException( "DateTimeSearchType.None is not supported for 'dbiLastSyncronizedSearchType'." ,typeof(DateTimeSearchType) ,dbiLastSyncronizedSearchType ,true);

				_dbiLastSyncronized = dbiLastSyncronized;
				_dbiLastSyncronizedSearchType = dbiLastSyncronizedSearchType;
			}

			public DateTime DbiLastSyncronized
			{
				get { return _dbiLastSyncronized; }
				set { _dbiLastSyncronized = value; OnIndexChanged(); }
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				KbEntryCommentRow row = (KbEntryCommentRow)baseRow;
				// A range does not fix one value, so only Exact writes the timestamp onto new
				// rows.
				if (_dbiLastSyncronizedSearchType == DateTimeSearchType.Exact) row.DbiLastSyncronized = _dbiLastSyncronized;
			}

			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get {
					Restriction rv = null;
					// Non-exact types match an inclusive Between, with bounds that DateTimeUtil
					// computes from the given value and search type.
					if (_dbiLastSyncronizedSearchType == DateTimeSearchType.Exact)
						rv = TableInfo.DbiLastSyncronized.Equal(S.Parameter(_dbiLastSyncronized));
					else
						rv = TableInfo.DbiLastSyncronized.Between(S.Parameter(DateTimeUtil.GetStartTime(_dbiLastSyncronized, _dbiLastSyncronizedSearchType)), S.Parameter(DateTimeUtil.GetEndTime(_dbiLastSyncronized, _dbiLastSyncronizedSearchType)));

					return rv; 
				}
			}
		}

		/// <summary>
		/// Same rules as IdxDbiLastSyncronized, using DbiLastModified.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxDbiLastModified : KbEntryCommentRowsIdx
		{
			private DateTime _dbiLastModified;
			private DateTimeSearchType _dbiLastModifiedSearchType = DateTimeSearchType.Exact;

			public IdxDbiLastModified(DateTime dbiLastModified)
			{
				_dbiLastModified = dbiLastModified;
			}

			public IdxDbiLastModified(DateTime dbiLastModified, DateTimeSearchType dbiLastModifiedSearchType)
			{
				if ( dbiLastModifiedSearchType == DateTimeSearchType.None )
					throw new SoInvalidArgumentException( "DateTimeSearchType.None is not supported for 'dbiLastModifiedSearchType'." ,typeof(DateTimeSearchType) ,dbiLastModifiedSearchType ,true);

				_dbiLastModified = dbiLastModified;
				_dbiLastModifiedSearchType = dbiLastModifiedSearchType;
			}

			public DateTime DbiLastModified
			{
				get { return _dbiLastModified; }
				set { _dbiLastModified = value; OnIndexChanged(); }
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				KbEntryCommentRow row = (KbEntryCommentRow)baseRow;
				if (_dbiLastModifiedSearchType == DateTimeSearchType.Exact) row.DbiLastModified = _dbiLastModified;
			}

			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get {
					Restriction rv = null;
					if (_dbiLastModifiedSearchType == DateTimeSearchType.Exact)
						rv = TableInfo.DbiLastModified.Equal(S.Parameter(_dbiLastModified));
					else
						rv = TableInfo.DbiLastModified.Between(S.Parameter(DateTimeUtil.GetStartTime(_dbiLastModified, _dbiLastModifiedSearchType)), S.Parameter(DateTimeUtil.GetEndTime(_dbiLastModified, _dbiLastModifiedSearchType)));

					return rv; 
				}
			}
		}

		/// <summary>
		/// Free-form query whose restriction and order are built up by the caller.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : KbEntryCommentRowsIdx
		{
			public CustomSearch()
			{
				// OrderBy has only a getter, so callers add ordering to this object rather than
				// replacing it.
				_orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Empty on purpose: a custom search has no single column value, so rows created
			/// through it get nothing stamped.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}

			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				// Stays null until Restriction is set or RestrictionAnd or RestrictionOr is
				// called.
				get { return _restriction; }
			}

			protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
			{
				get
				{ 
					return _orderBy;
				}
			}

			private ZenreTix.Data.SQL.Restriction _restriction;
			private ZenreTix.Data.SQL.OrderBy _orderBy;

			public ZenreTix.Data.SQL.Restriction Restriction { get => _restriction; set => _restriction = value; }
			public ZenreTix.Data.SQL.OrderBy OrderBy { get => _orderBy; }

			/// <summary>
			/// The first call only stores the argument. Later calls combine in call order from the
			/// left: And(a), Or(b), And(c) gives ((a Or b) And c).
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				if ( _restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// Combines the same way as RestrictionAnd, but with Or; if the restriction is still
			/// null it just stores the argument.
			/// </summary>
			public void RestrictionOr(Restriction rightHandSide)
			{
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
		}
		#endregion
	}
}
