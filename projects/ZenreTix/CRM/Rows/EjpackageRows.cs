/*
 * A typed collection of EjpackageRow objects built on TableRowsBase, plus index classes that each
 * describe a query restriction and can write their key value onto a row. The static GetFrom
 * methods build an index (IdxAttachmentId, IdxUploadedBy or a CustomSearch) and call
 * ToEjpackageRowsAsync on it. GetFromReaderAsync instead turns each reader record into one row.
 * When the collection holds an index, AddNew goes through CreateChild, which applies that index's
 * UpdateRow, so new rows carry the index's key value.
 */
using System;
using System.Text;

using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Collections;
using ZenreTix.Factory;
using ZenreTix.Diagnostics;
using ZenreTix.SearchTerms;
using ZenreTix.Util;
using ZenreTix.CRM.Rows;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Rows
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class EjpackageRows : TableRowsBase
    {
        /// <summary>
        /// The index is handed to the base class; CreateChild later checks _idx to decide whether
        /// new rows get key values written onto them.
        /// </summary>
        internal EjpackageRows(EjpackageRow.EjpackageRowIdxBase idx) : base(idx)
        {
        }

        public void ForEach(Action<EjpackageRow> whatToDo)
        {
            foreach (EjpackageRow row in _innerList)
            {
                whatToDo(row);
            }
        }

        /// <summary>
        /// Scans in list order and stops at the first match, returning null when no row satisfies
        /// the condition.
        /// </summary>
        public EjpackageRow Find(Predicate<EjpackageRow> condition)
        {
            foreach (EjpackageRow row in _innerList)
            {
                if (condition(row))
                {
                    return row;
                }
            }

            return null;
        }

        /// <summary>
        /// The same row objects are added to the new collection, not copies, so changes through
        /// either collection show in both; no match gives an empty collection, never null.
        /// </summary>
        public EjpackageRows FindAll(Predicate<EjpackageRow> condition)
        {
            EjpackageRows rows = CreateNew();
            foreach (EjpackageRow row in _innerList)
            {
                if (condition(row))
                {
                    rows.Add(row);
                }
            }

            return rows;
        }

        /// <summary>
        /// Instances come from ClassFactory rather than new; the cast throws InvalidCastException
        /// if the factory returns another type.
        /// </summary>
        public static EjpackageRows CreateNew()
        {
            return (EjpackageRows)ClassFactory.Create(typeof(EjpackageRows));
        }

        public static async Task<EjpackageRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToEjpackageRowsAsync(cancellationToken);
        }
        public static async Task<EjpackageRows> GetFromIdxAttachmentIdAsync(int attachmentId, CancellationToken cancellationToken = default)
        {
            return await new IdxAttachmentId(attachmentId).ToEjpackageRowsAsync(cancellationToken);
        }
        public static async Task<EjpackageRows> GetFromIdxUploadedByAsync(int uploadedBy, CancellationToken cancellationToken = default)
        {
            return await new IdxUploadedBy(uploadedBy).ToEjpackageRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Calls ReadAsync until it returns false and maps each record through
        /// EjpackageRow.GetFromReader with tableInfo; an exhausted or empty reader yields an empty
        /// collection.
        /// </summary>
        public static async Task<EjpackageRows> GetFromReaderAsync(SoDataReader reader, Data.EjpackageTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            var result = CreateNew();

            while (await reader.ReadAsync(cancellationToken))
            {
                result.Add(EjpackageRow.GetFromReader(reader, tableInfo));
            }

            return result;
        }

        public EjpackageRow this[int index]
        {
            get
            {
                return (EjpackageRow)_innerList[index];
            }
        }

        public int Add(EjpackageRow row)
        {
            return base.Add(row);
        }
        /// <summary>
        /// Rows are added in enumeration order, and this collection is returned so calls can be
        /// chained.
        /// </summary>
        public EjpackageRows AddRange(IEnumerable<EjpackageRow> rows)
        {
            foreach (var row in rows)
            {
                base.Add(row);
            }
            return this;
        }

        /// <summary>
        /// Going through CreateChild rather than the factory directly means any index values are
        /// already set when the row joins the list.
        /// </summary>
        public EjpackageRow AddNew()
        {
            var row = (EjpackageRow)CreateChild();
            base.Add(row);
            return row;
        }

        public void Remove(EjpackageRow row)
        {
            base.Remove(row);
        }

        /// <summary>
        /// The sentries are taken off the row before UpdateRow and put back after it, so the key
        /// field is written while the row has no sentries attached; without an index the row is
        /// returned untouched.
        /// </summary>
        protected override TableRowBase CreateChild()
        {
            EjpackageRow createdRow = (EjpackageRow)ClassFactory.Create(typeof(EjpackageRow));
            if (_idx != null)
            {
                Security.SentryCollection sentries = RemoveSentriesFrom(createdRow);
                _idx.UpdateRow(createdRow);
                createdRow.Sentries.Add(sentries);
            }

            return createdRow;
        }

        public EjpackageRow[] ToArray()
        {
            return (EjpackageRow[])_innerList.ToArray(typeof(EjpackageRow));
        }
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            // For example, with 7 rows this gives "7 :", then the first five rows each on its own
            // line, then a line with "...".
            sb.AppendFormat("{0} :", Count);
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

        #region Index classes

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class EjpackageRowsIdx : EjpackageRow.EjpackageRowIdxBase
        {
            protected EjpackageRowsIdx() { }
        }

        #endregion

        #region Index implementations

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class IdxAttachmentId : EjpackageRowsIdx
        {
            private int _attachmentId;
            /// <summary>
            /// The constructor stores the key without calling OnIndexChanged; only the property
            /// setter raises that notification.
            /// </summary>
            public IdxAttachmentId(int attachmentId)
            {
                _attachmentId = attachmentId;
            }

            public int AttachmentId
            {
                get { return _attachmentId; }
                set { _attachmentId = value; OnIndexChanged(); }
            }
            /// <summary>
            /// Writes the stored attachment id onto the row, so rows made by AddNew on a collection
            /// tied to this index share that id.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((EjpackageRow)baseRow).AttachmentId = _attachmentId;
            }

            /// <summary>
            /// Matches rows whose AttachmentId equals the stored value, sent as a query parameter
            /// rather than inlined.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.AttachmentId.Equal(S.Parameter(_attachmentId));
                }
            }

        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class IdxUploadedBy : EjpackageRowsIdx
        {
            private int _uploadedBy;
            public IdxUploadedBy(int uploadedBy)
            {
                _uploadedBy = uploadedBy;
            }

            public int UploadedBy
            {
                get { return _uploadedBy; }
                set { _uploadedBy = value; OnIndexChanged(); }
            }
            /// <summary>
            /// Stamps the stored uploader value onto the row, as IdxAttachmentId does for its key.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((EjpackageRow)baseRow).UploadedBy = _uploadedBy;
            }

            /// <summary>
            /// Matches rows whose UploadedBy equals the stored value, passed as a parameter.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.UploadedBy.Equal(S.Parameter(_uploadedBy));
                }
            }

        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch : EjpackageRowsIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            /// <summary>
            /// The order-by is created here, so OrderBy is never null, while the restriction starts
            /// as null until set or combined.
            /// </summary>
            public CustomSearch()
            {
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// A custom search has no single key value to write, so new rows are left unchanged.
            /// </summary>
            public override void UpdateRow(TableRowBase row) { }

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

            /// <summary>
            /// Setting this replaces the whole restriction, discarding anything built with
            /// RestrictionAnd or RestrictionOr.
            /// </summary>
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
            /// Adds "and (r)" to this query
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first condition is stored as is; for example, RestrictionAnd(a) then
                // RestrictionAnd(b) leaves a.And(b).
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
            /// Adds "or (r)" to this query
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // Calls nest left to right: RestrictionAnd(a), RestrictionOr(b), RestrictionAnd(c)
                // yields a.Or(b).And(c), so earlier terms are grouped first.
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

        #endregion

    }
}
