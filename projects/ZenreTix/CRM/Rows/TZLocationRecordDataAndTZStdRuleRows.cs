/*
 * Maps TZLocation table records between select results, a plain field holder and SQL inserts, and
 * offers a typed list of TZStdRuleRow objects with index-based loading. TZLocationRecordData is
 * filled by FromRecord, either directly or through the lazy FromSelect and FromSelectAsync, or
 * copied from a TZLocationRow by ToRecordData. ToInsertAsync and ToInsertsAsync turn records back
 * into Insert objects, first giving any record whose id is zero a sequence value and writing it
 * back onto that record. TZStdRuleRows wraps the base list, and its index objects (IdxTZLocationId
 * for one location, CustomSearch for a restriction the caller builds) both load rows through
 * ToTZStdRuleRowsAsync and stamp their key onto rows made by AddNew.
 */
using System;
using System.Collections;
using System.Data;

namespace ZenreTix.CRM.Rows
{
    #region BEGIN GENERATED CODE
    // BEGIN CRMSCHEMA CRC=2BE9A8B85AC48056EB31A9305D0C9039

    #pragma warning disable SYSLIB0011

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class TZLocationRecordData
    {
        /// <summary>
        /// Zero (the int default) means no id yet: both insert builders replace it with a sequence
        /// value and store that value back into this field.
        /// </summary>
        public int TZLocationId;
        public int CountryId;
        public string LocationCode = String.Empty;
        public string GroupName = String.Empty;
        public string RegionName = String.Empty;
        public string Cities = String.Empty;
        public string ShortName = String.Empty;
        public string Description = String.Empty;
        public short IsBuiltIn;
        public short IsActive;
        public short Deleted;
        /// <summary>
        /// Starts at DateTime.MinValue, and nothing here sets it, so an insert built from an
        /// unfilled record writes MinValue unless the caller sets it first.
        /// </summary>
        public System.DateTime Registered = System.DateTime.MinValue;
        public int RegisteredAssociateId;
        public System.DateTime Updated = System.DateTime.MinValue;
        public int UpdatedAssociateId;
        public short UpdatedCount;
    }

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public static partial class TZLocationRecordDataExtensions
    {
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static System.Collections.Generic.IAsyncEnumerable<TZLocationRecordData> FromSelectAsync(this ZenreTix.Data.SQL.TargetedSelect<ZenreTix.CRM.Data.TZLocationTableInfo> select, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // Lazy: a record is mapped only when the caller enumerates, and every column of the
            // table is requested so that FromRecord can read each one.
            return System.Linq.AsyncEnumerable.Select(select.RecordsAsync(cancellationToken, select.Table.All), (@record) =>
                {
                    return FromRecord(@record);
                });
        }

        /// <summary>
        /// Each column is unboxed with a plain cast, so a value that is not exactly the field's
        /// type (an int in a short column, or DBNull) throws InvalidCastException instead of
        /// leaving a default.
        /// </summary>
        public static TZLocationRecordData FromRecord(this ZenreTix.Data.SQL.TargetedDataRecord<ZenreTix.CRM.Data.TZLocationTableInfo> @record)
        {
            var ti = @record.Table;

            return new TZLocationRecordData()
                {
                  TZLocationId = (int) @record.Reader[ti.TZLocationId]
                , CountryId = (int) @record.Reader[ti.CountryId]
                , LocationCode = (string) @record.Reader[ti.LocationCode]
                , GroupName = (string) @record.Reader[ti.GroupName]
                , RegionName = (string) @record.Reader[ti.RegionName]
                , Cities = (string) @record.Reader[ti.Cities]
                , ShortName = (string) @record.Reader[ti.ShortName]
                , Description = (string) @record.Reader[ti.Description]
                , IsBuiltIn = (short) @record.Reader[ti.IsBuiltIn]
                , IsActive = (short) @record.Reader[ti.IsActive]
                , Deleted = (short) @record.Reader[ti.Deleted]
                , Registered = (System.DateTime) @record.Reader[ti.Registered]
                , RegisteredAssociateId = (int) @record.Reader[ti.RegisteredAssociateId]
                , Updated = (System.DateTime) @record.Reader[ti.Updated]
                , UpdatedAssociateId = (int) @record.Reader[ti.UpdatedAssociateId]
                , UpdatedCount = (short) @record.Reader[ti.UpdatedCount]
                };
        }

        /// <summary>
        /// Changes the record it is given: a zero TZLocationId is replaced with the next sequence
        /// value before the parameter is added, so after this call the caller's object holds the id
        /// that will be inserted.
        /// </summary>
        public static async System.Threading.Tasks.Task<ZenreTix.Data.SQL.Insert> ToInsertAsync(this TZLocationRecordData @record, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            var ti = ZenreTix.Data.TablesInfo.GetTZLocationTableInfo();

            var ins = ZenreTix.Data.S.NewInsert();

            // The sequence is consulted only for a zero id; a non-zero id is kept as is and no
            // sequence value is used up.
            record.TZLocationId = @record.TZLocationId != default ? @record.TZLocationId : await ZenreTix.Data.Sequence.GetNextAsync(ti, cancellationToken);
            ins.FieldValuePairs.Add(ti.TZLocationId, ZenreTix.Data.S.Parameter(@record.TZLocationId));
            ins.FieldValuePairs.Add(ti.CountryId, ZenreTix.Data.S.Parameter(@record.CountryId));
            ins.FieldValuePairs.Add(ti.LocationCode, ZenreTix.Data.S.Parameter(@record.LocationCode));
            ins.FieldValuePairs.Add(ti.GroupName, ZenreTix.Data.S.Parameter(@record.GroupName));
            ins.FieldValuePairs.Add(ti.RegionName, ZenreTix.Data.S.Parameter(@record.RegionName));
            ins.FieldValuePairs.Add(ti.Cities, ZenreTix.Data.S.Parameter(@record.Cities));
            ins.FieldValuePairs.Add(ti.ShortName, ZenreTix.Data.S.Parameter(@record.ShortName));
            ins.FieldValuePairs.Add(ti.Description, ZenreTix.Data.S.Parameter(@record.Description));
            // The short flag and count fields pass an extra true argument to Parameter; the text
            // and date fields do not.
            ins.FieldValuePairs.Add(ti.IsBuiltIn, ZenreTix.Data.S.Parameter(@record.IsBuiltIn, true));
            ins.FieldValuePairs.Add(ti.IsActive, ZenreTix.Data.S.Parameter(@record.IsActive, true));
            ins.FieldValuePairs.Add(ti.Deleted, ZenreTix.Data.S.Parameter(@record.Deleted, true));
            ins.FieldValuePairs.Add(ti.Registered, ZenreTix.Data.S.Parameter(@record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, ZenreTix.Data.S.Parameter(@record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, ZenreTix.Data.S.Parameter(@record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, ZenreTix.Data.S.Parameter(@record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, ZenreTix.Data.S.Parameter(@record.UpdatedCount, true));

            return ins;
        }

        /// <summary>
        /// Changes the records: every zero id is given a value from one sequence block, and each
        /// Insert is yielded only after its record's id has been set.
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async System.Collections.Generic.IAsyncEnumerable<ZenreTix.Data.SQL.Insert> ToInsertsAsync(this System.Collections.Generic.IEnumerable<TZLocationRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellation] System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            var ti = ZenreTix.Data.TablesInfo.GetTZLocationTableInfo();

            // The records are enumerated twice, once here to count the zero ids and once in the
            // loop, so the sequence must produce the same objects both times or the ids given out
            // will not match the count.
            var idCount = System.Linq.Enumerable.Count(records, r => r.TZLocationId == default);

            // One request reserves ids for every record that lacks one. With 3 zero-id records and
            // a returned value of 500, they get 500, 501 and 502 in the order they are enumerated.
            // When no record lacks an id, nextId stays 0 and is never used.
            var nextId = idCount > 0 ? await ZenreTix.Data.Sequence.GetNextAsync(ti, idCount, cancellationToken) : 0;

            foreach (var @record in records)
            {
                // Records that already had an id keep it and do not advance nextId, so the
                // reserved values stay consecutive across the records that need them.
                record.TZLocationId = record.TZLocationId != default ? record.TZLocationId : nextId++;

                var ins = ZenreTix.Data.S.NewInsert();
                ins.FieldValuePairs.Add(ti.TZLocationId, ZenreTix.Data.S.Parameter(@record.TZLocationId));
                ins.FieldValuePairs.Add(ti.CountryId, ZenreTix.Data.S.Parameter(@record.CountryId));
                ins.FieldValuePairs.Add(ti.LocationCode, ZenreTix.Data.S.Parameter(@record.LocationCode));
                ins.FieldValuePairs.Add(ti.GroupName, ZenreTix.Data.S.Parameter(@record.GroupName));
                ins.FieldValuePairs.Add(ti.RegionName, ZenreTix.Data.S.Parameter(@record.RegionName));
                ins.FieldValuePairs.Add(ti.Cities, ZenreTix.Data.S.Parameter(@record.Cities));
                ins.FieldValuePairs.Add(ti.ShortName, ZenreTix.Data.S.Parameter(@record.ShortName));
                ins.FieldValuePairs.Add(ti.Description, ZenreTix.Data.S.Parameter(@record.Description));
                ins.FieldValuePairs.Add(ti.IsBuiltIn, ZenreTix.Data.S.Parameter(@record.IsBuiltIn, true));
                ins.FieldValuePairs.Add(ti.IsActive, ZenreTix.Data.S.Parameter(@record.IsActive, true));
                ins.FieldValuePairs.Add(ti.Deleted, ZenreTix.Data.S.Parameter(@record.Deleted, true));
                ins.FieldValuePairs.Add(ti.Registered, ZenreTix.Data.S.Parameter(@record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, ZenreTix.Data.S.Parameter(@record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, ZenreTix.Data.S.Parameter(@record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, ZenreTix.Data.S.Parameter(@record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, ZenreTix.Data.S.Parameter(@record.UpdatedCount, true));

                yield return ins;
            }
        }

        /// <summary>
        /// Copies the sixteen fields one to one, keeping the row's id even when it is zero.
        /// </summary>
        public static TZLocationRecordData ToRecordData(this TZLocationRow row)
        {
            return new TZLocationRecordData()
                {
                  TZLocationId = row.TZLocationId
                , CountryId = row.CountryId
                , LocationCode = row.LocationCode
                , GroupName = row.GroupName
                , RegionName = row.RegionName
                , Cities = row.Cities
                , ShortName = row.ShortName
                , Description = row.Description
                , IsBuiltIn = row.IsBuiltIn
                , IsActive = row.IsActive
                , Deleted = row.Deleted
                , Registered = row.Registered
                , RegisteredAssociateId = row.RegisteredAssociateId
                , Updated = row.Updated
                , UpdatedAssociateId = row.UpdatedAssociateId
                , UpdatedCount = row.UpdatedCount
                };
        }

        /// <summary>
        /// Works like FromSelectAsync, reading synchronously through Records.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<TZLocationRecordData> FromSelect(this ZenreTix.Data.SQL.TargetedSelect<ZenreTix.CRM.Data.TZLocationTableInfo> select)
        {
            return System.Linq.Enumerable.Select(select.Records(select.Table.All), (@record) =>
                {
                    return FromRecord(@record);
                });
        }
    }

    /// <summary>
    /// Typed list of TZStdRuleRow over the base list; the optional index given to the constructor
    /// decides how CreateChild prepares new rows.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class TZStdRuleRows : TableRowsBase
    {
        internal TZStdRuleRows(TZStdRuleRow.TZStdRuleRowIdxBase idx) : base(idx)
        {
        }

        public void ForEach(System.Action<TZStdRuleRow> whatToDo)
        {
            foreach (TZStdRuleRow item in _innerList)
            {
                whatToDo(item);
            }
        }

        /// <summary>
        /// Returns the first row in list order that matches, or null when none does or the list is
        /// empty.
        /// </summary>
        public TZStdRuleRow Find(System.Predicate<TZStdRuleRow> condition)
        {
            foreach (TZStdRuleRow item in _innerList)
            {
                if (condition(item))
                    return item;
            }
            return null;
        }

        /// <summary>
        /// The result is a new collection made by CreateNew, and the matching row objects are added
        /// to it in list order.
        /// </summary>
        public TZStdRuleRows FindAll(System.Predicate<TZStdRuleRow> condition)
        {
            TZStdRuleRows list = CreateNew();
            foreach (TZStdRuleRow item in _innerList)
            {
                if (condition(item))
                    list.Add(item);
            }
            return list;
        }

        public static TZStdRuleRows CreateNew()
        {
            // Built through the class factory and not through the constructor, so the index passed
            // by the constructor is not set by this path.
            return (TZStdRuleRows)ZenreTix.Factory.ClassFactory.Create(typeof(TZStdRuleRows));
        }

        public static async System.Threading.Tasks.Task<TZStdRuleRows> GetFromCustomSearchAsync(TZStdRuleRows.CustomSearch query, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // The query object both runs the search and yields the filled collection; this method
            // only awaits it.
            return await query.ToTZStdRuleRowsAsync(cancellationToken);
        }

        public static async System.Threading.Tasks.Task<TZStdRuleRows> GetFromIdxTZLocationIdAsync(int tZLocationId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            return await new TZStdRuleRows.IdxTZLocationId(tZLocationId).ToTZStdRuleRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Reads until ReadAsync returns false, adding one row for each record read, so a reader
        /// with no rows gives an empty collection. The reader is left at its end.
        /// </summary>
        public static async System.Threading.Tasks.Task<TZStdRuleRows> GetFromReaderAsync(ZenreTix.Data.SoDataReader reader, ZenreTix.CRM.Data.TZStdRuleTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            TZStdRuleRows result = CreateNew();
            while (await reader.ReadAsync(cancellationToken))
            {
                result.Add(TZStdRuleRow.GetFromReader(reader, tableInfo));
            }
            return result;
        }

        public TZStdRuleRow this[int index]
        {
            get { return (TZStdRuleRow)_innerList[index]; }
        }

        /// <summary>
        /// Returns the index value from the base Add.
        /// </summary>
        public int Add(TZStdRuleRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Returns this list so calls can be chained.
        /// </summary>
        public TZStdRuleRows AddRange(System.Collections.Generic.IEnumerable<TZStdRuleRow> rows)
        {
            foreach (TZStdRuleRow row in rows)
            {
                base.Add(row);
            }
            return this;
        }

        /// <summary>
        /// The row comes from CreateChild, so when the list has an index the row already holds the
        /// index key (IdxTZLocationId sets its TZLocationId) before it is added.
        /// </summary>
        public TZStdRuleRow AddNew()
        {
            TZStdRuleRow row = (TZStdRuleRow)CreateChild();
            base.Add(row);
            return row;
        }

        public void Remove(TZStdRuleRow row)
        {
            base.Remove(row);
        }

        protected override TableRowBase CreateChild()
        {
            // Sentries are removed before the index writes its key into the row and added back
            // afterwards, so UpdateRow runs while the row has none; with no index the row is
            // returned untouched.
            TZStdRuleRow row = (TZStdRuleRow)ZenreTix.Factory.ClassFactory.Create(typeof(TZStdRuleRow));
            if (this._idx != null)
            {
                ZenreTix.CRM.Security.SentryCollection sentries = RemoveSentriesFrom(row);
                this._idx.UpdateRow(row);
                row.Sentries.Add(sentries);
            }
            return row;
        }

        public TZStdRuleRow[] ToArray()
        {
            // Copies the current list into a new array, so later changes to the list do not reach
            // it.
            return (TZStdRuleRow[])_innerList.ToArray(typeof(TZStdRuleRow));
        }

        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // Shows the count and then at most five rows. With 7 rows the text is "7 :", five
            // lines with one row each, and a last line of "...".
            sb.AppendFormat("{0} :", this.Count);
            for (int i = 0; i < System.Math.Min(5, this.Count); i++)
            {
                sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            }
            if (this.Count > 5)
                sb.AppendFormat("{0}...", Environment.NewLine);
            return sb.ToString();
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class TZStdRuleRowsIdx : TZStdRuleRow.TZStdRuleRowIdxBase
        {
            /// <summary>
            /// Shared base for the index types below, so they can be passed where a
            /// TZStdRuleRowIdxBase is expected.
            /// </summary>
            protected TZStdRuleRowsIdx() : base()
            {
            }
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class IdxTZLocationId : TZStdRuleRows.TZStdRuleRowsIdx
        {
            /// <summary>
            /// Key copied into rows by UpdateRow and into the query parameter by InnerRestriction.
            /// </summary>
            private int _tZLocationId;

            public IdxTZLocationId(int tZLocationId) : base()
            {
                // Sets the field directly, so OnIndexChanged is not raised during construction,
                // only by the property setter.
                this._tZLocationId = tZLocationId;
            }

            public int TZLocationId
            {
                get { return this._tZLocationId; }
                set
                {
                    this._tZLocationId = value;
                    // Called after the new value is stored, so anything reacting to the change
                    // sees the new key.
                    this.OnIndexChanged();
                }
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                ((TZStdRuleRow)baseRow).TZLocationId = this._tZLocationId;
            }

            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    // Restricts the query to rules whose TZLocationId equals the stored key, sent
                    // as a parameter.
                    return TableInfo.TZLocationId.Equal(ZenreTix.Data.S.Parameter(this._tZLocationId));
                }
            }
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch : TZStdRuleRows.TZStdRuleRowsIdx
        {
            /// <summary>
            /// Null until the caller sets Restriction or calls RestrictionAnd or RestrictionOr;
            /// InnerRestriction returns that null as is.
            /// </summary>
            private ZenreTix.Data.SQL.Restriction _restriction;
            private ZenreTix.Data.SQL.OrderBy _orderBy;

            public CustomSearch() : base()
            {
                // The order is created once here and has only a getter, so callers add their sort
                // terms to this same object.
                this._orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Empty body: rows made by AddNew under a custom search get no key set for them.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    return this._restriction;
                }
            }

            protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
            {
                get
                {
                    return this._orderBy;
                }
            }

            public ZenreTix.Data.SQL.Restriction Restriction
            {
                get
                {
                    return this._restriction;
                }
                set
                {
                    this._restriction = value;
                }
            }

            public ZenreTix.Data.SQL.OrderBy OrderBy
            {
                get
                {
                    return this._orderBy;
                }
            }

            public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // The first term becomes the whole restriction. Each later term wraps what came
                // before, in call order: RestrictionAnd(a), then RestrictionOr(b), then
                // RestrictionAnd(c) gives (a Or b) And c.
                if (this._restriction == null)
                {
                    this._restriction = rightHandSide;
                }
                else
                {
                    this._restriction = this._restriction.And(rightHandSide);
                }
            }

            public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // Behaves like RestrictionAnd but joins with Or, so mixing the two groups terms
                // from the left in call order.
                if (this._restriction == null)
                {
                    this._restriction = rightHandSide;
                }
                else
                {
                    this._restriction = this._restriction.Or(rightHandSide);
                }
            }
        }
    }

    // END CRMSCHEMA CRC=2BE9A8B85AC48056EB31A9305D0C9039
    #endregion
    #pragma warning restore SYSLIB0011
}
