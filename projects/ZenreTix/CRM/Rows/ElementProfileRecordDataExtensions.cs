/*
 * Maps the element profile table between database reader rows, ElementProfileRecordData objects
 * and SQL inserts. FromSelectAsync streams rows from a select over every column and turns each one
 * into a record object through FromRecord. ToInsertAsync and ToInsertsAsync go the other way: they
 * build one Insert per record, take a missing id from Sequence first and write the chosen id back
 * onto the record, so the caller sees it afterwards. ToRecordData copies an ElementProfileRow into
 * a record object field by field.
 */
#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using Microsoft.Extensions.Logging;

using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.Schema;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;

namespace ZenreTix.CRM.Rows
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public static partial class ElementProfileRecordDataExtensions
    {
        /// <summary>
        /// The attribute asks the sync method generator for a synchronous twin of this method,
        /// without a nullable directive.
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static System.Collections.Generic.IAsyncEnumerable<ElementProfileRecordData> FromSelectAsync(this ZenreTix.Data.SQL.TargetedSelect<ElementProfileTableInfo> select, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // Passing select.Table.All puts every column in the reader, which FromRecord needs
            // because it reads each field by its column.
            return select.RecordsAsync(cancellationToken, select.Table.All).Select(@record => @record.FromRecord());
        }

        public static ElementProfileRecordData FromRecord(this ZenreTix.Data.SQL.TargetedDataRecord<ElementProfileTableInfo> @record)
        {
            var fields = @record.Table;
            ElementProfileRecordData @new = new ElementProfileRecordData();
            // Every field uses a direct cast, so a DBNull value or a column of another type throws
            // InvalidCastException; no column here is read as nullable.
            @new.ElementProfileId = (int)@record.Reader[fields.ElementProfileId];
            @new.Name = (string)@record.Reader[fields.Name];
            @new.StaticElement = (short)@record.Reader[fields.StaticElement];
            @new.ScreenDefinitionElement = (int)@record.Reader[fields.ScreenDefinitionElement];
            @new.ProfileType = (short)@record.Reader[fields.ProfileType];
            @new.ElementType = (short)@record.Reader[fields.ElementType];
            @new.OwnedByUser = (int)@record.Reader[fields.OwnedByUser];
            @new.Config = (string)@record.Reader[fields.Config];
            @new.FilterField = (string)@record.Reader[fields.FilterField];
            @new.FilterValue = (string)@record.Reader[fields.FilterValue];
            return @new;
        }

        public static async System.Threading.Tasks.Task<ZenreTix.Data.SQL.Insert> ToInsertAsync(this ElementProfileRecordData @record, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            var ti = TablesInfo.GetElementProfileTableInfo();
            var @ins = S.NewInsert();
            // An id of zero means not yet assigned. For example, a record with id 0 takes the next
            // sequence value, while a record with id 42 keeps 42; the record is changed before the
            // insert is built.
            @record.ElementProfileId = @record.ElementProfileId != 0 ? @record.ElementProfileId : await Sequence.GetNextAsync(ti, cancellationToken);
            @ins.FieldValuePairs.Add(ti.ElementProfileId, S.Parameter(@record.ElementProfileId));
            @ins.FieldValuePairs.Add(ti.Name, S.Parameter(@record.Name));
            // Only the short-typed columns pass true as the second argument to S.Parameter.
            @ins.FieldValuePairs.Add(ti.StaticElement, S.Parameter(@record.StaticElement, true));
            @ins.FieldValuePairs.Add(ti.ScreenDefinitionElement, S.Parameter(@record.ScreenDefinitionElement));
            @ins.FieldValuePairs.Add(ti.ProfileType, S.Parameter(@record.ProfileType, true));
            @ins.FieldValuePairs.Add(ti.ElementType, S.Parameter(@record.ElementType, true));
            @ins.FieldValuePairs.Add(ti.OwnedByUser, S.Parameter(@record.OwnedByUser));
            @ins.FieldValuePairs.Add(ti.Config, S.Parameter(@record.Config));
            @ins.FieldValuePairs.Add(ti.FilterField, S.Parameter(@record.FilterField));
            @ins.FieldValuePairs.Add(ti.FilterValue, S.Parameter(@record.FilterValue));
            return @ins;
        }

        public static async System.Collections.Generic.IAsyncEnumerable<ZenreTix.Data.SQL.Insert> ToInsertsAsync(this System.Collections.Generic.IEnumerable<ElementProfileRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetElementProfileTableInfo();
            // New records are counted first so that one sequence call can reserve ids for all of
            // them. For example, ids 0, 7, 0 give a count of 2; if the call returns 100, the
            // records become 100, 7, 101.
            var newRecordsCount = records.Count(r => r.ElementProfileId == 0);
            // When no record is new, the sequence is not called and nextId stays 0, unused.
            var nextId = newRecordsCount > 0 ? (await Sequence.GetNextAsync(ti, newRecordsCount, cancellationToken)) : 0;
            // records is enumerated twice, once by Count and once here, so it must give the same
            // objects both times for the count to match.
            foreach (var @record in records)
            {
                // The postfix increment hands out the current value and then advances it for the
                // next new record.
                @record.ElementProfileId = @record.ElementProfileId != 0 ? @record.ElementProfileId : nextId++;
                var @ins = S.NewInsert();
                @ins.FieldValuePairs.Add(ti.ElementProfileId, S.Parameter(@record.ElementProfileId));
                @ins.FieldValuePairs.Add(ti.Name, S.Parameter(@record.Name));
                @ins.FieldValuePairs.Add(ti.StaticElement, S.Parameter(@record.StaticElement, true));
                @ins.FieldValuePairs.Add(ti.ScreenDefinitionElement, S.Parameter(@record.ScreenDefinitionElement));
                @ins.FieldValuePairs.Add(ti.ProfileType, S.Parameter(@record.ProfileType, true));
                @ins.FieldValuePairs.Add(ti.ElementType, S.Parameter(@record.ElementType, true));
                @ins.FieldValuePairs.Add(ti.OwnedByUser, S.Parameter(@record.OwnedByUser));
                @ins.FieldValuePairs.Add(ti.Config, S.Parameter(@record.Config));
                @ins.FieldValuePairs.Add(ti.FilterField, S.Parameter(@record.FilterField));
                @ins.FieldValuePairs.Add(ti.FilterValue, S.Parameter(@record.FilterValue));
                // Inserts are yielded lazily, so the sequence call and the id assignment run only
                // when the caller starts enumerating.
                yield return @ins;
            }
        }

        /// <summary>
        /// Only copies fields, so an id of 0 stays 0 until one of the insert methods fills it in.
        /// </summary>
        public static ElementProfileRecordData ToRecordData(this ElementProfileRow row) => new ElementProfileRecordData { ElementProfileId = row.ElementProfileId, Name = row.Name, StaticElement = row.StaticElement, ScreenDefinitionElement = row.ScreenDefinitionElement, ProfileType = row.ProfileType, ElementType = row.ElementType, OwnedByUser = row.OwnedByUser, Config = row.Config, FilterField = row.FilterField, FilterValue = row.FilterValue };
    }
}
