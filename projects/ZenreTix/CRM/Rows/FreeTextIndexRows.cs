using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Represents a collection of <see cref="FreeTextIndexRow"/>.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class FreeTextIndexRows : TableRowsBase
    {
        /// <summary>
        /// Internal constructor.
        /// Use the CreateNew() method to create records.
        /// </summary>
        /// <param name="idx">index used to find these records</param>
        internal FreeTextIndexRows(FreeTextIndexRow.FreeTextIndexRowIdxBase idx) : base(idx) { }

        // Memory access functions

        /// <summary>
        /// Apply a method to each in-memory row in this collection.
        /// </summary>
        public void ForEach(Action<FreeTextIndexRow> whatToDo)
        {
            // The callback must not add or remove rows in this collection. Changing the list while
            // it is being enumerated makes the enumerator throw.
            foreach (FreeTextIndexRow oneRow in _innerList)
            {
                whatToDo(oneRow);
            }
        }

        /// <summary>
        /// Apply a predicate method to in-memory rows until one is found that matches.
        /// </summary>
        public FreeTextIndexRow Find(Predicate<FreeTextIndexRow> condition)
        {
            foreach (FreeTextIndexRow oneRow in _innerList)
            {
                // Rows are tested in list order and the first match is returned, so if several
                // rows match, only the one added earliest comes back.
                if (condition(oneRow))
                    return oneRow;
            }
            // Null means no row matched, and that includes an empty collection, so callers must
            // check for null.
            return null;
        }

        /// <summary>
        /// Apply a predicate method to in-memory rows and create a new collection with those records that match
        /// </summary>
        public FreeTextIndexRows FindAll(Predicate<FreeTextIndexRow> condition)
        {
            // The new collection holds the same row objects, not copies, so changing a row through
            // either collection changes it in both.
            FreeTextIndexRows ret = CreateNew();
            foreach (FreeTextIndexRow oneRow in _innerList)
            {
                if (condition(oneRow))
                    ret.Add(oneRow);
            }
            return ret;
        }


        /// <summary>
        /// Create new empty FreeTextIndexRows collection.
        /// </summary>
        public static new FreeTextIndexRows CreateNew()
        {
            // The collection is created through the class factory rather than new, so all the
            // creation paths here, including FindAll and GetFromReaderAsync, go through the same
            // factory.
            return (FreeTextIndexRows)ZenreTix.Factory.ClassFactory.Create(typeof(FreeTextIndexRows));
        }


        /// <summary>
        /// Load FreeTextIndexRows collection from a custom search.
        /// Use the CustomSearch.Restriction and CustomSearch.OrderBy parameters to fine-tune 
        /// the result.
        /// </summary>
        public static async Task<FreeTextIndexRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            // The query runs with whatever Restriction and OrderBy the search holds when this is
            // called. Later changes to the search do not affect a result that was already loaded.
            return await query.ToFreeTextIndexRowsAsync(cancellationToken);
        }
		
        /// <summary>
        /// Load FreeTextIndexRows collection from idxTableId index.
        /// </summary>
        public static async Task<FreeTextIndexRows> GetFromIdxTableIdAsync(short tableId, CancellationToken cancellationToken = default)
        {
            // A new index object is built for each call, so concurrent loads never share key
            // values.
            return await new IdxTableId(tableId).ToFreeTextIndexRowsAsync(cancellationToken);
        }
        /// <summary>
        /// Load FreeTextIndexRows collection from idxTableIdRecordId index.
        /// </summary>
        public static async Task<FreeTextIndexRows> GetFromIdxTableIdRecordIdAsync(short tableId, int recordId, CancellationToken cancellationToken = default)
        {
            return await new IdxTableIdRecordId(tableId, recordId).ToFreeTextIndexRowsAsync(cancellationToken);
        }
        /// <summary>
        /// Load FreeTextIndexRows collection from idxFreetextwordsId index.
        /// </summary>
        public static async Task<FreeTextIndexRows> GetFromIdxFreetextwordsIdAsync(int freetextwordsId, CancellationToken cancellationToken = default)
        {
            return await new IdxFreetextwordsId(freetextwordsId).ToFreeTextIndexRowsAsync(cancellationToken);
        }
        /// <summary>
        /// Load FreeTextIndexRows collection from idxFreetextwordsIdOwnertableId index.
        /// </summary>
        public static async Task<FreeTextIndexRows> GetFromIdxFreetextwordsIdOwnertableIdAsync(int freetextwordsId, short ownertableId, CancellationToken cancellationToken = default)
        {
            return await new IdxFreetextwordsIdOwnertableId(freetextwordsId, ownertableId).ToFreeTextIndexRowsAsync(cancellationToken);
        }
        /// <summary>
        /// Load FreeTextIndexRows collection from idxContactId index.
        /// </summary>
        public static async Task<FreeTextIndexRows> GetFromIdxContactIdAsync(int contactId, CancellationToken cancellationToken = default)
        {
            return await new IdxContactId(contactId).ToFreeTextIndexRowsAsync(cancellationToken);
        }
        /// <summary>
        /// Load FreeTextIndexRows collection from idxOwnerrecordId index.
        /// </summary>
        public static async Task<FreeTextIndexRows> GetFromIdxOwnerrecordIdAsync(int ownerrecordId, CancellationToken cancellationToken = default)
        {
            return await new IdxOwnerrecordId(ownerrecordId).ToFreeTextIndexRowsAsync(cancellationToken);
        }
        /// <summary>
        /// Load FreeTextIndexRows collection from idxOwnerrecordIdOwnertableId index.
        /// </summary>
        public static async Task<FreeTextIndexRows> GetFromIdxOwnerrecordIdOwnertableIdAsync(int ownerrecordId, short ownertableId, CancellationToken cancellationToken = default)
        {
            return await new IdxOwnerrecordIdOwnertableId(ownerrecordId, ownertableId).ToFreeTextIndexRowsAsync(cancellationToken);
        }
        /// <summary>
        /// Load FreeTextIndexRows collection from idxOwnerrecordIdOwnertableIdFreetextwordsId index.
        /// </summary>
        public static async Task<FreeTextIndexRows> GetFromIdxOwnerrecordIdOwnertableIdFreetextwordsIdAsync(int ownerrecordId, short ownertableId, int freetextwordsId, CancellationToken cancellationToken = default)
        {
            return await new IdxOwnerrecordIdOwnertableIdFreetextwordsId(ownerrecordId, ownertableId, freetextwordsId).ToFreeTextIndexRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Create a FreeTextIndexRows collection from the data in the open SoDataReader
        /// </summary>
        public static async Task<FreeTextIndexRows> GetFromReaderAsync(SoDataReader reader, FreeTextIndexTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            FreeTextIndexRows result = CreateNew();
            // Reads until ReadAsync returns false, so the reader must be open and not yet past the
            // rows wanted. The caller keeps ownership and must close it. A reader with no rows
            // gives an empty collection, not null.
            while (await reader.ReadAsync(cancellationToken))
                result.Add(FreeTextIndexRow.GetFromReader(reader, tableInfo));
            return result;
        }

        /// <summary>
        /// Get FreeTextIndexRow by index from the collection.
        /// </summary>
        public new FreeTextIndexRow this[int index]
        {
            get
            {
                // The cast holds because only FreeTextIndexRow objects are added through this
                // class. An index outside 0..Count-1 throws.
                return (FreeTextIndexRow)_innerList[index];
            }
        }
        /// <summary>
        /// Add FreeTextIndexRow to collection.
        /// </summary>
        public int Add(FreeTextIndexRow row)
        {
            // Typed overload: it only accepts FreeTextIndexRow, which keeps the indexer and
            // ToArray casts valid. It returns the position the row was stored at.
            return base.Add(row);
        }

        /// <summary>
        /// Add collection of <see cref="FreeTextIndexRow"/> to collection.
        /// </summary>
        public FreeTextIndexRows AddRange(IEnumerable<FreeTextIndexRow> rows)
        {
            // The rows are added one by one through Add. A null sequence throws before any row is
            // added. The method returns this collection, so calls can be chained.
            foreach (FreeTextIndexRow oneRow in rows)
                Add(oneRow);
            return this;
        }

        /// <summary>
        /// Create and add new FreeTextIndexRow to collection.
        /// </summary>
        public FreeTextIndexRow AddNew()
        {
            // The row is pre-filled by CreateChild before it joins the list, so callers never see
            // it in the collection without the lookup values.
            FreeTextIndexRow newRow = (FreeTextIndexRow)CreateChild();
            base.Add(newRow);
            return newRow;
        }
        /// <summary>
        /// Remove FreeTextIndexRow from collection.
        /// </summary>
        public void Remove(FreeTextIndexRow row)
        {
            // Removing a row only takes it out of this in-memory list. Other collections that
            // share the same row object still hold it.
            base.Remove(row);
        }
        /// <summary>
        /// Internal create method.
        /// </summary>
        protected override TableRowBase CreateChild()
        {
            FreeTextIndexRow newRow
                = (FreeTextIndexRow)ZenreTix.Factory.ClassFactory.Create(typeof(FreeTextIndexRow));
            // With no index the new row keeps its default field values. With an index, the lookup
            // values are copied in, so a row made from a collection loaded by IdxContactId(42)
            // starts with ContactId = 42.
            if (_idx != null)
            {
                // fill the new record with the values of the index
                Security.SentryCollection sentries = RemoveSentriesFrom(newRow);
                _idx.UpdateRow(newRow);
                newRow.Sentries.Add(sentries);
            }
            return newRow;
        }

        /// <summary>
        /// Convert to array.
        /// </summary>
        public new FreeTextIndexRow[] ToArray()
        {
            // The array is a separate copy, so changing the array does not change the collection.
            // The row objects in it are still shared with the collection.
            return (FreeTextIndexRow[])_innerList.ToArray(typeof(FreeTextIndexRow));
        }

        /// <summary>
        /// Convert to string (for debugging only)
        /// </summary>
        public override string ToString()
        {
            StringBuilder b = new StringBuilder();
            b.AppendFormat("{0} :", Count);
            // At most five rows are printed to keep the text short. With 7 rows the output is "7
            // :", then five row lines, then "...".
            for (int i = 0; i < Math.Min(5, Count); i++)
                b.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            // The trailing "..." appears only when rows were left out, so for exactly 5 rows it is
            // not written.
            if (Count > 5)
                b.AppendFormat("{0}...", Environment.NewLine);
            return b.ToString();
        }

        #region Idx definitions

        /// <summary>
        /// Base class for all indexes
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class FreeTextIndexRowsIdx : FreeTextIndexRow.FreeTextIndexRowIdxBase
        {
            protected FreeTextIndexRowsIdx() : base() { }
        }


        /// <summary>
        /// idxTableId - 
		/// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxTableId : FreeTextIndexRowsIdx
        {
            private short _tableId;

            /// <summary><para>Primary constructor. Maps to IdxTableId index</para></summary>
            public IdxTableId(short tableId)
            {
                _tableId = tableId;
            }

            /// <summary>
            /// Database column 'tableId' is of type int2.
            /// </summary>
            public short TableId
            {
                get { return _tableId; }
                set
                {
                    _tableId = value;
                    // Every key setter calls OnIndexChanged after storing the new value, so
                    // listeners always read the updated key. Keep this order in any new setter.
                    OnIndexChanged();
                }
            }


            // Implementation

            /// <inheritdoc />
            public override void UpdateRow(TableRowBase baseRow)
            {
                // This cast throws if a row of any other type is passed. Index objects only work
                // with FreeTextIndexRow.
                FreeTextIndexRow row = (FreeTextIndexRow)baseRow;
                row.TableId = _tableId;
            }
            protected override Restriction InnerRestriction
            {
                get
                {
                    // The restriction has to match the columns written in UpdateRow, so rows
                    // created through this index would be found again by it. If one of them
                    // changes, change the other too.
                    return TableInfo.TableId.Equal(S.Parameter(_tableId, true));
                }
            }
        }

        /// <summary>
        /// idxTableIdRecordId - 
		/// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxTableIdRecordId : FreeTextIndexRowsIdx
        {
            private short _tableId;
            private int _recordId;

            /// <summary><para>Primary constructor. Maps to IdxTableIdRecordId index</para></summary>
            public IdxTableIdRecordId(short tableId, int recordId)
            {
                _tableId = tableId;
                _recordId = recordId;
            }

            /// <summary>
            /// Database column 'tableId' is of type int2.
            /// </summary>
            public short TableId
            {
                get { return _tableId; }
                set
                {
                    _tableId = value;
                    OnIndexChanged();
                }
            }
            /// <summary>
            /// Database column 'recordId' is of type int4.
            /// </summary>
            public int RecordId
            {
                get { return _recordId; }
                set
                {
                    _recordId = value;
                    OnIndexChanged();
                }
            }


            // Implementation

            /// <inheritdoc />
            public override void UpdateRow(TableRowBase baseRow)
            {
                FreeTextIndexRow row = (FreeTextIndexRow)baseRow;
                row.TableId = _tableId;
                row.RecordId = _recordId;
            }
            protected override Restriction InnerRestriction
            {
                get
                {
                    // The two conditions are joined with And, so a row must match both tableId and
                    // recordId. Matching only one is not enough.
                    return TableInfo.TableId.Equal(S.Parameter(_tableId, true))
                        .And(TableInfo.RecordId.Equal(S.Parameter(_recordId)));
                }
            }
        }

        /// <summary>
        /// idxFreetextwordsId - 
		/// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxFreetextwordsId : FreeTextIndexRowsIdx
        {
            private int _freetextwordsId;

            /// <summary><para>Primary constructor. Maps to IdxFreetextwordsId index</para></summary>
            public IdxFreetextwordsId(int freetextwordsId)
            {
                _freetextwordsId = freetextwordsId;
            }

            /// <summary>
            /// Database column 'freetextwords_id' is of type int4.
            /// </summary>
            public int FreetextwordsId
            {
                get { return _freetextwordsId; }
                set
                {
                    _freetextwordsId = value;
                    OnIndexChanged();
                }
            }


            // Implementation

            /// <inheritdoc />
            public override void UpdateRow(TableRowBase baseRow)
            {
                FreeTextIndexRow row = (FreeTextIndexRow)baseRow;
                row.FreetextwordsId = _freetextwordsId;
            }
            protected override Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.FreetextwordsId.Equal(S.Parameter(_freetextwordsId));
                }
            }
        }

        /// <summary>
        /// idxFreetextwordsIdOwnertableId - 
		/// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxFreetextwordsIdOwnertableId : FreeTextIndexRowsIdx
        {
            private int _freetextwordsId;
            private short _ownertableId;

            /// <summary><para>Primary constructor. Maps to IdxFreetextwordsIdOwnertableId index</para></summary>
            public IdxFreetextwordsIdOwnertableId(int freetextwordsId, short ownertableId)
            {
                _freetextwordsId = freetextwordsId;
                _ownertableId = ownertableId;
            }

            /// <summary>
            /// Database column 'freetextwords_id' is of type int4.
            /// </summary>
            public int FreetextwordsId
            {
                get { return _freetextwordsId; }
                set
                {
                    _freetextwordsId = value;
                    OnIndexChanged();
                }
            }
            /// <summary>
            /// Database column 'ownertableId' is of type int2.
            /// </summary>
            public short OwnertableId
            {
                get { return _ownertableId; }
                set
                {
                    _ownertableId = value;
                    OnIndexChanged();
                }
            }


            // Implementation

            /// <inheritdoc />
            public override void UpdateRow(TableRowBase baseRow)
            {
                FreeTextIndexRow row = (FreeTextIndexRow)baseRow;
                row.FreetextwordsId = _freetextwordsId;
                row.OwnertableId = _ownertableId;
            }
            protected override Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.FreetextwordsId.Equal(S.Parameter(_freetextwordsId))
                        .And(TableInfo.OwnertableId.Equal(S.Parameter(_ownertableId, true)));
                }
            }
        }

        /// <summary>
        /// idxContactId - 
		/// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxContactId : FreeTextIndexRowsIdx
        {
            private int _contactId;

            /// <summary><para>Primary constructor. Maps to IdxContactId index</para></summary>
            public IdxContactId(int contactId)
            {
                _contactId = contactId;
            }

            /// <summary>
            /// Database column 'contact_id' is of type int4.
            /// </summary>
            public int ContactId
            {
                get { return _contactId; }
                set
                {
                    _contactId = value;
                    OnIndexChanged();
                }
            }


            // Implementation

            /// <inheritdoc />
            public override void UpdateRow(TableRowBase baseRow)
            {
                FreeTextIndexRow row = (FreeTextIndexRow)baseRow;
                row.ContactId = _contactId;
            }
            protected override Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.ContactId.Equal(S.Parameter(_contactId));
                }
            }
        }

        /// <summary>
        /// idxOwnerrecordId - 
		/// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxOwnerrecordId : FreeTextIndexRowsIdx
        {
            private int _ownerrecordId;

            /// <summary><para>Primary constructor. Maps to IdxOwnerrecordId index</para></summary>
            public IdxOwnerrecordId(int ownerrecordId)
            {
                _ownerrecordId = ownerrecordId;
            }

            /// <summary>
            /// Database column 'ownerrecord_id' is of type int4.
            /// </summary>
            public int OwnerrecordId
            {
                get { return _ownerrecordId; }
                set
                {
                    _ownerrecordId = value;
                    OnIndexChanged();
                }
            }


            // Implementation

            /// <inheritdoc />
            public override void UpdateRow(TableRowBase baseRow)
            {
                FreeTextIndexRow row = (FreeTextIndexRow)baseRow;
                row.OwnerrecordId = _ownerrecordId;
            }
            protected override Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.OwnerrecordId.Equal(S.Parameter(_ownerrecordId));
                }
            }
        }

        /// <summary>
        /// idxOwnerrecordIdOwnertableId - 
		/// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxOwnerrecordIdOwnertableId : FreeTextIndexRowsIdx
        {
            private int _ownerrecordId;
            private short _ownertableId;

            /// <summary><para>Primary constructor. Maps to IdxOwnerrecordIdOwnertableId index</para></summary>
            public IdxOwnerrecordIdOwnertableId(int ownerrecordId, short ownertableId)
            {
                _ownerrecordId = ownerrecordId;
                _ownertableId = ownertableId;
            }

            /// <summary>
            /// Database column 'ownerrecord_id' is of type int4.
            /// </summary>
            public int OwnerrecordId
            {
                get { return _ownerrecordId; }
                set
                {
                    _ownerrecordId = value;
                    OnIndexChanged();
                }
            }
            /// <summary>
            /// Database column 'ownertableId' is of type int2.
            /// </summary>
            public short OwnertableId
            {
                get { return _ownertableId; }
                set
                {
                    _ownertableId = value;
                    OnIndexChanged();
                }
            }


            // Implementation

            /// <inheritdoc />
            public override void UpdateRow(TableRowBase baseRow)
            {
                FreeTextIndexRow row = (FreeTextIndexRow)baseRow;
                row.OwnerrecordId = _ownerrecordId;
                row.OwnertableId = _ownertableId;
            }
            protected override Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.OwnerrecordId.Equal(S.Parameter(_ownerrecordId))
                        .And(TableInfo.OwnertableId.Equal(S.Parameter(_ownertableId, true)));
                }
            }
        }

        /// <summary>
        /// idxOwnerrecordIdOwnertableIdFreetextwordsId - 
		/// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxOwnerrecordIdOwnertableIdFreetextwordsId : FreeTextIndexRowsIdx
        {
            private int _ownerrecordId;
            private short _ownertableId;
            private int _freetextwordsId;

            /// <summary><para>Primary constructor. Maps to IdxOwnerrecordIdOwnertableIdFreetextwordsId index</para></summary>
            public IdxOwnerrecordIdOwnertableIdFreetextwordsId(int ownerrecordId, short ownertableId, int freetextwordsId)
            {
                _ownerrecordId = ownerrecordId;
                _ownertableId = ownertableId;
                _freetextwordsId = freetextwordsId;
            }

            /// <summary>
            /// Database column 'ownerrecord_id' is of type int4.
            /// </summary>
            public int OwnerrecordId
            {
                get { return _ownerrecordId; }
                set
                {
                    _ownerrecordId = value;
                    OnIndexChanged();
                }
            }
            /// <summary>
            /// Database column 'ownertableId' is of type int2.
            /// </summary>
            public short OwnertableId
            {
                get { return _ownertableId; }
                set
                {
                    _ownertableId = value;
                    OnIndexChanged();
                }
            }
            /// <summary>
            /// Database column 'freetextwords_id' is of type int4.
            /// </summary>
            public int FreetextwordsId
            {
                get { return _freetextwordsId; }
                set
                {
                    _freetextwordsId = value;
                    OnIndexChanged();
                }
            }


            // Implementation

            /// <inheritdoc />
            public override void UpdateRow(TableRowBase baseRow)
            {
                FreeTextIndexRow row = (FreeTextIndexRow)baseRow;
                row.OwnerrecordId = _ownerrecordId;
                row.OwnertableId = _ownertableId;
                row.FreetextwordsId = _freetextwordsId;
            }
            protected override Restriction InnerRestriction
            {
                get
                {
                    // All three keys must match. This is the narrowest lookup here, so it is the
                    // one to use when all three values are known.
                    return TableInfo.OwnerrecordId.Equal(S.Parameter(_ownerrecordId))
                        .And(TableInfo.OwnertableId.Equal(S.Parameter(_ownertableId, true)))
                        .And(TableInfo.FreetextwordsId.Equal(S.Parameter(_freetextwordsId)));
                }
            }
        }

        /// <summary>
        /// CustomSearch - custom search index, allows you to specify restriction and sort order.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : FreeTextIndexRowsIdx
        {
            /// <inheritdoc />
            public CustomSearch() : base()
            {
                // The sort order exists from the start, which is why OrderBy has only a getter.
                // Callers add sort terms to this object and do not replace it.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <inheritdoc />
            public override void UpdateRow(TableRowBase row)
            {
            }

            /// <summary>
            /// Null means no restriction has been set yet. RestrictionAnd and RestrictionOr treat
            /// null as "start here".
            /// </summary>
            private Restriction _restriction = null;
            private OrderBy _orderBy;

            protected override Restriction InnerRestriction
            {
                get { return _restriction; }
            }

            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// Restriction that is applied to the search
            /// </summary>
            new public Restriction Restriction
            {
                get
                {
                    return _restriction;
                }
                set
                {
                    // Setting this replaces the whole condition, including anything built earlier
                    // with RestrictionAnd or RestrictionOr.
                    _restriction = value;
                }
            }

            /// <summary>
            /// OrderBy that is applied to the search
            /// </summary>
            new public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// Helper method to create more complex restriction to be added to the Restriction
            /// using the and operator.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // When no restriction exists yet, the first call just stores the given condition.
                // For example, RestrictionAnd(a) on an empty search leaves exactly a.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Helper method to create more complex restriction to be added to the Restriction
            /// using the or operator.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // Conditions are combined left to right in call order. RestrictionAnd(a), then
                // RestrictionAnd(b), then RestrictionOr(c) builds (a And b) Or c, so call order
                // decides the grouping.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }
        #endregion
    }
}
