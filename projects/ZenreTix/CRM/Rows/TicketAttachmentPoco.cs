/*
 * Holds a typed list of ticket attachment rows, with helpers to fill it from a query, a reader or
 * new rows, and to search it. Nested index classes describe which rows to load: they supply a
 * Restriction for the query, and through UpdateRow they preset the same key on rows created in the
 * collection. AddNew goes through CreateChild, which applies the collection's index to the new row
 * before adding it. CustomSearch builds a free-form restriction by ANDing or ORing parts together
 * and presets no fields.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading.Tasks;
using ZenreTix.Utilities;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    ///TicketAttachmentRows is a row collection (row object)
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class TicketAttachmentRows : TableRowsBase
    {
        /// <summary>
        /// The index passed here is stored by the base class as _idx, and CreateChild later uses it
        /// to preset fields on new rows.
        /// </summary>
        internal TicketAttachmentRows(TicketAttachmentRow.TicketAttachmentRowIdxBase idx)
            : base(idx)
        {
        }

        public void ForEach(Action<TicketAttachmentRow> whatToDo)
        {
            // The callback runs on the live list, so removing rows from this collection inside it
            // changes the list being enumerated; ToArray gives a snapshot for that.
            foreach (TicketAttachmentRow row in _innerList)
            {
                whatToDo.Invoke(row);
            }
        }

        /// <summary>
        /// Returns the first row, in list order, that matches the condition, or null when none does
        /// or the list is empty.
        /// </summary>
        public TicketAttachmentRow Find(Predicate<TicketAttachmentRow> condition)
        {
            foreach (TicketAttachmentRow row in _innerList)
            {
                if (condition.Invoke(row))
                {
                    return row;
                }
            }

            return null;
        }

        /// <summary>
        /// The new collection holds the same row objects, not copies, so edits through either
        /// collection affect both.
        /// </summary>
        public TicketAttachmentRows FindAll(Predicate<TicketAttachmentRow> condition)
        {
            TicketAttachmentRows rows = CreateNew();

            foreach (TicketAttachmentRow row in _innerList)
            {
                if (condition.Invoke(row))
                {
                    rows.Add(row);
                }
            }

            return rows;
        }


        public static TicketAttachmentRows CreateNew()
        {
            // Created through the class factory rather than with new, so whatever type the factory
            // maps to TicketAttachmentRows is what callers get.
            return (TicketAttachmentRows) ZenreTix.Factory.ClassFactory.Create(typeof (TicketAttachmentRows));
        }

        public static async Task<TicketAttachmentRows> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
        {
            return await query.ToTicketAttachmentRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Loads all rows whose AttachmentId equals the given value, using the restriction from
        /// IdxAttachmentId.
        /// </summary>
        public static async Task<TicketAttachmentRows> GetFromIdxAttachmentIdAsync(int attachmentId, System.Threading.CancellationToken cancellationToken = default)
        {
            return await new IdxAttachmentId(attachmentId).ToTicketAttachmentRowsAsync(cancellationToken);
        }

        public static async Task<TicketAttachmentRows> GetFromIdxMessageIdAsync(int messageId, System.Threading.CancellationToken cancellationToken = default)
        {
            return await new IdxMessageId(messageId).ToTicketAttachmentRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Builds a TicketAttachmentRows object from a SoDataReader (only from read-only DataAccesses). The reader ("input") must return columns in their default
        /// table order. (Like when using TableInfo.All.) This is an ADVANCED method: use only if you are experienced AXC
        /// programmer.
        /// </summary>
        public static async Task<TicketAttachmentRows> GetFromReaderAsync(SoDataReader reader, TicketAttachmentTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default)
        {
            TicketAttachmentRows result = CreateNew();

            // Reads until the reader is exhausted; each row is built by
            // TicketAttachmentRow.GetFromReader, which depends on the column order described
            // above.
            while (await reader.ReadAsync(cancellationToken))
            {
                result.Add(TicketAttachmentRow.GetFromReader(reader, tableInfo));
            }

            return result;
        }

        /// <summary>
        /// An indexer for obtaining rows on index position basis.
        /// </summary>
        public TicketAttachmentRow this[int index]
        {
            get
            {
                // The cast assumes only TicketAttachmentRow objects are in the list, which the
                // typed Add, AddRange and AddNew keep true.
                return (TicketAttachmentRow)_innerList[index];
            }
        }

        public int Add(TicketAttachmentRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Adds a range of rows to this collection.
        /// </summary>
        public TicketAttachmentRows AddRange(System.Collections.Generic.IEnumerable<TicketAttachmentRow> rows)
        {
            foreach (TicketAttachmentRow row in rows)
            {
                base.Add((TableRowBase) row);
            }

            // Returns this so calls can be chained.
            return this;
        }

        public TicketAttachmentRow AddNew()
        {
            // CreateChild presets the index fields before the row is added, so the new row already
            // matches the collection's index.
            TicketAttachmentRow row = (TicketAttachmentRow) CreateChild();
            base.Add(row);
            return row;
        }

        public void Remove(TicketAttachmentRow row)
        {
            base.Remove(row);
        }

        protected override TableRowBase CreateChild()
        {
            // When _idx is null, the row is returned as the factory made it, with no fields
            // preset.
            TicketAttachmentRow row = (TicketAttachmentRow) ZenreTix.Factory.ClassFactory.Create(typeof (TicketAttachmentRow));

            if (_idx != null)
            {
                // The row's sentries are detached while the index writes its key fields and are
                // put back unchanged afterward.
                CRM.Security.SentryCollection sentries = this.RemoveSentriesFrom(row);

                _idx.UpdateRow(row);

                row.Sentries.Add(sentries);
            }

            return row;
        }

        /// <summary>
        /// Returns an array which contain the same references as the rows in "this". This is useful when you need to enumerate objects in the 
        /// collection and you are going to remove objects while enumerating, e.g. inside a foreach loop.
        /// </summary>
        public TicketAttachmentRow[] ToArray()
        {
            // A shallow copy: the array is separate, but its elements are the same row objects.
            return (TicketAttachmentRow[]) _innerList.ToArray(typeof (TicketAttachmentRow));
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{0} :", Count);

            // Shows at most the first five rows, then adds "..." if there are more. For example,
            // Count 7 gives "7 :", five row lines, and a final "...".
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

        #region Supporting Index classes



        [ExcludeFromCodeCoverage]
        public abstract class TicketAttachmentRowsIdx : TicketAttachmentRow.TicketAttachmentRowIdxBase
        {
            /// <summary>
            /// Protected constructor, so only the nested index classes can derive from it.
            /// </summary>
            protected TicketAttachmentRowsIdx() { }
        }
    
        [ExcludeFromCodeCoverage]
    public sealed class IdxAttachmentId : TicketAttachmentRowsIdx
        {
            private int _attachmentId;
            public IdxAttachmentId(int attachmentId)
            {
                _attachmentId = attachmentId;
            }
            /// <summary>
            /// Changing the key after construction calls OnIndexChanged, so the base index can
            /// react to the new value.
            /// </summary>
            public int AttachmentId { get { return _attachmentId; } set { _attachmentId = value; OnIndexChanged(); } }
            public override void UpdateRow(TableRowBase baseRow)
            {
                TicketAttachmentRow row = (TicketAttachmentRow) baseRow;
                // Rows created through CreateChild under this index get this AttachmentId before
                // they are added.
                row.AttachmentId = _attachmentId;
            }
            protected override Restriction InnerRestriction
            {
                get {
                    // The value is sent as a parameter, so the query matches rows whose
                    // AttachmentId equals it.
                    return TableInfo.AttachmentId.Equal(S.Parameter(_attachmentId));
                }
            }
        }
    
        [ExcludeFromCodeCoverage]
    public sealed class IdxMessageId : TicketAttachmentRowsIdx
        {
            private int _messageId;
            public IdxMessageId(int messageId)
            {
                _messageId = messageId;
            }
            public int MessageId { get { return _messageId; } set { _messageId = value; OnIndexChanged(); } }
            public override void UpdateRow(TableRowBase baseRow)
            {
                TicketAttachmentRow row = (TicketAttachmentRow) baseRow;
                // Sets MessageId on each new row, so rows added to a collection loaded by message
                // id belong to that message.
                row.MessageId = _messageId;
            }
            protected override Restriction InnerRestriction
            {
                get {
                    return TableInfo.MessageId.Equal(S.Parameter(_messageId));
                }
            }
        }
    
        [ExcludeFromCodeCoverage]
    public sealed class CustomSearch : TicketAttachmentRowsIdx
        {
            /// <summary>
            /// Null until a restriction is set or combined in, and InnerRestriction returns that
            /// null as it is.
            /// </summary>
            private Restriction _restriction;
            private OrderBy _orderBy;
            public CustomSearch()
            {
                    // Created up front and offered only through a getter, so callers change the
                    // ordering on this object rather than replacing it.
                    _orderBy = PrivateSelect.CreateOrderBy();
            }
            /// <summary>
            /// Empty on purpose: a custom search has no single key, so new rows in its collection
            /// get no preset fields.
            /// </summary>
            public override void UpdateRow(TableRowBase row) { }
            protected override Restriction InnerRestriction
            {
                get {
                    return _restriction;
                }
            }
            protected override OrderBy InnerOrderBy
            {
                get {
                    return _orderBy;
                }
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
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first part given becomes the whole restriction. For example,
                // RestrictionAnd(a) then RestrictionAnd(b) yields a.And(b).
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }
            public void RestrictionOr(Restriction rightHandSide)
            {
                // Mixing calls follows call order: RestrictionAnd(a), RestrictionOr(b),
                // RestrictionAnd(c) builds a.Or(b).And(c), with each step wrapping everything
                // built so far.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }
    
        #endregion Supporting Index classes
    }
}
