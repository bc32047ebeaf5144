/*
 * Provides a typed collection of DeliveryTermsRow objects on top of TableRowsBase's untyped inner
 * list, plus a CustomSearch query object that holds a restriction and an ordering. New collections
 * and rows are created through the class factory. A reader is drained into a new collection row by
 * row. CreateChild hands each new row to the collection's index object, keeping the row's sentries
 * detached while the index updates it. CustomSearch derives from the index base, so it can serve
 * as that index, and its UpdateRow leaves rows untouched.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.IO;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.GUIServer;
using Microsoft.Data.SqlClient;
using Npgsql;
using ZenreTix.CRM.Objects;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Services;
using ZenreTix.Data.OBQL;
using ZenreTix.Data.SQL;
using System.Threading.Tasks;
using ZenreTix.Data;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public partial class DeliveryTermsRows : TableRowsBase
    {
        internal DeliveryTermsRows(DeliveryTermsRow.DeliveryTermsRowIdxBase idx)
            : base(idx)
        {
            // This method is intentionally left empty.
        }
        
        public void ForEach(Action<DeliveryTermsRow> whatToDo)
        {
            foreach (DeliveryTermsRow row in _innerList)
                whatToDo(row);
        }
        
        /// <summary>
        /// Scans in list order and returns the first match; an empty list or no match yields null.
        /// </summary>
        public DeliveryTermsRow? Find(Predicate<DeliveryTermsRow> condition)
        {
            foreach (DeliveryTermsRow row in _innerList)
                if (condition(row))
                    return row;

            return null;
        }
        
        public DeliveryTermsRows FindAll(Predicate<DeliveryTermsRow> condition)
        {
            // The result is a fresh factory-made collection holding the same row objects, not
            // copies, so changing a found row also changes it in this collection.
            DeliveryTermsRows resultlist = DeliveryTermsRows.CreateNew();
            foreach (DeliveryTermsRow row in _innerList)
                if (condition(row))
                    resultlist.Add(row);
            return resultlist;
        }

        /// <summary>
        /// Hides the base CreateNew and goes through the class factory, so a registered subtype may
        /// be returned; the cast requires it to be DeliveryTermsRows or a type derived from it.
        /// </summary>
        public static new DeliveryTermsRows CreateNew()
        {
            return (DeliveryTermsRows)ZenreTix.Factory.ClassFactory.Create(typeof(DeliveryTermsRows));
        }

        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<DeliveryTermsRows> GetFromCustomSearchAsync(DeliveryTermsRows.CustomSearch query, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // All query work is delegated to the search object's ToDeliveryTermsRowsAsync
            // extension.
            return await query.ToDeliveryTermsRowsAsync(cancellationToken);
        }
        
        public static async Task<DeliveryTermsRows> GetFromReaderAsync(SoDataReader reader, DeliveryTermsTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            DeliveryTermsRows results = DeliveryTermsRows.CreateNew();
            // Reads from the reader's current position until ReadAsync reports no more rows; each
            // row is built synchronously by DeliveryTermsRow.GetFromReader.
            while (await reader.ReadAsync(cancellationToken))
                results.Add(DeliveryTermsRow.GetFromReader(reader, tableInfo));
            return results;
        }

        public new DeliveryTermsRow this[int index]
        {
            get
            {
                // Hides the base indexer with a typed cast over the same inner list, so indexes
                // follow that list's bounds.
                return (DeliveryTermsRow)_innerList[index];
            }
        }

        public int Add(DeliveryTermsRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// iterate over rows and add them to the collection.
        /// </summary>
        public DeliveryTermsRows AddRange(System.Collections.Generic.IEnumerable<DeliveryTermsRow> rows)
        {
            // Adds through base.Add, the same path as Add, and returns this so calls can be
            // chained.
            foreach (DeliveryTermsRow row in rows)
                base.Add(row);

            return this;
        }

        public DeliveryTermsRow AddNew()
        {
            // Going through CreateChild rather than the factory directly means the collection's
            // index, if any, is applied before the row is appended.
            DeliveryTermsRow row = (DeliveryTermsRow)CreateChild();
            base.Add(row);
            return row;
        }

        public void Remove(DeliveryTermsRow row)
        {
            base.Remove(row);
        }

        protected override TableRowBase CreateChild()
        {
            DeliveryTermsRow child;
            child = (DeliveryTermsRow)ZenreTix.Factory.ClassFactory.Create(typeof(DeliveryTermsRow));

            // Without an index object, the child is returned exactly as the factory built it.
            if (_idx != null)
            {
                // Safeguard: idx needs sentries, but not the individual rows
                SentryCollection backup = RemoveSentriesFrom(child);
                _idx.UpdateRow(child);
                child.Sentries.Add(backup);
            }
            return child;
        }

        public DeliveryTermsRow[] ToArray()
        {
            return (DeliveryTermsRow[])_innerList.ToArray(typeof(DeliveryTermsRow));
        }

        public override string ToString()
        {
            System.Text.StringBuilder buf = new System.Text.StringBuilder();

            // Prints the count, then at most five rows, each on its own line. For example, seven
            // rows give "7 :" followed by five row lines and a final "...".
            buf.AppendFormat("{0} :", Count);
            for (int i = 0; i < Math.Min(5, Count); i++)
                buf.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());

            if (Count > 5)
                buf.AppendFormat("{0}...", Environment.NewLine);

            return buf.ToString();
        }

        #region class idx


        /// <summary>
        /// Abstract base for index objects tied to this collection; the protected constructor
        /// allows creation only through derived types such as CustomSearch.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class DeliveryTermsRowsIdx : DeliveryTermsRow.DeliveryTermsRowIdxBase

        {
            protected DeliveryTermsRowsIdx()
            {
                // This method is intentionally left empty.
            }
        }
        


        #endregion
        #region class CustomSearch

         // used to filter and sort data from the database

        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : DeliveryTermsRows.DeliveryTermsRowsIdx
        {
            /// <summary>
            /// Null means no restriction has been set yet; RestrictionAnd and RestrictionOr treat
            /// null as the starting point.
            /// </summary>
            ZenreTix.Data.SQL.Restriction? _restriction;
            ZenreTix.Data.SQL.OrderBy _orderBy;

            public CustomSearch()
            {
                // The order-by is created once and exposed only through a getter, so callers add
                // orderings to this same instance rather than replacing it.
                _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// As an index, a search object leaves rows created by CreateChild unchanged.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
                // This method is intentionally left empty.
            }

            /// <summary>
            /// Returns the same field as the public Restriction property, so a value set there is
            /// what the base index type reads.
            /// </summary>
            protected override ZenreTix.Data.SQL.Restriction? InnerRestriction
            {
                get
                {
                    return _restriction;
                }
            }

            protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            public ZenreTix.Data.SQL.Restriction? Restriction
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

            public ZenreTix.Data.SQL.OrderBy OrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // The first call stores its argument as-is. Later calls combine with the current
                // restriction as the left operand: And(a), And(b), then Or(c) builds
                // a.And(b).Or(c).
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }
                
                _restriction = _restriction.And(rightHandSide);
            }

            public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // Same rules as RestrictionAnd, with Or as the combining step; mixing both applies
                // each new condition to the whole restriction built so far.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }
                
                _restriction = _restriction.Or(rightHandSide);
            }
        }


            #endregion
    }
}
