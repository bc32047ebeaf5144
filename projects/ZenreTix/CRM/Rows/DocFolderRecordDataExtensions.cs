namespace ZenreTix.CRM.Rows {
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Threading.Tasks;
    using Zomp.SyncMethodGenerator;
#line default
    #line hidden
    /// <summary>
    /// Extension methods for <see cref="DocFolderRecordData"/>.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class DocFolderRecordDataExtensions
    {
    #pragma warning disable 1591
        

        /// <summary>
        /// Creates an asynchronous sequence of <see cref="DocFolderRecordData"/> from the records
        /// the given <paramref name="select"/> returns.
        /// </summary>
        /// <param name="select">The select to execute to read <see cref="DocFolderRecordData"/>s.</param>
        /// <param name="cancellationToken">A cancellation token for the sequence.</param>
        /// <returns>An asynchronous sequence of <see cref="DocFolderRecordData"/> instances.</returns>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<DocFolderRecordData> FromSelectAsync(this TargetedSelect<Data.DocFolderTableInfo> select, CancellationToken cancellationToken = default) => select.RecordsAsync(cancellationToken, select.Table.All).Select(@record => @record.FromRecord());

        /// <summary>
        /// Creates a single instance of <see cref="DocFolderRecordData"/> from the given <paramref name="record"/>.
        /// </summary>
        /// <param name="record">The data record to create data from.</param>
        /// <returns>A <see cref="DocFolderRecordData"/> instance.</returns>
        public static DocFolderRecordData FromRecord( this TargetedDataRecord<Data.DocFolderTableInfo> @record)
        {
            // Each column is read with a direct cast, so a DBNull or a differently typed value in
            // any column throws InvalidCastException rather than yielding a default.
            var ti = @record.Table;
            return new DocFolderRecordData {
                DocFolderId = (int)@record.Reader[ti.DocFolderId],
                FolderId = (int)@record.Reader[ti.FolderId],
                Title = (string)@record.Reader[ti.Title],
                CreatedAt = (System.DateTime)@record.Reader[ti.CreatedAt],
                CreatedBy = (int)@record.Reader[ti.CreatedBy],
                Status = (short)@record.Reader[ti.Status],
                AccessLevel = (short)@record.Reader[ti.AccessLevel],
                InheritedAccessLevel = (short)@record.Reader[ti.InheritedAccessLevel],
                Fullname = (string)@record.Reader[ti.Fullname],
            };
        }

        /// <summary>
        /// Creates an <see cref="Insert"/> object from the given <paramref name="record"/>.
        /// </summary>
        /// <param name="record">The data record to insert in the database.</param>
        /// <param name="cancellationToken">A cancellation token.</param>
        /// <returns>A task creating an <see cref="Insert"/> instance.</returns>
        public static async Task<Insert> ToInsertAsync(this DocFolderRecordData @record, CancellationToken cancellationToken = default)
        {
            // Table info is fetched per call, so the field set below matches the table info the
            // sequence is drawn against.
            var ti = TablesInfo.GetDocFolderTableInfo();

            var ins = S.NewInsert();
            
            // Use sequence to create a new unique ID, if none is assigned already.
            @record.DocFolderId = @record.DocFolderId != 0 ? @record.DocFolderId : await Sequence.GetNextAsync(ti, cancellationToken);
            
            // The ID is assigned back onto the record before it is parameterized, so the caller's
            // object holds the same ID the insert will write.
            ins.FieldValuePairs.Add(ti.DocFolderId, S.Parameter(@record.DocFolderId));
            ins.FieldValuePairs.Add(ti.FolderId, S.Parameter(@record.FolderId));
            ins.FieldValuePairs.Add(ti.Title, S.Parameter(@record.Title));
            ins.FieldValuePairs.Add(ti.CreatedAt, S.Parameter(@record.CreatedAt));
            ins.FieldValuePairs.Add(ti.CreatedBy, S.Parameter(@record.CreatedBy));
            // The three short columns are passed with the extra true argument while the others are
            // not; keep that split if columns are added or reordered.
            ins.FieldValuePairs.Add(ti.Status, S.Parameter(@record.Status, true));
            ins.FieldValuePairs.Add(ti.AccessLevel, S.Parameter(@record.AccessLevel, true));
            ins.FieldValuePairs.Add(ti.InheritedAccessLevel, S.Parameter(@record.InheritedAccessLevel, true));
            ins.FieldValuePairs.Add(ti.Fullname, S.Parameter(@record.Fullname));

            return ins;
        }

        
        /// <summary>
        /// Creates an <see cref="Insert"/> object from the records in the sequence <paramref name="records"/>.
        /// </summary>
        /// <param name="records">The data records to insert in the database.</param>
        /// <param name="cancellationToken">A cancellation token.</param>
        /// <returns>An async sequence of <see cref="Insert"/> object.</returns>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<DocFolderRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            // Only records with DocFolderId 0 draw from the sequence; records with a nonzero ID
            // keep it unchanged.
            var ti = TablesInfo.GetDocFolderTableInfo();

            // Use sequence to create new unique IDs, if records does not already have IDs.
            var seqCount = records.Count(r => r.DocFolderId == 0);
            // One sequence call reserves seqCount consecutive IDs, and id starts at the first of
            // them; with three unassigned records starting at 100, they get 100, 101 and 102. With
            // none unassigned no sequence call is made and id stays 0, unused.
            int id = seqCount > 0 ? await Sequence.GetNextAsync(ti, seqCount, cancellationToken) : 0;
            // The records sequence is enumerated twice, once by Count and once here, so it must
            // yield the same records in the same state both times or the reserved block will not
            // match.
            foreach(var record in records) {
                // IDs are handed out in enumeration order, and the record is mutated before its
                // insert is yielded, so the caller sees the new ID even if enumeration stops
                // early.
                record.DocFolderId = record.DocFolderId != 0 ? record.DocFolderId : id++; // assign new if none
                
                var ins = S.NewInsert();
                
                ins.FieldValuePairs.Add(ti.DocFolderId, S.Parameter(record.DocFolderId));
                ins.FieldValuePairs.Add(ti.FolderId, S.Parameter(record.FolderId));
                ins.FieldValuePairs.Add(ti.Title, S.Parameter(record.Title));
                ins.FieldValuePairs.Add(ti.CreatedAt, S.Parameter(record.CreatedAt));
                ins.FieldValuePairs.Add(ti.CreatedBy, S.Parameter(record.CreatedBy));
                ins.FieldValuePairs.Add(ti.Status, S.Parameter(record.Status, true));
                ins.FieldValuePairs.Add(ti.AccessLevel, S.Parameter(record.AccessLevel, true));
                ins.FieldValuePairs.Add(ti.InheritedAccessLevel, S.Parameter(record.InheritedAccessLevel, true));
                ins.FieldValuePairs.Add(ti.Fullname, S.Parameter(record.Fullname));

                // Inserts are produced lazily; IDs for later records are written only when the
                // consumer advances this far.
                yield return ins;
            }
        }

        /// <summary>
        /// Copies the given <see cref="DocFolderRow"/> into a new instance of <see cref="DocFolderRecordData"/>
        /// and discards the input row.
        /// </summary>
        /// <param name="row">The row to copy values from.</param>
        /// <returns>A <see cref="DocFolderRecordData"/> instance.</returns>
        public static DocFolderRecordData ToRecordData(this DocFolderRow row)
        {
            // Only the listed fields are copied; a field added to the row must also be added here.
            return new DocFolderRecordData
            {
                DocFolderId = row.DocFolderId,
                FolderId = row.FolderId,
                Title = row.Title,
                CreatedAt = row.CreatedAt,
                CreatedBy = row.CreatedBy,
                Status = row.Status,
                AccessLevel = row.AccessLevel,
                InheritedAccessLevel = row.InheritedAccessLevel,
                Fullname = row.Fullname,
            };
        }

        /// <summary>
        /// Creates a sequence of <see cref="DocFolderRecordData"/> from the records
        /// the given <paramref name="select"/> returns.
        /// </summary>
        /// <param name="select">The select to execute to read <see cref="DocFolderRecordData"/>s.</param>
        /// <returns>A sequence of <see cref="DocFolderRecordData"/> instances.</returns>
        public static IEnumerable<DocFolderRecordData> FromSelect(this TargetedSelect<Data.DocFolderTableInfo> select) =>
            select.Records(select.Table.All).Select(@record => @record.FromRecord());
    #pragma warning restore 1591
    }
}
