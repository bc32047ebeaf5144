/*
 * Holds two pieces: a plain record for screen definition rows, and a typed collection of screen
 * definition action rows. The record is filled from a select's reader through FromRecord, copied
 * from a row object through ToRecordData, or turned into Insert statements that draw a new id from
 * Sequence whenever its id is 0. The collection is created with an index object that plays two
 * roles. It supplies the restriction used to load rows, and CreateChild uses it to write the
 * index's column values onto rows made through AddNew. IdxScreenDefinition and IdxEjscript each
 * match one column for equality, while CustomSearch carries a restriction and ordering built up by
 * the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Diagnostics.CodeAnalysis;
using ZenreTix;
using ZenreTix.Factory;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Schema;
using ZenreTix.Data.Schema.Constraints;
using ZenreTix.Util;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Field bag with one field per table column. HierarchyId starts at -1 and WarnOnNavigate at 1,
    /// while the other numeric fields start at 0 and the strings start empty rather than null.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ScreenDefinitionRecordData
    {
        /// <summary>
        /// A value of 0 means no id has been assigned yet, and both insert builders replace it with
        /// a sequence value.
        /// </summary>
        public int ScreenDefinitionId = 0;
        public string Name = string.Empty;
        public string IdString = string.Empty;
        public int HierarchyId = -1;
        public string ScreenKey = string.Empty;
        public short LayoutModel = 0;
        public string LoadScriptBody = string.Empty;
        public string LoadPostCgiScriptBody = string.Empty;
        public string LoadFinalScriptBody = string.Empty;
        public string CreationScript = string.Empty;
        public short WarnOnNavigate = 1;
        public string Description = string.Empty;
        public short Autosave = 0;
    }

    [ExcludeFromCodeCoverage]
    public static class ScreenDefinitionRecordDataExtensions
    {
        /// <summary>
        /// Passes select.Table.All to the reader so every column that FromRecord indexes is present
        /// in each record. Records are converted one at a time as they stream in.
        /// </summary>
        public static async IAsyncEnumerable<ScreenDefinitionRecordData> FromSelectAsync(this TargetedSelect<ScreenDefinitionTableInfo> select, System.Threading.CancellationToken cancellationToken = default)
        {
            await foreach(var record in select.RecordsAsync(cancellationToken, select.Table.All))
            {
                yield return FromRecord(record);
            }
        }

        /// <summary>
        /// Each column is cast directly to its field type, so a database null or a column of a
        /// different CLR type throws InvalidCastException instead of falling back to a default.
        /// </summary>
        public static ScreenDefinitionRecordData FromRecord(this TargetedDataRecord<ScreenDefinitionTableInfo> record)
        {
            var ti = record.Table;
            return new ScreenDefinitionRecordData()
            {
                ScreenDefinitionId = (int) record.Reader[ti.ScreenDefinitionId],
                Name = (string) record.Reader[ti.Name],
                IdString = (string) record.Reader[ti.IdString],
                HierarchyId = (int) record.Reader[ti.HierarchyId],
                ScreenKey = (string) record.Reader[ti.ScreenKey],
                LayoutModel = (short) record.Reader[ti.LayoutModel],
                LoadScriptBody = (string) record.Reader[ti.LoadScriptBody],
                LoadPostCgiScriptBody = (string) record.Reader[ti.LoadPostCgiScriptBody],
                LoadFinalScriptBody = (string) record.Reader[ti.LoadFinalScriptBody],
                CreationScript = (string) record.Reader[ti.CreationScript],
                WarnOnNavigate = (short) record.Reader[ti.WarnOnNavigate],
                Description = (string) record.Reader[ti.Description],
                Autosave = (short) record.Reader[ti.Autosave],
            };
        }

        /// <summary>
        /// Mutates the record it is given. When the id is 0 it fetches the next sequence value and
        /// writes it back, so the caller can read the new id afterwards, and a repeated call reuses
        /// that id instead of drawing another.
        /// </summary>
        public static async Task<Insert> ToInsertAsync(this ScreenDefinitionRecordData record, System.Threading.CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetScreenDefinitionTableInfo();
            var ins = S.NewInsert();
            record.ScreenDefinitionId = record.ScreenDefinitionId == 0 ? await Sequence.GetNextAsync(ti, cancellationToken) : record.ScreenDefinitionId;
            ins.FieldValuePairs.Add(ti.ScreenDefinitionId, S.Parameter(record.ScreenDefinitionId));
            ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
            ins.FieldValuePairs.Add(ti.IdString, S.Parameter(record.IdString));
            ins.FieldValuePairs.Add(ti.HierarchyId, S.Parameter(record.HierarchyId));
            ins.FieldValuePairs.Add(ti.ScreenKey, S.Parameter(record.ScreenKey));
            ins.FieldValuePairs.Add(ti.LayoutModel, S.Parameter(record.LayoutModel, true));
            ins.FieldValuePairs.Add(ti.LoadScriptBody, S.Parameter(record.LoadScriptBody));
            ins.FieldValuePairs.Add(ti.LoadPostCgiScriptBody, S.Parameter(record.LoadPostCgiScriptBody));
            ins.FieldValuePairs.Add(ti.LoadFinalScriptBody, S.Parameter(record.LoadFinalScriptBody));
            ins.FieldValuePairs.Add(ti.CreationScript, S.Parameter(record.CreationScript));
            ins.FieldValuePairs.Add(ti.WarnOnNavigate, S.Parameter(record.WarnOnNavigate, true));
            ins.FieldValuePairs.Add(ti.Description, S.Parameter(record.Description));
            ins.FieldValuePairs.Add(ti.Autosave, S.Parameter(record.Autosave, true));
            return ins;
        }

        /// <summary>
        /// Batch form that calls the sequence once for all records whose id is 0. The returned
        /// value is treated as the first of count consecutive ids. For example, ids 0, 42, 0 give
        /// count 2; if the sequence returns 100, the records become 100, 42 and 101. As an async
        /// iterator, the sequence call only happens when enumeration starts. The input is
        /// enumerated twice, once for Count and once in the loop, so a lazy source runs twice.
        /// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(
            this IEnumerable<ScreenDefinitionRecordData> records,
            [System.Runtime.CompilerServices.EnumeratorCancellation] System.Threading.CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetScreenDefinitionTableInfo();
            var count = records.Count(r => r.ScreenDefinitionId == 0);
            // With no zero ids the sequence is not touched, and nextId stays unused at 0.
            var nextId = count > 0 ? await Sequence.GetNextAsync(ti, count, cancellationToken) : 0;
            foreach(var record in records)
            {
                // Post-increment hands out the current id and moves nextId to the next value. The
                // assigned id is written back to the caller's record.
                record.ScreenDefinitionId = record.ScreenDefinitionId == 0 ? nextId++ : record.ScreenDefinitionId;
                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.ScreenDefinitionId, S.Parameter(record.ScreenDefinitionId));
                ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
                ins.FieldValuePairs.Add(ti.IdString, S.Parameter(record.IdString));
                ins.FieldValuePairs.Add(ti.HierarchyId, S.Parameter(record.HierarchyId));
                ins.FieldValuePairs.Add(ti.ScreenKey, S.Parameter(record.ScreenKey));
                ins.FieldValuePairs.Add(ti.LayoutModel, S.Parameter(record.LayoutModel, true));
                ins.FieldValuePairs.Add(ti.LoadScriptBody, S.Parameter(record.LoadScriptBody));
                ins.FieldValuePairs.Add(ti.LoadPostCgiScriptBody, S.Parameter(record.LoadPostCgiScriptBody));
                ins.FieldValuePairs.Add(ti.LoadFinalScriptBody, S.Parameter(record.LoadFinalScriptBody));
                ins.FieldValuePairs.Add(ti.CreationScript, S.Parameter(record.CreationScript));
                ins.FieldValuePairs.Add(ti.WarnOnNavigate, S.Parameter(record.WarnOnNavigate, true));
                ins.FieldValuePairs.Add(ti.Description, S.Parameter(record.Description));
                ins.FieldValuePairs.Add(ti.Autosave, S.Parameter(record.Autosave, true));
                yield return ins;
            }
        }

        /// <summary>
        /// Straight field copy from a loaded row. Unlike the insert builders, no id is assigned
        /// here.
        /// </summary>
        public static ScreenDefinitionRecordData ToRecordData(this ScreenDefinitionRow row) =>
            new ScreenDefinitionRecordData()
            {
                ScreenDefinitionId = row.ScreenDefinitionId,
                Name = row.Name,
                IdString = row.IdString,
                HierarchyId = row.HierarchyId,
                ScreenKey = row.ScreenKey,
                LayoutModel = row.LayoutModel,
                LoadScriptBody = row.LoadScriptBody,
                LoadPostCgiScriptBody = row.LoadPostCgiScriptBody,
                LoadFinalScriptBody = row.LoadFinalScriptBody,
                CreationScript = row.CreationScript,
                WarnOnNavigate = row.WarnOnNavigate,
                Description = row.Description,
                Autosave = row.Autosave,
            };

        /// <summary>
        /// Synchronous counterpart of FromSelectAsync, which also requests all columns.
        /// </summary>
        public static IEnumerable<ScreenDefinitionRecordData> FromSelect(this TargetedSelect<ScreenDefinitionTableInfo> select)
        {
            foreach(var record in select.Records(select.Table.All))
            {
                yield return FromRecord(record);
            }
        }
    }

    /// <summary>
    /// Typed wrapper over the base list. The index given to the constructor is the one CreateChild
    /// uses when stamping new rows.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ScreenDefinitionActionRows : TableRowsBase
    {
        internal ScreenDefinitionActionRows(ScreenDefinitionActionRow.ScreenDefinitionActionRowIdxBase idx) : base(idx)
        {
        }

        public void ForEach(Action<ScreenDefinitionActionRow> whatToDo)
        {
            foreach(ScreenDefinitionActionRow row in _innerList)
            {
                whatToDo.Invoke(row);
            }
        }

        /// <summary>
        /// Returns the first row that matches in list order, or null if none does.
        /// </summary>
        public ScreenDefinitionActionRow Find(Predicate<ScreenDefinitionActionRow> condition)
        {
            foreach(ScreenDefinitionActionRow row in _innerList)
            {
                if (condition.Invoke(row))
                    return row;
            }
            return null;
        }

        /// <summary>
        /// The result is a separate collection that holds the same row objects rather than copies,
        /// so edits to a found row show in both collections.
        /// </summary>
        public ScreenDefinitionActionRows FindAll(Predicate<ScreenDefinitionActionRow> condition)
        {
            ScreenDefinitionActionRows rows = CreateNew();

            foreach(ScreenDefinitionActionRow row in _innerList)
            {
                if (condition.Invoke(row))
                    rows.Add(row);
            }

            return rows;
        }

        /// <summary>
        /// Goes through ClassFactory because the constructor is internal and takes an index.
        /// </summary>
        public static ScreenDefinitionActionRows CreateNew()
        {
            return ((ScreenDefinitionActionRows) ClassFactory.Create(typeof(ScreenDefinitionActionRows)));
        }

        /// <summary>
        /// Common base for the index types, which the collection's load and CreateChild work with.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class ScreenDefinitionActionRowsIdx : ScreenDefinitionActionRow.ScreenDefinitionActionRowIdxBase
        {
            protected ScreenDefinitionActionRowsIdx( )
            {
            }
        }

        /// <summary>
        /// Runs the caller-built restriction and ordering held by the query.
        /// </summary>
        public static async Task<ScreenDefinitionActionRows> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
        {
            return await query.ToScreenDefinitionActionRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Selects rows by their ScreenDefinition column. Through UpdateRow, rows created in a
        /// collection loaded by this index get the same ScreenDefinition value.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxScreenDefinition : ScreenDefinitionActionRows.ScreenDefinitionActionRowsIdx
        {
            private int _screenDefinition;

            public IdxScreenDefinition(int screenDefinition)
            {
                this._screenDefinition = screenDefinition;
            }

            public int ScreenDefinition
            {
                get => this._screenDefinition;
                set 
                {
                    this._screenDefinition = value;
                    // Notifies the base class that the key changed, after the field has been
                    // updated so the new value is the one seen.
                    OnIndexChanged();
                }
            }
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((ScreenDefinitionActionRow) baseRow).ScreenDefinition = this._screenDefinition;
            }

            /// <summary>
            /// Equality test against a parameter built from the current key value, so a later
            /// change through the setter is reflected.
            /// </summary>
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction => TableInfo.ScreenDefinition.Equal(S.Parameter(this._screenDefinition));
        }

        /// <summary>
        /// Loads every action row whose ScreenDefinition column equals the argument. An empty
        /// collection results if none match.
        /// </summary>
        public static async Task<ScreenDefinitionActionRows> GetFromIdxScreenDefinitionAsync(int screenDefinition, System.Threading.CancellationToken cancellationToken = default)
        {
            return await new IdxScreenDefinition(screenDefinition)
                .ToScreenDefinitionActionRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Same pattern as IdxScreenDefinition, keyed on the Ejscript column.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxEjscript : ScreenDefinitionActionRows.ScreenDefinitionActionRowsIdx
        {
            private int _ejscript;

            public IdxEjscript(int ejscript)
            {
                this._ejscript = ejscript;
            }

            public int Ejscript
            {
                get => this._ejscript;
                set 
                {
                    this._ejscript = value;
                    OnIndexChanged();
                }
            }
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((ScreenDefinitionActionRow) baseRow).Ejscript = this._ejscript;
            }

            protected override ZenreTix.Data.SQL.Restriction InnerRestriction => TableInfo.Ejscript.Equal(S.Parameter(this._ejscript));
        }

        public static async Task<ScreenDefinitionActionRows> GetFromIdxEjscriptAsync(int ejscript, System.Threading.CancellationToken cancellationToken = default)
        {
            return await new IdxEjscript(ejscript)
                .ToScreenDefinitionActionRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Reads until ReadAsync returns false, building each row from the reader's current
        /// position using tableInfo's columns. A reader with no rows yields an empty collection.
        /// The reader is neither closed nor disposed here.
        /// </summary>
        public static async Task<ScreenDefinitionActionRows> GetFromReaderAsync(SoDataReader reader, ScreenDefinitionActionTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default)
        {
            var result = CreateNew();
            while(await reader.ReadAsync(cancellationToken))
            {
                result.Add(ScreenDefinitionActionRow.GetFromReader(reader, tableInfo));
            }
            return result;
        }

        /// <summary>
        /// Free-form query. Its restriction starts null and is set or extended by the caller. Its
        /// OrderBy is created once in the constructor and only exposed for reading, so callers add
        /// orderings to that same object.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : ScreenDefinitionActionRows.ScreenDefinitionActionRowsIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            public CustomSearch()
            {
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Left empty, so rows created through AddNew under a custom search get no column
            /// values stamped.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override Restriction InnerRestriction => _restriction;
            protected override OrderBy InnerOrderBy => _orderBy;
            public Restriction Restriction { get => _restriction; set => _restriction = value; }
            public OrderBy OrderBy { get => _orderBy; }

            /// <summary>
            /// The first call sets the restriction, and later calls wrap the existing one. For
            /// example, RestrictionAnd(a), then RestrictionOr(b), then RestrictionAnd(c) gives (a
            /// Or b) And c, nested by call order.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }
            /// <summary>
            /// Same nesting as RestrictionAnd, combining with Or.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }

        public ScreenDefinitionActionRow this[int index] => ((ScreenDefinitionActionRow) _innerList[index]);

        public int Add(ScreenDefinitionActionRow row)
        {
            return base.Add(row);
        }

        public ScreenDefinitionActionRows AddRange(IEnumerable<ScreenDefinitionActionRow> rows)
        {
            foreach(ScreenDefinitionActionRow row in rows)
            {
                base.Add(row);
            }
            return this;
        }

        /// <summary>
        /// Uses CreateChild rather than a plain factory call so the index values are applied before
        /// the row joins the list.
        /// </summary>
        public ScreenDefinitionActionRow AddNew()
        {
            ScreenDefinitionActionRow newRow = ((ScreenDefinitionActionRow) CreateChild());
            base.Add(newRow);
            return newRow;
        }

        public void Remove(ScreenDefinitionActionRow row)
        {
            base.Remove(row);
        }

        /// <summary>
        /// When an index is present, the row's sentries are taken off while the index writes its
        /// column values and then re-attached. This means the stamping happens with no sentries on
        /// the row. Without an index, the row is returned exactly as the factory made it.
        /// </summary>
        protected override TableRowBase CreateChild()
        {
            ScreenDefinitionActionRow row = ((ScreenDefinitionActionRow) ClassFactory.Create(typeof(ScreenDefinitionActionRow)));
            if (_idx != null)
            {
                SentryCollection sentries = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(sentries);
            }
            return row;
        }

        /// <summary>
        /// Copies the current list into a typed array, so later changes to the collection do not
        /// affect the array.
        /// </summary>
        public ScreenDefinitionActionRow[] ToArray()
        {
            return (ScreenDefinitionActionRow[]) (_innerList.ToArray(typeof(ScreenDefinitionActionRow)));
        }

        /// <summary>
        /// Shows the count, then up to five rows on their own lines. For example, 7 rows give "7 :"
        /// followed by five rows and a final line of "...".
        /// </summary>
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendFormat("{0} :", Count);
            for (int i = 0; i < Math.Min(5, Count); i++)
            {
                builder.AppendFormat("{0}{1}", System.Environment.NewLine, this[i].ToString());
            }
            if (Count > 5)
                builder.AppendFormat("{0}...", System.Environment.NewLine);
            return builder.ToString();
        }
    }
}
