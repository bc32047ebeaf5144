/*
 * Holds a list of HeadingRow objects together with the index classes that describe how to query
 * them. Each index subclass supplies a restriction, and CustomSearch also an order; the static
 * GetFrom methods build such an index and load rows through its ToHeadingRowsAsync. When the
 * collection holds an index, CreateChild asks it to seed each new row, so a row from AddNew
 * carries the values an exact index searched for. The other members are typed wrappers over the
 * base list, plus search helpers that walk it in order.
 */
using System;
using System.Collections.Generic;
using ZenreTix.Data;
using System.Text;
using ZenreTix.Data.SQL;
using ZenreTix.CD.DSL;
using ZenreTix.CRM.ER.DBActive;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Internal.Rows;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Factory;
using System.Threading.Tasks;
using System.Threading;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// HeadingRows is a class that contains zero, one or more HeadingRow-objects.
    /// Use this class to manipulate collections of HeadingRow-objects.
    /// The class contain a number of properties that can be used to retrieve
    /// string-representations of the class.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public partial class HeadingRows : TableRowsBase
    {
        #region Indexes

        /// <summary>
        /// Common base of the heading search indexes; the protected constructor means instances
        /// come only through subclasses.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class HeadingRowsIdx : HeadingRow.HeadingRowIdxBase
        {
            protected HeadingRowsIdx() { }
        }

        /// <summary>
        /// Summary description for HeadingRow_Idx_Name.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxName : HeadingRows.HeadingRowsIdx
        {
            string _name;
            /// <summary>
            /// Left at the enum's default value by the one-argument constructor; no setter changes
            /// it after construction.
            /// </summary>
            StringSearchType _nameSearchType;

            public IdxName(string name)
            {
                _name = name;
            }
            
            public IdxName(string name, StringSearchType nameSearchType)
            {
                _name = name;
                _nameSearchType = nameSearchType;
            }
            
            public string Name
            {
                get { return _name; }
                // Storing the value before calling OnIndexChanged means the base sees the new name
                // when it is notified.
                set
                {
                    _name = value;
                    base.OnIndexChanged();
                }
            }
            
            /// <summary>
            /// Only an exact search names a single value, so only then is it copied into a new row;
            /// with a pattern search the row's name is left as created.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                HeadingRow row = (HeadingRow)baseRow;
                if (_nameSearchType == StringSearchType.Exact)
                    row.Name = _name;
            }
            
            /// <summary>
            /// The search type picks where '%' wildcards are added around the name. A value of "Ab"
            /// with Contains becomes "%Ab%". With Equality, the default, the name is compared for
            /// equality, so any '%' or '_' inside the name matches only itself.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    Restriction restriction = null;
                    switch (_nameSearchType)
                    {
                        case StringSearchType.BeginsWith:
                            restriction = TableInfo.Name.Like(S.Parameter(_name + '%'));
                            break;
                        case StringSearchType.EndsWith:
                            restriction = TableInfo.Name.Like(S.Parameter('%' + _name));
                            break;
                        case StringSearchType.Contains:
                            restriction = TableInfo.Name.Like(S.Parameter('%' + _name + '%'));
                            break;
                        default:
                            restriction = TableInfo.Name.Equal(S.Parameter(_name));
                            break;
                    }
                    return restriction;
                }
            }
        }

        [ExcludeFromCodeCoverage]
        public sealed class IdxListTableId : HeadingRows.HeadingRowsIdx
        {
            short _listTableId;

            public IdxListTableId(short listTableId)
            {
                _listTableId = listTableId;
            }
            
            public short ListTableId
            {
                get { return _listTableId; }
                set
                {
                    _listTableId = value;
                    base.OnIndexChanged();
                }
            }

            /// <summary>
            /// This index always matches one value, so every new row gets the searched list table
            /// id.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                HeadingRow row = (HeadingRow)baseRow;
                row.ListTableId = _listTableId;
            }
            
            protected override Restriction InnerRestriction
            {
                get { return TableInfo.ListTableId.Equal(S.Parameter(_listTableId, true)); }
            }
        }

        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : HeadingRows.HeadingRowsIdx
        {
            Restriction _restriction;
            OrderBy _orderBy;

            /// <summary>
            /// The order is created once and exposed only through a getter, so callers add sort
            /// terms to this instance in place.
            /// </summary>
            public CustomSearch()
            {
                _orderBy = PrivateSelect.CreateOrderBy(); ;
            }

            #region Implementation
            /// <summary>
            /// A free-form restriction has no single value to copy, so new rows are left as
            /// created.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
                // Do nothing.
            }

            /// <summary>
            /// Null until a restriction is set or combined in.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get { return _restriction; }
            }

            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }
            #endregion

            #region Public Properties and Methods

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
            /// The first call on an empty search takes the argument as it is. Later calls nest on
            /// what is already there, so And(a), Or(b), And(c) builds a.Or(b).And(c), combined
            /// strictly in call order.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Combines like RestrictionAnd, but with Or.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
            #endregion
        }
        #endregion

        #region public properties and methods

        internal HeadingRows(HeadingRow.HeadingRowIdxBase idx) : base(idx)
        {
        }

        public void ForEach(Action<HeadingRow> whatToDo)
        {
            foreach (HeadingRow row in _innerList)
                whatToDo(row);
        }

        /// <summary>
        /// Walks the list in order and returns the first match, or null when nothing matches or the
        /// list is empty.
        /// </summary>
        public HeadingRow Find(Predicate<HeadingRow> condition)
        {
            foreach (HeadingRow row in _innerList)
            {
                if (condition(row))
                    return row;
            }
            return null;
        }

        /// <summary>
        /// Builds a fresh collection through CreateNew and adds the same row objects, not copies,
        /// so changes to a found row show in both collections.
        /// </summary>
        public HeadingRows FindAll(Predicate<HeadingRow> condition)
        {
            HeadingRows result = CreateNew();
            foreach (HeadingRow row in _innerList)
            {
                if (condition(row))
                    result.Add(row);
            }
            return result;
        }

        /// <summary>
        /// The factory result is cast, so whatever ClassFactory yields for this type must derive
        /// from HeadingRows, or the cast throws.
        /// </summary>
        public static HeadingRows CreateNew()
        {
            return (HeadingRows)ClassFactory.Create(typeof(HeadingRows));
        }

        #region static constructors

        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<HeadingRows> GetFromCustomSearchAsync(HeadingRows.CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToHeadingRowsAsync(cancellationToken);
        }

        public static async Task<HeadingRows> GetFromIdxNameAsync(string name, CancellationToken cancellationToken = default)
        {
            var index = new IdxName(name);
            return await index.ToHeadingRowsAsync(cancellationToken);
        }

        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<HeadingRows> GetFromIdxListTableIdAsync(short listTableId, CancellationToken cancellationToken = default)
        {
            var index = new IdxListTableId(listTableId);
            return await index.ToHeadingRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Reads from the reader's current position until ReadAsync returns false, adding one row
        /// per record; an empty or exhausted reader gives an empty collection. The reader is not
        /// closed here.
        /// </summary>
        public static async Task<HeadingRows> GetFromReaderAsync(SoDataReader reader, HeadingTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            var result = CreateNew();
            while (await reader.ReadAsync(cancellationToken))
            {
                result.Add(HeadingRow.GetFromReader(reader, tableInfo));
            }
            return result;
        }

        #endregion

        /// <summary>
        /// Hides the base indexer with a typed one that casts the stored row.
        /// </summary>
        public new HeadingRow this[int index]
        {
            get { return (HeadingRow)_innerList[index]; }
        }

        public int Add(HeadingRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Returns this so calls can be chained.
        /// </summary>
        public HeadingRows AddRange(IEnumerable<HeadingRow> rows)
        {
            foreach (HeadingRow row in rows)
                base.Add(row);
            return this;
        }

        public HeadingRow AddNew()
        {
            HeadingRow obj = (HeadingRow)CreateChild();
            base.Add(obj);
            return obj;
        }

        public void Remove(HeadingRow row)
        {
            base.Remove(row);
        }

        /// <summary>
        /// The row's sentries are taken off while the index writes its values and are put back
        /// afterwards, so they are not attached during the seeding. A collection without an index
        /// returns the row as the factory made it.
        /// </summary>
        protected override TableRowBase CreateChild()
        {
            HeadingRow row = (HeadingRow)ClassFactory.Create(typeof(HeadingRow));
            if (_idx != null)
            {
                var sentries = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(sentries);
            }
            return row;
        }

        public HeadingRow[] ToArray()
        {
            return (HeadingRow[])_innerList.ToArray(typeof(HeadingRow));
        }

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>String that represents the current object.</returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            // Prints the count and at most five rows; with seven rows the output is "7 :", then
            // five row lines, then a final "..." line.
            sb.AppendFormat("{0} :", Count);
            for (int i = 0; i < Math.Min(5, Count); i++)
                sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            if (Count > 5)
                sb.AppendFormat("{0}...", Environment.NewLine);

            return sb.ToString();
        }

        #endregion
    }
}
