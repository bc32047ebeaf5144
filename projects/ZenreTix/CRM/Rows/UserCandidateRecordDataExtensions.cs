/*
 * Maps user candidate data between database reads, typed rows and SQL insert statements. Reads
 * select all of the table's columns and turn each reader record into a data object through
 * FromRecord. The insert builders put a missing id (zero) on each record before building a
 * parameterized insert. ToRecordData copies a typed row into the same data object.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// UserCandidate
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class UserCandidateRecordDataExtensions
    {
        /// <summary>
        /// Returns a deferred enumeration of UserCandidateRecordData
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<UserCandidateRecordData> FromSelectAsync(this TargetedSelect<UserCandidateTableInfo> select, CancellationToken cancellationToken = default)
        {
            // The query asks for every column of the table so that each column FromRecord reads is
            // present; nothing runs until the sequence is enumerated.
            return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
        }

        /// <summary>
        /// Returns a enumeration with UserCandidateRecordData
        /// </summary>
        public static IEnumerable<UserCandidateRecordData> FromSelect(this TargetedSelect<UserCandidateTableInfo> select)
        {
            return select.Records(select.Table.All).Select(record => record.FromRecord());
        }
        
        /// <summary>
        /// Returns UserCandidateRecordData from a Record
        /// </summary>
        public static UserCandidateRecordData FromRecord(this TargetedDataRecord<UserCandidateTableInfo> record)
        {
            // Each value is cast straight from the reader, so a column holding a type other than
            // int or string makes the cast throw.
            var t = record.Table;
            return new UserCandidateRecordData
            {
                UserCandidateId = (int)record.Reader[t.UserCandidateId],
                PersonId = (int)record.Reader[t.PersonId],
                SecretKey = (string)record.Reader[t.SecretKey],
                SecretValue = (string)record.Reader[t.SecretValue]
            };
        }

        /// <summary>
        /// Get an Insert Statement for the provided UserCandidateRecordData.
        /// </summary>
        public static async Task<Insert> ToInsertAsync(this UserCandidateRecordData record, CancellationToken cancellationToken = default)
        {
            UserCandidateTableInfo ti = TablesInfo.GetUserCandidateTableInfo();
            Insert ins = S.NewInsert();

            // An id of zero means no id yet. The record itself is changed, so after this call the
            // caller can see the id taken from the sequence.
            record.UserCandidateId = record.UserCandidateId != 0 ? record.UserCandidateId : await Sequence.GetNextAsync(ti, cancellationToken);

            // Each column gets its value as a parameter, not as inline text in the statement.
            ins.FieldValuePairs.Add(ti.UserCandidateId, S.Parameter(record.UserCandidateId));
            ins.FieldValuePairs.Add(ti.PersonId, S.Parameter(record.PersonId));
            ins.FieldValuePairs.Add(ti.SecretKey, S.Parameter(record.SecretKey));
            ins.FieldValuePairs.Add(ti.SecretValue, S.Parameter(record.SecretValue));
            
            return ins;
        }

        /// <summary>
        /// Get Insert Statements for the specified UserCandidateRecordData records.
        /// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<UserCandidateRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            // The records are enumerated twice, once here to count and once below to build
            // inserts, so both passes must yield the same objects in the same order.
            var candidatesMissingId = records.Count(r => r.UserCandidateId == 0);
            UserCandidateTableInfo ti = TablesInfo.GetUserCandidateTableInfo();
            var candidateIdCounter = 0;
            // The sequence is only asked for ids when at least one record lacks one.
            if (candidatesMissingId > 0)
            {
                // Ids for the whole batch come from a single call that returns the starting value.
                candidateIdCounter = await Sequence.GetNextAsync(ti, candidatesMissingId, cancellationToken);
            }
            foreach (var record in records)
            {
                // Missing ids take consecutive values from the counter, and existing ids are kept.
                // For example, ids 0, 7, 0 with a start of 100 become 100, 7, 101.
                record.UserCandidateId = record.UserCandidateId != 0 ? record.UserCandidateId : candidateIdCounter++;

                Insert ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.UserCandidateId, S.Parameter(record.UserCandidateId));
                
                ins.FieldValuePairs.Add(ti.PersonId, S.Parameter(record.PersonId));
                
                ins.FieldValuePairs.Add(ti.SecretKey, S.Parameter(record.SecretKey));
                
                ins.FieldValuePairs.Add(ti.SecretValue, S.Parameter(record.SecretValue));
                // The id work and each insert happen lazily, only as the caller advances the async
                // enumeration.
                yield return ins;
            }
        }
        

        /// <summary>
        /// Converts a typed UserCandidateRow to a UserCandidateRecordData class
        /// </summary>
        public static UserCandidateRecordData ToRecordData(this UserCandidateRow row)
        {
            // Plain field copy that makes no database access and leaves the id unchanged, even
            // when it is zero.
            return new UserCandidateRecordData
            {
                UserCandidateId = row.UserCandidateId,
                PersonId = row.PersonId,
                SecretKey = row.SecretKey,
                SecretValue = row.SecretValue
            };
        }

    }

}
