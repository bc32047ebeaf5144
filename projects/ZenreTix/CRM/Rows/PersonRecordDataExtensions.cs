// Warning: This code is automatically generated. DO NOT EDIT unless you know what you're doing!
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

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public static partial class PersonRecordDataExtensions
{
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<PersonRecordData> FromSelectAsync(
        this TargetedSelect<PersonTableInfo> select,
        CancellationToken cancellationToken = default
    ) => select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());

    public static PersonRecordData FromRecord(this TargetedDataRecord<PersonTableInfo> record)
    {
        var t = record.Table;
        return new()
        {
            PersonId = (int)record.Reader[t.PersonId],
            ContactId = (int)record.Reader[t.ContactId],
            Rank = (short)record.Reader[t.Rank],
            Lastname = (string)record.Reader[t.Lastname],
            Firstname = (string)record.Reader[t.Firstname],
            Mrmrs = (string)record.Reader[t.Mrmrs],
            Title = (string)record.Reader[t.Title],
            TextId = (int)record.Reader[t.TextId],
            PositionIdx = (int)record.Reader[t.PositionIdx],
            YearOfBirth = (short)record.Reader[t.YearOfBirth],
            MonthOfBirth = (short)record.Reader[t.MonthOfBirth],
            DayOfBirth = (short)record.Reader[t.DayOfBirth],
            PhonePresent = (short)record.Reader[t.PhonePresent],
            UserdefId = (int)record.Reader[t.UserdefId],
            Registered = (DateTime)record.Reader[t.Registered],
            RegisteredAssociateId = (int)record.Reader[t.RegisteredAssociateId],
            Updated = (DateTime)record.Reader[t.Updated],
            UpdatedAssociateId = (int)record.Reader[t.UpdatedAssociateId],
            PersonNumber = (string)record.Reader[t.PersonNumber],
            Kanalname = (string)record.Reader[t.Kanalname],
            Kanafname = (string)record.Reader[t.Kanafname],
            Post1 = (string)record.Reader[t.Post1],
            Post2 = (string)record.Reader[t.Post2],
            Post3 = (string)record.Reader[t.Post3],
            Usepersonaddress = (short)record.Reader[t.Usepersonaddress],
            MiddleName = (string)record.Reader[t.MiddleName],
            Source = (short)record.Reader[t.Source],
            Nomailing = (short)record.Reader[t.Nomailing],
            CountryId = (int)record.Reader[t.CountryId],
            Userdef2Id = (int)record.Reader[t.Userdef2Id],
            Retired = (short)record.Reader[t.Retired],
            ActiveInterests = (short)record.Reader[t.ActiveInterests],
            UpdatedCount = (short)record.Reader[t.UpdatedCount],
            AssociateId = (int)record.Reader[t.AssociateId],
            GroupId = (int)record.Reader[t.GroupId],
            Salutation = (string)record.Reader[t.Salutation],
            Department = (string)record.Reader[t.Department],
            Initials = (string)record.Reader[t.Initials],
            Gender = (short)record.Reader[t.Gender],
            BusinessIdx = (int)record.Reader[t.BusinessIdx],
            CategoryIdx = (int)record.Reader[t.CategoryIdx],
            TzLocationId = (int)record.Reader[t.TzLocationId],
            SentInfo = (short)record.Reader[t.SentInfo],
            ShowContactTickets = (short)record.Reader[t.ShowContactTickets],
            TicketPriorityId = (int)record.Reader[t.TicketPriorityId],
            SupportLanguageId = (int)record.Reader[t.SupportLanguageId],
            SupportAssociateId = (int)record.Reader[t.SupportAssociateId],
            DbiAgentId = (int)record.Reader[t.DbiAgentId],
            DbiKey = (string)record.Reader[t.DbiKey],
            DbiLastSyncronized = (DateTime)record.Reader[t.DbiLastSyncronized],
            DbiLastModified = (DateTime)record.Reader[t.DbiLastModified],
            BlockEmarketing = (short)record.Reader[t.BlockEmarketing],
            ActiveErpLinks = (int)record.Reader[t.ActiveErpLinks],
            DeletedDate = (DateTime)record.Reader[t.DeletedDate],
            CreatedByFormId = (int)record.Reader[t.CreatedByFormId],
            ModifiedByWorkflowId = (int)record.Reader[t.ModifiedByWorkflowId],
            ModifiedByWorkflowWhen = (DateTime)record.Reader[t.ModifiedByWorkflowWhen],
            LeadstatusId = (int)record.Reader[t.LeadstatusId],
        };
    }

    public static async Task<Insert> ToInsertAsync(
        this PersonRecordData record,
        CancellationToken cancellationToken = default
    )
    {
        var ti = TablesInfo.GetPersonTableInfo();
        var ins = S.NewInsert();
        record.PersonId = record.PersonId != 0
            ? record.PersonId
            : await Sequence.GetNextAsync(ti, cancellationToken);

        ins.FieldValuePairs.Add(ti.PersonId, S.Parameter(record.PersonId));
        ins.FieldValuePairs.Add(ti.ContactId, S.Parameter(record.ContactId));
        ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
        ins.FieldValuePairs.Add(ti.Lastname, S.Parameter(record.Lastname));
        ins.FieldValuePairs.Add(ti.Firstname, S.Parameter(record.Firstname));
        ins.FieldValuePairs.Add(ti.Mrmrs, S.Parameter(record.Mrmrs));
        ins.FieldValuePairs.Add(ti.Title, S.Parameter(record.Title));
        ins.FieldValuePairs.Add(ti.TextId, S.Parameter(record.TextId));
        ins.FieldValuePairs.Add(ti.PositionIdx, S.Parameter(record.PositionIdx));
        ins.FieldValuePairs.Add(ti.YearOfBirth, S.Parameter(record.YearOfBirth, true));
        ins.FieldValuePairs.Add(ti.MonthOfBirth, S.Parameter(record.MonthOfBirth, true));
        ins.FieldValuePairs.Add(ti.DayOfBirth, S.Parameter(record.DayOfBirth, true));
        ins.FieldValuePairs.Add(ti.PhonePresent, S.Parameter(record.PhonePresent, true));
        ins.FieldValuePairs.Add(ti.UserdefId, S.Parameter(record.UserdefId));
        ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
        ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
        ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
        ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
        ins.FieldValuePairs.Add(ti.PersonNumber, S.Parameter(record.PersonNumber));
        ins.FieldValuePairs.Add(ti.Kanalname, S.Parameter(record.Kanalname));
        ins.FieldValuePairs.Add(ti.Kanafname, S.Parameter(record.Kanafname));
        ins.FieldValuePairs.Add(ti.Post1, S.Parameter(record.Post1));
        ins.FieldValuePairs.Add(ti.Post2, S.Parameter(record.Post2));
        ins.FieldValuePairs.Add(ti.Post3, S.Parameter(record.Post3));
        ins.FieldValuePairs.Add(ti.Usepersonaddress, S.Parameter(record.Usepersonaddress, true));
        ins.FieldValuePairs.Add(ti.MiddleName, S.Parameter(record.MiddleName));
        ins.FieldValuePairs.Add(ti.Source, S.Parameter(record.Source, true));
        ins.FieldValuePairs.Add(ti.Nomailing, S.Parameter(record.Nomailing, true));
        ins.FieldValuePairs.Add(ti.CountryId, S.Parameter(record.CountryId));
        ins.FieldValuePairs.Add(ti.Userdef2Id, S.Parameter(record.Userdef2Id));
        ins.FieldValuePairs.Add(ti.Retired, S.Parameter(record.Retired, true));
        ins.FieldValuePairs.Add(ti.ActiveInterests, S.Parameter(record.ActiveInterests, true));
        ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
        ins.FieldValuePairs.Add(ti.AssociateId, S.Parameter(record.AssociateId));
        ins.FieldValuePairs.Add(ti.GroupId, S.Parameter(record.GroupId));
        ins.FieldValuePairs.Add(ti.Salutation, S.Parameter(record.Salutation));
        ins.FieldValuePairs.Add(ti.Department, S.Parameter(record.Department));
        ins.FieldValuePairs.Add(ti.Initials, S.Parameter(record.Initials));
        ins.FieldValuePairs.Add(ti.Gender, S.Parameter(record.Gender, true));
        ins.FieldValuePairs.Add(ti.BusinessIdx, S.Parameter(record.BusinessIdx));
        ins.FieldValuePairs.Add(ti.CategoryIdx, S.Parameter(record.CategoryIdx));
        ins.FieldValuePairs.Add(ti.TzLocationId, S.Parameter(record.TzLocationId));
        ins.FieldValuePairs.Add(ti.SentInfo, S.Parameter(record.SentInfo, true));
        ins.FieldValuePairs.Add(ti.ShowContactTickets, S.Parameter(record.ShowContactTickets, true));
        ins.FieldValuePairs.Add(ti.TicketPriorityId, S.Parameter(record.TicketPriorityId));
        ins.FieldValuePairs.Add(ti.SupportLanguageId, S.Parameter(record.SupportLanguageId));
        ins.FieldValuePairs.Add(ti.SupportAssociateId, S.Parameter(record.SupportAssociateId));
        ins.FieldValuePairs.Add(ti.DbiAgentId, S.Parameter(record.DbiAgentId));
        ins.FieldValuePairs.Add(ti.DbiKey, S.Parameter(record.DbiKey));
        ins.FieldValuePairs.Add(ti.DbiLastSyncronized, S.Parameter(record.DbiLastSyncronized));
        ins.FieldValuePairs.Add(ti.DbiLastModified, S.Parameter(record.DbiLastModified));
        ins.FieldValuePairs.Add(ti.BlockEmarketing, S.Parameter(record.BlockEmarketing, true));
        ins.FieldValuePairs.Add(ti.ActiveErpLinks, S.Parameter(record.ActiveErpLinks));
        ins.FieldValuePairs.Add(ti.DeletedDate, S.Parameter(record.DeletedDate));
        ins.FieldValuePairs.Add(ti.CreatedByFormId, S.Parameter(record.CreatedByFormId));
        ins.FieldValuePairs.Add(ti.ModifiedByWorkflowId, S.Parameter(record.ModifiedByWorkflowId));
        ins.FieldValuePairs.Add(ti.ModifiedByWorkflowWhen, S.Parameter(record.ModifiedByWorkflowWhen));
        ins.FieldValuePairs.Add(ti.LeadstatusId, S.Parameter(record.LeadstatusId));
        return ins;
    }

    public static async IAsyncEnumerable<Insert> ToInsertsAsync(
        this IEnumerable<PersonRecordData> records,
        [EnumeratorCancellation] CancellationToken cancellationToken = default
    )
    {
        var ti = TablesInfo.GetPersonTableInfo();

        // Compute how many sequence numbers are needed, and get the first one
        var countNeededNumbers = records.Count(r => r.PersonId == 0);
        var nextSeqNumber = countNeededNumbers > 0
            ? await Sequence.GetNextAsync(ti, countNeededNumbers, cancellationToken)
            : 0;

        foreach (var record in records)
        {
            record.PersonId = record.PersonId != 0 ? record.PersonId : nextSeqNumber++;
            var ins = S.NewInsert();

            ins.FieldValuePairs.Add(ti.PersonId, S.Parameter(record.PersonId));
            ins.FieldValuePairs.Add(ti.ContactId, S.Parameter(record.ContactId));
            ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
            ins.FieldValuePairs.Add(ti.Lastname, S.Parameter(record.Lastname));
            ins.FieldValuePairs.Add(ti.Firstname, S.Parameter(record.Firstname));
            ins.FieldValuePairs.Add(ti.Mrmrs, S.Parameter(record.Mrmrs));
            ins.FieldValuePairs.Add(ti.Title, S.Parameter(record.Title));
            ins.FieldValuePairs.Add(ti.TextId, S.Parameter(record.TextId));
            ins.FieldValuePairs.Add(ti.PositionIdx, S.Parameter(record.PositionIdx));
            ins.FieldValuePairs.Add(ti.YearOfBirth, S.Parameter(record.YearOfBirth, true));
            ins.FieldValuePairs.Add(ti.MonthOfBirth, S.Parameter(record.MonthOfBirth, true));
            ins.FieldValuePairs.Add(ti.DayOfBirth, S.Parameter(record.DayOfBirth, true));
            ins.FieldValuePairs.Add(ti.PhonePresent, S.Parameter(record.PhonePresent, true));
            ins.FieldValuePairs.Add(ti.UserdefId, S.Parameter(record.UserdefId));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.PersonNumber, S.Parameter(record.PersonNumber));
            ins.FieldValuePairs.Add(ti.Kanalname, S.Parameter(record.Kanalname));
            ins.FieldValuePairs.Add(ti.Kanafname, S.Parameter(record.Kanafname));
            ins.FieldValuePairs.Add(ti.Post1, S.Parameter(record.Post1));
            ins.FieldValuePairs.Add(ti.Post2, S.Parameter(record.Post2));
            ins.FieldValuePairs.Add(ti.Post3, S.Parameter(record.Post3));
            ins.FieldValuePairs.Add(ti.Usepersonaddress, S.Parameter(record.Usepersonaddress, true));
            ins.FieldValuePairs.Add(ti.MiddleName, S.Parameter(record.MiddleName));
            ins.FieldValuePairs.Add(ti.Source, S.Parameter(record.Source, true));
            ins.FieldValuePairs.Add(ti.Nomailing, S.Parameter(record.Nomailing, true));
            ins.FieldValuePairs.Add(ti.CountryId, S.Parameter(record.CountryId));
            ins.FieldValuePairs.Add(ti.Userdef2Id, S.Parameter(record.Userdef2Id));
            ins.FieldValuePairs.Add(ti.Retired, S.Parameter(record.Retired, true));
            ins.FieldValuePairs.Add(ti.ActiveInterests, S.Parameter(record.ActiveInterests, true));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            ins.FieldValuePairs.Add(ti.AssociateId, S.Parameter(record.AssociateId));
            ins.FieldValuePairs.Add(ti.GroupId, S.Parameter(record.GroupId));
            ins.FieldValuePairs.Add(ti.Salutation, S.Parameter(record.Salutation));
            ins.FieldValuePairs.Add(ti.Department, S.Parameter(record.Department));
            ins.FieldValuePairs.Add(ti.Initials, S.Parameter(record.Initials));
            ins.FieldValuePairs.Add(ti.Gender, S.Parameter(record.Gender, true));
            ins.FieldValuePairs.Add(ti.BusinessIdx, S.Parameter(record.BusinessIdx));
            ins.FieldValuePairs.Add(ti.CategoryIdx, S.Parameter(record.CategoryIdx));
            ins.FieldValuePairs.Add(ti.TzLocationId, S.Parameter(record.TzLocationId));
            ins.FieldValuePairs.Add(ti.SentInfo, S.Parameter(record.SentInfo, true));
            ins.FieldValuePairs.Add(ti.ShowContactTickets, S.Parameter(record.ShowContactTickets, true));
            ins.FieldValuePairs.Add(ti.TicketPriorityId, S.Parameter(record.TicketPriorityId));
            ins.FieldValuePairs.Add(ti.SupportLanguageId, S.Parameter(record.SupportLanguageId));
            ins.FieldValuePairs.Add(ti.SupportAssociateId, S.Parameter(record.SupportAssociateId));
            ins.FieldValuePairs.Add(ti.DbiAgentId, S.Parameter(record.DbiAgentId));
            ins.FieldValuePairs.Add(ti.DbiKey, S.Parameter(record.DbiKey));
            ins.FieldValuePairs.Add(ti.DbiLastSyncronized, S.Parameter(record.DbiLastSyncronized));
            ins.FieldValuePairs.Add(ti.DbiLastModified, S.Parameter(record.DbiLastModified));
            ins.FieldValuePairs.Add(ti.BlockEmarketing, S.Parameter(record.BlockEmarketing, true));
            ins.FieldValuePairs.Add(ti.ActiveErpLinks, S.Parameter(record.ActiveErpLinks));
            ins.FieldValuePairs.Add(ti.DeletedDate, S.Parameter(record.DeletedDate));
            ins.FieldValuePairs.Add(ti.CreatedByFormId, S.Parameter(record.CreatedByFormId));
            ins.FieldValuePairs.Add(ti.ModifiedByWorkflowId, S.Parameter(record.ModifiedByWorkflowId));
            ins.FieldValuePairs.Add(ti.ModifiedByWorkflowWhen, S.Parameter(record.ModifiedByWorkflowWhen));
            ins.FieldValuePairs.Add(ti.LeadstatusId, S.Parameter(record.LeadstatusId));
            yield return ins;
        }
    }

    public static PersonRecordData ToRecordData(this PersonRow row) => new()
    {
        PersonId = row.PersonId,
        ContactId = row.ContactId,
        Rank = row.Rank,
        Lastname = row.Lastname,
        Firstname = row.Firstname,
        Mrmrs = row.Mrmrs,
        Title = row.Title,
        TextId = row.TextId,
        PositionIdx = row.PositionIdx,
        YearOfBirth = row.YearOfBirth,
        MonthOfBirth = row.MonthOfBirth,
        DayOfBirth = row.DayOfBirth,
        PhonePresent = row.PhonePresent,
        UserdefId = row.UserdefId,
        Registered = row.Registered,
        RegisteredAssociateId = row.RegisteredAssociateId,
        Updated = row.Updated,
        UpdatedAssociateId = row.UpdatedAssociateId,
        PersonNumber = row.PersonNumber,
        Kanalname = row.Kanalname,
        Kanafname = row.Kanafname,
        Post1 = row.Post1,
        Post2 = row.Post2,
        Post3 = row.Post3,
        Usepersonaddress = row.Usepersonaddress,
        MiddleName = row.MiddleName,
        Source = row.Source,
        Nomailing = row.Nomailing,
        CountryId = row.CountryId,
        Userdef2Id = row.Userdef2Id,
        Retired = row.Retired,
        ActiveInterests = row.ActiveInterests,
        UpdatedCount = row.UpdatedCount,
        AssociateId = row.AssociateId,
        GroupId = row.GroupId,
        Salutation = row.Salutation,
        Department = row.Department,
        Initials = row.Initials,
        Gender = row.Gender,
        BusinessIdx = row.BusinessIdx,
        CategoryIdx = row.CategoryIdx,
        TzLocationId = row.TzLocationId,
        SentInfo = row.SentInfo,
        ShowContactTickets = row.ShowContactTickets,
        TicketPriorityId = row.TicketPriorityId,
        SupportLanguageId = row.SupportLanguageId,
        SupportAssociateId = row.SupportAssociateId,
        DbiAgentId = row.DbiAgentId,
        DbiKey = row.DbiKey,
        DbiLastSyncronized = row.DbiLastSyncronized,
        DbiLastModified = row.DbiLastModified,
        BlockEmarketing = row.BlockEmarketing,
        ActiveErpLinks = row.ActiveErpLinks,
        DeletedDate = row.DeletedDate,
        CreatedByFormId = row.CreatedByFormId,
        ModifiedByWorkflowId = row.ModifiedByWorkflowId,
        ModifiedByWorkflowWhen = row.ModifiedByWorkflowWhen,
        LeadstatusId = row.LeadstatusId,
    };

}
