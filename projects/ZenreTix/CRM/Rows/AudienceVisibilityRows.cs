/*
 * AudienceVisibilityRows is a typed list of AudienceVisibilityRow objects on top of TableRowsBase,
 * together with the index classes that describe which rows a list should hold. Each static
 * GetFromIdx method wraps its key values in an index object and lets that object's
 * ToAudienceVisibilityRowsAsync load the rows. CustomSearch does the same with a caller-built
 * restriction and order, while GetFromReaderAsync fills a list straight from an open reader. Each
 * index class turns its keys into an equality Restriction and, through UpdateRow, writes those
 * keys onto new rows. When _idx is set, CreateChild applies it, so rows made by AddNew already
 * carry the list's key values.
 */
using ZenreTix.CRM.Data;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public class AudienceVisibilityRows
        : TableRowsBase
    {
        /// <summary>
        /// The index is passed on to the base class. The constructor is internal, so code outside
        /// this assembly obtains lists through CreateNew or the GetFrom methods.
        /// </summary>
        internal AudienceVisibilityRows(AudienceVisibilityRow.AudienceVisibilityRowIdxBase idx)
            : base(idx) { }

        #region Collection Methods...
        /// <summary>
        /// The action runs on each row in stored order; on an empty list it never runs.
        /// </summary>
        public void ForEach(Action<AudienceVisibilityRow> whatToDo)
        {
            foreach (AudienceVisibilityRow row in _innerList)
            {
                whatToDo.Invoke(row);
            }
        }

        /// <summary>
        /// This returns the first row in list order for which the condition holds, or null when no
        /// row matches or the list is empty.
        /// </summary>
        public AudienceVisibilityRow Find(Predicate<AudienceVisibilityRow> condition)
        {
            foreach (AudienceVisibilityRow row in _innerList)
            {
                if (condition.Invoke(row))
                {
                    return row;
                }
            }
            return null;
        }

        public AudienceVisibilityRows FindAll(Predicate<AudienceVisibilityRow> condition)
        {
            // The result is a fresh list from CreateNew that holds the matching rows in their
            // original order. When nothing matches it is empty, never null.
            AudienceVisibilityRows foundRows = CreateNew();
            foreach (AudienceVisibilityRow row in _innerList)
            {
                if (condition.Invoke(row))
                {
                    foundRows.Add(row);
                }
            }

            return foundRows;
        }
        #endregion

        public static AudienceVisibilityRows CreateNew()
        {
            // The list is created through ClassFactory rather than new, and the result is cast
            // back to this type.
            return (AudienceVisibilityRows)ZenreTix.Factory.ClassFactory.Create(typeof(AudienceVisibilityRows));
        }

        public static async Task<AudienceVisibilityRows> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
        {
            return await query.ToAudienceVisibilityRowsAsync(cancellationToken);
        }

        public static async Task<AudienceVisibilityRows> GetFromIdxSourceTableAsync(System.Int16 sourceTable, CancellationToken cancellationToken = default)
        {
            // Each GetFromIdx method builds the matching index class from its arguments; for
            // example, sourceTable 5 becomes a search for rows whose SourceTable equals 5.
            IdxSourceTable idx = new IdxSourceTable(sourceTable);
            return await idx.ToAudienceVisibilityRowsAsync(cancellationToken);
        }

        public static async Task<AudienceVisibilityRows> GetFromIdxSourceTableSourceRecordAsync(System.Int16 sourceTable, System.Int32 sourceRecord, CancellationToken cancellationToken = default)
        {
            IdxSourceTableSourceRecord idx = new IdxSourceTableSourceRecord(sourceTable, sourceRecord);
            return await idx.ToAudienceVisibilityRowsAsync(cancellationToken);
        }

        public static async Task<AudienceVisibilityRows> GetFromIdxControllingTableAsync(System.Int16 controllingTable, CancellationToken cancellationToken = default)
        {
            IdxControllingTable idx = new IdxControllingTable(controllingTable);
            return await idx.ToAudienceVisibilityRowsAsync(cancellationToken);
        }

        public static async Task<AudienceVisibilityRows> GetFromIdxControllingTableControllingRecordAsync(System.Int16 controllingTable, System.Int32 controllingRecord, CancellationToken cancellationToken = default)
        {
            IdxControllingTableControllingRecord idx = new IdxControllingTableControllingRecord(controllingTable, controllingRecord);
            return await idx.ToAudienceVisibilityRowsAsync(cancellationToken);
        }

        public static async Task<AudienceVisibilityRows> GetFromReaderAsync(ZenreTix.Data.SoDataReader reader, AudienceVisibilityTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            AudienceVisibilityRows result = CreateNew();
            // Reading continues until the reader reports no more records, adding one row per
            // record, with tableInfo used to locate the columns. The method does not close the
            // reader; the caller still owns it.
            while (await reader.ReadAsync(cancellationToken))
            {
                result.Add(AudienceVisibilityRow.GetFromReader(reader, tableInfo));
            }
            return result;
        }

        #region Collection Methods...
        /// <summary>
        /// This new indexer hides the base indexer so that it returns the typed row. The cast
        /// throws if the list holds some other kind of row.
        /// </summary>
        public new AudienceVisibilityRow this[int index]
        {
            get
            {
                return (AudienceVisibilityRow)_innerList[index];
            }
        }

        public int Add(AudienceVisibilityRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Returning this lets calls be chained. Rows are added one by one in the order the
        /// sequence yields them.
        /// </summary>
        public AudienceVisibilityRows AddRange(IEnumerable<AudienceVisibilityRow> rows)
        {
            foreach (var row in rows)
            {
                base.Add(row);
            }
            return this;
        }

        public AudienceVisibilityRow AddNew()
        {
            // The row comes from CreateChild, so it already carries the list's index key values
            // when it is added.
            AudienceVisibilityRow newElement = (AudienceVisibilityRow)CreateChild();
            base.Add(newElement);
            return newElement;
        }

        public void Remove(AudienceVisibilityRow row)
        {
            base.Remove(row);
        }

        protected override TableRowBase CreateChild()
        {
            AudienceVisibilityRow returnValue = (AudienceVisibilityRow)ZenreTix.Factory.ClassFactory.Create(typeof(AudienceVisibilityRow));
            if (this._idx != null)
            {
                // While _idx writes its key values into the new row, the row's sentries are taken
                // off; they are added back afterwards. When _idx is null the row is returned as
                // the factory made it.
                ZenreTix.CRM.Security.SentryCollection childSentries = RemoveSentriesFrom(returnValue);
                _idx.UpdateRow(returnValue);
                returnValue.Sentries.Add(childSentries);
            }
            return returnValue;
        }

        public AudienceVisibilityRow[] ToArray()
        {
            // This copies the list into a typed array; the call throws if any element is not an
            // AudienceVisibilityRow.
            return (AudienceVisibilityRow[])_innerList.ToArray(typeof(AudienceVisibilityRow));
        }
        #endregion


        #region -- Optimized Strings --
        public override string ToString()
        {
            StringBuilder retVal = new StringBuilder();
            retVal.AppendFormat("{0} :", Count);
            // The output shows the count followed by at most five rows, each on its own line, plus
            // a final "..." line when there are more. For example, 7 rows print "7 :", then five
            // rows, then "...".
            for (int i = 0; i < Math.Min(5, Count); i++)
            {
                retVal.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            }
            if (Count > 5)
            {
                retVal.AppendFormat("{0}...", Environment.NewLine);
            }
            return retVal.ToString();
        }
        #endregion

        #region -- List of possible AudienceVisibilityRows --
        /// <summary>
        /// The base class for all Idx objects available on AudienceVisibilityRows
        /// The Idx can be used to reload AudienceVisibilityRows.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class AudienceVisibilityRowsIdx : AudienceVisibilityRow.AudienceVisibilityRowIdxBase
        {
            /// <summary>
            /// This is the base of every index here. Each subclass supplies UpdateRow and
            /// InnerRestriction, written against TableInfo.
            /// </summary>
            protected AudienceVisibilityRowsIdx() : base() { }
        }
        
        [ExcludeFromCodeCoverage]
        public sealed class IdxSourceTable : AudienceVisibilityRowsIdx
        {
            private System.Int16 _sourceTable;
            #region -- Constructors --
            public IdxSourceTable(System.Int16 sourceTable)
            {
                _sourceTable = sourceTable;
            }
            #endregion

            #region -- Properties --
            public System.Int16 SourceTable
            {
                get { return _sourceTable; }
                // The setter stores the new key and then calls OnIndexChanged, so the base index
                // is notified each time a key is changed after construction.
                set {_sourceTable = value; OnIndexChanged(); }
            }
            #endregion

            #region -- Inherited abstract members --
            public override void UpdateRow(TableRowBase baseRow)
            {
                AudienceVisibilityRow row = (AudienceVisibilityRow)baseRow;
                // UpdateRow copies the key onto a new row so that the row meets the restriction
                // built below.
                row.SourceTable = _sourceTable;
            }

            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get 
                {
                    // The Int16 key is passed with true, as the other Int16 parameters in this
                    // code are.
                    return TableInfo.SourceTable.Equal(ZenreTix.Data.S.Parameter(_sourceTable, true));
                }
            }
            #endregion
        }

        [ExcludeFromCodeCoverage]
        public sealed class IdxSourceTableSourceRecord : AudienceVisibilityRowsIdx
        {
            private System.Int16 _sourceTable;
            private System.Int32 _sourceRecord;
            #region -- Constructors --
            public IdxSourceTableSourceRecord(System.Int16 sourceTable, System.Int32 sourceRecord)
            {
                _sourceTable = sourceTable;
                _sourceRecord = sourceRecord;
            }
            #endregion

            #region -- Properties --
            public System.Int16 SourceTable
            {
                get { return _sourceTable; }
                set {_sourceTable = value; OnIndexChanged(); }
            }
            public System.Int32 SourceRecord
            {
                get { return _sourceRecord; }
                set {_sourceRecord = value; OnIndexChanged(); }
            }
            #endregion

            #region -- Inherited abstract members --
            public override void UpdateRow(TableRowBase baseRow)
            {
                AudienceVisibilityRow row = (AudienceVisibilityRow)baseRow;
                row.SourceTable = _sourceTable;
                row.SourceRecord = _sourceRecord;
            }

            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get 
                {
                    // Both keys must match, combined with And. For example, (3, 1200) selects rows
                    // where SourceTable is 3 and SourceRecord is 1200.
                    return TableInfo.SourceTable.Equal(ZenreTix.Data.S.Parameter(_sourceTable, true))
                        .And(TableInfo.SourceRecord.Equal(ZenreTix.Data.S.Parameter(_sourceRecord)));
                }
            }
            #endregion
        }

        [ExcludeFromCodeCoverage]
        public sealed class IdxControllingTable : AudienceVisibilityRowsIdx
        {
            private System.Int16 _controllingTable;
            #region -- Constructors --
            public IdxControllingTable(System.Int16 controllingTable)
            {
                _controllingTable = controllingTable;
            }
            #endregion

            #region -- Properties --
            public System.Int16 ControllingTable
            {
                get { return _controllingTable; }
                set {_controllingTable = value; OnIndexChanged(); }
            }
            #endregion

            #region -- Inherited abstract members --
            public override void UpdateRow(TableRowBase baseRow)
            {
                AudienceVisibilityRow row = (AudienceVisibilityRow)baseRow;
                // Only ControllingTable is written; every other field keeps the value the factory
                // gave it.
                row.ControllingTable = _controllingTable;
            }

            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get 
                {
                    // This matches rows on ControllingTable alone, whatever their
                    // ControllingRecord.
                    return TableInfo.ControllingTable.Equal(ZenreTix.Data.S.Parameter(_controllingTable, true));
                }
            }
            #endregion
        }

        [ExcludeFromCodeCoverage]
        public sealed class IdxControllingTableControllingRecord : AudienceVisibilityRowsIdx
        {
            private System.Int16 _controllingTable;
            private System.Int32 _controllingRecord;
            #region -- Constructors --
            public IdxControllingTableControllingRecord(System.Int16 controllingTable, System.Int32 controllingRecord)
            {
                _controllingTable = controllingTable;
                _controllingRecord = controllingRecord;
            }
            #endregion

            #region -- Properties --
            public System.Int16 ControllingTable
            {
                get { return _controllingTable; }
                set {_controllingTable = value; OnIndexChanged(); }
            }
            public System.Int32 ControllingRecord
            {
                get { return _controllingRecord; }
                set {_controllingRecord = value; OnIndexChanged(); }
            }
            #endregion

            #region -- Inherited abstract members --
            public override void UpdateRow(TableRowBase baseRow)
            {
                AudienceVisibilityRow row = (AudienceVisibilityRow)baseRow;
                // Both key fields are copied so that a new row satisfies the two-part restriction
                // below.
                row.ControllingTable = _controllingTable;
                row.ControllingRecord = _controllingRecord;
            }

            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get 
                {
                    // ControllingTable and ControllingRecord must both match; for example, (2, 55)
                    // selects only rows with ControllingTable 2 and ControllingRecord 55.
                    return TableInfo.ControllingTable.Equal(ZenreTix.Data.S.Parameter(_controllingTable, true))
                        .And(TableInfo.ControllingRecord.Equal(ZenreTix.Data.S.Parameter(_controllingRecord)));
                }
            }
            #endregion
        }

        /// <summary>
        /// Create your own search for AudienceVisibilityRow.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : AudienceVisibilityRowsIdx
        {
            private ZenreTix.Data.SQL.Restriction _restriction;
            private ZenreTix.Data.SQL.OrderBy _orderBy;
            #region -- Constructors --
            public CustomSearch()
            {
                // The OrderBy object is created once here and the property has no setter, so
                // callers change the order by working on this same object.
                _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
            }
            #endregion

            #region -- Inherited abstract members --
            /// <summary>
            /// A custom restriction has no fixed key values to copy, so UpdateRow leaves rows
            /// unchanged.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                // The restriction stays null until it is set or extended through RestrictionAnd or
                // RestrictionOr.
                get { return _restriction; }
            }

            protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }
            #endregion
            /// <summary>
            /// Represents the Restriction for a query.
            /// </summary>
            public ZenreTix.Data.SQL.Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }
            /// <summary>
            /// Represents an OrderBy for a query.
            /// </summary>
            public ZenreTix.Data.SQL.OrderBy OrderBy
            {
                get { return _orderBy; }
            }
            /// <summary>
            /// Add more to the Restriction, in an AND operation.
            /// </summary>
            public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // On an empty search the right-hand side becomes the whole restriction; after that
                // it is joined to the existing one. For example, RestrictionAnd(a) followed by
                // RestrictionAnd(b) gives a.And(b).
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }
            /// <summary>
            /// Add more to the Restriction, in an OR operation.
            /// </summary>
            public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // This follows the same rule with Or. For example, RestrictionAnd(a) followed by
                // RestrictionOr(b) gives a.Or(b), and each new term is joined to everything built
                // before it.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }
        #endregion
    }
}
