/*
 * Holds a typed list of project-type-to-group link rows on top of the base class's inner list,
 * casting its items to ProjTypeGroupLinkRow. Rows are loaded by passing an index object
 * (IdxProjTypeId, IdxGroupId or CustomSearch) to ToProjTypeGroupLinkRowsAsync, or by reading a
 * data reader row by row. Each index class supplies the SQL restriction that picks its rows. When
 * the list is bound to an index, rows made by AddNew get the index's key value through UpdateRow,
 * so a new row in a list loaded by project type already carries that ProjTypeId.
 */
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using ZenreTix.CRM;
using ZenreTix.Util;
using ZenreTix.CRM.Data;
using ZenreTix.Factory;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Text;
using System.Threading.Tasks;
using ZenreTix.CommonDTO;
using System.Threading;
using ZenreTix.CRM.Security;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Dynamic;
namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public class ProjTypeGroupLinkRows : TableRowsBase
    {
        internal ProjTypeGroupLinkRows(ProjTypeGroupLinkRow.ProjTypeGroupLinkRowIdxBase idx) : base(idx) { }
        public void ForEach(Action<ProjTypeGroupLinkRow> whatToDo)
        {
            foreach (ProjTypeGroupLinkRow row in _innerList)
            {
                whatToDo(row);
            }
        }
        /// <summary>
        /// Scans in list order and returns the first match; returns null when nothing matches or
        /// the list is empty.
        /// </summary>
        public ProjTypeGroupLinkRow? Find(Predicate<ProjTypeGroupLinkRow> condition)
        {
            foreach (ProjTypeGroupLinkRow row in _innerList)
            {
                if (condition(row))
                    return row;
            }
            return null;
        }
        /// <summary>
        /// The result is a separate collection made by CreateNew; when nothing matches, it is empty
        /// rather than null.
        /// </summary>
        public ProjTypeGroupLinkRows FindAll(Predicate<ProjTypeGroupLinkRow> condition)
        {
            ProjTypeGroupLinkRows rows = CreateNew();
            foreach (ProjTypeGroupLinkRow row in _innerList)
            {
                if (condition(row))
                    rows.Add(row);
            }
            return rows;
        }
        /// <summary>
        /// Instances come from ClassFactory instead of the internal constructor; the new modifier
        /// hides the base class's CreateNew so callers get the typed list.
        /// </summary>
        public static new ProjTypeGroupLinkRows CreateNew()
        {
            return (ProjTypeGroupLinkRows)ClassFactory.Create(typeof(ProjTypeGroupLinkRows));
        }

        public static async Task<ProjTypeGroupLinkRows> GetFromCustomSearchAsync(ProjTypeGroupLinkRows.CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToProjTypeGroupLinkRowsAsync(cancellationToken);
        }
        /// <summary>
        /// Loads every link row whose ProjTypeId equals the argument, using IdxProjTypeId's
        /// restriction as the WHERE condition.
        /// </summary>
        public static async Task<ProjTypeGroupLinkRows> GetFromIdxProjTypeIdAsync(Int32 projTypeId, CancellationToken cancellationToken = default)
        {
            return await new IdxProjTypeId(projTypeId).ToProjTypeGroupLinkRowsAsync(cancellationToken);
        }
        public static async Task<ProjTypeGroupLinkRows> GetFromIdxGroupIdAsync(Int32 groupId, CancellationToken cancellationToken = default)
        {
            return await new IdxGroupId(groupId).ToProjTypeGroupLinkRowsAsync(cancellationToken);
        }
        /// <summary>
        /// Reads from the reader's current position until ReadAsync returns false, mapping each
        /// record with tableInfo; an exhausted reader yields an empty list.
        /// </summary>
        public static async Task<ProjTypeGroupLinkRows> GetFromReaderAsync(ZenreTix.Data.SoDataReader reader, ProjTypeGroupLinkTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            var result = CreateNew();
            while (await reader.ReadAsync(cancellationToken))
            {
                result.Add(ProjTypeGroupLinkRow.GetFromReader(reader, tableInfo));
            }
            return result;
        }
        public ProjTypeGroupLinkRow this[int index] => (ProjTypeGroupLinkRow)_innerList[index];
        public int Add(ProjTypeGroupLinkRow row)
        {
            return base.Add(row);
        }
        /// <summary>
        /// Returns this so calls can be chained; unlike AddNew, the rows passed in are not given
        /// the index key.
        /// </summary>
        public ProjTypeGroupLinkRows AddRange(IEnumerable<ProjTypeGroupLinkRow> rows)
        {
            foreach (var row in rows)
                base.Add(row);
            return this;
        }
        /// <summary>
        /// Goes through CreateChild, so on an index-bound list the new row already holds the key
        /// before it is added.
        /// </summary>
        public ProjTypeGroupLinkRow AddNew()
        {
            ProjTypeGroupLinkRow row = (ProjTypeGroupLinkRow)CreateChild();
            base.Add(row);
            return row;
        }
        public void Remove(ProjTypeGroupLinkRow row)
        {
            base.Remove(row);
        }

        /// Creates a new child-row, and adds it to the list.
        /// If the collection is index-bound all sentries should be
        /// be added to the row.		
        protected override TableRowBase CreateChild()
        {
            ProjTypeGroupLinkRow row = (ProjTypeGroupLinkRow)ClassFactory.Create(typeof(ProjTypeGroupLinkRow));
            if (_idx != null)
            {
                // The row's sentries are taken off while the index writes its key into the row and
                // put back afterwards, so they are not attached during UpdateRow.
                SentryCollection sentries = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(sentries);
            }
            return row;
        }

        public ProjTypeGroupLinkRow[] ToArray()
        {
            return (ProjTypeGroupLinkRow[])_innerList.ToArray(typeof(ProjTypeGroupLinkRow));
        }

        /// <summary>
        /// Prints the count and at most the first five rows, one per line; with 7 rows the text is
        /// "7 :", five row lines, then "...".
        /// </summary>
        public override string ToString()
        {
            StringBuilder strBuild = new StringBuilder();
            strBuild.AppendFormat("{0} :", Count);
            for (int i = 0; i < Math.Min(5, Count); i++)
            {
                strBuild.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            }
            if (Count > 5)
            {
                strBuild.AppendFormat("{0}...", Environment.NewLine);
            }
            return strBuild.ToString();
        }

        /// <summary>
        /// Abstract base class for ProjTypeGroupLinkRows indices.
        /// </summary>		
        [ExcludeFromCodeCoverage]
        public abstract class ProjTypeGroupLinkRowsIdx : ProjTypeGroupLinkRow.ProjTypeGroupLinkRowIdxBase
        {
        }

        /// <summary>
        /// Selects links by project type and stamps that id onto rows created through AddNew.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxProjTypeId : ProjTypeGroupLinkRowsIdx
        {
            private Int32 _projTypeId;
            public IdxProjTypeId(Int32 projTypeId)
            {
                _projTypeId = projTypeId;
            }
            public Int32 ProjTypeId
            {
                set
                {
                    _projTypeId = value;
                    // Only the setter calls OnIndexChanged; the constructor just stores the value.
                    OnIndexChanged();
                }
                get
                {
                    return _projTypeId;
                }
            }
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((ProjTypeGroupLinkRow)baseRow).ProjTypeId = _projTypeId;
            }
            protected override Restriction InnerRestriction
            {
                get
                {
                    // The id goes into the query as a parameter, not as text spliced into the SQL.
                    return TableInfo.ProjTypeId.Equal(S.Parameter(_projTypeId));
                }
            }
        }
        /// <summary>
        /// Same pattern as IdxProjTypeId, keyed on GroupId instead.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxGroupId : ProjTypeGroupLinkRowsIdx
        {
            private Int32 _groupId;
            public IdxGroupId(Int32 groupId)
            {
                _groupId = groupId;
            }
            public Int32 GroupId
            {
                set
                {
                    _groupId = value;
                    OnIndexChanged();
                }
                get
                {
                    return _groupId;
                }
            }
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((ProjTypeGroupLinkRow)baseRow).GroupId = _groupId;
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
        /// This idx is to be used for constructing custom search statements.
        /// It was designed after the usage pattern of the classical search class.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : ProjTypeGroupLinkRowsIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;
            public CustomSearch()
            {
                _orderBy = PrivateSelect.CreateOrderBy();
            }
            /// <summary>
            /// Left empty, so rows created by AddNew on a custom search get no column values filled
            /// in.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }
            /// <summary>
            /// Stays null until Restriction is set or RestrictionAnd or RestrictionOr is called.
            /// </summary>
            protected override Restriction InnerRestriction => _restriction;
            protected override OrderBy InnerOrderBy => _orderBy;
            public Restriction Restriction
            {
                set { _restriction = value; }
                get { return _restriction; }
            }
            public OrderBy OrderBy => _orderBy;
            /// <summary>
            /// The first call on an empty restriction just stores the argument, so repeated calls
            /// build A AND B AND C without needing a starting term.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }
                _restriction = _restriction.And(rightHandSide);
            }
            /// <summary>
            /// Combining continues from the left: And(B) followed by Or(C) on A gives (A AND B) OR
            /// C, not A AND (B OR C).
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }
                _restriction = _restriction.Or(rightHandSide);
            }
        }
    }
}
