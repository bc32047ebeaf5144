/*
 * Holds a collection of RecordLinkRow objects and the index objects used to select them by
 * associate id, table number and record id, or by a caller-built restriction. A static factory
 * builds a search index and converts it into a RecordLinkRows through a cast declared on
 * RecordLinkRow.RecordLinkRowIdxBase; GetFromReader fills a collection straight from an open data
 * reader. The index is kept in _idx and serves twice: its InnerRestriction supplies the query
 * condition, and its UpdateRow copies its key values into every new row made by CreateChild, so
 * rows added through AddNew match the index that loaded the collection.
 */
using System;

namespace ZenreTix.CRM.Rows
{
	#region Class RecordLinkRows

	public class RecordLinkRows : TableRowsBase
	{

		#region Constructors

		internal RecordLinkRows(RecordLinkRow.RecordLinkRowIdxBase idx) : base(idx) { }

		/// <summary>
		/// Chains to the single-argument constructor first so the index is stored before RowsLoad
		/// runs with the given handler factory.
		/// </summary>
		internal RecordLinkRows(RecordLinkRow.RecordLinkRowIdxBase idx, ITableRowLoadHandlerFactory tableRowHandlerFactory) : this(idx) { RowsLoad(tableRowHandlerFactory); }

		#endregion Constructors

		#region Static Methods

		public static RecordLinkRows CreateNew() { return (RecordLinkRows)ZenreTix.Factory.ClassFactory.Create(typeof(RecordLinkRows)); }

		public static RecordLinkRows GetFromCustomSearch(CustomSearch query) {
			// The double cast sends the CustomSearch through the conversion declared on
			// RecordLinkRowIdxBase, which produces the collection.
			RecordLinkRows rows = (RecordLinkRows)(RecordLinkRow.RecordLinkRowIdxBase)query;

			return rows;
		}
		
		public static RecordLinkRows GetFromIdxAssociateIdTablenumberRecordId(int associateId, Int16 tablenumber, int recordId) { return (RecordLinkRows)(RecordLinkRow.RecordLinkRowIdxBase)new IdxAssociateIdTablenumberRecordId(associateId, tablenumber, recordId); }

		public static RecordLinkRows GetFromIdxRecordIdTablenumberAssociateId(int recordId, Int16 tablenumber, int associateId) { return (RecordLinkRows)(RecordLinkRow.RecordLinkRowIdxBase)new IdxRecordIdTablenumberAssociateId(recordId, tablenumber, associateId); }

		/// <summary>
		/// Reads forward until the reader is exhausted, building one row per record from the
		/// current position; a reader with no records gives an empty collection.
		/// </summary>
		public static RecordLinkRows GetFromReader(ZenreTix.Data.SoDataReader reader, ZenreTix.CRM.Data.RecordLinkTableInfo tableInfo) {
			RecordLinkRows rows = CreateNew();

			while (reader.Read()) rows.Add(RecordLinkRow.GetFromReader(reader, tableInfo));

			return rows;
		}

		#endregion Static Methods

		#region Class RecordLinkRowsIdx

		public abstract class RecordLinkRowsIdx : RecordLinkRow.RecordLinkRowIdxBase { }

		public sealed class IdxAssociateIdTablenumberRecordId : RecordLinkRowsIdx
		{

			private int _associateId;
			private Int16 _tablenumber;
			private int _recordId;

			/// <summary>
			/// Arguments are stored in associate id, table number, record id order, matching the
			/// class name and the order of conditions in InnerRestriction.
			/// </summary>
			public IdxAssociateIdTablenumberRecordId(int associateId, Int16 tablenumber, int recordId) {
				_associateId = associateId;
				_tablenumber = tablenumber;
				_recordId = recordId;
			}

			#region Properties
			public int AssociateId {
				get { return _associateId; }
				// The value is stored before OnIndexChanged is called, so anything reacting to the
				// change sees the new key.
				set {
					_associateId = value;
					OnIndexChanged();
				}
			}

			public Int16 Tablenumber {
				get { return _tablenumber; }
				set {
					_tablenumber = value;
					OnIndexChanged();
				}
			}

			public int RecordId {
				get { return _recordId; }
				set {
					_recordId = value;
					OnIndexChanged();
				}
			}
			#endregion Properties

			#region Methods
			/// <summary>
			/// Writes the three key values into a row, so a row created under this index satisfies
			/// its own restriction.
			/// </summary>
			public override void UpdateRow(TableRowBase row) {
				RecordLinkRow realRow = (RecordLinkRow)row;
				realRow.AssociateId = _associateId;
				realRow.Tablenumber = _tablenumber;
				realRow.RecordId = _recordId;
			}
			#endregion Methods

			#region IdxBase Properties
			/// <summary>
			/// Joins three parameterized equalities with AND; for (5, 3, 10) it yields AssociateId
			/// = 5 AND Tablenumber = 3 AND RecordId = 10, with the values passed as parameters.
			/// </summary>
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction {
				get {
					ZenreTix.Data.SQL.Restriction innerRest = null;
					innerRest = TableInfo.AssociateId.Equal(ZenreTix.Data.S.Parameter(_associateId));
					innerRest = innerRest.And(TableInfo.Tablenumber.Equal(ZenreTix.Data.S.Parameter(_tablenumber)));
					innerRest = innerRest.And(TableInfo.RecordId.Equal(ZenreTix.Data.S.Parameter(_recordId)));
					return innerRest;
				}
			}
			#endregion
		}

		/// <summary>
		/// Same key as IdxAssociateIdTablenumberRecordId, but the arguments and the AND chain begin
		/// with record id.
		/// </summary>
		public sealed class IdxRecordIdTablenumberAssociateId : RecordLinkRowsIdx
		{

			private int _recordId;
			private Int16 _tablenumber;
			private int _associateId;

			public IdxRecordIdTablenumberAssociateId(int recordId, Int16 tablenumber, int associateId) {
				_recordId = recordId;
				_tablenumber = tablenumber;
				_associateId = associateId;
			}

			#region Properties
			public int RecordId {
				get { return _recordId; }
				set {
					_recordId = value;
					OnIndexChanged();
				}
			}

			public Int16 Tablenumber {
				get { return _tablenumber; }
				set {
					_tablenumber = value;
					OnIndexChanged();
				}
			}

			public int AssociateId {
				get { return _associateId; }
				set {
					_associateId = value;
					OnIndexChanged();
				}
			}
			#endregion Properties

			#region Methods
			public override void UpdateRow(TableRowBase row) {
				RecordLinkRow realRow = (RecordLinkRow)row;
				realRow.RecordId = _recordId;
				realRow.Tablenumber = _tablenumber;
				realRow.AssociateId = _associateId;
			}
			#endregion Methods

			#region IdxBase Properties
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction {
				get {
					ZenreTix.Data.SQL.Restriction innerRest = null;
					innerRest = TableInfo.RecordId.Equal(ZenreTix.Data.S.Parameter(_recordId));
					innerRest = innerRest.And(TableInfo.Tablenumber.Equal(ZenreTix.Data.S.Parameter(_tablenumber)));
					innerRest = innerRest.And(TableInfo.AssociateId.Equal(ZenreTix.Data.S.Parameter(_associateId)));
					return innerRest;
				}
			}
			#endregion
		}

		public sealed class CustomSearch : RecordLinkRowsIdx
		{

			/// <summary>
			/// Starts out null until a restriction is set or combined; InnerRestriction returns it
			/// as is.
			/// </summary>
			ZenreTix.Data.SQL.Restriction _restriction;
			ZenreTix.Data.SQL.OrderBy _orderBy;

			public CustomSearch() : base() {
				// The order-by object is made once here; the OrderBy property has no setter, so
				// callers work with this same instance.
				_orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Empty because a free-form restriction gives no key values to copy, so rows created
			/// under a CustomSearch keep their defaults.
			/// </summary>
			public override void UpdateRow(TableRowBase row) {
			}

			#region IdxBase Properties
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction {
				get { return _restriction; }
			}

			protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy { get { return _orderBy; } }
			#endregion

			#region Properties
			public ZenreTix.Data.SQL.Restriction Restriction {
				get { return _restriction; }
				set { _restriction = value; }
			}

			public ZenreTix.Data.SQL.OrderBy OrderBy {
				get { return _orderBy; }
			}

			#endregion Properties

			#region Methods
			/// <summary>
			/// The first call just stores the given restriction; later calls wrap the current one,
			/// so And(a) then And(b) gives a.And(b).
			/// </summary>
			public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide) {
				if(_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// Like RestrictionAnd but joins with Or; And(a) then Or(b) gives a.Or(b), combining
			/// the earlier chain as a whole with b.
			/// </summary>
			public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide) {
				if(_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
			#endregion Methods
		}
		#endregion Class RecordLinkRowsIdx

		#region Properties

		// Indexer declaration
		public RecordLinkRow this[int index] { get { return (RecordLinkRow)_innerList[index]; } }

		#endregion Properties

		#region Methods

		public int Add(RecordLinkRow row) { return base.Add(row); }

		/// <summary>
		/// Uses CreateChild so the new row already carries the index's key values before it is
		/// added.
		/// </summary>
		public RecordLinkRow AddNew() {
			RecordLinkRow rec = (RecordLinkRow)this.CreateChild();
			base.Add(rec);
			return rec; ;
		}

		public void Remove(RecordLinkRow row) { base.Remove(row); }

		protected override TableRowBase CreateChild() {
			RecordLinkRow tempRow = (RecordLinkRow)ZenreTix.Factory.ClassFactory.Create(typeof(RecordLinkRow));
			if(_idx != null) {
				// Sentries are taken off the new row while UpdateRow writes the key values, then
				// added back afterwards.
				ZenreTix.CRM.Security.SentryCollection sentries = RemoveSentriesFrom(tempRow);
				_idx.UpdateRow(tempRow);
				tempRow.Sentries.Add(sentries);
			}
			return tempRow;
		}

		/// <summary>
		/// Copies the inner list into a typed RecordLinkRow array.
		/// </summary>
		public RecordLinkRow[] ToArray() { return (RecordLinkRow[])this._innerList.ToArray(typeof(RecordLinkRow)); }

		#endregion Methods
	}
	#endregion Class RecordLinkRows
}
