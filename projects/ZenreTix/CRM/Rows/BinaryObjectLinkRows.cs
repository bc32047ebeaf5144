using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
	public partial class BinaryObjectLinkRows : TableRowsBase
	{
        /// <summary>
        /// The index passed here is the one CreateChild later uses to stamp key values onto rows
        /// made by AddNew.
        /// </summary>
        internal BinaryObjectLinkRows(BinaryObjectLinkRow.BinaryObjectLinkRowIdxBase idx)
            : base(idx)
		{
		}
        #region Delegate methods
        /// <summary>
        /// Performs the specified action on each element of the BinaryObjectLinkRows.
        /// </summary>
        /// <param name="whatToDo">Action&lt;BinaryObjectLinkRow&gt; delegate to perform on each element of the BinaryObjectLinkRows</param>
        public void ForEach(Action<BinaryObjectLinkRow> whatToDo)
        {
            // This enumerates the live inner list, so the action must not add rows to or remove
            // rows from this collection.
            foreach (BinaryObjectLinkRow row in _innerList)
            {
                whatToDo(row);
            }
        }
        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified predicate, and returns the first occurrence within the entire BinaryObjectLinkRows.
        /// </summary>
        /// <param name="condition">Predicate&lt;BinaryObjectLinkRow&gt; delegate that defines the conditions of the element to search for.</param>
        public BinaryObjectLinkRow Find(Predicate<BinaryObjectLinkRow> condition)
        {
            // Rows are checked in list order. The first match wins, and null is returned when no
            // row matches or the collection is empty.
            foreach (BinaryObjectLinkRow row in _innerList)
            {
                if (condition(row))
                {
                    return row;
                }
            }
            return null;
        }
        /// <summary>
        /// Retrieves all the elements that match the conditions defined by the specified predicate.
        /// </summary>
        /// <param name="condition">Predicate&lt;BinaryObjectLinkRow&gt; delegate that defines the conditions of the elements to search for.</param>
        public BinaryObjectLinkRows FindAll(Predicate<BinaryObjectLinkRow> condition)
        {
            // The subset holds the same row objects, not copies, so a change to a row through the
            // subset is also seen through this collection.
            BinaryObjectLinkRows subSet = (BinaryObjectLinkRows)CreateNew();
            foreach (BinaryObjectLinkRow row in _innerList)
            {
                if (condition(row))
                {
                    subSet.Add(row);
                }
            }
            return subSet;
        }
        #endregion
        /// <summary>Creates a new, empty instance of the BinaryObjectLinkRows class.</summary>
        public static BinaryObjectLinkRows CreateNew()
        {
            // The instance comes from the class factory. The cast throws if the factory produces
            // anything other than a BinaryObjectLinkRows.
            return (BinaryObjectLinkRows)ZenreTix.Factory.ClassFactory.Create(typeof(BinaryObjectLinkRows));
        }
        #region Get methods
        /// <summary>Gets a populated collection of BinaryObjectLinkRows based on the provided CustomSearch object.</summary>
        ///<param name="query">An initialized CustomSearch object with the requested restrictions.</param>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async System.Threading.Tasks.Task<BinaryObjectLinkRows> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            return await query.ToBinaryObjectLinkRowsAsync(cancellationToken);
        }
        /// <summary>Gets a populated collection of BinaryObjectLinkRows based on the provided OwnerTable.</summary>
        public static async System.Threading.Tasks.Task<BinaryObjectLinkRows> GetFromIdxOwnerTableAsync(Int16 ownerTable, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            return await new IdxOwnerTable(ownerTable).ToBinaryObjectLinkRowsAsync(cancellationToken);
        }
        /// <summary>Gets a populated collection of BinaryObjectLinkRows based on the provided OwnerTable and OwnerRecord.</summary>
        public static async System.Threading.Tasks.Task<BinaryObjectLinkRows> GetFromIdxOwnerTableOwnerRecordAsync(Int16 ownerTable, Int32 ownerRecord, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            return await new IdxOwnerTableOwnerRecord(ownerTable, ownerRecord).ToBinaryObjectLinkRowsAsync(cancellationToken);
        }
        /// <summary>Gets a populated collection of BinaryObjectLinkRows based on the provided OwnerTable, OwnerRecord and LinkType.</summary>
        public static async System.Threading.Tasks.Task<BinaryObjectLinkRows> GetFromIdxOwnerTableOwnerRecordLinkTypeAsync(Int16 ownerTable, Int32 ownerRecord, BlobLinkType linkType, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            return await new IdxOwnerTableOwnerRecordLinkType(ownerTable, ownerRecord, linkType).ToBinaryObjectLinkRowsAsync(cancellationToken);
        }
        /// <summary>Gets a populated collection of BinaryObjectLinkRows based on the provided OwnerTable, OwnerRecord, LinkType and Rank.</summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async System.Threading.Tasks.Task<BinaryObjectLinkRows> GetFromIdxOwnerTableOwnerRecordLinkTypeRankAsync(Int16 ownerTable, Int32 ownerRecord, BlobLinkType linkType, Int16 rank, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            return await new IdxOwnerTableOwnerRecordLinkTypeRank(ownerTable, ownerRecord, linkType, rank).ToBinaryObjectLinkRowsAsync(cancellationToken);
        }
        /// <summary>Gets a populated collection of BinaryObjectLinkRows based on the provided reader.</summary>
        public static async System.Threading.Tasks.Task<BinaryObjectLinkRows> GetFromReaderAsync(SoDataReader reader, BinaryObjectLinkTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // Reads until ReadAsync returns false, adding rows in reader order. A reader with no
            // rows gives an empty collection.
            BinaryObjectLinkRows result = CreateNew();
            // The reader is advanced but never closed here. It stays owned by the caller.
            while (await reader.ReadAsync(cancellationToken))
            {
                result.Add(BinaryObjectLinkRow.GetFromReader(reader, tableInfo));
            }
            return result;
        }
        #endregion
		/// <summary>Returns the BinaryObjectLinkRow at a specific position in the BinaryObjectLinkRows.</summary>
        public new BinaryObjectLinkRow this [int index]
		{
            get { return (BinaryObjectLinkRow)_innerList[index]; }
		}
		/// <summary>Adds a BinaryObjectLinkRow to the BinaryObjectLinkRows.</summary>
		public int Add(BinaryObjectLinkRow row)
		{
			return base.Add(row);
		}
        /// <summary>Adds a collection of BinaryObjectLinkRow to the BinaryObjectLinkRows.</summary>
        public BinaryObjectLinkRows AddRange(IEnumerable<BinaryObjectLinkRow> rows)
        {
            // Returns this collection so that calls can be chained. A null argument throws when
            // enumeration starts.
            foreach (BinaryObjectLinkRow row in rows)
                base.Add(row);
            return this;
        }
        /// <summary>Adds a new BinaryObjectLinkRow to BinaryObjectLinkRows.</summary>
        public BinaryObjectLinkRow AddNew()
        {
            BinaryObjectLinkRow row = (BinaryObjectLinkRow)this.CreateChild();
            base.Add(row);
            return row;
        }
		/// <summary>Removes the specified BinaryObjectLinkRow from the BinaryObjectLinkRows.</summary>
		public void Remove(BinaryObjectLinkRow row)
		{
			base.Remove(row);
		}
        /// <summary>
        /// Builds the row for AddNew. When the collection has an index, the row's sentries are
        /// taken off while the index writes its key values into the row, and then the same sentries
        /// are put back. The key fields are therefore assigned while the row carries no sentries,
        /// and the row still ends up with its original sentries.
        /// </summary>
        protected override TableRowBase CreateChild()
        {
            BinaryObjectLinkRow row = (BinaryObjectLinkRow)ZenreTix.Factory.ClassFactory.Create(typeof(BinaryObjectLinkRow));
            // With no index, the row is returned exactly as the class factory created it, with no
            // key values set.
            if (_idx != null)
            {
                var sentries = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(sentries);
            }
            return row;
        }
        /// <summary>Converts the BinaryObjectLinkRows into an array of BinaryObjectLinkRow objects.</summary>
        public BinaryObjectLinkRow[] ToArray()
        {
            // The typed array is a new array, but its elements are the same row objects as in this
            // collection.
            return (BinaryObjectLinkRow[])_innerList.ToArray(typeof(BinaryObjectLinkRow));
        }
        /// <summary>
        /// Shows the count, then at most the first five rows, one per line. For example, 12 rows
        /// give "12 :", five row lines, and a final "...". 3 rows give "3 :" and three lines with
        /// no "...".
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            builder.AppendFormat("{0} :", Count);
            for (int i = 0; i < Math.Min(5, Count); i++)
            {
                builder.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            }
            if (Count > 5)
            {
                builder.AppendFormat("{0}...", Environment.NewLine);
            }
            return builder.ToString();
        }
        /// <summary>
        /// This is the common base for the generated indexes. Each index supplies a restriction for
        /// loading rows and an UpdateRow that stamps matching key values onto new rows.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public new abstract class BinaryObjectLinkRowsIdx : BinaryObjectLinkRow.BinaryObjectLinkRowIdxBase
        {
            // The constructor is left in. This can be useful so that a TableRowsBase can
            // have a valid idx, but at the same time not matching any rows.
            protected BinaryObjectLinkRowsIdx()
            { }
        }
        #region Classes inheriting from BinaryObjectLinkRowsIdx
        /// <summary>
        /// Selects rows by owner table only, so a single index can cover rows from many records.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxOwnerTable : BinaryObjectLinkRowsIdx
        {
            Int16 _ownerTable;
            public IdxOwnerTable(Int16 ownerTable)
            {
                _ownerTable = ownerTable;
            }
            public Int16 OwnerTable
            {
                get { return _ownerTable; }
                // Every key setter calls OnIndexChanged after storing the value, so a change to
                // the index is reported on every assignment. InnerRestriction reads the current
                // fields each time, so it reflects the new value.
                set { _ownerTable = value; OnIndexChanged(); }
            }
            /// <summary>
            /// Writes this index's key values into a row, so that a row created under the index
            /// matches the index's own restriction.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                BinaryObjectLinkRow row = (BinaryObjectLinkRow)baseRow;
                    row.OwnerTable = _ownerTable;
            }
            protected override Restriction InnerRestriction
            {
                get { return TableInfo.OwnerTable.Equal(S.Parameter(_ownerTable, true)); }
            }
        }
        [ExcludeFromCodeCoverage]
        public sealed class IdxOwnerTableOwnerRecord : BinaryObjectLinkRowsIdx
        {
            Int16 _ownerTable;
            Int32 _ownerRecord;
            public IdxOwnerTableOwnerRecord(Int16 ownerTable, Int32 ownerRecord)
            {
                _ownerTable = ownerTable;
                _ownerRecord = ownerRecord;
            }
            public Int16 OwnerTable
            {
                get { return _ownerTable; }
                set { _ownerTable = value; OnIndexChanged(); }
            }
            public Int32 OwnerRecord
            {
                get { return _ownerRecord; }
                set { _ownerRecord = value; OnIndexChanged(); }
            }
            /// <summary>
            /// Keeps these assignments in step with InnerRestriction. A column that is filtered on
            /// but not stamped here would let new rows fall outside the index.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                BinaryObjectLinkRow row = (BinaryObjectLinkRow)baseRow;
                    row.OwnerTable = _ownerTable;
                    row.OwnerRecord = _ownerRecord;
            }
            protected override Restriction InnerRestriction
            {
                get { return TableInfo.OwnerTable.Equal(S.Parameter(_ownerTable, true)).And(TableInfo.OwnerRecord.Equal(S.Parameter(_ownerRecord))); }
            }
        }
        [ExcludeFromCodeCoverage]
        public sealed class IdxOwnerTableOwnerRecordLinkType : BinaryObjectLinkRowsIdx
        {
            Int16 _ownerTable;
            Int32 _ownerRecord;
            BlobLinkType _linkType;
            public IdxOwnerTableOwnerRecordLinkType(Int16 ownerTable, Int32 ownerRecord, BlobLinkType linkType)
            {
                _ownerTable = ownerTable;
                _ownerRecord = ownerRecord;
                _linkType = linkType;
            }
            public Int16 OwnerTable
            {
                get { return _ownerTable; }
                set { _ownerTable = value; OnIndexChanged(); }
            }
            public Int32 OwnerRecord
            {
                get { return _ownerRecord; }
                set { _ownerRecord = value; OnIndexChanged(); }
            }
            public BlobLinkType LinkType
            {
                get { return _linkType; }
                set { _linkType = value; OnIndexChanged(); }
            }
            public override void UpdateRow(TableRowBase baseRow)
            {
                BinaryObjectLinkRow row = (BinaryObjectLinkRow)baseRow;
                    row.OwnerTable = _ownerTable;
                    row.OwnerRecord = _ownerRecord;
                    row.LinkType = _linkType;
            }
            protected override Restriction InnerRestriction
            {
                get { return TableInfo.OwnerTable.Equal(S.Parameter(_ownerTable, true)).And(TableInfo.OwnerRecord.Equal(S.Parameter(_ownerRecord))).And(TableInfo.LinkType.Equal(S.Parameter(_linkType))); }
            }
        }
        /// <summary>
        /// Selects rows by all four key columns: owner table, owner record, link type and rank.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxOwnerTableOwnerRecordLinkTypeRank : BinaryObjectLinkRowsIdx
        {
            Int16 _ownerTable;
            Int32 _ownerRecord;
            BlobLinkType _linkType;
            Int16 _rank;
            public IdxOwnerTableOwnerRecordLinkTypeRank(Int16 ownerTable, Int32 ownerRecord, BlobLinkType linkType, Int16 rank)
            {
                _ownerTable = ownerTable;
                _ownerRecord = ownerRecord;
                _linkType = linkType;
                _rank = rank;
            }
            public Int16 OwnerTable
            {
                get { return _ownerTable; }
                set { _ownerTable = value; OnIndexChanged(); }
            }
            public Int32 OwnerRecord
            {
                get { return _ownerRecord; }
                set { _ownerRecord = value; OnIndexChanged(); }
            }
            public BlobLinkType LinkType
            {
                get { return _linkType; }
                set { _linkType = value; OnIndexChanged(); }
            }
            public Int16 Rank
            {
                get { return _rank; }
                set { _rank = value; OnIndexChanged(); }
            }
            public override void UpdateRow(TableRowBase baseRow)
            {
                BinaryObjectLinkRow row = (BinaryObjectLinkRow)baseRow;
                    row.OwnerTable = _ownerTable;
                    row.OwnerRecord = _ownerRecord;
                    row.LinkType = _linkType;
                    row.Rank = _rank;
            }
            protected override Restriction InnerRestriction
            {
                get { return TableInfo.OwnerTable.Equal(S.Parameter(_ownerTable, true)).And(TableInfo.OwnerRecord.Equal(S.Parameter(_ownerRecord))).And(TableInfo.LinkType.Equal(S.Parameter(_linkType))).And(TableInfo.Rank.Equal(S.Parameter(_rank, true))); }
            }
        }
        /// <summary>
        /// An index with no fixed key. Its restriction and ordering are built by the caller, and
        /// its OrderBy is never null.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : BinaryObjectLinkRowsIdx
        {
            /// <summary>
            /// Stays null until Restriction is set or RestrictionAnd or RestrictionOr is called.
            /// Until then InnerRestriction returns null.
            /// </summary>
            Restriction _restriction = null;
            // We always have an orderby, so we know it can never be null.
            OrderBy _orderBy = PrivateSelect.CreateOrderBy();
            /// <summary>
            /// Because nothing is stamped here, rows made by AddNew under a CustomSearch get no key
            /// values from the search.
            /// </summary>
            public override void UpdateRow(TableRowBase row) { } // There is no restriction for this Idx, so we do nothing.
            protected override Restriction InnerRestriction { get { return _restriction; } }
            protected override OrderBy InnerOrderBy { get { return _orderBy; } }
            /// <summary>Explicitly set the Restriction for the search. If you use this method, you must call Restriction.And or Restriction.Or to change the Restriction of the search.</summary>
            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }
            /// <summary>Explicitly set the OrderBy for the search. If you use this method, you must call OrderBy.Add to change the OrderBy of the search.</summary>
            public OrderBy OrderBy
            {
                // There is no setter, so this is always the instance created with the search.
                // Callers change it only by modifying that object.
                get { return _orderBy; }
            }
            /// <summary>Use this method to build the Restriction for the search. It is designed to be used with the static Compare methods in the BinaryObjectLinkDB class. These methods create the right hand side of the expression, which you need to match against the correct BinaryObjectLinkTableInfo column. Use this method when you need AND operator.</summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first call stores the argument as the whole restriction, so there is no
                // empty term to combine with. Later calls wrap the existing expression. For
                // example, And(a), then And(b), then Or(c) gives (a AND b) OR c, because grouping
                // always runs left to right.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }
            /// <summary>Use this method to build the Restriction for the search. It is designed to be used with the static Compare methods in the BinaryObjectLinkDB class. These methods create the right hand side of the expression, which you need to match against the correct BinaryObjectLinkTableInfo column. Use this method when you need OR operator.</summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // Same first-call rule as RestrictionAnd. Mixing the two methods builds the
                // expression left to right, in call order.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }
        #endregion
    }
}
