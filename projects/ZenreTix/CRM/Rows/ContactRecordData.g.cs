#nullable enable
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;
namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Generated data class for SoContact.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ContactRecordData
    {
        public int ContactId;
        public string Name = string.Empty;
        public string Kananame = string.Empty;
        public string Department = string.Empty;
        public string Number1 = string.Empty;
        public string Number2 = string.Empty;
        public int AssociateId;
        public int CountryId;
        public int BusinessIdx;
        public int CategoryIdx;
        public short Xstop;
        public short Nomailing;
        public DateTime Registered = DateTime.MinValue;
        public int RegisteredAssociateId;
        public DateTime Updated = DateTime.MinValue;
        public int UpdatedAssociateId;
        public int TextId;
        public int MotherId;
        public int UserdefId;
        public string OrgNr = string.Empty;
        public string SoundEx = string.Empty;
        public short Source;
        public int Userdef2Id;
        public short ActiveInterests;
        public short UpdatedCount;
        public int GroupId;
        public int TzLocationId;
        public int TicketPriorityId;
        public short Deleted;
        public int SupportLanguageId;
        public int SupportAssociateId;
        public int SupportPersonId;
        public int DbiAgentId;
        public string DbiKey = string.Empty;
        public DateTime DbiLastSyncronized = DateTime.MinValue;
        public DateTime DbiLastModified = DateTime.MinValue;
        public int ActiveErpLinks;
        public DateTime DeletedDate = DateTime.MinValue;
    }
    /// <summary>
    /// Extensions methods for data class ContactRecordData.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static partial class ContactRecordDataExtensions
    {
        /// <summary>
        /// Executes a select and returns the data.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<ContactRecordData> FromSelectAsync(this TargetedSelect<ContactTableInfo> select, CancellationToken cancellationToken = default)
        {
            return select.RecordsAsync(cancellationToken, select.Table.All)
                .Select(record => record.FromRecord());
        }
        /// <summary>
        /// Gets the data from a record.
        /// </summary>
                    public static ContactRecordData FromRecord(this TargetedDataRecord<ContactTableInfo> record)
        {
            var ti = record.Table;
            return new ContactRecordData() 
            { 
                ContactId = (int)record.Reader[ti.ContactId],
                Name = (string)record.Reader[ti.Name],
                Kananame = (string)record.Reader[ti.Kananame],
                Department = (string)record.Reader[ti.Department],
                Number1 = (string)record.Reader[ti.Number1],
                Number2 = (string)record.Reader[ti.Number2],
                AssociateId = (int)record.Reader[ti.AssociateId],
                CountryId = (int)record.Reader[ti.CountryId],
                BusinessIdx = (int)record.Reader[ti.BusinessIdx],
                CategoryIdx = (int)record.Reader[ti.CategoryIdx],
                Xstop = (short)record.Reader[ti.Xstop],
                Nomailing = (short)record.Reader[ti.Nomailing],
                Registered = (DateTime)record.Reader[ti.Registered],
                RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
                Updated = (DateTime)record.Reader[ti.Updated],
                UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
                TextId = (int)record.Reader[ti.TextId],
                MotherId = (int)record.Reader[ti.MotherId],
                UserdefId = (int)record.Reader[ti.UserdefId],
                OrgNr = (string)record.Reader[ti.OrgNr],
                SoundEx = (string)record.Reader[ti.SoundEx],
                Source = (short)record.Reader[ti.Source],
                Userdef2Id = (int)record.Reader[ti.Userdef2Id],
                ActiveInterests = (short)record.Reader[ti.ActiveInterests],
                UpdatedCount = (short)record.Reader[ti.UpdatedCount],
                GroupId = (int)record.Reader[ti.GroupId],
                TzLocationId = (int)record.Reader[ti.TzLocationId],
                TicketPriorityId = (int)record.Reader[ti.TicketPriorityId],
                Deleted = (short)record.Reader[ti.Deleted],
                SupportLanguageId = (int)record.Reader[ti.SupportLanguageId],
                SupportAssociateId = (int)record.Reader[ti.SupportAssociateId],
                SupportPersonId = (int)record.Reader[ti.SupportPersonId],
                DbiAgentId = (int)record.Reader[ti.DbiAgentId],
                DbiKey = (string)record.Reader[ti.DbiKey],
                DbiLastSyncronized = (DateTime)record.Reader[ti.DbiLastSyncronized],
                DbiLastModified = (DateTime)record.Reader[ti.DbiLastModified],
                ActiveErpLinks = (int)record.Reader[ti.ActiveErpLinks],
                DeletedDate = (DateTime)record.Reader[ti.DeletedDate]
};
        }

        /// <summary>
        /// Asynchronously creates an insert query to insert data.
        /// </summary>
        /// <param name="cancellationToken">Cancellation token.</param>
        public static async Task<Insert> ToInsertAsync(this ContactRecordData record, CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetContactTableInfo();
            var ins = S.NewInsert();
            record.ContactId = record.ContactId == 0 ? await Sequence.GetNextAsync(ti, cancellationToken) : record.ContactId;
            ins.FieldValuePairs.Add(ti.ContactId, S.Parameter(record.ContactId));
            ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
            ins.FieldValuePairs.Add(ti.Kananame, S.Parameter(record.Kananame));
            ins.FieldValuePairs.Add(ti.Department, S.Parameter(record.Department));
            ins.FieldValuePairs.Add(ti.Number1, S.Parameter(record.Number1));
            ins.FieldValuePairs.Add(ti.Number2, S.Parameter(record.Number2));
            ins.FieldValuePairs.Add(ti.AssociateId, S.Parameter(record.AssociateId));
            ins.FieldValuePairs.Add(ti.CountryId, S.Parameter(record.CountryId));
            ins.FieldValuePairs.Add(ti.BusinessIdx, S.Parameter(record.BusinessIdx));
            ins.FieldValuePairs.Add(ti.CategoryIdx, S.Parameter(record.CategoryIdx));
            ins.FieldValuePairs.Add(ti.Xstop, S.Parameter(record.Xstop, true));
            ins.FieldValuePairs.Add(ti.Nomailing, S.Parameter(record.Nomailing, true));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.TextId, S.Parameter(record.TextId));
            ins.FieldValuePairs.Add(ti.MotherId, S.Parameter(record.MotherId));
            ins.FieldValuePairs.Add(ti.UserdefId, S.Parameter(record.UserdefId));
            ins.FieldValuePairs.Add(ti.OrgNr, S.Parameter(record.OrgNr));
            ins.FieldValuePairs.Add(ti.SoundEx, S.Parameter(record.SoundEx));
            ins.FieldValuePairs.Add(ti.Source, S.Parameter(record.Source, true));
            ins.FieldValuePairs.Add(ti.Userdef2Id, S.Parameter(record.Userdef2Id));
            ins.FieldValuePairs.Add(ti.ActiveInterests, S.Parameter(record.ActiveInterests, true));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            ins.FieldValuePairs.Add(ti.GroupId, S.Parameter(record.GroupId));
            ins.FieldValuePairs.Add(ti.TzLocationId, S.Parameter(record.TzLocationId));
            ins.FieldValuePairs.Add(ti.TicketPriorityId, S.Parameter(record.TicketPriorityId));
            ins.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, true));
            ins.FieldValuePairs.Add(ti.SupportLanguageId, S.Parameter(record.SupportLanguageId));
            ins.FieldValuePairs.Add(ti.SupportAssociateId, S.Parameter(record.SupportAssociateId));
            ins.FieldValuePairs.Add(ti.SupportPersonId, S.Parameter(record.SupportPersonId));
            ins.FieldValuePairs.Add(ti.DbiAgentId, S.Parameter(record.DbiAgentId));
            ins.FieldValuePairs.Add(ti.DbiKey, S.Parameter(record.DbiKey));
            ins.FieldValuePairs.Add(ti.DbiLastSyncronized, S.Parameter(record.DbiLastSyncronized));
            ins.FieldValuePairs.Add(ti.DbiLastModified, S.Parameter(record.DbiLastModified));
            ins.FieldValuePairs.Add(ti.ActiveErpLinks, S.Parameter(record.ActiveErpLinks));
            ins.FieldValuePairs.Add(ti.DeletedDate, S.Parameter(record.DeletedDate));
            return ins;
        }

        /// <summary>
        /// Asynchronously creates inserts.
        /// </summary>
        /// <param name="cancellationToken">Cancellation token.</param>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<ContactRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetContactTableInfo();
            var missingIdCount = records.Count(r => r.ContactId == 0);
            int nextId = missingIdCount > 0 ? await Sequence.GetNextAsync(ti, missingIdCount, cancellationToken) : 0;
            foreach (var record in records)
            {
                record.ContactId = record.ContactId == 0 ? nextId++ : record.ContactId;
                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.ContactId, S.Parameter(record.ContactId));
                ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
                ins.FieldValuePairs.Add(ti.Kananame, S.Parameter(record.Kananame));
                ins.FieldValuePairs.Add(ti.Department, S.Parameter(record.Department));
                ins.FieldValuePairs.Add(ti.Number1, S.Parameter(record.Number1));
                ins.FieldValuePairs.Add(ti.Number2, S.Parameter(record.Number2));
                ins.FieldValuePairs.Add(ti.AssociateId, S.Parameter(record.AssociateId));
                ins.FieldValuePairs.Add(ti.CountryId, S.Parameter(record.CountryId));
                ins.FieldValuePairs.Add(ti.BusinessIdx, S.Parameter(record.BusinessIdx));
                ins.FieldValuePairs.Add(ti.CategoryIdx, S.Parameter(record.CategoryIdx));
                ins.FieldValuePairs.Add(ti.Xstop, S.Parameter(record.Xstop, true));
                ins.FieldValuePairs.Add(ti.Nomailing, S.Parameter(record.Nomailing, true));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.TextId, S.Parameter(record.TextId));
                ins.FieldValuePairs.Add(ti.MotherId, S.Parameter(record.MotherId));
                ins.FieldValuePairs.Add(ti.UserdefId, S.Parameter(record.UserdefId));
                ins.FieldValuePairs.Add(ti.OrgNr, S.Parameter(record.OrgNr));
                ins.FieldValuePairs.Add(ti.SoundEx, S.Parameter(record.SoundEx));
                ins.FieldValuePairs.Add(ti.Source, S.Parameter(record.Source, true));
                ins.FieldValuePairs.Add(ti.Userdef2Id, S.Parameter(record.Userdef2Id));
                ins.FieldValuePairs.Add(ti.ActiveInterests, S.Parameter(record.ActiveInterests, true));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
                ins.FieldValuePairs.Add(ti.GroupId, S.Parameter(record.GroupId));
                ins.FieldValuePairs.Add(ti.TzLocationId, S.Parameter(record.TzLocationId));
                ins.FieldValuePairs.Add(ti.TicketPriorityId, S.Parameter(record.TicketPriorityId));
                ins.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, true));
                ins.FieldValuePairs.Add(ti.SupportLanguageId, S.Parameter(record.SupportLanguageId));
                ins.FieldValuePairs.Add(ti.SupportAssociateId, S.Parameter(record.SupportAssociateId));
                ins.FieldValuePairs.Add(ti.SupportPersonId, S.Parameter(record.SupportPersonId));
                ins.FieldValuePairs.Add(ti.DbiAgentId, S.Parameter(record.DbiAgentId));
                ins.FieldValuePairs.Add(ti.DbiKey, S.Parameter(record.DbiKey));
                ins.FieldValuePairs.Add(ti.DbiLastSyncronized, S.Parameter(record.DbiLastSyncronized));
                ins.FieldValuePairs.Add(ti.DbiLastModified, S.Parameter(record.DbiLastModified));
                ins.FieldValuePairs.Add(ti.ActiveErpLinks, S.Parameter(record.ActiveErpLinks));
                ins.FieldValuePairs.Add(ti.DeletedDate, S.Parameter(record.DeletedDate));
                yield return ins;
            }
        }

        /// <summary>
        /// Creates data from a ContactRow.
        /// </summary>
        public static ContactRecordData ToRecordData(this ContactRow row)
        {
            return new ContactRecordData()
            {
                ContactId = row.ContactId,
                Name = row.Name,
                Kananame = row.Kananame,
                Department = row.Department,
                Number1 = row.Number1,
                Number2 = row.Number2,
                AssociateId = row.AssociateId,
                CountryId = row.CountryId,
                BusinessIdx = row.BusinessIdx,
                CategoryIdx = row.CategoryIdx,
                Xstop = row.Xstop,
                Nomailing = row.Nomailing,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                TextId = row.TextId,
                MotherId = row.MotherId,
                UserdefId = row.UserdefId,
                OrgNr = row.OrgNr,
                SoundEx = row.SoundEx,
                Source = row.Source,
                Userdef2Id = row.Userdef2Id,
                ActiveInterests = row.ActiveInterests,
                UpdatedCount = row.UpdatedCount,
                GroupId = row.GroupId,
                TzLocationId = row.TzLocationId,
                TicketPriorityId = row.TicketPriorityId,
                Deleted = row.Deleted,
                SupportLanguageId = row.SupportLanguageId,
                SupportAssociateId = row.SupportAssociateId,
                SupportPersonId = row.SupportPersonId,
                DbiAgentId = row.DbiAgentId,
                DbiKey = row.DbiKey,
                DbiLastSyncronized = row.DbiLastSyncronized,
                DbiLastModified = row.DbiLastModified,
                ActiveErpLinks = row.ActiveErpLinks,
                DeletedDate = row.DeletedDate
};
        }
    }
}
