/*
 * Maps rows of the Ejscript table between three shapes: data-reader records, EjscriptRow objects
 * and plain EjscriptRecordData holders, and builds Insert statements from the holders. Reads go
 * through FromSelect or FromSelectAsync, which request every column and pass each record to
 * FromRecord; EjscriptRow converts through ToRecordData. Writes go through ToInsertAsync for one
 * record or ToInsertsAsync for many; both fill in a zero EjscriptId from Sequence and write it
 * back into the caller's record before adding parameters. The Insert objects are only built here
 * and must be run by the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Security.Permissions;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Serialization;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Logic;
using ZenreTix.CRM.Naming;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;
using ZenreTix.Collections;
using ZenreTix.Messaging;
using ZenreTix.Threading;
using ZenreTix.ServiceModel;
using ZenreTix.UserDefined;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Mutable holder with one public field per table column; a new instance starts with empty
    /// strings, DateTime.MinValue dates, Type Unknown and HierarchyId -1, while the other numeric
    /// fields start at zero.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class EjscriptRecordData
    {
        /// <summary>
        /// Zero means no id has been assigned yet; both insert builders treat 0 as missing and take
        /// a value from Sequence.
        /// </summary>
        public int EjscriptId;
        /// <summary>
        /// Unlike the other int fields, this one defaults to -1 rather than 0.
        /// </summary>
        public int HierarchyId = -1;
        public string Description = string.Empty;
        public string IncludeId = string.Empty;
        public string AccessKey = string.Empty;
        public string Body = string.Empty;
        public short HtmlOutput;
        public string LongDescription = string.Empty;
        public int ExtraMenusId;
        public string UniqueIdentifier = string.Empty;
        public DateTime Registered = DateTime.MinValue;
        public int RegisteredAssociateId;
        public DateTime Updated = DateTime.MinValue;
        public int UpdatedAssociateId;
        public short UpdatedCount;
        /// <summary>
        /// Stored as a short column; FromRecord unboxes a short and casts it to ScriptType.
        /// </summary>
        public ScriptType Type = ScriptType.Unknown;
        public DateTime LastExecHttp = DateTime.MinValue;
        public DateTime LastExecAnonHttp = DateTime.MinValue;
        public string SourceCode = string.Empty;
        public string Includes = string.Empty;
        public DateTime LastCompiled = DateTime.MinValue;
        public string SourceMaps = string.Empty;
        /// <summary>
        /// Stored as an unsigned column; FromRecord unboxes a uint, then casts through int to the
        /// enum.
        /// </summary>
        public EjScriptVerb BlockedVerbs;
    }

    [ExcludeFromCodeCoverage]
    public static class EjscriptRecordDataExtensions
    {
        /// <summary>
        /// Requests every column through Table.All, which FromRecord needs because it reads each
        /// column by name.
        /// </summary>
        public static IAsyncEnumerable<EjscriptRecordData> FromSelectAsync(this TargetedSelect<EjscriptTableInfo> select, CancellationToken cancellationToken = default)
        {
            // Each record is converted as it is enumerated, so no query work happens until the
            // caller iterates.
            return select.RecordsAsync(cancellationToken, select.Table.All)
                         .Select(record => record.FromRecord());
        }

        /// <summary>
        /// Every cast is an unboxing cast, so each column value must already be exactly the
        /// matching CLR type; an unboxing cast cannot widen or convert, and a short column read as
        /// int would throw.
        /// </summary>
        public static EjscriptRecordData FromRecord(this TargetedDataRecord<EjscriptTableInfo> record)
        {
            EjscriptTableInfo ti = record.Table;
            // For BlockedVerbs the uint must be unboxed first, because unboxing straight to int or
            // to the enum would fail on a boxed uint.
            return new EjscriptRecordData()
            {
                EjscriptId = (int)record.Reader[ti.EjscriptId],
                HierarchyId = (int)record.Reader[ti.HierarchyId],
                Description = (string)record.Reader[ti.Description],
                IncludeId = (string)record.Reader[ti.IncludeId],
                AccessKey = (string)record.Reader[ti.AccessKey],
                Body = (string)record.Reader[ti.Body],
                HtmlOutput = (short)record.Reader[ti.HtmlOutput],
                LongDescription = (string)record.Reader[ti.LongDescription],
                ExtraMenusId = (int)record.Reader[ti.ExtraMenusId],
                UniqueIdentifier = (string)record.Reader[ti.UniqueIdentifier],
                Registered = (DateTime)record.Reader[ti.Registered],
                RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
                Updated = (DateTime)record.Reader[ti.Updated],
                UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[ti.UpdatedCount],
                Type = (ScriptType)(short)record.Reader[ti.Type],
                LastExecHttp = (DateTime)record.Reader[ti.LastExecHttp],
                LastExecAnonHttp = (DateTime)record.Reader[ti.LastExecAnonHttp],
                SourceCode = (string)record.Reader[ti.SourceCode],
                Includes = (string)record.Reader[ti.Includes],
                LastCompiled = (DateTime)record.Reader[ti.LastCompiled],
                SourceMaps = (string)record.Reader[ti.SourceMaps],
                BlockedVerbs = (EjScriptVerb)(int)(uint)record.Reader[ti.BlockedVerbs]
            };
        }

        /// <summary>
        /// Builds one Insert carrying every column as a parameter; the record's id must be settled
        /// first because the first parameter reads it.
        /// </summary>
        public async static Task<Insert> ToInsertAsync(this EjscriptRecordData record, CancellationToken cancellationToken = default)
        {
            EjscriptTableInfo ti = TablesInfo.GetEjscriptTableInfo();
            Insert ins = S.NewInsert();
            // An id of 5 is kept; an id of 0 costs one Sequence call, and the new value is stored
            // back on the record so the caller learns it.
            record.EjscriptId = record.EjscriptId != 0 ? record.EjscriptId : await Sequence.GetNextAsync(ti, cancellationToken);

            ins.FieldValuePairs.Add(ti.EjscriptId, S.Parameter(record.EjscriptId));
            ins.FieldValuePairs.Add(ti.HierarchyId, S.Parameter(record.HierarchyId));
            ins.FieldValuePairs.Add(ti.Description, S.Parameter(record.Description));
            ins.FieldValuePairs.Add(ti.IncludeId, S.Parameter(record.IncludeId));
            ins.FieldValuePairs.Add(ti.AccessKey, S.Parameter(record.AccessKey));
            ins.FieldValuePairs.Add(ti.Body, S.Parameter(record.Body));
            // Only the two short fields, HtmlOutput and UpdatedCount, pass the extra true argument
            // to S.Parameter.
            ins.FieldValuePairs.Add(ti.HtmlOutput, S.Parameter(record.HtmlOutput, true));
            ins.FieldValuePairs.Add(ti.LongDescription, S.Parameter(record.LongDescription));
            ins.FieldValuePairs.Add(ti.ExtraMenusId, S.Parameter(record.ExtraMenusId));
            ins.FieldValuePairs.Add(ti.UniqueIdentifier, S.Parameter(record.UniqueIdentifier));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            // Cast to object, as BlockedVerbs is, so the enum value goes through the object
            // overload of S.Parameter.
            ins.FieldValuePairs.Add(ti.Type, S.Parameter((object)record.Type));
            ins.FieldValuePairs.Add(ti.LastExecHttp, S.Parameter(record.LastExecHttp));
            ins.FieldValuePairs.Add(ti.LastExecAnonHttp, S.Parameter(record.LastExecAnonHttp));
            ins.FieldValuePairs.Add(ti.SourceCode, S.Parameter(record.SourceCode));
            ins.FieldValuePairs.Add(ti.Includes, S.Parameter(record.Includes));
            ins.FieldValuePairs.Add(ti.LastCompiled, S.Parameter(record.LastCompiled));
            ins.FieldValuePairs.Add(ti.SourceMaps, S.Parameter(record.SourceMaps));
            ins.FieldValuePairs.Add(ti.BlockedVerbs, S.Parameter((object)record.BlockedVerbs));

            // The Insert is returned unexecuted.
            return ins;
        }

        /// <summary>
        /// Reserves all missing ids in a single Sequence call and hands them out in order; for ids
        /// [0, 7, 0] with the call returning 100, the records get 100, 7 and 101.
        /// </summary>
        public async static IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<EjscriptRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            EjscriptTableInfo ti = TablesInfo.GetEjscriptTableInfo();

            // The sequence is enumerated twice, here and in the loop, so it must yield the same
            // objects in the same order both times for the count to match.
            int nMissing = records.Count(r => r.EjscriptId == 0);
            // With no missing ids Sequence is not called and nextId stays 0, never used.
            int nextId = nMissing > 0 ? await Sequence.GetNextAsync(ti, nMissing, cancellationToken) : 0;

            foreach (EjscriptRecordData record in records)
            {
                // The post-increment gives the current value to this record and moves nextId to
                // the next one in the reserved block.
                record.EjscriptId = record.EjscriptId != 0 ? record.EjscriptId : nextId++;
                Insert ins = S.NewInsert();

                ins.FieldValuePairs.Add(ti.EjscriptId, S.Parameter(record.EjscriptId));
                ins.FieldValuePairs.Add(ti.HierarchyId, S.Parameter(record.HierarchyId));
                ins.FieldValuePairs.Add(ti.Description, S.Parameter(record.Description));
                ins.FieldValuePairs.Add(ti.IncludeId, S.Parameter(record.IncludeId));
                ins.FieldValuePairs.Add(ti.AccessKey, S.Parameter(record.AccessKey));
                ins.FieldValuePairs.Add(ti.Body, S.Parameter(record.Body));
                ins.FieldValuePairs.Add(ti.HtmlOutput, S.Parameter(record.HtmlOutput, true));
                ins.FieldValuePairs.Add(ti.LongDescription, S.Parameter(record.LongDescription));
                ins.FieldValuePairs.Add(ti.ExtraMenusId, S.Parameter(record.ExtraMenusId));
                ins.FieldValuePairs.Add(ti.UniqueIdentifier, S.Parameter(record.UniqueIdentifier));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
                ins.FieldValuePairs.Add(ti.Type, S.Parameter((object)record.Type));
                ins.FieldValuePairs.Add(ti.LastExecHttp, S.Parameter(record.LastExecHttp));
                ins.FieldValuePairs.Add(ti.LastExecAnonHttp, S.Parameter(record.LastExecAnonHttp));
                ins.FieldValuePairs.Add(ti.SourceCode, S.Parameter(record.SourceCode));
                ins.FieldValuePairs.Add(ti.Includes, S.Parameter(record.Includes));
                ins.FieldValuePairs.Add(ti.LastCompiled, S.Parameter(record.LastCompiled));
                ins.FieldValuePairs.Add(ti.SourceMaps, S.Parameter(record.SourceMaps));
                ins.FieldValuePairs.Add(ti.BlockedVerbs, S.Parameter((object)record.BlockedVerbs));

                // Lazy: the id reservation happens on the first MoveNext, and each record's id is
                // written only as its Insert is reached, so records past the point where
                // enumeration stops keep 0.
                yield return ins;
            }
        }

        /// <summary>
        /// Copies each EjscriptRow property into a new holder one to one; string fields end up
        /// referring to the same string instances as the row.
        /// </summary>
        public static EjscriptRecordData ToRecordData(this EjscriptRow row)
        {
            return new EjscriptRecordData()
            {
                EjscriptId = row.EjscriptId,
                HierarchyId = row.HierarchyId,
                Description = row.Description,
                IncludeId = row.IncludeId,
                AccessKey = row.AccessKey,
                Body = row.Body,
                HtmlOutput = row.HtmlOutput,
                LongDescription = row.LongDescription,
                ExtraMenusId = row.ExtraMenusId,
                UniqueIdentifier = row.UniqueIdentifier,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount,
                Type = row.Type,
                LastExecHttp = row.LastExecHttp,
                LastExecAnonHttp = row.LastExecAnonHttp,
                SourceCode = row.SourceCode,
                Includes = row.Includes,
                LastCompiled = row.LastCompiled,
                SourceMaps = row.SourceMaps,
                BlockedVerbs = row.BlockedVerbs
            };
        }

        /// <summary>
        /// Synchronous counterpart of FromSelectAsync with the same column list and mapping.
        /// </summary>
        public static IEnumerable<EjscriptRecordData> FromSelect(this TargetedSelect<EjscriptTableInfo> select)
        {
            // Lazy like the async version: records are read and converted only as the result is
            // iterated.
            return select.Records(select.Table.All)
                         .Select(record => record.FromRecord());
        }
    }
}
