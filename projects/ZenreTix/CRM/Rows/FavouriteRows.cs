/*
 * Holds a typed list of FavouriteRow objects and defines index classes that describe which
 * favourite rows to load. Each index has two jobs. It supplies the SQL restriction used to load
 * rows, and through UpdateRow it writes its key values into new rows. Because of this, a row
 * created with AddNew on an indexed collection already carries the index's record, associate or
 * table id. The static Get methods build an index and let it load the rows. CustomSearch instead
 * takes any restriction the caller builds. Collections and rows are created through ClassFactory
 * rather than with new.
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
	public partial class FavouriteRows : TableRowsBase
	{
		/// <summary>
		/// Receives the index the rows were loaded through. Collections from CreateNew or FindAll
		/// are not built here.
		/// </summary>
		internal FavouriteRows(FavouriteRow.FavouriteRowIdxBase idx) : base(idx) { }
		public void ForEach(Action<FavouriteRow> whatToDo)
		{
			foreach (FavouriteRow row in _innerList)
				whatToDo(row);
		}

		/// <summary>
		/// Returns the first match in list order, or null when no row matches or the list is empty.
		/// </summary>
		public FavouriteRow Find(Predicate<FavouriteRow> condition)
		{
			foreach (FavouriteRow row in _innerList)
				if (condition(row))
					return row;

			return null;
		}
		
		/// <summary>
		/// The result is a new collection from CreateNew that holds the same row objects, not
		/// copies. Changing a row through either collection changes it in both.
		/// </summary>
		public FavouriteRows FindAll(Predicate<FavouriteRow> condition)
		{
			FavouriteRows result = CreateNew();
			foreach (FavouriteRow row in _innerList)
				if (condition(row))
					result.Add(row);

			return result;
		}

		public static FavouriteRows CreateNew()
		{
			// Whatever ClassFactory returns is cast to FavouriteRows, so it must be that type or
			// derive from it.
			return (FavouriteRows)ClassFactory.Create(typeof(FavouriteRows));
		}

        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<FavouriteRows> GetFromCustomSearchAsync(CustomSearch query,CancellationToken cancellationToken = default)
		{
			// The index object runs the query itself. The other Get methods differ only in which
			// index they build.
			return await query.ToFavouriteRowsAsync(cancellationToken);
		}
        public static async Task<FavouriteRows> GetFromIdxRecordIdAsync(int recordId, CancellationToken cancellationToken = default)
		{
			return await new IdxRecordId(recordId).ToFavouriteRowsAsync(cancellationToken);
		}
        public static async Task<FavouriteRows> GetFromIdxRecordIdAssociateIdAsync(int recordId, int associateId, CancellationToken cancellationToken = default)
		{
			return await new IdxRecordIdAssociateId(recordId,associateId).ToFavouriteRowsAsync(cancellationToken);
		}
        public static async Task<FavouriteRows> GetFromIdxRecordIdAssociateIdTableIdAsync(int recordId, int associateId, short tableId, CancellationToken cancellationToken = default)
		{
			return await new IdxRecordIdAssociateIdTableId(recordId,associateId,tableId).ToFavouriteRowsAsync(cancellationToken);
		}
        /// <summary>
        /// Reads from the reader's current position until ReadAsync returns false. It adds one row
        /// per record and leaves the reader to the caller.
        /// </summary>
        public static async Task<FavouriteRows> GetFromReaderAsync(SoDataReader reader, FavouriteTableInfo tableInfo, CancellationToken cancellationToken = default)
		{
			FavouriteRows result = CreateNew();
			while (await reader.ReadAsync(cancellationToken))
				result.Add(FavouriteRow.GetFromReader(reader, tableInfo));

			return result;
		}
		
		public FavouriteRow this[int index]
		{
			get
			{
				return (FavouriteRow)_innerList[index];
			}
		}

		/// <summary>
		/// Returns the position reported by the base Add.
		/// </summary>
		public int Add(FavouriteRow row)
		{
			return base.Add(row);
		}

		/// <summary>
		/// Returns this, so calls can be chained.
		/// </summary>
		public FavouriteRows AddRange(IEnumerable<FavouriteRow> rows)
		{
			foreach (FavouriteRow row in rows)
			{
				base.Add(row);
			}
			return this;
		}

		/// <summary>
		/// Goes through CreateChild, so a collection that has an index gets a row already filled
		/// with that index's key values.
		/// </summary>
		public FavouriteRow AddNew()
		{
			FavouriteRow entry = (FavouriteRow)CreateChild();
			base.Add(entry);
			return entry;
		}

		public void Remove(FavouriteRow row)
		{
			base.Remove(row);
		}

		/// <summary>
		/// The row's sentries are detached while the index writes its key values into the row and
		/// are reattached afterwards. Those writes therefore happen without the sentries attached.
		/// With no index, the row is returned exactly as the factory built it.
		/// </summary>
		protected override TableRowBase CreateChild()
		{
			FavouriteRow child = (FavouriteRow)ClassFactory.Create(typeof(FavouriteRow));
			if (_idx != null)
			{
				SentryCollection sc = RemoveSentriesFrom(child);
				_idx.UpdateRow(child);
				child.Sentries.Add(sc);
			}
			return child;
		}

		public FavouriteRow[] ToArray()
		{
			return (FavouriteRow[])_innerList.ToArray(typeof(FavouriteRow));
		}

		/// <summary>
		/// Shows the count followed by at most the first five rows. For example, seven rows give "7
		/// :", five row lines, and a final "...".
		/// </summary>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.AppendFormat("{0} :", Count);
			for(int i = 0; i < Math.Min(5, this.Count); i++)
				sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
			if (Count > 5)
				sb.AppendFormat("{0}...", Environment.NewLine);
			return sb.ToString();
		}

		[ExcludeFromCodeCoverage]
		public abstract class FavouriteRowsIdx : FavouriteRow.FavouriteRowIdxBase
		{
		}

		[ExcludeFromCodeCoverage]
		public sealed class IdxRecordId : FavouriteRowsIdx
		{
			private int _recordId;

			public IdxRecordId(int recordId)
			{
				_recordId = recordId;
			}

			public int RecordId
			{
				get { return _recordId; }
				set 
				{
					_recordId = value;
					// Changing a key through a setter raises OnIndexChanged. Values passed to the
					// constructor are stored without that notification.
					OnIndexChanged();
				}
			}

			/// <summary>
			/// Stamps the index key onto a row. CreateChild calls this when a row is added with
			/// AddNew.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				FavouriteRow row = (FavouriteRow)baseRow;
                row.RecordId = _recordId;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					FavouriteTableInfo ti = TableInfo;
					// Loads only the rows whose RecordId equals the parameterised value.
					return ti.RecordId.Equal(S.Parameter(_recordId));
				}
			}
		}

		[ExcludeFromCodeCoverage]
		public sealed class IdxRecordIdAssociateId : FavouriteRowsIdx
		{
			private int _recordId;
			private int _associateId;

			public IdxRecordIdAssociateId(int recordId,int associateId)
			{
				_recordId = recordId;
				_associateId = associateId;
			}

			public int RecordId
			{
				get { return _recordId; }
				set 
				{
					_recordId = value;
					OnIndexChanged();
				}
			}
			public int AssociateId
			{
				get { return _associateId; }
				set 
				{
					_associateId = value;
					OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				FavouriteRow row = (FavouriteRow)baseRow;
                row.RecordId = _recordId;
                row.AssociateId = _associateId;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					FavouriteTableInfo ti = TableInfo;
					// Both conditions must hold: RecordId and AssociateId must each match.
					return ti.RecordId.Equal(S.Parameter(_recordId))
						.And(ti.AssociateId.Equal(S.Parameter(_associateId)));
				}
			}
		}

		[ExcludeFromCodeCoverage]
		public sealed class IdxRecordIdAssociateIdTableId : FavouriteRowsIdx
		{
			private int _recordId;
			private int _associateId;
			private short _tableId;

			public IdxRecordIdAssociateIdTableId(int recordId,int associateId, short tableId)
			{
				_recordId = recordId;
				_associateId = associateId;
				_tableId = tableId;
			}

			public int RecordId
			{
				get { return _recordId; }
				set 
				{
					_recordId = value;
					OnIndexChanged();
				}
			}
			public int AssociateId
			{
				get { return _associateId; }
				set 
				{
					_associateId = value;
					OnIndexChanged();
				}
			}
			public short TableId
			{
				get { return _tableId; }
				set 
				{
					_tableId = value;
					OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				FavouriteRow row = (FavouriteRow)baseRow;
                // All three key fields are copied, so a new row matches every condition in this
                // index's restriction.
                row.RecordId = _recordId;
                row.AssociateId = _associateId;
                row.TableId = _tableId;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					FavouriteTableInfo ti = TableInfo;
					return ti.RecordId.Equal(S.Parameter(_recordId))
						.And(ti.AssociateId.Equal(S.Parameter(_associateId)))
						.And(ti.TableId.Equal(S.Parameter(_tableId, true)));
				}
			}
		}

		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : FavouriteRowsIdx
		{
			/// <summary>
			/// The order-by object is created here, so OrderBy is never null, while the restriction
			/// starts out null.
			/// </summary>
			public CustomSearch() : base()
			{
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Rows added under a custom search receive no key values, because the restriction may
			/// not map to fields.
			/// </summary>
			public override void UpdateRow(TableRowBase row) {}

			private Restriction _restriction;
			private OrderBy _orderBy;

			protected override Restriction InnerRestriction
			{
				get { return _restriction; }
			}

			protected override OrderBy InnerOrderBy
			{
				get { return _orderBy; }
			}

			public Restriction Restriction
			{
				get { return _restriction; }
				// Assigning replaces the whole restriction, discarding anything built with
				// RestrictionAnd or RestrictionOr.
				set { _restriction = value; }
			}

			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// The first call on an empty restriction only stores the argument. Later calls combine
			/// left to right: a, then Or b, then And c gives a.Or(b).And(c).
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}
			
			/// <summary>
			/// Works like RestrictionAnd but joins with Or. It also starts from the argument alone
			/// when no restriction is set yet.
			/// </summary>
			public void RestrictionOr(Restriction rightHandSide)
			{
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
		}
    }
}
