/*
 * A typed collection of copilot data source setting rows built on TableRowsBase, plus a
 * CustomSearch index used to query them. New collections and rows come from ClassFactory. When the
 * collection has an index, CreateChild detaches a new row's sentries, lets the index stamp the row
 * through UpdateRow, and then reattaches the sentries. GetFromReaderAsync fills a fresh collection
 * from a reader. GetFromCustomSearchAsync loads rows for a CustomSearch whose restriction and
 * order by the caller builds up beforehand. Find, FindAll and ForEach walk the inner list in
 * insertion order.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.ActiveValidator;
using ZenreTix.CRM;
using ZenreTix.CRM.Components;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Database;
using ZenreTix.CRM.Logic;
using ZenreTix.CRM.Reger;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Serializable;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.DateTimeProvider;
using ZenreTix.Exceptions;
using ZenreTix.Text;
using ZenreTix.Util;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public class CopilotDataSourceSettingRows : TableRowsBase
    {
        /// <summary>
        /// Callers outside the assembly get instances through CreateNew instead of this
        /// constructor.
        /// </summary>
        internal CopilotDataSourceSettingRows(CopilotDataSourceSettingRow.CopilotDataSourceSettingRowIdxBase idx) : base(idx)
        {
        }


        public void ForEach(Action<CopilotDataSourceSettingRow> whatToDo)
        {
            foreach (CopilotDataSourceSettingRow row in this._innerList)
            {
                whatToDo(row);
            }
        }

        /// <summary>
        /// Returns the first match in list order, or null when nothing matches or the list is
        /// empty.
        /// </summary>
        public CopilotDataSourceSettingRow Find(Predicate<CopilotDataSourceSettingRow> condition)
        {
            foreach (CopilotDataSourceSettingRow row in this._innerList)
            {
                if (condition(row))
                {
                    return row;
                }
            }

            return null;
        }

        /// <summary>
        /// The result holds the same row objects, not copies, so changes made through either
        /// collection show in both.
        /// </summary>
        public CopilotDataSourceSettingRows FindAll(Predicate<CopilotDataSourceSettingRow> condition)
        {
            CopilotDataSourceSettingRows matches = CopilotDataSourceSettingRows.CreateNew();
            foreach (CopilotDataSourceSettingRow row in this._innerList)
            {
                if (condition(row))
                {
                    matches.Add(row);
                }
            }

            return matches;
        }


        /// <summary>
        /// The cast assumes ClassFactory returns this type or a subclass of it.
        /// </summary>
        public static CopilotDataSourceSettingRows CreateNew()
            => (CopilotDataSourceSettingRows)ZenreTix.Factory.ClassFactory.Create(typeof(CopilotDataSourceSettingRows));

        [ExcludeFromCodeCoverage]
        public abstract class CopilotDataSourceSettingRowsIdx: CopilotDataSourceSettingRow.CopilotDataSourceSettingRowIdxBase
        {
            // This is a root index - this forces all generated indexes to implement UpdateRow.
            protected CopilotDataSourceSettingRowsIdx() {}
        }

        /// <summary>
        /// The rows loaded are decided by the query's own Restriction and OrderBy.
        /// </summary>
        public static async System.Threading.Tasks.Task<CopilotDataSourceSettingRows> GetFromCustomSearchAsync(CopilotDataSourceSettingRows.CustomSearch query, CancellationToken cancellationToken = default)
            => await query.ToCopilotDataSourceSettingRowsAsync(cancellationToken);

        /// <summary>
        /// Reads from the reader's current position until ReadAsync returns false; the reader is
        /// left open, and an exhausted reader yields an empty collection.
        /// </summary>
        public static async System.Threading.Tasks.Task<CopilotDataSourceSettingRows> GetFromReaderAsync(SoDataReader reader, CopilotDataSourceSettingTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            CopilotDataSourceSettingRows result = CreateNew();
            while (await reader.ReadAsync(cancellationToken))
            {
                result.Add(CopilotDataSourceSettingRow.GetFromReader(reader, tableInfo));
            }
            return result;
        }

        public CopilotDataSourceSettingRow this[int index] => (CopilotDataSourceSettingRow)base._innerList[index];

        public int Add( CopilotDataSourceSettingRow row )
            => base.Add(row);

        public CopilotDataSourceSettingRows AddRange(System.Collections.Generic.IEnumerable<CopilotDataSourceSettingRow> rows)
        {
            // Each row goes through Add one at a time; the collection itself is returned so calls
            // can be chained.
            foreach ( CopilotDataSourceSettingRow row in rows ) this.Add(row);
            return this;
        }

        /// <summary>
        /// Goes through CreateChild, so a new row receives the index's values before it joins the
        /// list.
        /// </summary>
        public CopilotDataSourceSettingRow AddNew()
        {
            CopilotDataSourceSettingRow row = (CopilotDataSourceSettingRow)CreateChild();
            this.Add(row);
            return row;
        }

        public void Remove(CopilotDataSourceSettingRow row)
            => base.Remove( row );

        protected override TableRowBase CreateChild()
        {
            CopilotDataSourceSettingRow row = (CopilotDataSourceSettingRow)ZenreTix.Factory.ClassFactory.Create(typeof(CopilotDataSourceSettingRow));
            if (_idx != null)
            {
                // Sentries are taken off while UpdateRow writes the index values and then put
                // back, so they are not attached while the index writes to the row.
                SentryCollection sentries = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(sentries);
            }
            return row;
        }

        /// <summary>
        /// The typed array cast fails if the inner list holds any element that is not a setting
        /// row.
        /// </summary>
        public CopilotDataSourceSettingRow[] ToArray()
            => (CopilotDataSourceSettingRow[])this._innerList.ToArray(typeof(CopilotDataSourceSettingRow ));

        /// <summary>
        /// Shows the count and at most five rows. Example: 7 rows give "7 :", five row lines, then
        /// "...".
        /// </summary>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.AppendFormat("{0} :", Count);
            for (int i = 0; i < Math.Min(5, Count); i++)
                sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            if (Count > 5)
                sb.AppendFormat("{0}...", Environment.NewLine);
            return sb.ToString();
        }

        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : CopilotDataSourceSettingRows.CopilotDataSourceSettingRowsIdx
        {
            /// <summary>
            /// Stays null, meaning no restriction, until it is set or combined.
            /// </summary>
            private ZenreTix.Data.SQL.Restriction _restriction;
            private ZenreTix.Data.SQL.OrderBy _orderBy;

            public CustomSearch()
            {
                // Created up front so OrderBy is never null; it has no setter, so callers add sort
                // terms to this instance.
                _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Left empty, so a custom search writes no values into rows created under it.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override Restriction InnerRestriction { get { return this._restriction; } }

            protected override OrderBy InnerOrderBy { get { return this._orderBy; } }

            public Restriction Restriction { get { return this._restriction; } set { this._restriction = value; } }

            public OrderBy OrderBy { get { return this._orderBy; } }

            /// <summary>
            /// The first call just adopts the argument. Later calls nest on the left:
            /// RestrictionAnd(a), RestrictionOr(b), RestrictionAnd(c) gives (a Or b) And c.
            /// </summary>
            public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Same null handling as RestrictionAnd. Calls mix in call order, not by operator
            /// precedence.
            /// </summary>
            public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }
    }
}
