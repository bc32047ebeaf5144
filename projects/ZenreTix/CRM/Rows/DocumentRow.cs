/*
 * Converts document table rows between reader records, the plain DocumentRecordData holder and
 * Insert statements. FromSelectAsync reads every column of a select and maps each record through
 * FromRecord, while ToRecordData fills the holder from a DocumentRow. ToInsertAsync builds one
 * Insert per record and ToInsertsAsync builds one per record in a sequence, each taking a new
 * DocumentId from Sequence when the record's id is zero. Both insert builders write the chosen id
 * back into the record, so the caller can read it after building the statements.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows {

    /// <summary>
    /// Holds one document row as public fields, one per column written by the insert builders.
    /// String fields start empty and dates start at DateTime.MinValue, so a new instance has no
    /// null strings. Integer fields start at zero.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class DocumentRecordData {
        /// <summary>
        /// Zero means no id yet: ToInsertAsync and ToInsertsAsync replace a zero with a value from
        /// Sequence and keep any other value unchanged.
        /// </summary>
        public int DocumentId;
        public string Name = string.Empty;
        public string Header = string.Empty;
        public int ApplicationId;
        public string OurRef = string.Empty;
        public string YourRef = string.Empty;
        public string Searchname = string.Empty;
        public string Attention = string.Empty;
        public int TextId;
        public int ArchiveProvider;
        public int AppointmentId;
        public DateTime Registered = DateTime.MinValue;
        public int RegisteredAssociateId;
        public DateTime Updated = DateTime.MinValue;
        public int UpdatedAssociateId;
        public short UpdatedCount;
        public string Extref = string.Empty;
        public int UserdefId;
        public int Userdef2Id;
        public int Snum;
        public string ExtUrl = string.Empty;
        public int ContentSetCount;
    }

    [ExcludeFromCodeCoverage]
    public static partial class DocumentRecordDataExtensions {
        /// <summary>
        /// The attribute has the sync method generator emit a synchronous twin of this method, so
        /// changes here carry over to that twin.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<DocumentRecordData> FromSelectAsync(this TargetedSelect<DocumentTableInfo> select, CancellationToken cancellationToken = default) {
            // Passing Table.All requests every column, which FromRecord needs because it reads all
            // of them. Each record is converted only as the caller's enumeration reaches it.
            return select.RecordsAsync(cancellationToken, select.Table.All).Select((record) => FromRecord(record));
        }

        /// <summary>
        /// Builds a holder from the reader's current row by looking up each column through the
        /// record's own table info and casting the value to the field's type.
        /// </summary>
        public static DocumentRecordData FromRecord(this TargetedDataRecord<DocumentTableInfo> record) {
            // Taking the table info from the record, not from TablesInfo, means the column lookups
            // use the same table object as the select that produced the row.
            DocumentTableInfo ti = record.Table;
            return new DocumentRecordData {
                DocumentId = (int)record.Reader[ti.DocumentId],
                ApplicationId = (int)record.Reader[ti.ApplicationId],
                Name = (string)record.Reader[ti.Name],
                Header = (string)record.Reader[ti.Header],
                OurRef = (string)record.Reader[ti.OurRef],
                YourRef = (string)record.Reader[ti.YourRef],
                Searchname = (string)record.Reader[ti.Searchname],
                Attention = (string)record.Reader[ti.Attention],
                TextId = (int)record.Reader[ti.TextId],
                ArchiveProvider = (int)record.Reader[ti.ArchiveProvider],
                AppointmentId = (int)record.Reader[ti.AppointmentId],
                Registered = (DateTime)record.Reader[ti.Registered],
                RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
                Updated = (DateTime)record.Reader[ti.Updated],
                UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[ti.UpdatedCount],
                Extref = (string)record.Reader[ti.Extref],
                UserdefId = (int)record.Reader[ti.UserdefId],
                Userdef2Id = (int)record.Reader[ti.Userdef2Id],
                Snum = (int)record.Reader[ti.Snum],
                ExtUrl = (string)record.Reader[ti.ExtUrl],
                ContentSetCount = (int)record.Reader[ti.ContentSetCount],
            };
        }

        /// <summary>
        /// Builds, but does not run, a single Insert that sets every column. The record is changed
        /// in place when its DocumentId is zero.
        /// </summary>
        public static async Task<Insert> ToInsertAsync(this DocumentRecordData record, CancellationToken cancellationToken = default) {
            // No select is at hand here, so the table info comes from TablesInfo; Sequence uses it
            // to choose which sequence to draw from.
            DocumentTableInfo ti = TablesInfo.GetDocumentTableInfo();
            Insert ins = S.NewInsert();

            // With DocumentId 0, the next sequence value is fetched and stored in the record
            // before the Insert uses it. With DocumentId 42, 42 is kept and Sequence is not
            // called.
            record.DocumentId = record.DocumentId != 0 ? record.DocumentId : await Sequence.GetNextAsync(ti, cancellationToken);
            ins.FieldValuePairs.Add(ti.DocumentId         , S.Parameter(record.DocumentId                      ));
            ins.FieldValuePairs.Add(ti.ApplicationId      , S.Parameter(record.ApplicationId                   ));
            ins.FieldValuePairs.Add(ti.Name               , S.Parameter(record.Name                            ));
            ins.FieldValuePairs.Add(ti.Header             , S.Parameter(record.Header                          ));
            ins.FieldValuePairs.Add(ti.OurRef             , S.Parameter(record.OurRef                          ));
            ins.FieldValuePairs.Add(ti.YourRef            , S.Parameter(record.YourRef                         ));
            ins.FieldValuePairs.Add(ti.Searchname         , S.Parameter(record.Searchname                      ));
            ins.FieldValuePairs.Add(ti.Attention          , S.Parameter(record.Attention                       ));
            ins.FieldValuePairs.Add(ti.TextId             , S.Parameter(record.TextId                          ));
            ins.FieldValuePairs.Add(ti.ArchiveProvider    , S.Parameter(record.ArchiveProvider                 ));
            ins.FieldValuePairs.Add(ti.AppointmentId      , S.Parameter(record.AppointmentId                   ));
            ins.FieldValuePairs.Add(ti.Registered         , S.Parameter(record.Registered                      ));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId         ));
            ins.FieldValuePairs.Add(ti.Updated            , S.Parameter(record.Updated                         ));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId , S.Parameter(record.UpdatedAssociateId              ));
            // UpdatedCount is the only field built with the extra true argument. ToInsertsAsync
            // has the same line, so the two column lists stay in step.
            ins.FieldValuePairs.Add(ti.UpdatedCount       , S.Parameter(record.UpdatedCount, true              ));
            ins.FieldValuePairs.Add(ti.Extref             , S.Parameter(record.Extref                          ));
            ins.FieldValuePairs.Add(ti.UserdefId          , S.Parameter(record.UserdefId                       ));
            ins.FieldValuePairs.Add(ti.Userdef2Id         , S.Parameter(record.Userdef2Id                      ));
            ins.FieldValuePairs.Add(ti.Snum               , S.Parameter(record.Snum                            ));
            ins.FieldValuePairs.Add(ti.ExtUrl             , S.Parameter(record.ExtUrl                          ));
            ins.FieldValuePairs.Add(ti.ContentSetCount    , S.Parameter(record.ContentSetCount                 ));
            // The caller decides when and how the returned Insert runs.
            return ins;
        }

        /// <summary>
        /// Same column mapping as ToInsertAsync, but zero ids for the whole batch are drawn in a
        /// single Sequence call instead of one call per record.
        /// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<DocumentRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default) {
            DocumentTableInfo ti = TablesInfo.GetDocumentTableInfo();

            // The records sequence is walked twice, here by Count and again by the loop. It must
            // give the same objects in the same number both times, or the count of ids drawn will
            // not match the records that need them.
            int nIdentity = records.Count((r) => r.DocumentId == 0);
            // The loop hands out identity, identity+1 and so on, so the result is used as the
            // first of nIdentity consecutive values. For example, with ids 0, 7, 0 and a result of
            // 100, nIdentity is 2 and the records get 100, 7 and 101. When no id is zero, Sequence
            // is not called.
            int identity = nIdentity > 0 ? await Sequence.GetNextAsync(ti, nIdentity, cancellationToken) : 0;

            foreach (var record in records) {
                // Postfix ++ gives the current value to this record and moves identity on for the
                // next record that has a zero id.
                record.DocumentId = record.DocumentId != 0 ? record.DocumentId : identity++;
                Insert ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.DocumentId         , S.Parameter(record.DocumentId                      ));
                ins.FieldValuePairs.Add(ti.ApplicationId      , S.Parameter(record.ApplicationId                   ));
                ins.FieldValuePairs.Add(ti.Name               , S.Parameter(record.Name                            ));
                ins.FieldValuePairs.Add(ti.Header             , S.Parameter(record.Header                          ));
                ins.FieldValuePairs.Add(ti.OurRef             , S.Parameter(record.OurRef                          ));
                ins.FieldValuePairs.Add(ti.YourRef            , S.Parameter(record.YourRef                         ));
                ins.FieldValuePairs.Add(ti.Searchname         , S.Parameter(record.Searchname                      ));
                ins.FieldValuePairs.Add(ti.Attention          , S.Parameter(record.Attention                       ));
                ins.FieldValuePairs.Add(ti.TextId             , S.Parameter(record.TextId                          ));
                ins.FieldValuePairs.Add(ti.ArchiveProvider    , S.Parameter(record.ArchiveProvider                 ));
                ins.FieldValuePairs.Add(ti.AppointmentId      , S.Parameter(record.AppointmentId                   ));
                ins.FieldValuePairs.Add(ti.Registered         , S.Parameter(record.Registered                      ));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId         ));
                ins.FieldValuePairs.Add(ti.Updated            , S.Parameter(record.Updated                         ));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId , S.Parameter(record.UpdatedAssociateId              ));
                ins.FieldValuePairs.Add(ti.UpdatedCount       , S.Parameter(record.UpdatedCount, true              ));
                ins.FieldValuePairs.Add(ti.Extref             , S.Parameter(record.Extref                          ));
                ins.FieldValuePairs.Add(ti.UserdefId          , S.Parameter(record.UserdefId                       ));
                ins.FieldValuePairs.Add(ti.Userdef2Id         , S.Parameter(record.Userdef2Id                      ));
                ins.FieldValuePairs.Add(ti.Snum               , S.Parameter(record.Snum                            ));
                ins.FieldValuePairs.Add(ti.ExtUrl             , S.Parameter(record.ExtUrl                          ));
                ins.FieldValuePairs.Add(ti.ContentSetCount    , S.Parameter(record.ContentSetCount                 ));
                // Inserts are produced lazily, and each id is assigned only when its record is
                // reached. If the caller stops enumerating early, the remaining records keep
                // DocumentId 0.
                yield return ins;
            }
        }

        /// <summary>
        /// Creates a new holder from a DocumentRow, field by field, so it can be passed to the
        /// insert builders. The row itself is not changed.
        /// </summary>
        public static DocumentRecordData ToRecordData(this DocumentRow row) {
            return new DocumentRecordData {
                DocumentId = row.DocumentId,
                ApplicationId = row.ApplicationId,
                Name = row.Name,
                Header = row.Header,
                OurRef = row.OurRef,
                YourRef = row.YourRef,
                Searchname = row.Searchname,
                Attention = row.Attention,
                TextId = row.TextId,
                ArchiveProvider = row.ArchiveProvider,
                AppointmentId = row.AppointmentId,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount,
                Extref = row.Extref,
                UserdefId = row.UserdefId,
                Userdef2Id = row.Userdef2Id,
                Snum = row.Snum,
                ExtUrl = row.ExtUrl,
                ContentSetCount = row.ContentSetCount,
            };
        }
    }
}
