/*
 * Holds a typed list of KbWorkflowAccessRow objects and the index classes that say which rows to
 * load and how to seed new ones. Each index class supplies a SQL restriction for selecting rows,
 * and an UpdateRow that writes its key onto a row. The static GetFrom...Async methods build an
 * index and let it load the matching collection. When a collection built around an index creates a
 * child row, that index stamps its key onto the row before it is added. The sentries are moved off
 * the row around that step.
 */
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.CRM.Data;
using ZenreTix.CRM.Info;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
    //
    // KbWorkflowAccessRows
    // --------------------------------------------------------------------
    //
    /// <summary>
    /// Summary description for KbWorkflowAccessRows.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class KbWorkflowAccessRows: TableRowsBase
    {
        /// <summary>
        /// Common base for this collection's index types; it declares no members of its own.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class KbWorkflowAccessRowsIdx : KbWorkflowAccessRow.KbWorkflowAccessRowIdxBase
        {
        }

        /// <summary>
        /// Selects the rows whose KbWorkflow column equals one value. UpdateRow copies the same
        /// value onto new rows, so they match the index that created them.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class IdxKbWorkflow : KbWorkflowAccessRows.KbWorkflowAccessRowsIdx
        {
            public IdxKbWorkflow( int kbWorkflow)
            {
                _kbWorkflow = kbWorkflow;
            }

            public int KbWorkflow
            {
                get{return _kbWorkflow;}
                // Setting the key raises OnIndexChanged. InnerRestriction reads _kbWorkflow on
                // every access, so later queries use the new value.
                set{_kbWorkflow = value;OnIndexChanged();}
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                ((KbWorkflowAccessRow)baseRow).KbWorkflow = _kbWorkflow;
            }

            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                // The value goes in as a SQL parameter. For example, key 7 gives a restriction of
                // the KbWorkflow column equal to parameter 7.
                get{return TableInfo.KbWorkflow.Equal(S.Parameter(_kbWorkflow));}
            }

            int _kbWorkflow;
        }

        /// <summary>
        /// Works like IdxKbWorkflow but keys on the UserId column, both when selecting rows and
        /// when stamping new ones.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class IdxUserId : KbWorkflowAccessRows.KbWorkflowAccessRowsIdx
        {
            public IdxUserId( int userId)
            {
                _userId = userId;
            }

            public int UserId
            {
                get{return _userId;}
                set{_userId = value;OnIndexChanged();}
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                ((KbWorkflowAccessRow)baseRow).UserId = _userId;
            }

            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get{return TableInfo.UserId.Equal(S.Parameter(_userId));}
            }

            int _userId;
        }

        /// <summary>
        /// A free-form query. Callers build the restriction with RestrictionAnd/RestrictionOr or
        /// set it directly, and add ordering through OrderBy.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch : KbWorkflowAccessRows.KbWorkflowAccessRowsIdx
        {
            ZenreTix.Data.SQL.Restriction _restriction;
            ZenreTix.Data.SQL.OrderBy _orderBy;

            public CustomSearch()
            {
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Left empty because a custom search has no single key to copy onto a new row.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                // Stays null until Restriction is set or one of the combining methods is called.
                get{return _restriction;}
            }


            protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
            {
                get{return _orderBy;}
            }

            public ZenreTix.Data.SQL.Restriction Restriction { get { return _restriction; } set { _restriction = value; }}

            public ZenreTix.Data.SQL.OrderBy OrderBy { get{return _orderBy;}}

            /// <summary>
            /// The first call only stores the argument, and later calls wrap the existing
            /// restriction. For example, RestrictionAnd(a), RestrictionAnd(b), then
            /// RestrictionOr(c) builds (a And b) Or c, grouped left to right.
            /// </summary>
            public void RestrictionAnd( ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                if ( _restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And( rightHandSide);
            }

            public void RestrictionOr( ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                if ( _restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or( rightHandSide);
            }
        }

        internal KbWorkflowAccessRows(KbWorkflowAccessRow.KbWorkflowAccessRowIdxBase idx) : base (idx)
        {
        }

        public void ForEach( System.Action<KbWorkflowAccessRow> whatToDo)
        {
            foreach( KbWorkflowAccessRow st in this._innerList)
            {
                whatToDo( st);
            }
        }

        /// <summary>
        /// Returns the first match in list order, or null when nothing matches or the list is
        /// empty.
        /// </summary>
        public KbWorkflowAccessRow Find( System.Predicate<KbWorkflowAccessRow> condition)
        {
            foreach( KbWorkflowAccessRow st in _innerList)
            {
                if ( condition( st))
                    return st;
            }

            return null;
        }

        /// <summary>
        /// Matching rows are added to a new collection by reference, so changes to them show in
        /// both collections.
        /// </summary>
        public KbWorkflowAccessRows FindAll( System.Predicate<KbWorkflowAccessRow> condition)
        {
            KbWorkflowAccessRows rows = CreateNew();
            foreach( KbWorkflowAccessRow st in this._innerList)
            {
                if ( condition( st))
                    rows.Add( st);
            }
            return rows;
        }

        public static KbWorkflowAccessRows CreateNew()
        {
            // Creation goes through ClassFactory rather than the internal constructor. The cast
            // needs the factory to return a KbWorkflowAccessRows.
            return (KbWorkflowAccessRows)ClassFactory.Create(typeof(KbWorkflowAccessRows));
        }

        public static async Task<KbWorkflowAccessRows> GetFromCustomSearchAsync( CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToKbWorkflowAccessRowsAsync(cancellationToken);
        }
        public static async Task<KbWorkflowAccessRows> GetFromIdxKbWorkflowAsync( int kbWorkflow, CancellationToken cancellationToken = default)
        {
            return await new KbWorkflowAccessRows.IdxKbWorkflow(kbWorkflow).ToKbWorkflowAccessRowsAsync(cancellationToken);
        }
        public static async Task<KbWorkflowAccessRows> GetFromIdxUserIdAsync( int userId, CancellationToken cancellationToken = default)
        {
            return await new KbWorkflowAccessRows.IdxUserId(userId).ToKbWorkflowAccessRowsAsync(cancellationToken);
        }
        /// <summary>
        /// Reads until the reader reports no more records, turning each one into a row with the
        /// given table info's columns. An empty reader gives an empty collection.
        /// </summary>
        public static async Task<KbWorkflowAccessRows> GetFromReaderAsync(SoDataReader reader, KbWorkflowAccessTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            KbWorkflowAccessRows result = CreateNew();
            while ( await reader.ReadAsync(cancellationToken))
                result.Add( KbWorkflowAccessRow.GetFromReader(reader, tableInfo));
            return result;
        }

        public KbWorkflowAccessRow this[int index]
        {
            get{return (KbWorkflowAccessRow)this._innerList[index];}
        }

        public int Add( KbWorkflowAccessRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Adds the rows one at a time in enumeration order and returns this collection, so calls
        /// can be chained.
        /// </summary>
        public KbWorkflowAccessRows AddRange(System.Collections.Generic.IEnumerable<KbWorkflowAccessRow> rows)
        {
            foreach ( KbWorkflowAccessRow r in rows ) {
                base.Add(r);
            }
            return this;
        }

        /// <summary>
        /// The row comes from CreateChild, so it already carries this collection's index key when
        /// it is added.
        /// </summary>
        public KbWorkflowAccessRow AddNew()
        {
            KbWorkflowAccessRow row = (KbWorkflowAccessRow)this.CreateChild();
            base.Add(row);
            return row;
        }

        public void Remove( KbWorkflowAccessRow row)
        {
            base.Remove( row);
        }

        protected override TableRowBase CreateChild()
        {
            KbWorkflowAccessRow row = (KbWorkflowAccessRow)ClassFactory.Create(typeof(KbWorkflowAccessRow));

            // With no index, the row is returned as the factory made it.
            if ( this._idx != null)
            {
                //Security code (no row security checks):
                ZenreTix.CRM.Security.SentryCollection sentries = RemoveSentriesFrom(row);

                // The row's sentries are held aside while the key is written and added back
                // afterwards. For example, AddNew on a collection loaded by IdxUserId(12) yields a
                // row with UserId 12.
                this._idx.UpdateRow(row);

                //Security code:
                row.Sentries.Add(sentries);
            }

            return row;
        }

        public KbWorkflowAccessRow[ ] ToArray()
        {
            // Copies into a new typed array, so later changes to the collection do not change the
            // array.
            return (KbWorkflowAccessRow[ ])_innerList.ToArray(typeof(KbWorkflowAccessRow));
        }
        
        /// <summary>
        /// For example, 8 rows give "8 :", then the first five rows each on a new line, then "...";
        /// an empty collection gives "0 :".
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{0} :", Count);
            for (int i = 0; i < System.Math.Min(5, Count); i++)
            {
                sb.AppendFormat("{0}{1}", System.Environment.NewLine, this[i].ToString());
            }
            if (Count > 5)
            {
                sb.AppendFormat("{0}...", System.Environment.NewLine);
            }
            return sb.ToString();
        }
    }
}
