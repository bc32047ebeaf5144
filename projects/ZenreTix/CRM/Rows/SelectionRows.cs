/*
 * A typed collection of SelectionRow objects that also defines the query objects used to fill it.
 * Each nested index class turns one column value, or a free-form restriction in CustomSearch, into
 * a SQL Restriction through InnerRestriction, and also copies that value onto rows through
 * UpdateRow. The static GetFrom methods build such an index and await its ToSelectionRowsAsync,
 * while GetFromReaderAsync fills a collection directly from an open reader. When the collection
 * itself was built with an index, AddNew and CreateChild use it to pre-fill new rows with the
 * index's values.
 */
namespace ZenreTix.CRM.Rows
{
    using System;
    using System.Text;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using System.Threading;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.CRM.Security;
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Represents a collection of 'SelectionRow'.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class SelectionRows : TableRowsBase
    {
        /// <summary>
        /// The index passed here goes to the base class; CreateChild later reads it as _idx to
        /// stamp new rows, and a null index means new rows are left with the factory's defaults.
        /// </summary>
        internal SelectionRows(SelectionRow.SelectionRowIdxBase idx) : base(idx)
        {}

        /// <summary>
        /// Performs the specified action on each element of the SelectionRows
        /// </summary>
        public void ForEach(Action<SelectionRow> whatToDo)
        {
            // Walks the rows in stored order; the action runs synchronously on each row.
            foreach(SelectionRow row in _innerList) 
                whatToDo(row);
        }

        /// <summary>
        /// Searches the SelectionRows for an element that matches the specified condition
        /// </summary>
        /// <param name="condition">The condition the element must fulfill</param>
        /// <returns>The row that matches the criteria</returns>
        public SelectionRow Find(Predicate<SelectionRow> condition)
        {
            // Returns the first match in stored order, so when several rows match, the earliest
            // added one wins.
            foreach(SelectionRow row in _innerList) 
                if(condition(row))
                    return row;
            // No match, or an empty collection, gives null rather than an exception, so callers
            // must check the result.
            return null;
        }

        /// <summary>
        /// Creates a new SelectionRows containing all elements that matches the specified condition
        /// </summary>
        /// <param name="condition">The condition the elements must fulfill</param>
        /// <returns>A SelectionRows with all rows matching the criteria</returns>
        public SelectionRows FindAll(Predicate<SelectionRow> condition)
        {
            // The result comes from CreateNew, so it is a factory-made collection and not a new
            // instance of this one's class. It is built without an index, so AddNew on the result
            // does not pre-fill rows.
            SelectionRows res = CreateNew();
            foreach(SelectionRow row in _innerList)
                if(condition(row))
                    res.Add(row);
            return res;
        }
        /// <summary>
        /// Creates a new SelectionRows.
        /// This method is the preferred way to create new rows in the SelectionRows as it will use the object cached in Factory.
        /// </summary>        
        /// <returns>The newly created SelectionRows</returns>
        public static SelectionRows CreateNew()
        {
            // Going through ClassFactory rather than a constructor keeps the internal constructor
            // private to the assembly. It also lets the factory decide which concrete object is
            // handed out.
            return (SelectionRows) ZenreTix.Factory.ClassFactory.Create(typeof(SelectionRows));
        }

        /// <summary>
        /// The query's Restriction and OrderBy must be set before awaiting; the actual loading is
        /// done by the query's ToSelectionRowsAsync.
        /// </summary>
        public static async Task<SelectionRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToSelectionRowsAsync(cancellationToken);
        }
        
        /// <summary>
        /// This and the following GetFrom methods all work the same way: they wrap the argument in
        /// the matching index class and await that index's ToSelectionRowsAsync. Name and soundex
        /// lookups built this way always use exact matching; the two-argument index constructors
        /// are needed for pattern matching.
        /// </summary>
        public static async Task<SelectionRows> GetFromIdxGroupIdxAsync(int groupIdx, CancellationToken cancellationToken = default)
        {
            return await new IdxGroupIdx(groupIdx).ToSelectionRowsAsync(cancellationToken);
        }
        
        public static async Task<SelectionRows> GetFromIdxNameAsync(string name, CancellationToken cancellationToken = default)
        {
            return await new IdxName(name).ToSelectionRowsAsync(cancellationToken);
        }
        
        public static async Task<SelectionRows> GetFromIdxSoundExAsync(string soundEx, CancellationToken cancellationToken = default)
        {
            return await new IdxSoundEx(soundEx).ToSelectionRowsAsync(cancellationToken);
        }
        
        public static async Task<SelectionRows> GetFromIdxSourceAsync(short source, CancellationToken cancellationToken = default)
        {
            return await new IdxSource(source).ToSelectionRowsAsync(cancellationToken);
        }
        
        public static async Task<SelectionRows> GetFromIdxDoneAsync(short done, CancellationToken cancellationToken = default)
        {
            return await new IdxDone(done).ToSelectionRowsAsync(cancellationToken);
        }
        
        public static async Task<SelectionRows> GetFromIdxAssociateIdAsync(int associateId, CancellationToken cancellationToken = default)
        {
            return await new IdxAssociateId(associateId).ToSelectionRowsAsync(cancellationToken);
        }
        
        /// <summary>
        /// Consumes the reader from its current position until ReadAsync returns false. An empty
        /// result set yields an empty collection, and the reader is left open for the caller to
        /// dispose.
        /// </summary>
        public static async Task<SelectionRows> GetFromReaderAsync(ZenreTix.Data.SoDataReader reader, Data.SelectionTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            SelectionRows res = CreateNew();
            while (await reader.ReadAsync(cancellationToken))
            {
                // Each row is built from the reader's current record using tableInfo, so tableInfo
                // must describe the columns the reader actually returns.
                res.Add(SelectionRow.GetFromReader(reader, tableInfo));
            }
            return res;
        }

        /// <summary>
        /// Gets the element at a specific index.
        /// </summary>
        public new SelectionRow this[int index]
        {
            get
            {
                // The cast assumes every stored item is a SelectionRow, which holds as long as
                // items enter through the typed Add, AddRange or AddNew.
                return (SelectionRow) _innerList[index];
            }
        }
        /// <summary>
        /// Adds a row to the SelectionRows.
        /// </summary>
        /// <returns>The index the row was added at.</returns>
        public new int Add(SelectionRow row)
        {
            // Hides the base Add so that only SelectionRow instances can be added through this
            // type.
            return base.Add(row);
        }

        /// <summary>
        /// Adds a collection of rows to the SelectionRows.
        /// </summary>
        public SelectionRows AddRange(IEnumerable<SelectionRow> rows)
        {
            // Adds in enumeration order and returns this collection so calls can be chained. A
            // null argument fails in the foreach before anything is added.
            foreach (SelectionRow row in rows)
            {
                base.Add(row);
            }
            return this;
        }
    
        /// <summary>
        /// Creates a new SelectionRow, add it to the collection and returns it.
        /// </summary>
        public SelectionRow AddNew()
        {
            // CreateChild does the index pre-filling, so the returned row already carries the
            // index's column values before it is added.
            SelectionRow row = (SelectionRow)CreateChild();
            base.Add(row);
            return row;
        }

        /// <summary>
        /// Removes a SelectionRow from the collection. 
        /// </summary>
        public void Remove(SelectionRow row)
        {
            base.Remove(row);
        }

        /// <summary>
        /// Builds the row via the factory and, if the collection has an index, stamps the index's
        /// values onto it. For example, a collection built from IdxGroupIdx(7) yields rows whose
        /// GroupIdx is already 7.
        /// </summary>
        protected override TableRowBase CreateChild()
        {
            SelectionRow row = (SelectionRow) ZenreTix.Factory.ClassFactory.Create(typeof(SelectionRow));
            if (_idx != null)
            {
                // The sentries are taken off the row before UpdateRow writes the index values,
                // then added back afterwards. The property writes therefore happen while the row
                // has none of them attached.
                SentryCollection sentries = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(sentries);
            }
            return row;
        }

	/// <summary>
	/// Returns a SelectionRow[] containing all the elements in the SelectionRows.
	/// </summary>
        public SelectionRow[] ToArray()
        {
            // Produces a new array each call; the array is typed SelectionRow[] so no per-element
            // cast is needed by callers.
            return (SelectionRow[]) _innerList.ToArray(typeof(SelectionRow));
        }

        /// <summary>
        /// Creates a string representation of the SelectionRows which includes the tables and the values of all rows.
        /// </summary>
        public override string ToString()
        {
            // Output is the count followed by at most five rows, one per line. For example, Count
            // 7 prints "7 :", then rows 0 to 4, then a final "..." line, while Count 0 prints just
            // "0 :".
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{0} :", Count);
            for (int i = 0; i < System.Math.Min(5, Count); ++i)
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
        /// Common base for the nested query classes below; it adds nothing over SelectionRowIdxBase
        /// except a protected constructor.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class SelectionRowsIdx : SelectionRow.SelectionRowIdxBase
        {
            protected SelectionRowsIdx() : base()
            {}
        }
        
        [ExcludeFromCodeCoverage]
        public sealed class IdxGroupIdx : SelectionRowsIdx
        {
			/// <summary>
			/// The GroupIdx value used both as the query filter and as the value written to new
			/// rows.
			/// </summary>
			private int _groupIdx;

            public IdxGroupIdx(int groupIdx)
            {
                _groupIdx = groupIdx;
            }
            
            public int GroupIdx
            {
                get
                {
                    return _groupIdx;
                }
                set
                {
                    // Every index setter in this file assigns the field first and then calls
                    // OnIndexChanged, so the base sees the new value when notified.
                    _groupIdx = value;
                    OnIndexChanged();
                }

            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                SelectionRow row = (SelectionRow) baseRow;
                row.GroupIdx = _groupIdx;
            }
            
            protected override Restriction InnerRestriction
            {
                get
                {
                    // Matches GroupIdx by equality through a bound parameter, not by inlining the
                    // number into the SQL text.
                    return TableInfo.GroupIdx.Equal(S.Parameter(_groupIdx));
                }
            }


        }
        
        [ExcludeFromCodeCoverage]
        public sealed class IdxName : SelectionRowsIdx
        {
			private string _name;
			/// <summary>
			/// Selects how _name is matched; the one-argument constructor fixes it to Exact.
			/// </summary>
			private StringSearchType _nameSearchType;

            public IdxName(string name)
            {
                _name = name;
                _nameSearchType = StringSearchType.Exact;
            }

            public IdxName(string name, StringSearchType nameSearchType)
            {
                _name = name;
                _nameSearchType = nameSearchType;
            }
            
            public string Name
            {
                get
                {
                    return _name;
                }
                set
                {
                    _name = value;
                    OnIndexChanged();
                }

            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                SelectionRow row = (SelectionRow) baseRow;
                // Only Exact mode copies the name onto the row. In the pattern modes _name is just
                // a fragment of the matched values, so writing it to a new row would be wrong.
                if (_nameSearchType == StringSearchType.Exact)
                    row.Name = _name;
            }
            
            protected override Restriction InnerRestriction
            {
                get
                {
                    Restriction res = null;
                    switch (_nameSearchType) 
                    {
                        case StringSearchType.BeginsWith:
                            // The wildcard is appended to the parameter value, not the SQL text.
                            // For example, BeginsWith with "Ann" sends "Ann%", which matches
                            // "Anna" and "Annette"; any % or _ already inside _name also acts as a
                            // wildcard here.
                            res = TableInfo.Name.Like(S.Parameter(_name + "%"));
                            break;
                        case StringSearchType.EndsWith:
                            res = TableInfo.Name.Like(S.Parameter("%" + _name));
                            break;
                        case StringSearchType.Contains:
                            res = TableInfo.Name.Like(S.Parameter("%" + _name + "%"));
                            break;
                        default:
                            // Equal mode compares for equality, so a wildcard character inside
                            // the name is matched literally.
                            res = TableInfo.Name.Equal(S.Parameter(_name));
                            break;
                    }
                    return res;
                }
            }


        }
        
        [ExcludeFromCodeCoverage]
        public sealed class IdxSoundEx : SelectionRowsIdx
        {
			private string _soundEx;
			/// <summary>
			/// Selects how _soundEx is matched; the one-argument constructor fixes it to Exact.
			/// </summary>
			private StringSearchType _soundExSearchType;

            public IdxSoundEx(string soundEx)
            {
                _soundEx = soundEx;
                _soundExSearchType = StringSearchType.Exact;
            }

            public IdxSoundEx(string soundEx, StringSearchType soundExSearchType)
            {
                _soundEx = soundEx;
                _soundExSearchType = soundExSearchType;
            }
            
            public string SoundEx
            {
                get
                {
                    return _soundEx;
                }
                set
                {
                    _soundEx = value;
                    OnIndexChanged();
                }

            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                SelectionRow row = (SelectionRow) baseRow;
                // As with IdxName, only Exact mode writes the value onto new rows.
                if (_soundExSearchType == StringSearchType.Exact)
                    row.SoundEx = _soundEx;
            }
            
            protected override Restriction InnerRestriction
            {
                get
                {
                    Restriction res = null;
                    switch (_soundExSearchType) 
                    {
                        case StringSearchType.BeginsWith:
                            // Same wildcard building as IdxName. For example, EndsWith with "500"
                            // sends "%500".
                            res = TableInfo.SoundEx.Like(S.Parameter(_soundEx + "%"));
                            break;
                        case StringSearchType.EndsWith:
                            res = TableInfo.SoundEx.Like(S.Parameter("%" + _soundEx));
                            break;
                        case StringSearchType.Contains:
                            res = TableInfo.SoundEx.Like(S.Parameter("%" + _soundEx + "%"));
                            break;
                        default:
                            // Unlike IdxName's Equal branch, Exact mode here still uses LIKE, only
                            // without added wildcards. A % or _ inside _soundEx therefore still
                            // acts as a pattern character.
                            res = TableInfo.SoundEx.Like(S.Parameter(_soundEx));
                            break;
                    }
                    return res;
                }
            }


        }
        
        [ExcludeFromCodeCoverage]
        public sealed class IdxSource : SelectionRowsIdx
        {
			private short _source;

            public IdxSource(short source)
            {
                _source = source;
            }
            
            public short Source
            {
                get
                {
                    return _source;
                }
                set
                {
                    _source = value;
                    OnIndexChanged();
                }

            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                SelectionRow row = (SelectionRow) baseRow;
                row.Source = _source;
            }
            
            protected override Restriction InnerRestriction
            {
                get
                {
                    // The extra true argument is passed to S.Parameter for this short column and
                    // for Done alike, while the int columns omit it.
                    return TableInfo.Source.Equal(S.Parameter(_source, true));
                }
            }


        }
        
        [ExcludeFromCodeCoverage]
        public sealed class IdxDone : SelectionRowsIdx
        {
			private short _done;

            public IdxDone(short done)
            {
                _done = done;
            }
            
            public short Done
            {
                get
                {
                    return _done;
                }
                set
                {
                    _done = value;
                    OnIndexChanged();
                }

            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                SelectionRow row = (SelectionRow) baseRow;
                // Copies Done onto each new row made through an IdxDone collection, mirroring the
                // equality filter below.
                row.Done = _done;
            }
            
            protected override Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.Done.Equal(S.Parameter(_done, true));
                }
            }


        }
        
        [ExcludeFromCodeCoverage]
        public sealed class IdxAssociateId : SelectionRowsIdx
        {
			private int _associateId;

            public IdxAssociateId(int associateId)
            {
                _associateId = associateId;
            }
            
            public int AssociateId
            {
                get
                {
                    return _associateId;
                }
                set
                {
                    _associateId = value;
                    OnIndexChanged();
                }

            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                SelectionRow row = (SelectionRow) baseRow;
                row.AssociateId = _associateId;
            }
            
            protected override Restriction InnerRestriction
            {
                get
                {
                    // Equality match on AssociateId through a bound parameter.
                    return TableInfo.AssociateId.Equal(S.Parameter(_associateId));
                }
            }


        }

        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : SelectionRowsIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;
            
            /// <summary>
            /// A fresh order-by object is created per search; callers add sort terms through the
            /// OrderBy property, which has no setter, so that object is the one InnerOrderBy
            /// returns.
            /// </summary>
            public CustomSearch() : base()
            {
                _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
            }
            
            /// <summary>
            /// Left empty because a free-form restriction has no single column value to copy onto
            /// new rows.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {}

            protected override Restriction InnerRestriction
            {
                get
                {
                    // Stays null until Restriction is set or RestrictionAnd or RestrictionOr is
                    // called.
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

            /// <summary>
            /// The first call with no restriction just stores rightHandSide. Later calls combine
            /// with what is already there, so A then B gives A.And(B), and a following
            /// RestrictionOr(C) gives (A.And(B)).Or(C), grouped by call order.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Follows the same null-start and left-to-right grouping as RestrictionAnd, but
            /// combines with Or.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }

        }
    }

}
