/*
 * A typed collection of RefCountsRow objects built on TableRowsBase, together with static loaders
 * and the index classes that decide which rows to load. A loader builds an index (by field id,
 * record id, both, or a CustomSearch with its own restriction and ordering) and calls its
 * ToRefCountsRowsAsync. The index's InnerRestriction supplies the filter condition. When the
 * collection holds an index in _idx, CreateChild uses its UpdateRow to copy the key values onto
 * every row made by AddNew, so new rows carry the same key the collection was loaded by.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections;
using System.Threading.Tasks;
using ZenreTix.Util;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Globalization;

namespace ZenreTix.CRM.Rows
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public partial class RefCountsRows : TableRowsBase
    {
        /// <summary>
        /// The constructor is internal, so outside code obtains collections from CreateNew or the
        /// static loaders.
        /// </summary>
        internal RefCountsRows(RefCountsRow.RefCountsRowIdxBase idx) : base(idx)
        {
        }
        // Iterating over variable

        public void ForEach(Action<RefCountsRow> whatToDo)
        {
            // Runs the action on each row in list order. The action should not add or remove rows,
            // because the count is re-read on every pass.
            for (int i = 0; i < this._innerList.Count; ++i)
                whatToDo((RefCountsRow)_innerList[i]);
        }

        // Type safe collection methods

        public RefCountsRow Find(Predicate<RefCountsRow> condition)
        {
            // Returns the first match in list order. Returns null when nothing matches, including
            // on an empty list.
            for (int i = 0; i < this._innerList.Count; ++i)
            {
              if (condition((RefCountsRow)_innerList[i])) 
                return (RefCountsRow)_innerList[i];
            }
            return null;
        }

        public RefCountsRows FindAll(Predicate<RefCountsRow> condition)
        {
            // The result is a separate collection, but it holds the same row objects, not copies,
            // so edits to a found row show in both collections.
            RefCountsRows results = (RefCountsRows)RefCountsRows.CreateNew();
            for (int i = 0; i < this._innerList.Count; ++i)
            {
              if (condition((RefCountsRow)_innerList[i]))
                    results.Add((RefCountsRow)_innerList[i]);
            }
            return results;
        }

        #region Static collection methods

        public static RefCountsRows CreateNew()
        {
            // Instances are built through the class factory rather than with new, as are the rows
            // in CreateChild.
            return (RefCountsRows) ZenreTix.Factory.ClassFactory.Create(typeof(RefCountsRows));
        }//CreateNew()

        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<RefCountsRows> GetFromCustomSearchAsync(RefCountsRows.CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
        {
            // The query's restriction and order alone decide which rows come back.
            return await query.ToRefCountsRowsAsync(cancellationToken);
        }

        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<RefCountsRows> GetFromIdxFieldIdAsync(Int32 fieldId, System.Threading.CancellationToken cancellationToken = default)
        {
            // Each keyed loader builds a one-off index object whose restriction filters on the
            // given key values.
            return await new RefCountsRows.IdxFieldId(fieldId).ToRefCountsRowsAsync(cancellationToken);
        }//GetFromIdxFieldIdAsync()

        public static async Task<RefCountsRows> GetFromIdxRecordIdAsync(Int32 recordId, System.Threading.CancellationToken cancellationToken = default)
        {
            return await new RefCountsRows.IdxRecordId(recordId).ToRefCountsRowsAsync(cancellationToken);
        }//GetFromIdxRecordIdAsync()

        public static async Task<RefCountsRows> GetFromIdxFieldIdRecordIdAsync(Int32 fieldId, Int32 recordId, System.Threading.CancellationToken cancellationToken = default)
        {
            return await new RefCountsRows.IdxFieldIdRecordId(fieldId, recordId).ToRefCountsRowsAsync(cancellationToken);
        }//GetFromIdxFieldIdRecordIdAsync()


        public static async Task<RefCountsRows> GetFromReaderAsync(ZenreTix.Data.SoDataReader reader, RefCountsTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default)
        {
            RefCountsRows result = RefCountsRows.CreateNew();
            // Reads until the reader is exhausted, building one row per position. This method
            // neither closes nor disposes the reader.
            while (await reader.ReadAsync(cancellationToken))
                result.Add(RefCountsRow.GetFromReader(reader, tableInfo));
            return result;
            }//GetFromReaderAsync()

        #endregion

        //Default for generated idx class
        #region Static idx accessor classes

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class RefCountsRowsIdx : RefCountsRow.RefCountsRowIdxBase
        {
            /// <summary>
            /// The protected constructor lets only derived index classes create instances.
            /// </summary>
            protected RefCountsRowsIdx() { }
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class IdxFieldId: RefCountsRowsIdx
        {
            Int32 _fieldId  = 0;
            public IdxFieldId(Int32 fieldId)
            {
                _fieldId = fieldId;
            }

            public Int32 FieldId
            {
                get { return this._fieldId; }
                // The setter calls OnIndexChanged after storing the value, so the base sees the
                // new key. The constructor assigns the field directly and raises no notification.
                set
                {
                    _fieldId = value;
                    OnIndexChanged();
                }
            }

            /// <summary>
            /// Called by CreateChild to give a new row this index's FieldId.
            /// </summary>
            public override void UpdateRow(Rows.TableRowBase baseRow)
            {
                RefCountsRow row = (RefCountsRow) baseRow;
                row.FieldId = _fieldId;
            }

            protected override Restriction InnerRestriction
            {
                // Rebuilt on every read from the current _fieldId, which is sent as a parameter
                // rather than inlined.
                get { return TableInfo.FieldId.Equal(S.Parameter(_fieldId)); }
            }
        }//IdxFieldId

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class IdxRecordId: RefCountsRowsIdx
        {
            Int32 _recordId  = 0;
            public IdxRecordId(Int32 recordId)
            {
                _recordId = recordId;
            }

            public Int32 RecordId
            {
                get { return this._recordId; }
                set
                {
                    _recordId = value;
                    OnIndexChanged();
                }
            }

            public override void UpdateRow(Rows.TableRowBase baseRow)
            {
                RefCountsRow row = (RefCountsRow) baseRow;
                row.RecordId = _recordId;
            }

            protected override Restriction InnerRestriction
            {
                get { return TableInfo.RecordId.Equal(S.Parameter(_recordId)); }
            }
        }//IdxRecordId

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class IdxFieldIdRecordId: RefCountsRowsIdx
        {
            Int32 _fieldId  = 0;
            Int32 _recordId  = 0;
            public IdxFieldIdRecordId(Int32 fieldId, Int32 recordId)
            {
                _fieldId = fieldId;
                _recordId = recordId;
            }

            public Int32 FieldId
            {
                get { return this._fieldId; }
                set
                {
                    _fieldId = value;
                    OnIndexChanged();
                }
            }
            public Int32 RecordId
            {
                get { return this._recordId; }
                set
                {
                    _recordId = value;
                    OnIndexChanged();
                }
            }

            /// <summary>
            /// Sets both key columns, so a row added under this index matches both halves of its
            /// restriction.
            /// </summary>
            public override void UpdateRow(Rows.TableRowBase baseRow)
            {
                RefCountsRow row = (RefCountsRow) baseRow;
                row.FieldId = _fieldId;
                row.RecordId = _recordId;
            }

            protected override Restriction InnerRestriction
            {
                // Joins the two conditions with And, so only rows matching both the field id and
                // the record id are selected.
                get { return TableInfo.FieldId.Equal(S.Parameter(_fieldId)).And(TableInfo.RecordId.Equal(S.Parameter(_recordId))); }
            }
        }//IdxFieldIdRecordId

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch: RefCountsRowsIdx
        {
            /// <summary>
            /// Starts as null. RestrictionAnd and RestrictionOr treat null as empty, so the first
            /// call just stores its argument.
            /// </summary>
            Restriction _restriction = null;
            /// <summary>
            /// Created once and exposed without a setter, so callers add ordering to this same
            /// object in place.
            /// </summary>
            OrderBy _orderBy = PrivateSelect.CreateOrderBy();

            public CustomSearch() { }

            /// <summary>
            /// A custom search has no key values, so rows made by AddNew under it are left as the
            /// factory built them.
            /// </summary>
            public override void UpdateRow(Rows.TableRowBase row)
            {
            }

            protected override Restriction InnerRestriction
            {
                get { return this._restriction; }
            }

            protected override OrderBy InnerOrderBy
            {
                get { return this._orderBy; }
            }

            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// Each call wraps the whole current restriction. RestrictionAnd(a), then
            /// RestrictionOr(b), then RestrictionAnd(c) builds (a Or b) And c.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }//CustomSearch

        #endregion

        #region Array property accessors

        public RefCountsRow this[int index]
        {
            get { return (RefCountsRow) _innerList[index]; }
        }

        public int Add(RefCountsRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Adds rows one at a time through base.Add and returns this, so calls can be chained.
        /// </summary>
        public RefCountsRows AddRange(IEnumerable<RefCountsRow> rows)
        {
            foreach (RefCountsRow row in rows)
                base.Add(row);
            return this;
        }

        public RefCountsRow AddNew()
        {
            // Goes through CreateChild rather than the factory, so the index key is applied before
            // the row joins the list.
            RefCountsRow row = (RefCountsRow) this.CreateChild();
            base.Add(row);
            return row;
        }

        public void Remove(RefCountsRow row)
        {
            base.Remove(row);
        }

        protected override TableRowBase CreateChild()
        {
            RefCountsRow row = (RefCountsRow) ZenreTix.Factory.ClassFactory.Create(typeof(RefCountsRow));
            if (_idx != null)
            {
                // Sentries are detached while UpdateRow sets the key fields and reattached
                // afterwards, so they are not present during those assignments.
                SentryCollection sentries = RemoveSentriesFrom(row);
                this._idx.UpdateRow(row);
                row.Sentries.Add(sentries);
            }
            return row;
        }//CreateChild()

        public RefCountsRow[] ToArray()
        {
            // Returns a new typed array. Adding or removing rows later does not change it, though
            // its elements are the same row objects.
            return (RefCountsRow[]) _innerList.ToArray(typeof(RefCountsRow));
        }

        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            // The output starts with the row count. Only the first five rows are listed, each on
            // its own line, and "..." follows when there are more: 7 rows give "7 :", five row
            // lines and "...", while 3 rows give "3 :" and three lines.
            builder.AppendFormat("{0} :", this.Count);
            for (int i = 0; i < System.Math.Min(5, this.Count); ++i)
            {
                builder.AppendFormat("{0}{1}", System.Environment.NewLine, this[i].ToString());
            }
            if (this.Count > 5)
                builder.AppendFormat("{0}...", System.Environment.NewLine);
            return builder.ToString();
        }

        #endregion
    }
}
