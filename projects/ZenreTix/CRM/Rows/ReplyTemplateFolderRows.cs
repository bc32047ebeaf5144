// -- BEGIN GENERATED CODE -- (you can write below this mark, but not change this or above this line)(timestamp:Oct 12 11:39:21)(signature:H9u9MSiX38xyH7UrUXcqPA==)
#nullable disable

using System;
using System.Collections.Generic;
using System.Text;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.Factory;
using ZenreTix.Text;
using ZenreTix.Integrity;
using ZenreTix.Serialization;
using ZenreTix.Contracts.SelectorInfos;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Internal.DAL;
using ZenreTix.CRM.Logic;
using ZenreTix.CRM.Metadata;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Collections;
using ZenreTix.CRM.Serialization;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
    /// <summary>Collection of ReplyTemplateFolderRow</summary>
    [ExcludeFromCodeCoverage]
    public class ReplyTemplateFolderRows : TableRowsBase
    {
        #region Constructors
        /// <summary>
        /// used by ClassFactory to construct a typed Rows object
        /// </summary>
        internal ReplyTemplateFolderRows(ReplyTemplateFolderRow.ReplyTemplateFolderRowIdxBase idx) : base(idx)
        {
        }
        /// <summary>
        /// Calls whatToDo on each row in the order the rows are held.
        /// </summary>
        public void ForEach(Action<ReplyTemplateFolderRow> whatToDo)
        {
            foreach (ReplyTemplateFolderRow row in _innerList)
            {
                whatToDo(row);
            }
        }
        /// <summary>
        /// Returns the first row, in stored order, for which condition is true. Returns null when
        /// no row matches or the collection is empty.
        /// </summary>
        public ReplyTemplateFolderRow Find(Predicate<ReplyTemplateFolderRow> condition)
        {
            foreach (ReplyTemplateFolderRow row in _innerList)
            {
                if (condition(row))
                {
                    return (ReplyTemplateFolderRow)row;
                }
            }
            return null;
        }
        /// <summary>
        /// The result is always a new collection, empty when nothing matches, and never null. It
        /// holds the same row instances as this collection, not copies.
        /// </summary>
        public ReplyTemplateFolderRows FindAll(Predicate<ReplyTemplateFolderRow> condition)
        {
            ReplyTemplateFolderRows rows = CreateNew();
            foreach (ReplyTemplateFolderRow row in _innerList)
            {
                if (condition(row))
                {
                    rows.Add(row);
                }
            }
            return rows;
        }
        /// <summary>
        /// Goes through ClassFactory instead of the internal constructor, so the caller gets
        /// whatever collection the factory builds for this type.
        /// </summary>
        public static ReplyTemplateFolderRows CreateNew()
        {
            return (ReplyTemplateFolderRows)ClassFactory.Create(typeof(ReplyTemplateFolderRows));
        }
        /// <summary>
        /// The query's Restriction and OrderBy, with Restriction possibly null, decide which rows
        /// are loaded and in what order.
        /// </summary>
        public static async System.Threading.Tasks.Task<ReplyTemplateFolderRows> GetFromCustomSearchAsync(ReplyTemplateFolderRows.CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
        {
            return await query.ToReplyTemplateFolderRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Loads the rows whose ParentId equals parentId.
        /// </summary>
        public static async System.Threading.Tasks.Task<ReplyTemplateFolderRows> GetFromIdxParentIdAsync(int parentId, System.Threading.CancellationToken cancellationToken = default)
        {
            return await new IdxParentId(parentId).ToReplyTemplateFolderRowsAsync(cancellationToken);
        }

        /// <summary>
        /// The one-argument IdxName constructor is used, so only rows whose name exactly equals
        /// name are returned.
        /// </summary>
        public static async System.Threading.Tasks.Task<ReplyTemplateFolderRows> GetFromIdxNameAsync(string name, System.Threading.CancellationToken cancellationToken = default)
        {
            return await new IdxName(name).ToReplyTemplateFolderRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Reads from the reader's current position until ReadAsync returns false, adding one row
        /// per record. A reader with no records left gives an empty collection.
        /// </summary>
        public static async System.Threading.Tasks.Task<ReplyTemplateFolderRows> GetFromReaderAsync(SoDataReader reader, ReplyTemplateFolderTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default)
        {
            ReplyTemplateFolderRows result = CreateNew();
            while (await reader.ReadAsync(cancellationToken))
            {
                result.Add(ReplyTemplateFolderRow.GetFromReader(reader, tableInfo));
            }
            return result;
        }
        #endregion
        #region Public Properties
        /// <summary>Get the row at index</summary>
        public ReplyTemplateFolderRow this[int index]
        {
            get
            {
                return (ReplyTemplateFolderRow)_innerList[index];
            }
        }
        #endregion
        #region Public Methods
        /// <summary>Add a row to the collection</summary>
        public int Add(ReplyTemplateFolderRow row)
        {
            // Returns whatever base.Add returns for the added row.
            return base.Add(row);
        }
        /// <summary>Add range of rows to the collection</summary>
        public ReplyTemplateFolderRows AddRange(IEnumerable<ReplyTemplateFolderRow> rows)
        {
            // Returns this collection so calls can be chained. If rows is empty, nothing is added.
            foreach (ReplyTemplateFolderRow row in rows)
            {
                base.Add(row);
            }
            return this;
        }
        /// <summary>Create a new TableRow and add it to the collection</summary>
        /// <returns> the newly create row </returns>
        public ReplyTemplateFolderRow AddNew()
        {
            // The new row comes from CreateChild, so it already carries the values of this
            // collection's index before it is added.
            ReplyTemplateFolderRow newRow = (ReplyTemplateFolderRow)CreateChild();
            base.Add(newRow);
            return newRow;
        }
        /// <summary>Remove a row from the collection</summary>
        public void Remove(ReplyTemplateFolderRow row)
        {
            base.Remove(row);
        }
        #endregion
        #region Protected Properties
        /// <summary>
        /// When the collection has an index, the index's UpdateRow copies its key values onto the
        /// new row. For example, an IdxParentId of 5 gives the row ParentId 5. Without an index,
        /// the row comes back as the factory made it.
        /// </summary>
        protected override TableRowBase CreateChild()
        {
            ReplyTemplateFolderRow row = (ReplyTemplateFolderRow)ClassFactory.Create(typeof(ReplyTemplateFolderRow));
            if (_idx != null)
            {
                // The row's sentries are taken off while UpdateRow sets the key fields and are put
                // back afterwards. This means the key values are assigned while the row has no
                // sentries attached.
                SentryCollection sentries = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(sentries);
            }
            return row;
        }
        #endregion
        public ReplyTemplateFolderRow[] ToArray()
        {
            // Copies the rows into a new typed array, so later changes to the collection do not
            // change the array.
            return (ReplyTemplateFolderRow[])_innerList.ToArray(typeof(ReplyTemplateFolderRow));
        }

        /// <summary>
        /// Returned a formatted string with summary information about the Rows.
        /// </summary>
        public override string ToString()
        {
            // With 7 rows, the text is "7 :" followed by the first five rows, each on its own
            // line, and then a line with "...". With 3 rows, only "3 :" and the three rows appear.
            StringBuilder sb = new StringBuilder();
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
        /// <summary>Base Idx</summary>
        [ExcludeFromCodeCoverage]
        public abstract class ReplyTemplateFolderRowsIdx : ReplyTemplateFolderRow.ReplyTemplateFolderRowIdxBase
        {
            #region Constructors
            /// <summary>
            /// Index classes derive from this and supply UpdateRow and the restriction that selects
            /// their rows.
            /// </summary>
            protected ReplyTemplateFolderRowsIdx() { }
            #endregion
        }
        /// <summary>Idx ParentId</summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxParentId : ReplyTemplateFolderRowsIdx
        {
            #region Constructors
            public IdxParentId(System.Int32 parentId)
            {
                _parentId = parentId;
            }
            #endregion
            #region Properties
            /// <summary>PK, FK, ParentId</summary>
            public System.Int32 ParentId
            {
                get
                {
                    return _parentId;
                }
                set
                {
	                // The field is updated before OnIndexChanged runs, so anything reacting to the
	                // change sees the new ParentId.
	                _parentId = value;
	                OnIndexChanged();
                }
            }
            #endregion
            #region Override Methods
            public override void UpdateRow(TableRowBase baseRow)
            {
                ReplyTemplateFolderRow row = (ReplyTemplateFolderRow)baseRow;
                // Stamps the index's ParentId onto a row, which is how AddNew on a parent-based
                // collection creates rows that belong to that parent.
                row.ParentId = _parentId;
            }
            protected override Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.ParentId.Equal(S.Parameter(_parentId));
                }
            }
            #endregion
            #region Private Fields
            private System.Int32 _parentId;
            #endregion
        }
        /// <summary>Idx Name</summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxName : ReplyTemplateFolderRowsIdx
        {
            #region Constructors
            public IdxName(string name)
            {
                // Without a search type the index matches the exact name. It also stamps that name
                // onto new rows.
                _nameSearchType = ZenreTix.Data.StringSearchType.Exact;
                _name = name;
            }
            public IdxName(string name,
                           StringSearchType nameSearchType)
            {
                _name = name;
                _nameSearchType = nameSearchType;
            }
            #endregion
            #region Properties
            public string Name
            {
                get
                {
                    return _name;
                }
                set
                {
	                // The new name is stored before OnIndexChanged is raised.
	                _name = value;
	                OnIndexChanged();
                }
            }
            #endregion
            #region Override Methods
            public override void UpdateRow(TableRowBase baseRow)
            {
                ReplyTemplateFolderRow row = (ReplyTemplateFolderRow)baseRow;
                // Only an exact search pins a single name. A BeginsWith, EndsWith or Contains
                // pattern leaves the row's Name unchanged.
                if (_nameSearchType == StringSearchType.Exact)
                {
                    row.Name = _name;
                }
            }
            protected override Restriction InnerRestriction
            {
                get
                {
                    Restriction _innerRestriction = null;
					// For the name "Sales", BeginsWith gives LIKE "Sales%", EndsWith gives
					// "%Sales" and Contains gives "%Sales%". In these LIKE cases, "%" or "_"
					// inside the name act as wildcards. A null name concatenates as an empty
					// string, so the pattern becomes "%" or "%%" and matches every non-null name.
					switch (_nameSearchType)
					{
						case StringSearchType.BeginsWith:
							_innerRestriction = TableInfo.Name.Like(S.Parameter(_name + "%"));
						    break;
						case StringSearchType.EndsWith:
							_innerRestriction = TableInfo.Name.Like(S.Parameter("%" + _name));
						    break;
						case StringSearchType.Contains:
							_innerRestriction = TableInfo.Name.Like(S.Parameter("%" + _name + "%"));
						    break;
						// Equal compares for equality, so "%" or "_" inside the name are matched
						// literally.
						default:
							// Exact and any other search type fall through to this equality test.
							_innerRestriction = TableInfo.Name.Equal(S.Parameter(_name));
						    break;
					}
                    return _innerRestriction;
                }
            }
            #endregion
            #region Private Fields
            private string _name;
            private StringSearchType _nameSearchType;
            #endregion
        }
        /// <summary>Idx CustomSearch</summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : ReplyTemplateFolderRowsIdx
        {
            #region Constructors
            /// <summary>
            /// A new CustomSearch starts with an empty OrderBy and no restriction.
            /// </summary>
            public CustomSearch()
            {
                _orderBy = PrivateSelect.CreateOrderBy();
            }
            #endregion
            #region Override Methods
            /// <summary>
            /// Rows created under a custom search get no preset values, because an arbitrary
            /// restriction has no single key to copy.
            /// </summary>
            public override void UpdateRow(TableRowBase row) {}
            /// <summary>
            /// This is null until a restriction is set or combined in.
            /// </summary>
            protected override Restriction    InnerRestriction { get { return _restriction; } }
            protected override OrderBy InnerOrderBy { get { return _orderBy; } }
            #endregion
            #region Public Properties
			/// <summary>you need to check if your CustomSearch Restriction is not null (e.g. this.Restriction != null)</summary>
            public ZenreTix.Data.SQL.Restriction Restriction
            {
                get
                {
                    return _restriction;
                }
                // Assigning replaces any restriction built so far with RestrictionAnd or
                // RestrictionOr.
                set
                {
                    _restriction = value;
                }
            }
            /// <summary>
            /// There is no setter, so sorting is added by changing the returned OrderBy object.
            /// </summary>
            public ZenreTix.Data.SQL.OrderBy OrderBy
            {
                get
                {
                    return _orderBy;
                }
            }
            #endregion
            #region Public Methods
			/// <summary>logical and operator with specified right hand side</summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first call just stores rightHandSide. Later calls wrap the existing
                // restriction, so And(a), And(b), Or(c) builds ((a AND b) OR c).
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }
            /// <summary>logical or operator with specified right hand side</summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // The first call stores rightHandSide directly, as in RestrictionAnd.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
            #endregion
            /// <summary>
            /// Combined by RestrictionAnd and RestrictionOr, or replaced through the Restriction
            /// setter.
            /// </summary>
            private Restriction _restriction;
            private ZenreTix.Data.SQL.OrderBy _orderBy;
        }
    }
}
// -- END GENERATED CODE -- (any code below this mark will NOT be preserved)
