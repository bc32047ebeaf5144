/*
 * Keeps an in-memory list of TagsGroupLinkRow objects and defines the index classes that describe
 * how such a list is loaded. The static GetFrom methods either build an index (IdxTagsId,
 * IdxGroupId or a caller-supplied CustomSearch) and let it run its own ToTagsGroupLinkRowsAsync
 * query, or copy rows straight from an open reader. Each index supplies a restriction for the
 * query, and through UpdateRow it writes its key value onto a row. When the collection was built
 * with an index, CreateChild applies that UpdateRow to every new row, so rows from AddNew already
 * carry the tags id or group id the collection was selected by. The search and filter helpers
 * return new collections made through CreateNew, which carry no index.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix;
using ZenreTix.Collections;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Tables;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Logging;
using ZenreTix.Text;
using ZenreTix.Util;
using ZenreTix.CRM.Data;
using ZenreTix.Data.Schema;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// A <see cref="TableRowBase"/> object collection. Holding only <see cref="TagsGroupLinkRow"/> objects.
    /// </summary>
    
    [ExcludeFromCodeCoverage]
    public class TagsGroupLinkRows : TableRowsBase
    {
        /// <summary>
        /// Internal, so only code in this assembly can bind a collection to an index; other callers
        /// start from CreateNew or one of the GetFrom methods.
        /// </summary>
        internal TagsGroupLinkRows(TagsGroupLinkRow.TagsGroupLinkRowIdxBase idx) : base(idx)
        {
        }
        
        /// <summary>
        /// Calls the action once per row, in stored order.
        /// </summary>
        public void ForEach(System.Action<TagsGroupLinkRow> whatToDo)
        {
            foreach (TagsGroupLinkRow o in _innerList)
            {
                whatToDo(o);
            }
        }

        /// <summary>
        /// Returns the first row, in stored order, for which the condition is true, or null when
        /// none matches or the collection is empty.
        /// </summary>
        public TagsGroupLinkRow Find(System.Predicate<TagsGroupLinkRow> condition)
        {
            foreach (TagsGroupLinkRow o in _innerList)
            {
                if (condition(o))
                    return o;
            }
            return null;
        }

        /// <summary>
        /// Never returns null: with no matches the result is an empty collection. The result comes
        /// from CreateNew, so it is not tied to this collection's index.
        /// </summary>
        public TagsGroupLinkRows FindAll(System.Predicate<TagsGroupLinkRow> condition)
        {
            TagsGroupLinkRows coll = CreateNew();
            foreach(TagsGroupLinkRow o in _innerList)
            {
                if (condition(o))
                {
                    coll.Add(o);
                }
            }
            return coll;
        }

        /// <summary>
        /// Creates a new instance of TagsGroupLinkRows
        /// </summary>
        public static TagsGroupLinkRows CreateNew()
        {
            // The instance comes from ClassFactory rather than a constructor, and the cast fails
            // if the factory yields something that is not a TagsGroupLinkRows.
            return (TagsGroupLinkRows)ClassFactory.Create(typeof(TagsGroupLinkRows));
        }

        /// <summary>
        /// The search object carries both the restriction and the ordering, so loading is left
        /// entirely to it.
        /// </summary>
        public static async System.Threading.Tasks.Task<TagsGroupLinkRows> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
        {
            return await query.ToTagsGroupLinkRowsAsync(cancellationToken);
        }

        public static async System.Threading.Tasks.Task<TagsGroupLinkRows> GetFromIdxTagsIdAsync(int tagsId, System.Threading.CancellationToken cancellationToken = default)
        {
            // For example, tagsId 7 gives an IdxTagsId whose restriction is TagsId equal to a
            // parameter holding 7.
            return await new IdxTagsId(tagsId).ToTagsGroupLinkRowsAsync(cancellationToken);
        }

        public static async System.Threading.Tasks.Task<TagsGroupLinkRows> GetFromIdxGroupIdAsync(int groupId, System.Threading.CancellationToken cancellationToken = default)
        {
            return await new IdxGroupId(groupId).ToTagsGroupLinkRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Adds one row per record until ReadAsync returns false, starting from the reader's
        /// current position. The reader is not closed here, and the result has no index, so AddNew
        /// on it fills in no key.
        /// </summary>
        public static async System.Threading.Tasks.Task<TagsGroupLinkRows> GetFromReaderAsync(SoDataReader reader, TagsGroupLinkTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default)
        {
            TagsGroupLinkRows result = CreateNew();
            while (await reader.ReadAsync(cancellationToken))
            {
                result.Add(TagsGroupLinkRow.GetFromReader(reader, tableInfo));
            }
            return result;
        }

        /// <summary>
        /// Retrieve an item from collection via its index. This property is the default property for this collection.
        /// </summary>
        public TagsGroupLinkRow this[int index]
        {
            // Read-only indexer: rows are put in through Add, AddRange or AddNew, not by position.
            get { return (TagsGroupLinkRow)_innerList[index]; }
        }

        /// <summary>
        /// Adds an existing <see cref="TagsGroupLinkRow"/> to the collection.
        /// </summary>
        public int Add(TagsGroupLinkRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Adds all the <see cref="TagsGroupLinkRow"/>s in the collection to this collection.
        /// </summary>
        public TagsGroupLinkRows AddRange(System.Collections.Generic.IEnumerable<TagsGroupLinkRow> rows)
        {
            // Returns this collection so calls can be chained.
            foreach (TagsGroupLinkRow row in rows)
            {
                base.Add(row);
            }
            return this;
        }

        /// <summary>
        /// Adds and returns a new <see cref="TagsGroupLinkRow"/> object to the collection.
        /// </summary>
        public TagsGroupLinkRow AddNew()
        {
            // CreateChild runs first, so the row already holds the index key when it enters the
            // list.
            TagsGroupLinkRow obj = (TagsGroupLinkRow)CreateChild();
            base.Add(obj);
            return obj;
        }
    
        /// <summary>
        /// Remove the specified row from collection.
        /// </summary>
        public void Remove(TagsGroupLinkRow row)
        {
            base.Remove(row);
        }

        /// <summary>
        /// Creates a new row (a <see cref="TagsGroupLinkRow"/>).
        /// </summary>
        protected override TableRowBase CreateChild()
        {
            TagsGroupLinkRow obj = (TagsGroupLinkRow)ClassFactory.Create(typeof(TagsGroupLinkRow));
            // The sentries are taken off the new row before the index writes its key and are put
            // back afterwards, so that write happens while the row has none of them attached.
            if (_idx != null)
            {
                SentryCollection sentries = RemoveSentriesFrom(obj);
                _idx.UpdateRow(obj);
                obj.Sentries.Add(sentries);
            }

            return obj;
        }

        /// <summary>
        /// Converts this instance to a zero-lower-bound one dimensional array of <see cref="TagsGroupLinkRow"/> objects.
        /// </summary>
        public TagsGroupLinkRow[] ToArray()
        {
            // Builds a new typed array of the current rows; rows added or removed later do not
            // change it.
            return (TagsGroupLinkRow[])_innerList.ToArray(typeof(TagsGroupLinkRow));
        }

        /// <summary>
        /// Writes a short string representation of the object.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            // With 7 rows the text is "7 :", then the first five rows on their own lines, then a
            // line with "...".
            sb.AppendFormat("{0} :", Count);
            for (int i = 0; i < System.Math.Min(5, Count); i++)
            {
                sb.AppendFormat("{0}{1}", System.Environment.NewLine, this[i].ToString());
            }
            if (Count > 5)
                sb.AppendFormat("{0}...", System.Environment.NewLine);
            return sb.ToString();
        }

        #region Specialized table indexes

        /// <summary>
        /// Base class for all TagsGroupLinkRows indexes.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class TagsGroupLinkRowsIdx : TagsGroupLinkRow.TagsGroupLinkRowIdxBase
        {
        }

        /// <summary>
        /// Index that selects the links for one tags id and stamps that id onto rows created under
        /// it.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxTagsId : TagsGroupLinkRowsIdx
        {
            private int _tagsId;

            public IdxTagsId(int tagsId)
            {
                _tagsId = tagsId;
            }
                
            public int TagsId
            {
                get { return _tagsId; }
                // Changing the key calls OnIndexChanged so the base class can react to the new
                // selection.
                set { _tagsId = value; OnIndexChanged(); }		
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                TagsGroupLinkRow row = (TagsGroupLinkRow)baseRow;
                // The cast throws if the row is not a TagsGroupLinkRow.
                row.TagsId = _tagsId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.TagsId.Equal(S.Parameter(_tagsId));
                }
            }        
        }

        /// <summary>
        /// Same pattern as IdxTagsId, keyed on the group id instead.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxGroupId : TagsGroupLinkRowsIdx
        {
            private int _groupId;

            public IdxGroupId(int groupId)
            {
                _groupId = groupId;
            }
                
            public int GroupId
            {
                get { return _groupId; }
                set { _groupId = value; OnIndexChanged(); }		
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                TagsGroupLinkRow row = (TagsGroupLinkRow)baseRow;
                row.GroupId = _groupId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.GroupId.Equal(S.Parameter(_groupId));
                }
            }        
        }

        /// <summary>
        /// Index whose restriction and ordering the caller builds up. Its UpdateRow does nothing,
        /// so rows created under it get no key values.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : TagsGroupLinkRowsIdx
        {
            private Restriction _restriction;
            /// <summary>
            /// Starts as an OrderBy from PrivateSelect.CreateOrderBy; the property exposes only a
            /// getter, so callers add sort terms to this object rather than replacing it.
            /// </summary>
            private OrderBy _orderBy = PrivateSelect.CreateOrderBy();

            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // Null until Restriction is set or RestrictionAnd or RestrictionOr is first
                    // called.
                    return _restriction;
                }
            }

            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// A restriction that applies to queries performed with this search.
            /// </summary>
            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }
        
            /// <summary>
            /// Combines the restriction (using AND) with the given restriction.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first call only stores its argument. The grouping follows call order: A,
                // then RestrictionAnd(B), then RestrictionOr(C) gives (A AND B) OR C.
                if (_restriction == null)
                    { _restriction = rightHandSide; }
                else
                    { _restriction = _restriction.And(rightHandSide); }
            }

            /// <summary>
            /// Combines the restriction (using OR) with the given restriction.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                    { _restriction = rightHandSide; }
                else
                    { _restriction = _restriction.Or(rightHandSide); }
            }

            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }
        }

        #endregion
    }
}
