using System;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// This class represents a container for a collection of
    /// ReplyTemplateAttachmentRow objects. 
    /// It contains methods to load ReplyTemplateAttachmentRow from the database.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ReplyTemplateAttachmentRows : TableRowsBase
    {
        /// <summary>
        /// ReplyTemplateAttachmentRowsIdx is baseclass for all RowsIdx in ReplyTemplateAttachmentRows.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class ReplyTemplateAttachmentRowsIdx : ReplyTemplateAttachmentRow.ReplyTemplateAttachmentRowIdxBase
        {
            /// <summary>
            /// Protected default constructor to avoid using this without implementing
            /// abstract methods.
            /// </summary>
            protected ReplyTemplateAttachmentRowsIdx()
            {
            }
        }

        /// <summary>
        /// Internal constructor. Used by ReplyTemplateAttachmentRow constructor to create collections.
        /// </summary>
        internal ReplyTemplateAttachmentRows(ReplyTemplateAttachmentRow.ReplyTemplateAttachmentRowIdxBase idx)
            : base(idx)
        {
        }

        /// <summary>
        /// Applies function on all elements in the collection.
        /// </summary>
        /// <param name="whatToDo">The function to apply on the collection</param>
        public void ForEach(Action<ReplyTemplateAttachmentRow> whatToDo)
        {
            foreach (ReplyTemplateAttachmentRow row in _innerList)
            {
                whatToDo(row);
            }
        }

        /// <summary>
        /// Finds the first element in the collection that are accepted by the predicate function.
        /// </summary>
        /// <param name="condition">The predicate function to match elements was true.</param>
        /// <returns>The first element matching the predicate, returns null if no elements match.</returns>
        public ReplyTemplateAttachmentRow Find(Predicate<ReplyTemplateAttachmentRow> condition)
        {
            foreach (ReplyTemplateAttachmentRow row in _innerList)
            {
                if (condition(row))
                    return row;
            }
            return null;
        }

        /// <summary>
        /// Finds all the elements in the collection that are accepted by the filter function
        /// and returns them in a new collection.
        /// </summary>
        /// <param name="condition">The predicate function to test all elements against.</param>
        /// <returns>A ReplyTemplateAttachmentRows collection of all found elements.</returns>
        public ReplyTemplateAttachmentRows FindAll(Predicate<ReplyTemplateAttachmentRow> condition)
        {
            // CreateNew gives the result no index, so rows added later to it through AddNew are
            // not stamped with a key value.
            ReplyTemplateAttachmentRows retval = CreateNew();
            foreach (ReplyTemplateAttachmentRow row in _innerList)
            {
                if (condition(row))
                    retval.Add(row);
            }
            return retval;
        }

        /// <summary>
        /// Factory static constructor method for ReplyTemplateAttachmentRows
        /// </summary>
        public static ReplyTemplateAttachmentRows CreateNew()
        {
            // Built through the class factory rather than new, so a registered subtype can be
            // returned in its place.
            return (ReplyTemplateAttachmentRows)ZenreTix.Factory.ClassFactory.Create(typeof(ReplyTemplateAttachmentRows));
        }

        public static async System.Threading.Tasks.Task<ReplyTemplateAttachmentRows> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            return await query.ToReplyTemplateAttachmentRowsAsync(cancellationToken);
        }

        public static async System.Threading.Tasks.Task<ReplyTemplateAttachmentRows> GetFromIdxEntryIdAsync(int entryId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // The index value becomes an equality restriction on EntryId, and the same index
            // stamps that EntryId onto rows created with AddNew in the loaded collection.
            return await new IdxEntryId(entryId).ToReplyTemplateAttachmentRowsAsync(cancellationToken);
        }

        public static async System.Threading.Tasks.Task<ReplyTemplateAttachmentRows> GetFromIdxAttachmentIdAsync(int attachmentId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            return await new IdxAttachmentId(attachmentId).ToReplyTemplateAttachmentRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Fills a collection of rows from a reader.
        /// </summary>
        /// <param name="reader">The reader to fill from.</param>
        /// <param name="tableInfo">The tableInfo matching the reader.</param>
        /// <returns>A collection of ReplyTemplateAttachmentRow.</returns>
        public static async System.Threading.Tasks.Task<ReplyTemplateAttachmentRows> GetFromReaderAsync(ZenreTix.Data.SoDataReader reader, ReplyTemplateAttachmentTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            ReplyTemplateAttachmentRows result = CreateNew();
            // Reads to the end of the reader, so the reader is used up afterwards; an empty result
            // set gives an empty collection, not null.
            while (await reader.ReadAsync(cancellationToken))
                result.Add(ReplyTemplateAttachmentRow.GetFromReader(reader, tableInfo));
            return result;
        }

        /// <summary>
        /// Overloading the indexer to get ReplyTemplateAttachmentRow object
        /// directly from the ReplyTemplateAttachmentRows object.
        /// </summary>
        /// <param name="index">The index of the row</param>
        /// <returns>The ReplyTemplateAttachmentRowan object on the specified index.</returns>
        public ReplyTemplateAttachmentRow this[int index]
        {
            get
            {
                // The cast assumes the inner list only holds ReplyTemplateAttachmentRow items,
                // which the typed Add and AddNew guarantee.
                return (ReplyTemplateAttachmentRow)_innerList[index];
            }
        }

        /// <summary>
        /// Sometimes you may want to add new rows that has been created inside your
        /// businesslogic to a collection, typically to remove objects from a collection.
        /// MSDN: The Add method is used internally by constructors and in cases where  strong typing is not important. In code,  use the strongly typed ReplyTemplateAttachmentRows.Add method and pass it an object of type ReplyTemplateAttachmentRow.
        /// </summary>
        /// <param name="row">A newly created ReplyTemplateAttachmentRow.</param>
        /// <returns>An index.</returns>
        public int Add(ReplyTemplateAttachmentRow row)
        {
            return base.Add(row);
        }

        public ReplyTemplateAttachmentRows AddRange(System.Collections.Generic.IEnumerable<ReplyTemplateAttachmentRow> rows)
        {
            foreach (var row in rows)
            {
                // Rows are added one at a time, so if an item fails partway through, the earlier
                // rows stay in the collection.
                Add(row);
            }
            return this;
        }

        /// <summary>
        /// This method adds a new ReplyTemplateAttachmentRow to the collection.
        /// </summary>
        /// <returns>The newly created ReplyTemplateAttachmentRow.</returns>
        public ReplyTemplateAttachmentRow AddNew()
        {
            // CreateChild already applies the collection's index to the new row before it is
            // added.
            ReplyTemplateAttachmentRow retval = (ReplyTemplateAttachmentRow)CreateChild();
            Add(retval);
            return retval;
        }

        /// <summary>
        /// Removes a ReplyTemplateAttachmentRow from collection, ReplyTemplateAttachmentRows.
        /// </summary>
        /// <param name="row">The row to remove.</param>
        public void Remove(ReplyTemplateAttachmentRow row)
        {
            base.Remove(row);
        }

        /// <summary>
        /// This method creates a new ReplyTemplateAttachmentRow object.
        /// </summary>
        /// <returns>A newly created ReplyTemplateAttachmentRow.</returns>
        protected override TableRowBase CreateChild()
        {
            ReplyTemplateAttachmentRow retval = (ReplyTemplateAttachmentRow)ZenreTix.Factory.ClassFactory.Create(typeof(ReplyTemplateAttachmentRow));

            if (_idx != null)
            {
                // Sentries are taken off before the index writes its key into the row and put back
                // after, so setting the key field is not blocked or checked by them.
                ZenreTix.CRM.Security.SentryCollection sentries = RemoveSentriesFrom(retval);

                // This sets the foreign key, such as EntryId or AttachmentId, so a new row belongs
                // to the same group the collection was loaded for.
                _idx.UpdateRow(retval);

                retval.Sentries.Add(sentries);
            }

            return retval;
        }

        public ReplyTemplateAttachmentRow[] ToArray()
        {
            // ToArray with an element type is needed because the inner list is untyped; it copies,
            // so later changes to the collection are not reflected.
            return (ReplyTemplateAttachmentRow[])_innerList.ToArray(typeof(ReplyTemplateAttachmentRow));
        }

        public override string ToString()
        {
            System.Text.StringBuilder str = new System.Text.StringBuilder();

            str.AppendFormat("{0} :", Count);
            // Only the first five rows are printed to keep the text short; any more are shown as a
            // final ellipsis line. With 8 rows the output is "8 :", five row lines, then "...".
            for (int i = 0; i < Math.Min(5, Count); i++)
                str.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            if (Count > 5)
                str.AppendFormat("{0}...", Environment.NewLine);

            return str.ToString();
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class IdxEntryId : ReplyTemplateAttachmentRowsIdx
        {
            private int _entryId;

            public IdxEntryId(int entryId)
            {
                _entryId = entryId;
            }

            public int EntryId
            {
                get { return _entryId; }
                set
                {
                    _entryId = value;
                    // Changing the key notifies the base index so that anything depending on its
                    // restriction can react.
                    OnIndexChanged();
                }
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                ((ReplyTemplateAttachmentRow)baseRow).EntryId = _entryId;
            }

            protected override Restriction InnerRestriction
            {
                // The value is sent as a parameter rather than written into the SQL text.
                get { return TableInfo.EntryId.Equal(S.Parameter(_entryId)); }
            }

        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class IdxAttachmentId : ReplyTemplateAttachmentRowsIdx
        {
            private int _attachmentId;

            public IdxAttachmentId(int attachmentId)
            {
                _attachmentId = attachmentId;
            }

            public int AttachmentId
            {
                get { return _attachmentId; }
                set
                {
                    _attachmentId = value;
                    OnIndexChanged();
                }
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                ((ReplyTemplateAttachmentRow)baseRow).AttachmentId = _attachmentId;
            }

            protected override Restriction InnerRestriction
            {
                get { return TableInfo.AttachmentId.Equal(S.Parameter(_attachmentId)); }
            }

        }

        /// <summary>
        /// CustomSearch is a class implementation left for developers to specifiy custom search
        /// combinations without a lot of hassle. Simply instance a CustomSearch, add your restrictions
        /// and orderings and click go.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch : ReplyTemplateAttachmentRowsIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            public CustomSearch()
            {
                // The order-by is created once and has no setter; callers add orderings to this
                // same object.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// A custom search has no single key value to copy, so rows created through it are left
            /// unchanged.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override Restriction InnerRestriction
            {
                // Null until a restriction is set, in which case the search carries no restriction
                // of its own.
                get { return _restriction; }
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
                get
                {
                    return _orderBy;
                }
            }
    
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first condition becomes the restriction as it is; later calls combine with
                // what is already there.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }

                _restriction = _restriction.And(rightHandSide);
            }

            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }

                // Conditions combine from left to right with no grouping, so calling And and then
                // Or gives (a And b) Or c.
                _restriction = _restriction.Or(rightHandSide);
            }
        }
    }
}
