/*
 * Holds a typed list of ErpConnectionAccessRow objects on top of the base class's inner list, with
 * lookups, adds and removals that cast to and from the base row type. Collections are built
 * through ClassFactory: empty, filled from a data reader, or from a CustomSearch query whose
 * restriction and ordering the caller assembles first. When the collection has an index, each new
 * child row is passed to the index's UpdateRow while its sentries are detached, and the sentries
 * are put back afterwards.
 */
using System.Diagnostics.CodeAnalysis;
using ZenreTix.CRM.Security;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System.Threading;
using System.Text;
using ZenreTix.CRM.Rows.PropertyAccessRights;
using ZenreTix.Util;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public partial class ErpConnectionAccessRows : TableRowsBase
    {
        /// <summary>
        /// The index goes to the base class, and CreateChild later uses it to fill in new rows;
        /// when it is null, CreateChild skips that step.
        /// </summary>
        internal ErpConnectionAccessRows(ErpConnectionAccessRow.ErpConnectionAccessRowIdxBase idx) : base(idx)
        {
        }

        public void ForEach(Action<ErpConnectionAccessRow> whatToDo)
        {
            foreach (ErpConnectionAccessRow row in _innerList)
            {
                whatToDo(row);
            }
        }

        /// <summary>
        /// Returns the first row, in list order, for which the condition is true, or null when
        /// nothing matches or the list is empty.
        /// </summary>
        public ErpConnectionAccessRow Find(Predicate<ErpConnectionAccessRow> condition)
        {
            foreach (ErpConnectionAccessRow row in _innerList)
            {
                if (condition(row))
                    return row;
            }
            return null;
        }

        /// <summary>
        /// Collects the matching rows, in their list order, into a collection from CreateNew; with
        /// no match the result is an empty collection, not null.
        /// </summary>
        public ErpConnectionAccessRows FindAll(Predicate<ErpConnectionAccessRow> condition)
        {
            ErpConnectionAccessRows found = CreateNew();
            foreach (ErpConnectionAccessRow row in _innerList)
            {
                if (condition(row))
                    found.Add(row);
            }
            return found;
        }

        /// <summary>
        /// The caller sets or combines a Restriction and adds to the OrderBy, and the
        /// InnerRestriction and InnerOrderBy overrides hand them to the base index.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : ErpConnectionAccessRows.ErpConnectionAccessRowsIdx
        {
            /// <summary>
            /// Starts null, meaning no restriction until one is set or combined in.
            /// </summary>
            private Restriction _restriction;
            private OrderBy _orderBy;

            public CustomSearch()
            {
                // The OrderBy is created once here and is exposed read-only, so callers add sort
                // terms to this object rather than replacing it.
                this._orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Does nothing, so rows that CreateChild builds under this index keep the values
            /// ClassFactory gave them.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override Restriction InnerRestriction
            {
                get => this._restriction;
            }

            protected override OrderBy InnerOrderBy
            {
                get => this._orderBy;
            }

            public Restriction Restriction
            {
                get => this._restriction;
                set => this._restriction = value;
            }

            public OrderBy OrderBy => this._orderBy;

            /// <summary>
            /// The first call just takes the argument, and later calls wrap what is there, so
            /// And(a) followed by And(b) yields a.And(b).
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (this._restriction == null)
                    this._restriction = rightHandSide;
                else
                    this._restriction = this._restriction.And(rightHandSide);
            }

            /// <summary>
            /// Uses the same scheme with Or, and mixing the two nests in call order: And(a), then
            /// Or(b), then And(c) yields (a.Or(b)).And(c).
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (this._restriction == null)
                    this._restriction = rightHandSide;
                else
                    this._restriction = this._restriction.Or(rightHandSide);
            }
        }

        /// <summary>
        /// Delegates to the query's own conversion; the attribute generates a synchronous twin of
        /// this method.
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<ErpConnectionAccessRows> GetFromCustomSearchAsync(
            ErpConnectionAccessRows.CustomSearch query,
            CancellationToken cancellationToken = default)
        {
            return await query.ToErpConnectionAccessRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Reads until ReadAsync returns false and turns each record into a row using the given
        /// table info. Zero records give an empty collection, and this method does not close the
        /// reader.
        /// </summary>
        public static async Task<ErpConnectionAccessRows> GetFromReaderAsync(SoDataReader reader,
            ErpConnectionAccessTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            ErpConnectionAccessRows result = ErpConnectionAccessRows.CreateNew();
            while (await reader.ReadAsync(cancellationToken))
            {
                result.Add(ErpConnectionAccessRow.GetFromReader(reader, tableInfo));
            }
            return result;
        }

        #region Static factory methods

        public static ErpConnectionAccessRows CreateNew()
        {
            // Goes through ClassFactory rather than a constructor, and the cast assumes the
            // factory returns this type or a subclass.
            return (ErpConnectionAccessRows) ClassFactory.Create(typeof(ErpConnectionAccessRows));
        }

        #endregion

        #region List methods


        public ErpConnectionAccessRow this[int index]
        {
            get { return (ErpConnectionAccessRow) this._innerList[index]; }
        }

        public int Add(ErpConnectionAccessRow row)
        {
            return base.Add((TableRowBase) row);
        }

        public ErpConnectionAccessRows AddRange(IEnumerable<ErpConnectionAccessRow> rows)
        {
            foreach (ErpConnectionAccessRow row in rows)
            {
                this.Add(row);
            }

            return this;
        }

        /// <summary>
        /// Unlike Add, this builds the row through CreateChild first, so an index can fill it in
        /// before it joins the list.
        /// </summary>
        public ErpConnectionAccessRow AddNew()
        {
            ErpConnectionAccessRow row = (ErpConnectionAccessRow) CreateChild();
            base.Add(row);
            return row;
        }

        public void Remove(ErpConnectionAccessRow row)
        {
            base.Remove(row);
        }

        /// <summary>
        /// Sentries are removed before UpdateRow and added back after it, so the index's changes
        /// are made while the row has none attached.
        /// </summary>
        protected override TableRowBase CreateChild()
        {
            ErpConnectionAccessRow row = (ErpConnectionAccessRow) ClassFactory.Create(typeof(ErpConnectionAccessRow));

            if (base._idx != null)
            {
                SentryCollection sentries = base.RemoveSentriesFrom(row);
                base._idx.UpdateRow(row);
                row.Sentries.Add(sentries);
            }

            return row;
        }

        public ErpConnectionAccessRow[] ToArray()
        {
            // Copies the current rows into a new typed array, so later adds or removals on the
            // list do not change it.
            return (ErpConnectionAccessRow[]) base._innerList.ToArray(typeof(ErpConnectionAccessRow));
        }

        /// <summary>
        /// Shows the count and then at most five rows, one per line. With 8 rows it prints "8 :",
        /// five row lines and a last line "...".
        /// </summary>
        public override String ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{0} :", Count);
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

        #endregion

        #region customized index

        /// <summary>
        /// Intermediate index type that CustomSearch derives from, tied to ErpConnectionAccessRow's
        /// index base.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class ErpConnectionAccessRowsIdx : ErpConnectionAccessRow.ErpConnectionAccessRowIdxBase
        {
            protected ErpConnectionAccessRowsIdx()
            {
            }
        }

        #endregion
    }
}
