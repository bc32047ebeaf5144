/*
 * A typed list of TravelIDMappingRow objects, plus nested key classes that describe which rows to
 * load. Each static GetFromIdx method builds a key object from its arguments and hands it to
 * ToTravelIDMappingRowsAsync. Each key class supplies an equality restriction on its columns and
 * can also write its key values into a row. When a collection is built with a key object,
 * CreateChild uses it so that rows made by AddNew already carry that key. GetFromReaderAsync is
 * the path that turns an open reader's result set into a collection.
 */
using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.Factory;
using ZenreTix.Data;

namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverage]
	public class TravelIDMappingRows : TableRowsBase
	{
		internal TravelIDMappingRows(TravelIDMappingRow.TravelIDMappingRowIdxBase idx) : base(idx) { }

		/// <summary>
		/// Runs the action on each row in list order. The action must not add or remove rows in
		/// this collection while the loop is running.
		/// </summary>
		public void ForEach(Action<TravelIDMappingRow> whatToDo)
		{
			foreach (TravelIDMappingRow row in _innerList)
			{
				whatToDo(row);
			}
		}

		/// <summary>
		/// Tests rows in list order and returns the first row that matches. Returns null when no
		/// row matches, including when the list is empty.
		/// </summary>
		public TravelIDMappingRow Find(Predicate<TravelIDMappingRow> condition)
		{
			foreach (TravelIDMappingRow row in _innerList)
			{
				if (condition(row))
				{
					return row;
				}
			}
			return null;
		}

		/// <summary>
		/// Builds a new collection through CreateNew that holds the same row objects as this one,
		/// not copies. That collection was created without a key, so AddNew on it does not fill in
		/// key values.
		/// </summary>
		public TravelIDMappingRows FindAll(Predicate<TravelIDMappingRow> condition)
		{
			TravelIDMappingRows rows = CreateNew();

			foreach (TravelIDMappingRow row in _innerList)
			{
				if (condition(row))
				{
					rows.Add(row);
				}
			}

			return rows;
		}

		/// <summary>
		/// Creates the collection through ClassFactory rather than a constructor call, so the
		/// runtime type is whatever the factory returns for this type, cast back to
		/// TravelIDMappingRows.
		/// </summary>
		public static TravelIDMappingRows CreateNew()
		{
			return (TravelIDMappingRows)ClassFactory.Create(typeof(TravelIDMappingRows));
		}

		public static async Task<TravelIDMappingRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToTravelIDMappingRowsAsync(cancellationToken);
		}

		public static async Task<TravelIDMappingRows> GetFromIdxLocalIdAsync(int localId, CancellationToken cancellationToken = default)
		{
			return await new TravelIDMappingRows.IdxLocalId(localId).ToTravelIDMappingRowsAsync(cancellationToken);
		}
		public static async Task<TravelIDMappingRows> GetFromIdxAssociateIdAsync(int associateId, CancellationToken cancellationToken = default)
		{
			return await new TravelIDMappingRows.IdxAssociateId(associateId).ToTravelIDMappingRowsAsync(cancellationToken);
		}
		public static async Task<TravelIDMappingRows> GetFromIdxAssociateIdTableNumberAsync(int associateId, short tableNumber, CancellationToken cancellationToken = default)
		{
			return await new TravelIDMappingRows.IdxAssociateIdTableNumber(associateId, tableNumber).ToTravelIDMappingRowsAsync(cancellationToken);
		}
		public static async Task<TravelIDMappingRows> GetFromIdxAssociateIdTableNumberParentIdAsync(int associateId, short tableNumber, int parentId, CancellationToken cancellationToken = default)
		{
			return await new TravelIDMappingRows.IdxAssociateIdTableNumberParentId(associateId, tableNumber, parentId).ToTravelIDMappingRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Calls ReadAsync until it returns false and adds one row per record, so a reader with no
		/// records gives an empty collection. The reader stays with the caller after the loop ends.
		/// </summary>
		public static async Task<TravelIDMappingRows> GetFromReaderAsync(SoDataReader reader, TravelIDMappingTableInfo tableInfo, CancellationToken cancellationToken = default)
		{
			TravelIDMappingRows rows = CreateNew();

			while (await reader.ReadAsync(cancellationToken))
			{
				rows.Add(TravelIDMappingRow.GetFromReader(reader, tableInfo));
			}

			return rows;
		}

		public new TravelIDMappingRow this[int index] => (TravelIDMappingRow)_innerList[index];

		public new int Add(TravelIDMappingRow row)
		{
			return base.Add(row);
		}

		/// <summary>
		/// Adds through base.Add one row at a time and returns this collection, so calls can be
		/// chained.
		/// </summary>
		public TravelIDMappingRows AddRange(System.Collections.Generic.IEnumerable<TravelIDMappingRow> rows)
		{
			foreach (TravelIDMappingRow row in rows)
				base.Add(row);
			return this;
		}

		/// <summary>
		/// The new row comes from CreateChild, so it already holds this collection's key values
		/// when it is added.
		/// </summary>
		public TravelIDMappingRow AddNew()
		{
			TravelIDMappingRow row = (TravelIDMappingRow)CreateChild();
			base.Add(row);
			return row;
		}

		public void Remove(TravelIDMappingRow row)
		{
			base.Remove(row);
		}

		/// <summary>
		/// The row's sentries are taken off before the key values are written and put back
		/// afterwards, so the key fields are set while those sentries are detached. With no key
		/// object (_idx is null), the row is returned as the factory made it.
		/// </summary>
		protected override TableRowBase CreateChild()
		{
			TravelIDMappingRow row = (TravelIDMappingRow)ClassFactory.Create(typeof(TravelIDMappingRow));
			if (_idx != null)
			{
				SentryCollection sentries = RemoveSentriesFrom(row);
				_idx.UpdateRow(row);
				row.Sentries.Add(sentries);
			}
			return row;
		}

		public new TravelIDMappingRow[] ToArray()
		{
			return (TravelIDMappingRow[])_innerList.ToArray(typeof(TravelIDMappingRow));
		}

		/// <summary>
		/// Shows the count, then at most five rows, each on its own line. For example, with Count 7
		/// you get "7 :", five row lines, and then a line with "...".
		/// </summary>
		public override string ToString()
		{
			StringBuilder text = new StringBuilder();
			text.AppendFormat("{0} :", Count);

			for (int i = 0; i < Math.Min(5, Count); i++)
			{
				text.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
			}

			if (Count > 5)
			{
				text.AppendFormat("{0}...", Environment.NewLine);
			}

			return text.ToString();
		}

		[ExcludeFromCodeCoverage]
		public abstract class TravelIDMappingRowsIdx : TravelIDMappingRow.TravelIDMappingRowIdxBase
		{
			protected TravelIDMappingRowsIdx() { }
		}

		/// <summary>
		/// Key on LocalId alone. Its setter stores the new value and then calls OnIndexChanged.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxLocalId : TravelIDMappingRowsIdx
		{
			private int _localId;

			public IdxLocalId(int localId)
			{
				_localId = localId;
			}

			public int LocalId
			{
				get { return _localId; }
				set
				{
					_localId = value;
					OnIndexChanged();
				}
			}

			/// <summary>
			/// Writes this key's LocalId into the row; CreateChild relies on this.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((TravelIDMappingRow)baseRow).LocalId = _localId;
			}

			protected override Restriction InnerRestriction
			{
				get { return TableInfo.LocalId.Equal(S.Parameter(_localId)); }
			}
		}

		/// <summary>
		/// Key on AssociateId alone, built the same way as IdxLocalId.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxAssociateId : TravelIDMappingRowsIdx
		{
			private int _associateId;

			public IdxAssociateId(int associateId)
			{
				_associateId = associateId;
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
				((TravelIDMappingRow)baseRow).AssociateId = _associateId;
			}

			protected override Restriction InnerRestriction
			{
				get { return TableInfo.AssociateId.Equal(S.Parameter(_associateId)); }
			}
		}

		/// <summary>
		/// Two-column key. UpdateRow writes both values, and InnerRestriction ANDs an equality test
		/// for each column.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxAssociateIdTableNumber : TravelIDMappingRowsIdx
		{
			private int _associateId;
			private short _tableNumber;

			public IdxAssociateIdTableNumber(int associateId, short tableNumber)
			{
				_associateId = associateId;
				_tableNumber = tableNumber;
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

			public short TableNumber
			{
				get { return _tableNumber; }
				set
				{
					_tableNumber = value;
					OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				var rowInstance = (TravelIDMappingRow)baseRow;
				rowInstance.AssociateId = _associateId;
				rowInstance.TableNumber = _tableNumber;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					// TableNumber is passed to S.Parameter with an extra true argument, unlike the
					// int columns.
					return TableInfo.AssociateId.Equal(S.Parameter(_associateId)).And(
						TableInfo.TableNumber.Equal(S.Parameter(_tableNumber, true)));
				}
			}
		}

		/// <summary>
		/// Three-column key. Each setter calls OnIndexChanged, and the restriction chains all three
		/// equality tests with And.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxAssociateIdTableNumberParentId : TravelIDMappingRowsIdx
		{
			private int _associateId;
			private short _tableNumber;
			private int _parentId;

			public IdxAssociateIdTableNumberParentId(int associateId, short tableNumber, int parentId)
			{
				_associateId = associateId;
				_tableNumber = tableNumber;
				_parentId = parentId;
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

			public short TableNumber
			{
				get { return _tableNumber; }
				set
				{
					_tableNumber = value;
					OnIndexChanged();
				}
			}

			public int ParentId
			{
				get { return _parentId; }
				set
				{
					_parentId = value;
					OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				var rowInstance = (TravelIDMappingRow)baseRow;
				rowInstance.AssociateId = _associateId;
				rowInstance.TableNumber = _tableNumber;
				rowInstance.ParentId = _parentId;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					return TableInfo.AssociateId.Equal(S.Parameter(_associateId)).And(
						TableInfo.TableNumber.Equal(S.Parameter(_tableNumber, true))).And(
						TableInfo.ParentId.Equal(S.Parameter(_parentId)));
				}
			}
		}

		/// <summary>
		/// Free-form query. Its restriction starts as null until Restriction is set or
		/// RestrictionAnd or RestrictionOr is called.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : TravelIDMappingRowsIdx
		{
			private Restriction _restriction;

			/// <summary>
			/// Does nothing, so rows made through CreateChild under a CustomSearch get no preset
			/// field values.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
				return;
			}

			private OrderBy _orderBy;

			/// <summary>
			/// The OrderBy object is created once here and returned by both InnerOrderBy and the
			/// public OrderBy getter.
			/// </summary>
			public CustomSearch()
			{
				_orderBy = PrivateSelect.CreateOrderBy();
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
				get { return _orderBy; }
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
				get { return _orderBy; }
			}

			/// <summary>
			/// With no restriction yet, the argument becomes the whole restriction. For example,
			/// starting empty, RestrictionAnd(a) gives a, and a later RestrictionAnd(b) gives
			/// a.And(b).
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

			/// <summary>
			/// Follows the same rule with Or. Starting empty, RestrictionAnd(a) then
			/// RestrictionOr(b) gives a.Or(b), grouped in the order the calls were made.
			/// </summary>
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
	}
}
