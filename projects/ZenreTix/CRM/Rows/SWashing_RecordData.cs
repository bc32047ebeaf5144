using ZenreTix.Data.SQL;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Factory;
using System.Collections;
using System.CodeDom.Compiler;
using System.Threading;
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    #region generated code

    [ExcludeFromCodeCoverage]
    public static partial class SWashingRecordDataExtensions
    {
        #region Select
        /// <summary>
        /// Responses the records.
        /// </summary>
        /// <returns></returns>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<SWashingRecordData> FromSelectAsync(this ZenreTix.Data.SQL.TargetedSelect<ZenreTix.CRM.Data.SWashingTableInfo> select, CancellationToken cancellationToken = default)
        {
            // Every column of the table is selected so that FromRecord finds each field it reads.
            return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
        }

        /// <summary>
        /// Froms the record.
        /// </summary>
        /// <param name="record">The record.</param>
        /// <returns></returns>
        public static SWashingRecordData FromRecord(this TargetedDataRecord<ZenreTix.CRM.Data.SWashingTableInfo> record)
        {
            ZenreTix.CRM.Data.SWashingTableInfo tableInfo = record.Table;
            // The casts require the reader columns to have exactly these types; a null column or a
            // different numeric type will throw an invalid cast here.
            return new SWashingRecordData() { SWashingId = (int)record.Reader[tableInfo.SWashingId], EmailAddr = (string)record.Reader[tableInfo.EmailAddr], Bounce = (int)record.Reader[tableInfo.Bounce], Shipments = (int)record.Reader[tableInfo.Shipments], Type = (short)record.Reader[tableInfo.Type] };
        }

        #endregion

        #region Insert

        /// <summary>
        /// Converts to insert.
        /// </summary>
        /// <returns></returns>

        public static async Task<ZenreTix.Data.SQL.Insert> ToInsertAsync(this SWashingRecordData record, CancellationToken cancellationToken = default)
        {
            ZenreTix.CRM.Data.SWashingTableInfo ti = TablesInfo.GetSWashingTableInfo();
            ZenreTix.Data.SQL.Insert ins = S.NewInsert();

            // An id of zero means "not yet assigned", so only such records draw a value from the
            // sequence; a non-zero id is kept as given, and the record itself is updated so the
            // caller sees the id that was inserted.
            record.SWashingId = record.SWashingId != 0 ? record.SWashingId : await Sequence.GetNextAsync(ti, cancellationToken: cancellationToken);

            ins.FieldValuePairs.Add(ti.SWashingId, S.Parameter(record.SWashingId));
            ins.FieldValuePairs.Add(ti.EmailAddr, S.Parameter(record.EmailAddr));
            ins.FieldValuePairs.Add(ti.Bounce, S.Parameter(record.Bounce));
            ins.FieldValuePairs.Add(ti.Shipments, S.Parameter(record.Shipments));
            // Type is the only field passed with the extra true argument to S.Parameter; the other
            // fields use the single-argument form.
            ins.FieldValuePairs.Add(ti.Type, S.Parameter(record.Type, true));
            return ins;
        }

        public static async IAsyncEnumerable<ZenreTix.Data.SQL.Insert> ToInsertsAsync(this IEnumerable<SWashingRecordData> records,
            [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            ZenreTix.CRM.Data.SWashingTableInfo ti = TablesInfo.GetSWashingTableInfo();
            // The records are enumerated twice, once here to count and once in the loop, so the
            // sequence must yield the same items both times or the reserved block will not match
            // the records that use it.
            int nullCount = records.Count(r => r.SWashingId == 0);
            // One sequence call reserves a block for all records whose id is zero, and the loop
            // hands them out consecutively. For example, if three of five records have id zero and
            // the sequence returns 100, they get 100, 101 and 102 in enumeration order. When no
            // record needs an id the sequence is not touched at all.
            int nextSWashingId = nullCount > 0 ? await Sequence.GetNextAsync(ti, nullCount, cancellationToken) : 0;

            foreach (SWashingRecordData record in records)
            {
                // The post-increment gives the current value to this record and moves to the next
                // one, which keeps the ids inside the block reserved above.
                record.SWashingId = record.SWashingId != 0 ? record.SWashingId : nextSWashingId++;

                ZenreTix.Data.SQL.Insert ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.SWashingId, S.Parameter(record.SWashingId));
                ins.FieldValuePairs.Add(ti.EmailAddr, S.Parameter(record.EmailAddr));
                ins.FieldValuePairs.Add(ti.Bounce, S.Parameter(record.Bounce));
                ins.FieldValuePairs.Add(ti.Shipments, S.Parameter(record.Shipments));
                ins.FieldValuePairs.Add(ti.Type, S.Parameter(record.Type, true));

                yield return ins;
            }
        }

        #endregion

        public static SWashingRecordData ToRecordData(this SWashingRow row)
        {
            return new SWashingRecordData() { SWashingId = row.SWashingId, EmailAddr = row.EmailAddr, Bounce = row.Bounce, Shipments = row.Shipments, Type = row.Type };
        }
    }

    /// <summary>
    /// Represents a list of SWashingRow rows.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class SWashingListRows : TableRowsBase
    {
        internal SWashingListRows(SWashingListRow.SWashingListRowIdxBase idx) : base(idx) { }

        #region helper methods

        /// <summary>
        /// Execute whatToDo (an Action of SWashingListRow) for every SWashingListRow in the SWashingListRows list.
        /// </summary>
        /// <param name="whatToDo"></param>
        public void ForEach(Action<SWashingListRow> whatToDo)
        {
            foreach (SWashingListRow row in _innerList)
                whatToDo(row);
        }

        /// <summary>
        /// Finds the first SWashingListRow in the SWashingListRows list for which the condition (a Predicate of SWashingListRow) holds.
        /// </summary>
        /// <param name="condition"></param>
        /// <returns>null if not found. </returns>
        public SWashingListRow Find(Predicate<SWashingListRow> condition)
        {
            foreach (SWashingListRow row in _innerList)
                if (condition(row)) return row;
            // Null means no row matched, including when the list is empty.
            return null;
        }

        /// <summary>
        /// Finds all SWashingListRow's in SWashingListRows list for which the condition (a Predicate of SWashingListRow) holds.
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public SWashingListRows FindAll(Predicate<SWashingListRow> condition)
        {
            // The result shares the row objects with this list; only the list itself is new.
            SWashingListRows rows = CreateNew();
            foreach (SWashingListRow row in _innerList)
                if (condition(row)) rows.Add(row);
            return rows;
        }

        #region CreateNew

        public static SWashingListRows CreateNew()
        {
            // Creation goes through the class factory so that a registered subtype can replace
            // this list; FindAll relies on it to return a list of the same kind.
            return (SWashingListRows)ClassFactory.Create(typeof(SWashingListRows));
        }
        #endregion

        #endregion

        #region Get and Save functions

        /// <summary>
        /// For all SWashingListRow rows this method loads data from the CRM database tables.
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public static async Task<SWashingListRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToSWashingListRowsAsync(cancellationToken);
        }

        #region SWashingListRows Get

        /// <summary>
        /// For all SWashingListRow rows this method loads data from the CRM database tables.
        /// </summary>
        /// <param name="listId"></param>
        /// <returns></returns>
        public static async Task<SWashingListRows> GetFromIdxListIdAsync(int listId, CancellationToken cancellationToken = default)
        {
            return await new IdxListId(listId).ToSWashingListRowsAsync(cancellationToken);
        }

        #endregion


        /// <summary>
        /// By calling GetFromReader you can populate a table row from a DataReader. Take care to pass along a reader with the correct column layout, this means that the reader you pass along contains exactly 
        /// the columns of the SWashing table in the correct order.
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="tableInfo"></param>
        /// <returns></returns>
        public static async Task<SWashingListRows> GetFromReaderAsync(SoDataReader reader, SWashingListTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            SWashingListRows result = CreateNew();

            // Every remaining row of the reader is consumed, so the reader is at its end
            // afterwards.
            while (await reader.ReadAsync(cancellationToken))
                result.Add(SWashingListRow.GetFromReader(reader, tableInfo));

            return result;
        }

        #endregion

        #region Indexed access

        public SWashingListRow this[int index] => (SWashingListRow)_innerList[index];

        #endregion

        #region Add

        /// <summary>
        /// Adds a SWashingListRow to the SWashingRows list.
        /// </summary>
        /// <param name="row"></param>
        public int Add(SWashingListRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Adds a SWashingListRow to the SWashingRows list.
        /// </summary>
        /// <param name="rows"></param>
        public SWashingListRows AddRange(IEnumerable<SWashingListRow> rows)
        {
            // Rows are added one at a time through the base list, and the list itself is returned
            // so calls can be chained.
            foreach (SWashingListRow row in rows)
                base.Add(row);

            return this;
        }

        /// <summary>
        /// Adds a SWashingListRow to the SWashingRows list.
        /// </summary>
        public SWashingListRow AddNew()
        {
            // The row comes from CreateChild so that the list's index has already set its key
            // values before the row is added.
            SWashingListRow newRow = (SWashingListRow)CreateChild();
            base.Add(newRow);
            return newRow;
        }

        #endregion

        #region Remove

        /// <summary>
        /// Removes a SWashingListRow from the SWashingRows list.
        /// </summary>
        /// <param name="row"></param>
        public void Remove(SWashingListRow row)
        {
            base.Remove(row);
        }

        #endregion

        #region CreateChild

        /// <summary>
        /// Creates and return a SWashingListRow.
        /// </summary>
        /// <returns></returns>
        protected override TableRowBase CreateChild()
        {
            SWashingListRow result = (SWashingListRow)ZenreTix.Factory.ClassFactory.Create(typeof(SWashingListRow));

            // Rows created in a list without an index get no key values filled in.
            if (_idx != null)
            {
                // The sentries are taken off the new row while the index writes its key values
                // into it, then put back, so that setting those values is not recorded through the
                // sentries.
                SentryCollection deleteThis = RemoveSentriesFrom(result);
                _idx.UpdateRow(result);
                result.Sentries.Add(deleteThis);
            }

            return result;
        }

        #endregion

        /// <summary>
        /// Returns the internal array.
        /// </summary>
        /// <returns></returns>
        public SWashingListRow[] ToArray()
        {
            return (SWashingListRow[])_innerList.ToArray(typeof(SWashingListRow));
        }

        #region ToString

        public override string ToString()
        {
            StringBuilder returnString = new StringBuilder();
            returnString.AppendFormat("{0} :", Count);
            // At most five rows are printed after the count, and an ellipsis line marks that there
            // are more. For example, a list of eight rows prints the count, five rows and then
            // "...".
            for (int i = 0; i < Math.Min(5, Count); i++)
                returnString.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            if (Count > 5)
                returnString.AppendFormat("{0}...", Environment.NewLine);
            return returnString.ToString();
        }

        #endregion

        #region IdxOptimizers

        [ExcludeFromCodeCoverage]
#pragma warning disable CA1040 // Avoid empty interfaces
        public abstract class SWashingListRowsIdx : SWashingListRow.SWashingListRowIdxBase { }
#pragma warning restore CA1040 // Avoid empty interfaces

        [ExcludeFromCodeCoverage]
        public sealed class IdxListId : SWashingListRowsIdx
        {
            private int _listId;

            public IdxListId(int listId)
            {
                _listId = listId;
            }

            public int ListId
            {
                get { return _listId; }
                set
                {
                    _listId = value;
                    // Changing the key signals the index change so that dependants can react to
                    // the new list id.
                    OnIndexChanged();
                }
            }

            /// <summary>
            /// New rows created through this index get its list id, so they belong to the same list
            /// that was searched.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((SWashingListRow)baseRow).ListId = _listId;
            }

            /// <summary>
            /// The search matches rows whose ListId equals the stored value, sent as a parameter.
            /// </summary>
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction => TableInfo.ListId.Equal(S.Parameter(_listId));
        }

        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : SWashingListRowsIdx
        {
            private ZenreTix.Data.SQL.Restriction _restriction;
            private ZenreTix.Data.SQL.OrderBy _orderBy;

            public CustomSearch()
            {
                // The order-by starts out empty but is never null, so callers can add sort terms
                // through OrderBy without creating it first.
                _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
            }

            public override void UpdateRow(TableRowBase row)
            {
                //Custom searches are not indexed so we don't have to update them.
            }

            protected override ZenreTix.Data.SQL.Restriction InnerRestriction => _restriction;
            protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy => _orderBy;

            public ZenreTix.Data.SQL.Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            public ZenreTix.Data.SQL.OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // The first restriction added is stored as it is; later ones are combined with And
                // against everything before it.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // As with RestrictionAnd, the first restriction is stored as it is, and later ones
                // are combined with Or against the whole expression so far.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }

        #endregion IdxOptimizers
    }

    #endregion

}
