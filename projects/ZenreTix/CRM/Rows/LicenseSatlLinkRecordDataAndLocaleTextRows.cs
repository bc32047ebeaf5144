/*
 * Maps a license-satellite link table between a plain data record, database reader records and
 * insert statements, and provides a typed collection of locale text rows that loads itself through
 * index objects. Link data comes in from a targeted select via FromRecord or from a row object via
 * ToRecordData. It goes out as Insert statements, where a zero primary key is first replaced by a
 * value from the table's sequence. LocaleTextRows wraps the base class's inner list, and its
 * static loaders build an index object (resource, language, language plus type, or a custom
 * restriction) that produces the filled collection. When the collection holds an index, rows made
 * through AddNew get that index's key values written onto them before they are added.
 */
namespace ZenreTix.CRM.Rows {
    using System.Threading;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using Zomp.SyncMethodGenerator;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Plain mutable holder for one link row, with no behaviour of its own. Dates default to
    /// DateTime.MinValue and strings to empty rather than null, so an unset field still yields a
    /// non-null insert parameter.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class LicenseSatlLinkRecordData {

        /// <summary>
        /// Zero means no id has been assigned yet. Both insert builders below replace a zero with a
        /// sequence value and write it back into this field.
        /// </summary>
        public int LicenseSatlLinkId;
        public int ModuleLicenseId;
        public int SatelliteId;
        public System.DateTime ValidFrom = System.DateTime.MinValue;
        public System.DateTime ValidTo = System.DateTime.MinValue;
        public uint LicenseNumber;
        public string Comment = string.Empty;
        public string EncryptedCheck = string.Empty;
        public System.DateTime Registered = System.DateTime.MinValue;
        public int RegisteredAssociateId;
        public System.DateTime Updated = System.DateTime.MinValue;
        public int UpdatedAssociateId;
        public short UpdatedCount;
        
    }

    [ExcludeFromCodeCoverage]
    public static partial class LicenseSatlLinkRecordDataExtensions
    {
        
        /// <summary>
        /// The attribute asks the sync method generator to emit a synchronous counterpart of this
        /// method alongside it.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<LicenseSatlLinkRecordData> FromSelectAsync(this ZenreTix.Data.SQL.TargetedSelect<ZenreTix.CRM.Data.LicenseSatlLinkTableInfo> select, CancellationToken cancellationToken = default)
        {
            // Selects every column of the table and converts each record as the async sequence is
            // enumerated, so nothing is read until a caller iterates.
            return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
        }

        /// <summary>
        /// Each value-typed field is filled by an unboxing cast, so the column value must be
        /// exactly that CLR type. A database null or a differently typed value makes the cast
        /// throw, while the two string casts accept null.
        /// </summary>
        public static LicenseSatlLinkRecordData FromRecord(this TargetedDataRecord<ZenreTix.CRM.Data.LicenseSatlLinkTableInfo> record)
        {
             var ti = record.Table;
             return new()
            {
                LicenseSatlLinkId = (int)record.Reader[ti.LicenseSatlLinkId],
                ModuleLicenseId = (int)record.Reader[ti.ModuleLicenseId],
                SatelliteId = (int)record.Reader[ti.SatelliteId],
                ValidFrom = (System.DateTime)record.Reader[ti.ValidFrom],
                ValidTo = (System.DateTime)record.Reader[ti.ValidTo],
                LicenseNumber = (uint)record.Reader[ti.LicenseNumber],
                Comment = (string)record.Reader[ti.Comment],
                EncryptedCheck = (string)record.Reader[ti.EncryptedCheck],
                Registered = (System.DateTime)record.Reader[ti.Registered],
                RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
                Updated = (System.DateTime)record.Reader[ti.Updated],
                UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[ti.UpdatedCount],
            };}
        
        /// <summary>
        /// Mutates the record it is given. A zero id is replaced by one sequence value, stored back
        /// on the record so the caller learns the new key, and no sequence call is made for a
        /// nonzero id. For example, a record with id 0 and a sequence that returns 1001 leaves the
        /// record holding 1001, and the insert carries 1001.
        /// </summary>
        public static async Task<Insert> ToInsertAsync(this LicenseSatlLinkRecordData record, System.Threading.CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetLicenseSatlLinkTableInfo();
            Insert ins = S.NewInsert(); 
            record.LicenseSatlLinkId = record.LicenseSatlLinkId != 0 ? record.LicenseSatlLinkId : await Sequence.GetNextAsync(ti, cancellationToken);
            ins.FieldValuePairs.Add(ti.LicenseSatlLinkId, S.Parameter(record.LicenseSatlLinkId));
            ins.FieldValuePairs.Add(ti.ModuleLicenseId, S.Parameter(record.ModuleLicenseId));
            ins.FieldValuePairs.Add(ti.SatelliteId, S.Parameter(record.SatelliteId));
            ins.FieldValuePairs.Add(ti.ValidFrom, S.Parameter(record.ValidFrom));
            ins.FieldValuePairs.Add(ti.ValidTo, S.Parameter(record.ValidTo));
            ins.FieldValuePairs.Add(ti.LicenseNumber, S.Parameter(record.LicenseNumber));
            ins.FieldValuePairs.Add(ti.Comment, S.Parameter(record.Comment));
            ins.FieldValuePairs.Add(ti.EncryptedCheck, S.Parameter(record.EncryptedCheck));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            return ins;
        }
        
        /// <summary>
        /// Reserves all missing ids with a single sequence call and hands them out in enumeration
        /// order. For example, ids 0, 57, 0 give a count of 2; if the sequence returns 500, the
        /// inserts carry 500, 57 and 501. The records are enumerated twice (Count, then foreach),
        /// so the sequence must yield the same objects both times for the written ids to match the
        /// count.
        /// </summary>
        public static async IAsyncEnumerable<Insert>ToInsertsAsync(this IEnumerable<LicenseSatlLinkRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellationAttribute]CancellationToken cancellationToken = default)
        {
          var ti = TablesInfo.GetLicenseSatlLinkTableInfo();
          int newIdBase = records.Count(r => r.LicenseSatlLinkId == 0);
          if (newIdBase > 0)
          {
            // The returned value is treated as the first of newIdBase consecutive ids, which
            // nextId++ then walks through.
            int nextId = await Sequence.GetNextAsync(ti, newIdBase, cancellationToken);
            foreach (var record in records)
            {
              Insert ins = S.NewInsert();
              record.LicenseSatlLinkId = record.LicenseSatlLinkId != 0 ? record.LicenseSatlLinkId : nextId++;
              ins.FieldValuePairs.Add(ti.LicenseSatlLinkId, S.Parameter(record.LicenseSatlLinkId));
              ins.FieldValuePairs.Add(ti.ModuleLicenseId, S.Parameter(record.ModuleLicenseId));
              ins.FieldValuePairs.Add(ti.SatelliteId, S.Parameter(record.SatelliteId));
              ins.FieldValuePairs.Add(ti.ValidFrom, S.Parameter(record.ValidFrom));
              ins.FieldValuePairs.Add(ti.ValidTo, S.Parameter(record.ValidTo));
              ins.FieldValuePairs.Add(ti.LicenseNumber, S.Parameter(record.LicenseNumber));
              ins.FieldValuePairs.Add(ti.Comment, S.Parameter(record.Comment));
              ins.FieldValuePairs.Add(ti.EncryptedCheck, S.Parameter(record.EncryptedCheck));
              ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
              ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
              ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
              ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
              ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
              yield return ins;
            }
            // Ends the iterator here; without it the loop below would emit a second insert for
            // every record.
            yield break;
          }
          // Reached only when no record has a zero id, including empty input. The ids are sent as
          // they are, no sequence call is made, and an empty input yields no inserts.
          foreach (var record in records)
          {
            Insert ins = S.NewInsert();
            ins.FieldValuePairs.Add(ti.LicenseSatlLinkId, S.Parameter(record.LicenseSatlLinkId));
            ins.FieldValuePairs.Add(ti.ModuleLicenseId, S.Parameter(record.ModuleLicenseId));
            ins.FieldValuePairs.Add(ti.SatelliteId, S.Parameter(record.SatelliteId));
            ins.FieldValuePairs.Add(ti.ValidFrom, S.Parameter(record.ValidFrom));
            ins.FieldValuePairs.Add(ti.ValidTo, S.Parameter(record.ValidTo));
            ins.FieldValuePairs.Add(ti.LicenseNumber, S.Parameter(record.LicenseNumber));
            ins.FieldValuePairs.Add(ti.Comment, S.Parameter(record.Comment));
            ins.FieldValuePairs.Add(ti.EncryptedCheck, S.Parameter(record.EncryptedCheck));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            yield return ins;
          }

        }

        /// <summary>
        /// Copies a row object field by field into a detached record. Later changes to either
        /// object do not affect the other's value-typed fields.
        /// </summary>
        public static LicenseSatlLinkRecordData ToRecordData(this LicenseSatlLinkRow row) {
          return new() {
                LicenseSatlLinkId =  row.LicenseSatlLinkId,      
                ModuleLicenseId =  row.ModuleLicenseId,          
                SatelliteId =  row.SatelliteId,             
                ValidFrom = row.ValidFrom,
                ValidTo = row.ValidTo,
                LicenseNumber =  row.LicenseNumber,        
                Comment =  row.Comment,
                EncryptedCheck =  row.EncryptedCheck,      
                Registered = row.Registered,
                RegisteredAssociateId =  row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId =  row.UpdatedAssociateId,
                UpdatedCount =  row.UpdatedCount
            };
        }
    }

    /// <summary>
    /// Typed collection of locale text rows over the base class's inner list. Its index, when set,
    /// decides what the loaders query and which key values new rows receive.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class LocaleTextRows : ZenreTix.CRM.Rows.TableRowsBase {
        /// <summary>
        /// The table's field infos, for building restrictions.
        /// </summary>
        public static ZenreTix.CRM.Data.LocaleTextTableInfo Meta { get { return ZenreTix.Data.TablesInfo.GetLocaleTextTableInfo(); } }

      
        /// <summary>
        /// Calls the action on each row in list order.
        /// </summary>
        public void ForEach(System.Action<LocaleTextRow> whatToDo)  {
            foreach (LocaleTextRow row in _innerList)
                whatToDo(row);
        }

        /// <summary>
        /// Returns the first row in list order that matches, or null when none does or the list is
        /// empty.
        /// </summary>
        public LocaleTextRow Find(System.Predicate<LocaleTextRow> condition)  {
            foreach (LocaleTextRow row in _innerList)
                if (condition(row))
                    return row;
            return null;
        }

        /// <summary>
        /// The result holds the same row objects, not copies, so edits through either collection
        /// change the same rows. The result is made by CreateNew, not from this collection's index.
        /// </summary>
        public LocaleTextRows FindAll(System.Predicate<LocaleTextRow> condition)  {
            LocaleTextRows toReturn = LocaleTextRows.CreateNew();
            foreach (LocaleTextRow row in _innerList)
                if (condition(row))
                    toReturn.Add(row);
            return toReturn;
        }

        /// <summary>
        /// The index is handed to the base class, which keeps it as _idx for CreateChild.
        /// </summary>
        internal LocaleTextRows(LocaleTextRow.LocaleTextRowIdxBase idx) : base (idx) {}

        public static LocaleTextRows CreateNew ()
        {
            // Built through the class factory instead of a constructor, so the returned object has
            // to be cast back.
            return (LocaleTextRows)ZenreTix.Factory.ClassFactory.Create(typeof(LocaleTextRows));
        }

        /// <summary>
        /// Blocks the calling thread until the async load finishes. GetResult rethrows the original
        /// exception rather than wrapping it in an AggregateException.
        /// </summary>
        public static LocaleTextRows GetFromCustomSearch(LocaleTextRows.CustomSearch query) => GetFromCustomSearchAsync(query).GetAwaiter().GetResult();

        public async static Task<LocaleTextRows> GetFromCustomSearchAsync(LocaleTextRows.CustomSearch query, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // The search object itself runs the query and builds the collection.
            return await query.ToLocaleTextRowsAsync(cancellationToken);
        }
        
        public async static Task<LocaleTextRows> GetFromIdxResourceIdAsync(int resourceId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // Loads every row whose resource id equals the given value.
            return await new LocaleTextRows.IdxResourceId(resourceId).ToLocaleTextRowsAsync(cancellationToken);
        }
        
        public async static Task<LocaleTextRows> GetFromIdxLanguageIdAsync(int languageId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            return await new LocaleTextRows.IdxLanguageId(languageId).ToLocaleTextRowsAsync(cancellationToken);
        }
        
        public async static Task<LocaleTextRows> GetFromIdxLanguageIdTypeIdAsync(int languageId, short typeId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // Loads rows matching both the language id and the type id.
            return await new LocaleTextRows.IdxLanguageIdTypeId(languageId, typeId).ToLocaleTextRowsAsync(cancellationToken);
        }
        
        /// <summary>
        /// Advances the reader from its current position to its end, adding one row per record. The
        /// reader is not closed here, and an exhausted reader yields an empty collection.
        /// </summary>
        public async static Task<LocaleTextRows> GetFromReaderAsync(ZenreTix.Data.SoDataReader reader, ZenreTix.CRM.Data.LocaleTextTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default)
        {
            LocaleTextRows result = LocaleTextRows.CreateNew();
            while (await reader.ReadAsync(cancellationToken))
                result.Add(LocaleTextRow.GetFromReader(reader, tableInfo));
            return result;
        }

        /// <summary>
        /// Shared base for the index types below, tying them to the locale text row index
        /// hierarchy.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class LocaleTextRowsIdx : LocaleTextRow.LocaleTextRowIdxBase {
            
            protected LocaleTextRowsIdx() : base () {}

        }

        [ExcludeFromCodeCoverage]
        public sealed class IdxResourceId : LocaleTextRowsIdx {
            
            private int _resourceId;

            public IdxResourceId(int resourceId)
            {
                _resourceId = resourceId;
            }

            /// <summary>
            /// The setter raises OnIndexChanged, but the constructor assigns the field directly, so
            /// building an index raises no notification.
            /// </summary>
            public int ResourceId {
                get { return _resourceId; }
                set
                {
                    _resourceId = value;
                    OnIndexChanged();
                }
            }
        
            /// <summary>
            /// Writes this index's key onto a freshly created row so the row falls inside the
            /// index's filter.
            /// </summary>
            public override void UpdateRow(ZenreTix.CRM.Rows.TableRowBase baseRow)
            {
                var row = (LocaleTextRow)baseRow;
                row.ResourceId = _resourceId;
            }
        
            protected override Restriction InnerRestriction
            {
                get
                {
                    // Filters on an exact match of the resource id, passed as a query parameter.
                    return TableInfo.ResourceId.Equal(S.Parameter(_resourceId));
                }
            }
        }    
        
        [ExcludeFromCodeCoverage]
        public sealed class IdxLanguageId : LocaleTextRowsIdx {
            
            private int _languageId;

            public IdxLanguageId(int languageId)
            {
                _languageId = languageId;
            }

            public int LanguageId {
                get { return _languageId; }
                set
                {
                    _languageId = value;
                    OnIndexChanged();
                }
            }
        
            /// <summary>
            /// Only the language id is written; the row's other fields keep their defaults.
            /// </summary>
            public override void UpdateRow(ZenreTix.CRM.Rows.TableRowBase baseRow)
            {
                var row = (LocaleTextRow)baseRow;
                row.LanguageId = _languageId;
            }
        
            protected override Restriction InnerRestriction
            {
                get
                {
                    // Filters on an exact match of the language id, passed as a query parameter.
                    return TableInfo.LanguageId.Equal(S.Parameter(_languageId));
                }
            }
        }    
        
        [ExcludeFromCodeCoverage]
        public sealed class IdxLanguageIdTypeId : LocaleTextRowsIdx {
            
            private int _languageId;
            private short _typeId;

            public IdxLanguageIdTypeId(int languageId, short typeId)
            {
                _languageId = languageId;
                _typeId = typeId;
            }

            public int LanguageId {
                get { return _languageId; }
                set
                {
                    _languageId = value;
                    OnIndexChanged();
                }
            }

            public short TypeId {
                get { return _typeId; }
                set
                {
                    _typeId = value;
                    OnIndexChanged();
                }
            }
        
            /// <summary>
            /// Sets both key fields so a new row matches the combined restriction below.
            /// </summary>
            public override void UpdateRow(ZenreTix.CRM.Rows.TableRowBase baseRow)
            {
                var row = (LocaleTextRow)baseRow;
                row.LanguageId = _languageId;
                row.TypeId = _typeId;
            }
        
            protected override Restriction InnerRestriction
            {
                get
                {
                    // Both equality conditions must hold, joined with And.
                    return TableInfo.LanguageId.Equal(S.Parameter(_languageId)).And(TableInfo.TypeId.Equal(S.Parameter(_typeId, true)));
                }
            }
        }    
        
        /// <summary>
        /// Free-form search whose restriction stays null until one is set or combined in. UpdateRow
        /// does nothing, so rows from AddNew keep their defaults.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : LocaleTextRowsIdx {
        
            private ZenreTix.Data.SQL.Restriction _restriction;
            private ZenreTix.Data.SQL.OrderBy _orderBy;
        
            public CustomSearch () : base()
            {
                // OrderBy below has no setter, so callers add sort terms to this object instead of
                // replacing it.
                _orderBy = PrivateSelect.CreateOrderBy();
            }
        
            public override void UpdateRow(ZenreTix.CRM.Rows.TableRowBase row)
            {
                
            }
        
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get { return _restriction; }
            }
        
            protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }
        
            public ZenreTix.Data.SQL.Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }
        
            public ZenreTix.Data.SQL.OrderBy OrderBy
            {
                get { return _orderBy; }
            }
        
            /// <summary>
            /// The first call just stores the argument. Later calls put the existing expression on
            /// the left, so RestrictionAnd(a), RestrictionOr(b), RestrictionAnd(c) builds (a Or b)
            /// And c.
            /// </summary>
            public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }
        
            /// <summary>
            /// Same as RestrictionAnd, but later calls join the expressions with Or.
            /// </summary>
            public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }    

        /// <summary>
        /// Hides the base indexer to return the typed row. An index outside the list throws from
        /// the inner list.
        /// </summary>
        public new LocaleTextRow this[int index]
        {
            get
            {
                return (LocaleTextRow)_innerList[index];
            }
        }

        public int Add(LocaleTextRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Adds rows in the order given and returns this collection, so calls can be chained.
        /// </summary>
        public LocaleTextRows AddRange(IEnumerable<LocaleTextRow> rows)
        {
            foreach (LocaleTextRow row in rows)
                base.Add(row);
            return this;
        }

        /// <summary>
        /// The row comes from CreateChild, so it already carries the index's key values before it
        /// is added.
        /// </summary>
        public LocaleTextRow AddNew()
        {
            LocaleTextRow row = (LocaleTextRow)CreateChild();
            base.Add(row);
            return row;
        }

        public void Remove(LocaleTextRow row)
        {
            base.Remove(row);
        }
    
        /// <summary>
        /// When there is an index, the new row's sentries are taken off while the index writes its
        /// key fields and put back afterwards. Without an index the row is returned as the factory
        /// built it.
        /// </summary>
        protected override ZenreTix.CRM.Rows.TableRowBase CreateChild()
        {
            LocaleTextRow newRow = (LocaleTextRow)ZenreTix.Factory.ClassFactory.Create(typeof(LocaleTextRow));
            if (_idx != null)
            {
                ZenreTix.CRM.Security.SentryCollection sentries  = RemoveSentriesFrom(newRow);

                _idx.UpdateRow(newRow);
                newRow.Sentries.Add(sentries);
            }
            return newRow;
        }

        public LocaleTextRow[] ToArray()
        {
            // Copies the current rows into a new typed array, so later changes to the collection
            // do not alter it.
            return (LocaleTextRow[]) (this._innerList.ToArray(typeof(LocaleTextRow)));
        }

        #region Debug functions

        /// <summary>
        /// Shows the count, then at most five rows, one per line. For example, seven rows give "7
        /// :", five row lines, and a final "..." line.
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder forReturn = new System.Text.StringBuilder();
            forReturn.AppendFormat("{0} :", Count);
            for (int i = 0; i < System.Math.Min(5, Count); i++)
            {
                forReturn.AppendFormat("{0}{1}", System.Environment.NewLine, this[i].ToString());
            }
            if (Count > 5)
            {
                forReturn.AppendFormat("{0}...", System.Environment.NewLine);
            }
            return forReturn.ToString();
        
         }
        #endregion
    }
}
