using Microsoft.Data.SqlClient;
using ZenreTix.App.Config;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQLPeta;
using ZenreTix.Diagnostics;
using ZenreTix.Factory;
using ZenreTix.Util;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Rows
{
    /// <summary> Table ErpListItemMapping contains ErpListItemMappingRow rows. </summary>
    [ExcludeFromCodeCoverage]
    public partial class ErpListItemMappingRows : TableRowsBase
    {
        /// <summary>
        /// The idx supplies the values CreateChild sets on each new row and the criteria used when
        /// fetching rows.
        /// </summary>
        internal ErpListItemMappingRows(ErpListItemMappingRow.ErpListItemMappingRowIdxBase idx) : base(idx) { }

        /// <summary> Perform the named operation for each element of this list. </summary>
        public void ForEach(Action<ErpListItemMappingRow> whatToDo)
        {
            foreach(ErpListItemMappingRow row in _innerList)
                whatToDo(row);
        }
        
        /// <summary> Find the first element that fulfills the conditions. </summary>
        /// <returns> Found item or null if none was found. </returns>
        public ErpListItemMappingRow Find(Predicate<ErpListItemMappingRow> condition)
        {
            foreach(ErpListItemMappingRow row in _innerList)
                if (condition(row))
                    return row;
            return null;
        }

        /// <summary> Find all elements that fulfill the conditions. </summary>
        /// <returns> A new ErpListItemMappingRows containing found items or empty list if no match was found. </returns>
        public ErpListItemMappingRows FindAll(Predicate<ErpListItemMappingRow> condition)
        {
            // The result is a new list made by the factory, holding references to the same row
            // objects, not copies.
            var result = CreateNew();
            foreach(ErpListItemMappingRow row in _innerList)
                if (condition(row))
                    result.Add(row);
            return result;
        }

        /// <summary> Create a new instance of this class in the internal factory </summary>
        public static ErpListItemMappingRows CreateNew()
        {
            // Instances come from ClassFactory rather than a constructor, so a registered subclass
            // may be returned in place of this type.
            return (ErpListItemMappingRows)ClassFactory.Create(typeof(ErpListItemMappingRows));
        }

        /// <summary> Used together with CustomSearch for fetching ErpListItemMappingRows records, </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<ErpListItemMappingRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToErpListItemMappingRowsAsync(cancellationToken);
        }
        /// <summary> Perform a database query using the criteria specified in the idx object </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<ErpListItemMappingRows> GetFromIdxErpFieldIdAsync(int erpFieldId, CancellationToken cancellationToken = default)
        {
            return await new IdxErpFieldId(erpFieldId).ToErpListItemMappingRowsAsync(cancellationToken);
        }

        /// <summary> Create rows from records already read from the table ErpListItemMapping </summary>
        public static async Task<ErpListItemMappingRows> GetFromReaderAsync(SoDataReader reader,
                                                               ErpListItemMappingTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            var result = CreateNew();
            // Reading starts at the reader's current position and goes on to the end, so rows
            // already read by the caller are not included.
            while (await reader.ReadAsync(cancellationToken))
                result.Add(ErpListItemMappingRow.GetFromReader(reader, tableInfo));
            return result;
        }

        /// <summary> Return a reference to element at the specified index. </summary>
        public new ErpListItemMappingRow this[int index]
        {
            get { return (ErpListItemMappingRow)_innerList[index]; }
        }

        /// <summary> Will call a plain Add </summary>
        public int Add(ErpListItemMappingRow row)
        {
            return base.Add(row);
        }

        /// <summary> Add all rows from the collection, uses default Add </summary>
        public ErpListItemMappingRows AddRange(IEnumerable<ErpListItemMappingRow> rows)
        {
            foreach (ErpListItemMappingRow row in rows)
                Add(row);
            return this;
        }

        /// <summary> Use the Factory to create a new, finalized instance of ErpListItemMappingRow.
        /// The row is added automatically to this list, any following changes will not undo this addition. </summary>
        public ErpListItemMappingRow AddNew()
        {
            // CreateChild gives the new row the index values, such as ErpFieldId, so it matches
            // the criteria the list was fetched with.
            ErpListItemMappingRow result = (ErpListItemMappingRow)CreateChild();
            base.Add(result);
            return result;
        }

        /// <summary> Delete the current element. </summary>
        public new void Remove(ErpListItemMappingRow row)
        {
            base.Remove(row);
        }

        /// <summary> Create a child with the Factory (an object defined in an underlying library). </summary>
        protected override TableRowBase CreateChild()
        {
            ErpListItemMappingRow row = (ErpListItemMappingRow)ClassFactory.Create(typeof(ErpListItemMappingRow));
            // A list made without an idx gets rows with no index values set.
            if (_idx != null){
                // set sentries before calling SetValuesFrom - but remember to remove the sentries added by factory first (inherited etc)
                SentryCollection sc = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(sc);
            }
            return row;
        }

        /// <summary> Copy all rows from the collection, uses specific type for rows. </summary>
        public ErpListItemMappingRow[] ToArray()
        {
            // The result is a new array, so changes to the array do not affect the list.
            return (ErpListItemMappingRow[])_innerList.ToArray(typeof(ErpListItemMappingRow));
        }

        /// <summary> Convert the list to a string of rows. </summary>
        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendFormat("{0} :", Count);
            // At most five rows are printed, and a trailing "..." shows when there are more. For
            // example, eight rows print the count, five rows, then "...".
            for (int i = 0; i < Math.Min(5, Count); i++)
                sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            if (Count > 5)
                sb.AppendFormat("{0}...", Environment.NewLine);
            return sb.ToString();
        }

        #region _idx

        /// <summary> Index base class for ErpListItemMapping, used by the target list when fetching rows. </summary>
        [ExcludeFromCodeCoverage]
        public abstract class ErpListItemMappingRowsIdx : ErpListItemMappingRow.ErpListItemMappingRowIdxBase
        {
            /// <summary> No public construction allowed. </summary>
            protected ErpListItemMappingRowsIdx() { }

        }

        /// <summary> Select entry IdxErpFieldId in table ErpListItemMapping used when fetching rows </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxErpFieldId : ErpListItemMappingRows.ErpListItemMappingRowsIdx
        {
            int _erpFieldId;

            /// <summary> Create an instance of the CRM.ErpListItemMappingRows.IdxErpFieldId class based on defaults values. </summary>
            public IdxErpFieldId(int erpFieldId)
            {
                _erpFieldId = erpFieldId;
            }

            /// <summary> The value used for parameter 'erpFieldId' when fetching rows from the database </summary>
            public int ErpFieldId
            {
                get { return _erpFieldId; }
                // Changing the value raises OnIndexChanged so that the index can react to the new
                // criteria.
                set {
                    _erpFieldId = value;
                    OnIndexChanged();
                }
            }

            /// <summary> Set the index value on the given row. </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((ErpListItemMappingRow)baseRow).ErpFieldId = _erpFieldId;
                return;
            }

            /// <summary> The criteria used to fetch rows from the database. </summary>
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction { get {
                    // Rows are fetched where ErpFieldId equals this value, passed as a parameter.
                    return TableInfo.ErpFieldId.Equal(S.Parameter(_erpFieldId));
            }}
        }

        /// <summary> Select entries for ErpListItemMapping, used when custom selecting rows </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : ErpListItemMappingRows.ErpListItemMappingRowsIdx
        {
 
            Restriction _restriction;
            OrderBy _orderBy;
            /// <summary> Create new instance </summary>
            public CustomSearch() : base(){
                // The order by starts out empty; callers add to it through the OrderBy property,
                // which has no setter.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            ///<summary> A custom search sets no values on the row. </summary>
            public override void UpdateRow(TableRowBase row)
            {
                // no action needed
            }
            /// <summary> The current sql restriction expression that will be used </summary>
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                // A null restriction selects all rows in the table.
                get { return _restriction; }
            }
            /// <summary> The current sql ordering expression that will be used </summary>
            protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }
            /// <summary> Restriction used on select, null or empty means no restriction (all rows) </summary>
            public ZenreTix.Data.SQL.Restriction Restriction {
                set { _restriction = value; }
                get{ return _restriction;}}
            /// <summary> Order by used on select, if not set records will be ordered by internal key </summary>
            public ZenreTix.Data.SQL.OrderBy OrderBy {
                get { return _orderBy; }
            }
            /// <summary> And with current restriction </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // With no restriction yet, the right-hand side becomes the whole restriction
                // rather than being combined with null.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }
            /// <summary> Or with current restriction </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // Calls are combined from left to right with no grouping, so an Or after an And
                // applies to the whole expression built so far.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }

        #endregion _idx

    }
}
