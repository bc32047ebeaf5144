using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Caching.Memory;

using ZenreTix;
using ZenreTix.Security;
using ZenreTix.ApplicationServer;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Schema;
using ZenreTix.Data.Persistence;
using ZenreTix.Diagnostics;
using ZenreTix.Factory;
using ZenreTix.Threading;
using ZenreTix.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Internal;
using ZenreTix.CRM.SystemUDs;
using ZenreTix.Text;
using ZenreTix.Util;

using ZenreTix.CRM.Security;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Rows collection for TrayApp.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class TrayAppRows : TableRowsBase
    {
        internal TrayAppRows(TrayAppRow.TrayAppRowIdxBase idx)
            : base(idx)
        {
        }
        
        /// <summary>
        /// Perform the given action on all the items.
        /// </summary>
        /// <param name="whatToDo">The action.</param>
        public void ForEach(Action<TrayAppRow> whatToDo)
        {
            foreach (TrayAppRow row in _innerList)
                whatToDo(row);
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified predicate, and returns the first occurrence within the entire Array.
        /// </summary>
        /// <param name="condition">The search filter.</param>
        /// <returns>Row, or null if not found</returns>
        public TrayAppRow Find(Predicate<TrayAppRow> condition)
        {
            foreach (TrayAppRow row in _innerList)
            {
                if (condition(row))
                    return (row);
            }
            
            return (null);
        }

        /// <summary>
        /// Searches for the specified element and returns all occurrences within the entire Array.
        /// </summary>
        /// <param name="condition">The search filter.</param>
        /// <returns>Empty TrayAppRows if not found.</returns>
        public TrayAppRows FindAll(Predicate<TrayAppRow> condition)
        {
            // The result is made through the class factory, just as CreateNew is. Matching rows
            // are shared with this collection, not copied.
            TrayAppRows rows = (TrayAppRows)TrayAppRows.CreateNew();
            foreach (TrayAppRow row in _innerList)
            {
                if (condition(row))
                    rows.Add(row);
            }
            
            return rows;
        }

        /// <summary>
        /// Create a new TrayAppRows.
        /// </summary>
        /// <returns>A new <see cref="TrayAppRows"/>.</returns>
        public static TrayAppRows CreateNew()
        {
            
            // Creation goes through ClassFactory rather than the constructor, so a registered
            // subtype can be returned. The cast fails if that subtype does not derive from
            // TrayAppRows.
            return (TrayAppRows)ClassFactory.Create(typeof(TrayAppRows));
        }

        public static async Task<TrayAppRows> GetFromCustomSearchAsync(
            CustomSearch query,
            CancellationToken cancellationToken = default
        )
        {
            return await query.ToTrayAppRowsAsync(cancellationToken);
        }

        public static async Task<TrayAppRows> GetFromIdxAssociateIdAsync(
            int associateId,
            CancellationToken cancellationToken = default
        )
        {
            return await new IdxAssociateId(associateId).ToTrayAppRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Gets the rows from reader.
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <param name="tableInfo">The table info.</param>
        /// <returns></returns>
        public static async Task<TrayAppRows> GetFromReaderAsync(
            SoDataReader reader,
            TrayAppTableInfo tableInfo,
            CancellationToken cancellationToken = default
        )
        {
            var result = CreateNew();

            // Rows are read until the reader is exhausted. A reader with no rows gives an empty
            // collection, never null.
            while (await reader.ReadAsync(cancellationToken))
                result.Add(TrayAppRow.GetFromReader(reader, tableInfo));
            
            return result;
        }

        #region Index stuff

        /// <summary>
        /// Base class for an index to TrayAppRows.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class TrayAppRowsIdx : TrayAppRow.TrayAppRowIdxBase
        {
            protected TrayAppRowsIdx(){}
        }

        /// <summary>
        /// An index to the TrayApp table to get rows based on AssociateId.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxAssociateId : TrayAppRowsIdx
        {
            private int _associateId;
            
            
            
            /// <summary>
            /// Create an IdxAssociateId using the given values for index fields.
            /// </summary>
            /// <param name="associateId">TrayApp.AssociateId</param>
            public IdxAssociateId(int associateId)
            {
                _associateId = associateId;
            }
            
            
            /// <summary>
            /// AssociateId is the Id for the associate record.
            /// </summary>
            /// <value></value>
            public int AssociateId
            {
                get { return _associateId; }
                // Changing the key raises OnIndexChanged so that anything bound to this index can
                // react to the new value.
                set { _associateId = value; OnIndexChanged(); }
            }
            
            
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((TrayAppRow)baseRow).AssociateId = _associateId;
            }
            
            protected override Restriction InnerRestriction
            {
                get
                {
                    // The associate ID is sent as a parameter rather than placed in the SQL text.
                    return TableInfo.AssociateId.Equal(S.Parameter(_associateId));
                    
                }
            }
            
            
        }

        /// <summary>
        /// Custom restriction and order by for TrayApp.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : TrayAppRowsIdx
        {
            /// <summary>
            /// Creates a empty CustomSearch.
            /// </summary>
            public CustomSearch()
            {
                // The order-by starts empty but is never null, so callers can add to it through
                // the read-only OrderBy property. The restriction, by contrast, stays null until
                // one is set.
                _orderBy = PrivateSelect.CreateOrderBy();
            }
            
            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override Restriction InnerRestriction
            {
                // This is null until a restriction is assigned or combined in. How a null
                // restriction is handled is left to the base index.
                get { return _restriction; }
            }
            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }


            Restriction _restriction;
            OrderBy _orderBy;
            
            /// <summary>
            /// To create custom search restriction, use "select" from TrayApp and a where-clause.
            /// </summary>
            /// <value>The restriction.</value>
            public new ZenreTix.Data.SQL.Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }
            
            /// <summary>
            /// To create custom search order by, use "select orderby from TrayApp".
            /// </summary>
            /// <value>Order by clause.</value>
            public new ZenreTix.Data.SQL.OrderBy OrderBy
            {
                get { return _orderBy; }
            }
            
            /// <summary>
            /// Specify a restriction on TrayApp that the current result must fulfill.
            /// </summary>
            /// <param name="rightHandSide">Usually a where-clause from a select on TrayApp.</param>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // When no restriction exists yet, the first one is used as given. The first call
                // on an empty search therefore behaves the same whether it is RestrictionAnd or
                // RestrictionOr.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }
            /// <summary>
            /// Specify a restriction on TrayApp that the current result can fulfill.
            /// </summary>
            /// <param name="rightHandSide">Usually a where-clause from a select on TrayApp.</param>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // Each call wraps the combined result so far. For example, A then And B then Or C
                // gives (A and B) or C.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }

        #endregion
        /// <summary>
        /// Access the internal TrayAppRow _elements.
        /// </summary>
        /// <value>TrayAppRow item.</value>
        public TrayAppRow this[int index]
        {
            get { return (TrayAppRow)_innerList[index]; }
        }


        /// <summary>
        /// May casting issues, read:
        /// remarks.
        /// </summary>
        /// <param name="row">Existing row with the ID to copy</param>
        /// <returns>Index in this rows collection or -1. 
        /// Notice that if the ID is not found, it is added anyway.</returns>
        /// <remarks>Just used to hide the inherited method. If you write 
        /// //TrayAppRow row2 = (TrayAppRow)row; before you use this method,
        /// it will actually use the parent's add method instead.</remarks>
        public int Add(TrayAppRow row)
        {
            // Adding does not check whether the row is already present, so the same row can end up
            // in the collection twice.
            return (base.Add(row));
        }
        
        /// <summary>
        /// Add a collection of rows to the internal row list.
        /// </summary>
        /// <param name="rows">Rows to add</param>
        /// <returns>Itself (allows ".AddRange().SaveChanges()" constructions).</returns>
        public TrayAppRows AddRange(IEnumerable<TrayAppRow> rows)
        {
            foreach (TrayAppRow row in rows)
                Add(row);
            return this;
        }
        
        /// <summary>
        /// Add a new row to this collection. You must call SaveChanges()
        /// for the rows to be persisted.
        /// </summary>
        /// <returns>The new row.</returns>
        public TrayAppRow AddNew()
        {
            // CreateChild applies the index values and the sentry handling before the row is
            // added. The row exists only in memory until SaveChanges is called.
            TrayAppRow newRow = (TrayAppRow)CreateChild();
            base.Add(newRow);
            return newRow;
        }

        /// <summary>
        /// Remove the given row from database, at your own risk
        /// </summary>
        /// <param name="row">TrayAppRow to remove (and remove underlying data from database)</param>
        /// <remarks>may cause failure in other rows that are referencing the deleted row</remarks>
        public void Remove(TrayAppRow row)
        {
            base.Remove(row);
        }

        protected override TableRowBase CreateChild()
        {
            TrayAppRow newRow = (TrayAppRow)ClassFactory.Create(typeof(TrayAppRow));
            // Only a collection created from an index pre-fills new rows. The sentries are
            // detached before the index writes its key fields, so those writes do not trigger
            // them, and they are reattached afterwards.
            if (_idx != null)
            {
                // We must remove sentries from the new row and place them in the sentrycollection
                SentryCollection sentries = RemoveSentriesFrom(newRow);
                // For IdxAssociateId this copies the associate ID into the new row. CustomSearch
                // leaves the row unchanged.
                _idx.UpdateRow(newRow);
                newRow.Sentries.Add(sentries);
            }
            return (newRow);
        }




        /// <summary>
        /// Copy all underlying rows to an array
        /// </summary>
        /// <returns>TrayAppRow[]</returns>
        public TrayAppRow[] ToArray()
        {
            // The cast succeeds only because every element is a TrayAppRow.
            return (TrayAppRow[])(_innerList.ToArray(typeof(TrayAppRow)));
        }
        
        /// <summary>
        /// Debug output.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{0} :", Count);
            // Only the first five rows are printed. The count is shown first, and a trailing
            // ellipsis appears when more than five rows exist.
            for (int i = 0; i < Math.Min(5, Count); i++)
                sb.AppendFormat("{0}{1}", Environment.NewLine, ((TrayAppRow)this[i]).ToString());
            if (Count > 5)
                sb.AppendFormat("{0}...", Environment.NewLine);
            return sb.ToString();
        }
    }
}
