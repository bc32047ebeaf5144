using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.Expressions;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.ExtensionMethods.Linq;
using ZenreTix.Util;
using ZenreTix.Util.Logging;
using Zomp.SyncMethodGenerator;


using static ZenreTix.Data.S;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// A strongly-typed resultset class for the table: <see cref="ZenreTix.CRM.Data.EabFolderTableInfo"/>.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class EabFolderRows : TableRowsBase
    {
        #region //// ConstructorsAndInitializer //////////////
        internal EabFolderRows(EabFolderRow.EabFolderRowIdxBase idx)
            : base(idx) { }
        #endregion

        #region //// Map //////////////
        public void ForEach(Action<EabFolderRow> whatToDo)
        {
            foreach (EabFolderRow row in _innerList) { whatToDo.Invoke(row); }
        }
        public EabFolderRow Find(Predicate<EabFolderRow> condition)
        {
            // Returns the first match in list order, or null when nothing matches or the set is
            // empty.
            foreach (EabFolderRow row in _innerList) { if (condition.Invoke(row)) { return row; } }
            return null;
        }
        public EabFolderRows FindAll(Predicate<EabFolderRow> condition)
        {
            // The result is a new set that holds the same row objects, not copies.
            EabFolderRows newList = CreateNew();
            foreach (EabFolderRow row in _innerList) { if (condition.Invoke(row)) { newList.Add(row); } }
            return newList;
        }
        #endregion

        #region //// Factory //////////////
        public static new EabFolderRows CreateNew()
        {
            // Created through the class factory rather than new, so the factory decides the
            // concrete instance.
            return (EabFolderRows)Factory.ClassFactory.Create(typeof(EabFolderRows));
        }
        /// <summary>
        /// Populates a new instance of the <see cref="EabFolderRows"/> class from the database using the <see cref="EabFolderRows.CustomSearch"/> specified.
        /// </summary>
        /// <param name="query">The search to use to populate the resultset.</param>
        /// <returns>Returns a populated resultset based on the search specified</returns>
        public static async Task<EabFolderRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToEabFolderRowsAsync(cancellationToken);
        }
        /// <summary>
        /// Populates a new instance of the <see cref="EabFolderRows"/> class from the database using the search specified.
        /// </summary>
        /// <param name="folderId">The folder id to match.</param>
        /// <returns>Returns a populated resultset based on the search specified</returns>
        public static async Task<EabFolderRows> GetFromIdxFolderIdAsync(int folderId, CancellationToken cancellationToken = default)
        {
            return await new IdxFolderId(folderId).ToEabFolderRowsAsync(cancellationToken);
        }
        /// <summary>
        /// Populates a new instance of the <see cref="EabFolderRows"/> class from the database using the search specified.
        /// </summary>
        /// <param name="name">The name to match.</param>
        /// <returns>Returns a populated resultset based on the search specified</returns>
        public static async Task<EabFolderRows> GetFromIdxNameAsync(string name, CancellationToken cancellationToken = default)
        {
            return await new IdxName(name).ToEabFolderRowsAsync(cancellationToken);
        }
        /// <summary>
        /// Populates a new instance of the <see cref="EabFolderRows"/> class from the supplied data reader.
        /// </summary>
        /// <param name="reader">The SoDataReader whose result set we should use.</param>
        /// <param name="tableInfo">The table information object that contains meta-data for the type/table.</param>
        public static async Task<EabFolderRows> GetFromReaderAsync(SoDataReader reader, EabFolderTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            var result = CreateNew();

            // Reads until the reader is exhausted, starting from its current position. The reader
            // is not closed here; that stays with the caller.
            while (await reader.ReadAsync(cancellationToken))
            {
                result.Add(EabFolderRow.GetFromReader(reader, tableInfo));
            }

            return result;
        }
        #endregion

        #region //// Typed access //////////////
        public EabFolderRow this[int index] { get { return (EabFolderRow)_innerList[index]; } }
        public int Add(EabFolderRow row) { return base.Add(row); }
        /// <summary>
        /// Calls base.Add directly and returns this, so calls can be chained.
        /// </summary>
        public EabFolderRows AddRange(IEnumerable<EabFolderRow> rows) { foreach (var row in rows) base.Add(row); return this; }
        /// <summary>
        /// The row is built by CreateChild, so when a search is attached it is stamped with that
        /// search's key before being added.
        /// </summary>
        public EabFolderRow AddNew() { var row = (EabFolderRow)CreateChild(); Add(row); return row; }
        public void Remove(EabFolderRow row) { base.Remove(row); }
        protected override TableRowBase CreateChild()
        {
            var row = (EabFolderRow)ZenreTix.Factory.ClassFactory.Create(typeof(EabFolderRow));
            // When this set was built from a search, the new row is stamped with the search's key
            // values so it still matches that search. The sentries are detached while the index
            // writes those values and reattached afterwards, which keeps that stamping from being
            // tracked as a user edit.
            if (_idx != null)
            {
                var sentries = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(sentries);
            }
            return row;
        }
        public EabFolderRow[] ToArray() { return (EabFolderRow[])_innerList.ToArray(typeof(EabFolderRow)); }
        #endregion

        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.AppendFormat("{0} :", Count);
            // At most the first five rows are listed, with an ellipsis line when there are more.
            // For 8 rows the output is "8 :", five row lines, then "...".
            for (int i = 0; i < System.Math.Min(5, Count); i++)
            { sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString()); }
            if (Count > 5) { sb.AppendFormat("{0}...", Environment.NewLine); }
            return sb.ToString();
        }

        #region //// Index definitions ///

        /// <summary>
        /// Represents a search on the resultset, which is applied to the database when the query is executed. 
        /// This class is abstract (MustInherit), and the actual Idx classes are all subclasses of <i>EabFolderRowsIdx</i>.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class EabFolderRowsIdx : EabFolderRow.EabFolderRowIdxBase
        {
            protected EabFolderRowsIdx() { }
        }

        /// <summary>
        /// Handles searches on primary key.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxFolderId : EabFolderRowsIdx
        {
            private int _folderId;
            public IdxFolderId(int folderId)
            {
                _folderId = folderId;
            }
            /// <summary>
            /// Changing the key signals the index so that a query built from it picks up the new
            /// value.
            /// </summary>
            public int FolderId { get { return _folderId; } set { _folderId = value; OnIndexChanged(); } }
            public override void UpdateRow(TableRowBase baseRow) { var row = (EabFolderRow)baseRow; row.FolderId = _folderId; }
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.FolderId.Equal(Parameter(_folderId));
                }
            }

        }

        /// <summary>
        /// Handles searches on name field.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxName : EabFolderRowsIdx
        {
            private string _name;
            /// <summary>
            /// The two-argument constructor is the only place this is set, so the one-argument form
            /// uses the enum's default value.
            /// </summary>
            private StringSearchType _nameSearchType;
            public IdxName(string name)
            {
                _name = name;
            }
            public IdxName(string name, StringSearchType nameSearchType)
            {
                _name = name;
                _nameSearchType = nameSearchType;
            }
            /// <summary>
            /// Changing the name signals the index; the search type is fixed at construction.
            /// </summary>
            public string Name { get { return _name; } set { _name = value; OnIndexChanged(); } }
            public override void UpdateRow(TableRowBase baseRow)
            {
                var row = (EabFolderRow)baseRow;
                // Only an exact-match search gives one definite name to copy into a new row; a
                // partial pattern does not, so the name is left alone.
                if (_nameSearchType ==  StringSearchType.Exact)
                {
                    row.Name = _name;
                }
            }
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    ZenreTix.Data.SQL.Restriction ret = null;
                    switch (_nameSearchType)
                    {
                        // The wildcard is added to the parameter value, not the SQL text, so the
                        // name itself is never spliced into the statement.
                        case StringSearchType.BeginsWith: ret = TableInfo.Name.Like(Parameter(_name + "%")); break;
                        case StringSearchType.EndsWith: ret = TableInfo.Name.Like(Parameter("%" + _name)); break;
                        case StringSearchType.Contains: ret = TableInfo.Name.Like(Parameter("%" + _name + "%")); break;
                        // Exact match still goes through LIKE with no added wildcards, so any % or
                        // _ in the name keeps its pattern meaning.
                        default: ret = TableInfo.Name.Like(Parameter(_name)); break;

                    }
                    return     ret;
                }
            }

        }

        /// <summary>
        /// Handles custom searches and ordering.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : EabFolderRowsIdx
        {
            private ZenreTix.Data.SQL.Restriction _restriction;
            private OrderBy _orderBy;

            public CustomSearch()
            {
                // The OrderBy is made up front and has no setter, so callers add to this one
                // instance.
                _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
            }
            /// <summary>
            /// A custom search has no single key to copy, so new rows are left untouched.
            /// </summary>
            public override void UpdateRow(TableRowBase row) { }
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction { get { return _restriction; } }
            protected override OrderBy InnerOrderBy { get { return _orderBy; } }

            public ZenreTix.Data.SQL.Restriction Restriction { get { return _restriction; } set { _restriction = value; } }
            public OrderBy OrderBy { get { return _orderBy; } }



            /// <summary>
            /// The first call simply takes the given restriction, so combining begins cleanly from
            /// an empty search. Later calls AND onto whatever has built up, evaluated left to
            /// right.
            /// </summary>
            public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                if (_restriction == null) { _restriction = rightHandSide; } else { _restriction = _restriction.And(rightHandSide); }
            }

            /// <summary>
            /// Like RestrictionAnd but ORs the term in. Mixing the two nests the terms in call
            /// order; there is no grouping beyond that.
            /// </summary>
            public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                if (_restriction == null) { _restriction = rightHandSide; } else { _restriction = _restriction.Or(rightHandSide); }
            }


        }
        #endregion
    }
}
