using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;

using ZenreTix;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Util;
using ZenreTix.Factory;
using System.Threading;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Typed list of SAttachmentRow; when built with an index, every row it creates gets that
    /// index's column values filled in.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public partial class SAttachmentRows: TableRowsBase
    {
        internal SAttachmentRows(SAttachmentRow.SAttachmentRowIdxBase idx) : base(idx)
        {
        }
        /// <summary>
        /// See <see cref="List{T}.ForEach"/>
        /// </summary>
        public void ForEach(Action<SAttachmentRow> whatToDo)
        {
            // Runs the action once per row, in list order; an empty list never calls it.
            foreach (SAttachmentRow row in _innerList)
            {
                whatToDo(row);
            }
        }
        
        /// <summary>
        /// Returns the first row in the list that satisfies the condition.
        /// </summary>
        public SAttachmentRow Find(Predicate<SAttachmentRow> condition)
        {
            // Stops at the first match, so later rows are never tested once one is found; null
            // means no row matched or the list is empty.
            foreach (SAttachmentRow row in _innerList)
            {
                if (condition(row))
                {
                    return row;
                }
            }
            return null;
        }
        
        /// <summary>
        /// Returns all rows that satisfy the condition.
        /// </summary>
        public SAttachmentRows FindAll(Predicate<SAttachmentRow> condition)
        {
            // The result list is made without an index, so rows added to it keep their own column
            // values.
            SAttachmentRows rows = SAttachmentRows.CreateNew();
            foreach (SAttachmentRow row in _innerList)
            {
                if (condition(row))
                {
                    rows.Add(row);
                }
            }
            return rows;
        }

        /// <summary>
        /// Creates a new SAttachmentRows and inserts the configured rowclass.
        /// </summary>
        public static SAttachmentRows CreateNew()
        {
            // Goes through the class factory rather than the constructor so a configured subclass
            // can be returned; the cast fails if the configured type does not derive from
            // SAttachmentRows.
            return (SAttachmentRows)ClassFactory.Create(typeof(SAttachmentRows));
        }
        
        /// <summary>
        /// Returns all SAttachmentRow rows matching the search expression
        /// </summary>
        /// <param name="query">The search expression</param>
        public async static Task<SAttachmentRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
        {
            return await query.ToSAttachmentRowsAsync(cancellationToken: cancellationToken);
        }
        /// <summary>
        /// Returns all SAttachmentRow that are matching the specified index column
        /// </summary>
        public async static Task<SAttachmentRows> GetFromIdxAttachmentIdAsync(int attachmentId, CancellationToken cancellationToken = default(CancellationToken))
        {
            return await new IdxAttachmentId(attachmentId).ToSAttachmentRowsAsync(cancellationToken: cancellationToken);
        }
        /// <summary>
        /// Returns all SAttachmentRow that are matching the specified index column
        /// </summary>
        public async static Task<SAttachmentRows> GetFromIdxMessageIdAsync(int messageId, CancellationToken cancellationToken = default(CancellationToken))
        {
            return await new IdxMessageId(messageId).ToSAttachmentRowsAsync(cancellationToken: cancellationToken);
        }
        /// <summary>
        /// Creates a SAttachmentRow from each row returned by the reader.
        /// </summary>
        /// <param name="reader">SoDatareader which has a result that can be enumerated to this class.</param>
        /// <param name="tableInfo">The table info that matches the datasource selected</param>
        public async static Task<SAttachmentRows> GetFromReaderAsync(SoDataReader reader, SAttachmentTableInfo tableInfo, CancellationToken cancellationToken = default(CancellationToken))
        {
            SAttachmentRows result = SAttachmentRows.CreateNew();
            // Reads until the reader is exhausted; an empty result gives an empty list, never
            // null.
            while (await reader.ReadAsync(cancellationToken))
            {
                result.Add(SAttachmentRow.GetFromReader(reader, tableInfo));
            }
            return result;
        }
        /// <summary>
        /// Property for subscripting rows directly.
        /// </summary>
        public new SAttachmentRow this[int index] { get { return (SAttachmentRow)_innerList[index]; } }
        
        /// <summary>
        /// Adds the passed row to the list.
        /// </summary>
        public int Add(SAttachmentRow row)
        {
            return base.Add(row);
        }
        /// <summary>
        /// Adds the passed rows to the list.
        /// </summary>
        public SAttachmentRows AddRange(IEnumerable<SAttachmentRow> rows)
        {
            // Adds rows one by one in the enumeration order and returns this list so calls can be
            // chained.
            foreach (SAttachmentRow row in rows)
            {
                base.Add(row);
            }
            return this;
        }
        /// <summary>
        /// Creates a new row, adds it to the list and returns it.
        /// </summary>
        public SAttachmentRow AddNew()
        {
            // CreateChild fills the index columns before the row is added, so the new row already
            // matches the index of this list.
            SAttachmentRow newRow = (SAttachmentRow)CreateChild();
            base.Add(newRow);
            return newRow;
        }
        /// <summary>
        /// Removes the passed row from the list.
        /// </summary>
        public void Remove(SAttachmentRow row)
        {
            base.Remove(row);
        }
        /// <summary>
        /// Creates a new row, populates the index columns and adds it to the internal list.
        /// </summary>
        protected override TableRowBase CreateChild()
        {
            SAttachmentRow newRow = (SAttachmentRow)ClassFactory.Create(typeof(SAttachmentRow));
            // Lists made without an index skip this, and their new rows keep the defaults set by
            // the factory.
            if (_idx != null)
            {
                // Sentries are taken off while the index writes its columns and put back
                // afterwards, so those writes happen with no sentries attached.
                SentryCollection sentries = RemoveSentriesFrom(newRow);
                _idx.UpdateRow(newRow);
                newRow.Sentries.Add(sentries);
            }
            return newRow;
        }
        /// <summary>
        /// Returns a copy of the internal list as an array
        /// </summary>
        public SAttachmentRow[] ToArray()
        {
            return (SAttachmentRow[])_innerList.ToArray(typeof(SAttachmentRow));
        }
        
        /// <summary>
        /// For debug use only.
        /// Prints the five first items using their tostring method.
        /// </summary>
        public override System.String ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendFormat("{0} :", Count);
            // At most five rows are printed; for 12 rows the text is "12 :", then five rows, then
            // "...".
            for (int i = 0; i < Math.Min(5, Count); i++)
            {
                sb.AppendFormat("{0}{1}", System.Environment.NewLine, this[i].ToString());
            }
            if (Count > 5)
            {
                sb.AppendFormat("{0}...", System.Environment.NewLine);
            }
            return sb.ToString();
        }
        /// <summary>
        /// Common base for the index and search objects that select attachment rows.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class SAttachmentRowsIdx: SAttachmentRow.SAttachmentRowIdxBase
        {
            protected SAttachmentRowsIdx()
            {
            }
        }
        [ExcludeFromCodeCoverage]
        public sealed class IdxAttachmentId: SAttachmentRowsIdx
        {
            int _attachmentId;
            public IdxAttachmentId(int attachmentId)
            {
                _attachmentId = attachmentId;
            }
            public int AttachmentId
            {
                get
                {
                    return _attachmentId;
                }
                set
                {
                    _attachmentId = value;
                    // Tells the base index that its key changed, so anything built from the old id
                    // can follow the new value.
                    OnIndexChanged();
                }
            }
            /// <summary>
            /// Writes the index id into a new row so that it matches this index; it throws if the
            /// row is not an SAttachmentRow.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((SAttachmentRow)baseRow).AttachmentId = _attachmentId;
            }
            protected override Restriction InnerRestriction
            {
                get
                {
                    // The id is passed as a parameter and not written into the SQL text.
                    return TableInfo.AttachmentId.Equal(S.Parameter(_attachmentId));
                }
            }
        }
        [ExcludeFromCodeCoverage]
        public sealed class IdxMessageId: SAttachmentRowsIdx
        {
            int _messageId;
            public IdxMessageId(int messageId)
            {
                _messageId = messageId;
            }
            public int MessageId
            {
                get
                {
                    return _messageId;
                }
                set
                {
                    _messageId = value;
                    // Same change notice as AttachmentId, here for the message key.
                    OnIndexChanged();
                }
            }
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((SAttachmentRow)baseRow).MessageId = _messageId;
            }
            protected override Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.MessageId.Equal(S.Parameter(_messageId));
                }
            }
        }
        /// <summary>
        /// Free-form search; its restriction stays null until one is set or combined.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch: SAttachmentRowsIdx
        {
            Restriction _restriction;
            OrderBy _orderBy;

            public CustomSearch()
            {
                _orderBy = PrivateSelect.CreateOrderBy();
            }
            /// <summary>
            /// Left empty because a free-form search has no fixed column it could copy into a new
            /// row.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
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
                get
                {
                    return _orderBy;
                }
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
                get
                {
                    return _orderBy;
                }
            }
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first term becomes the whole restriction, so it is never combined with null.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    // Each later term wraps the whole existing restriction, so calling And with a
                    // and then Or with b gives (a AND ...) OR b, evaluated left to right.
                    _restriction = _restriction.And(rightHandSide);
                }
            }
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
