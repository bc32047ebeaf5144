/*
 * Moves country data between three forms: database reader records, CountryRow objects and the
 * field-only CountryRecordData, and builds parameterised Insert statements from the data form.
 * FromSelectAsync streams a select and maps each record through FromRecord. ToInsertAsync and
 * ToInsertsAsync build one Insert per record. Both write a sequence-assigned id back into any
 * record whose CountryId is zero, so callers can read the final id from the record afterwards.
 * ToRecordData copies an in-memory row and never touches the database.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public static partial class CountryRecordDataExtensions
{
    /// <summary>
    /// Provides synchronous and asynchronous iteration over the source records, in order to create new instances of CountryRecordData.
    /// </summary>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<CountryRecordData> FromSelectAsync(this TargetedSelect<CountryTableInfo> select, CancellationToken cancellationToken = default)
    {
        // The select asks for Table.All so that every column FromRecord indexes is present in the
        // reader. Each record is mapped only when the caller pulls it from the async sequence. The
        // CreateSyncVersion attribute makes the source generator produce a synchronous counterpart
        // of this method.
        return (from record in @select.RecordsAsync(cancellationToken, @select.Table.All)
                select record.FromRecord());
    }
    /// <summary>
    /// Each value is unboxed with a direct cast. C# unboxing needs the exact boxed type, so a
    /// DBNull, or a column that comes back as a different numeric type (for example int where uint
    /// is expected), throws InvalidCastException instead of converting.
    /// </summary>
    public static CountryRecordData FromRecord(this TargetedDataRecord<CountryTableInfo> record)
    {
        // The table info supplies the column descriptors used as indexers into the reader. The
        // reader must come from a select over this same table.
        CountryTableInfo t = record.Table;
        return new CountryRecordData
        {
            CountryId = (int)record.Reader[t.CountryId],
            Name = (string)record.Reader[t.Name],
            Rank = (short)record.Reader[t.Rank],
            Tooltip = (string)record.Reader[t.Tooltip],
            Deleted = (short)record.Reader[t.Deleted],
            EnglishName = (string)record.Reader[t.EnglishName],
            ZipPrefix = (string)record.Reader[t.ZipPrefix],
            FlagresId = (uint)record.Reader[t.FlagresId],
            AddressLayout = (int)record.Reader[t.AddressLayout],
            AddressLayoutDomestic = (int)record.Reader[t.AddressLayoutDomestic],
            AddressLayoutForeign = (int)record.Reader[t.AddressLayoutForeign],
            CurrencyId = (int)record.Reader[t.CurrencyId],
            OrgNrText = (string)record.Reader[t.OrgNrText],
            DomainName = (string)record.Reader[t.DomainName],
            Registered = (DateTime)record.Reader[t.Registered],
            RegisteredAssociateId = (int)record.Reader[t.RegisteredAssociateId],
            Updated = (DateTime)record.Reader[t.Updated],
            UpdatedAssociateId = (int)record.Reader[t.UpdatedAssociateId],
            UpdatedCount = (short)record.Reader[t.UpdatedCount],
            DefaultLcid = (uint)record.Reader[t.DefaultLcid],
            DialInPrefix = (string)record.Reader[t.DialInPrefix],
            DialOutPrefix = (string)record.Reader[t.DialOutPrefix],
            InterAreaPrefix = (string)record.Reader[t.InterAreaPrefix],
            CustomPhoneDesc = (string)record.Reader[t.CustomPhoneDesc],
            PhonePartOfNA = (short)record.Reader[t.PhonePartOfNA],
            IsBuiltIn = (short)record.Reader[t.IsBuiltIn],
            IsoNumber = (uint)record.Reader[t.IsoNumber],
            Abbrev3 = (string)record.Reader[t.Abbrev3],
            Abbrev2 = (string)record.Reader[t.Abbrev2],
            TzLocationId = (int)record.Reader[t.TzLocationId],
        };
    }
    /// <summary>
    /// Mutates the record before building the statement. If CountryId is 0, one value is fetched
    /// from the sequence and stored back, so a second call on the same record reuses that id
    /// instead of fetching again. The Insert covers all thirty columns.
    /// </summary>
    public static async Task<Insert> ToInsertAsync(this CountryRecordData record, CancellationToken cancellationToken = default)
    {
        CountryTableInfo ti = TablesInfo.GetCountryTableInfo();
        Insert ins = S.NewInsert();
        // Only an exact 0 triggers the sequence. Negative or otherwise unusual ids pass through as
        // given.
        record.CountryId = record.CountryId switch
        {
            0 => await Sequence.GetNextAsync(ti, cancellationToken),
            _ => record.CountryId
        };
        // The columns added here must match those added in ToInsertsAsync. A column added to one
        // method and not the other would make single and batch inserts differ.
        ins.FieldValuePairs.Add(ti.CountryId, S.Parameter(record.CountryId));
        ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
        // The short fields (Rank, Deleted, UpdatedCount, PhonePartOfNA, IsBuiltIn) pass a second
        // argument true to S.Parameter. The other fields use the one-argument call, and the batch
        // method follows the same split.
        ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
        ins.FieldValuePairs.Add(ti.Tooltip, S.Parameter(record.Tooltip));
        ins.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, true));
        ins.FieldValuePairs.Add(ti.EnglishName, S.Parameter(record.EnglishName));
        ins.FieldValuePairs.Add(ti.ZipPrefix, S.Parameter(record.ZipPrefix));
        ins.FieldValuePairs.Add(ti.FlagresId, S.Parameter(record.FlagresId));
        ins.FieldValuePairs.Add(ti.AddressLayout, S.Parameter(record.AddressLayout));
        ins.FieldValuePairs.Add(ti.AddressLayoutDomestic, S.Parameter(record.AddressLayoutDomestic));
        ins.FieldValuePairs.Add(ti.AddressLayoutForeign, S.Parameter(record.AddressLayoutForeign));
        ins.FieldValuePairs.Add(ti.CurrencyId, S.Parameter(record.CurrencyId));
        ins.FieldValuePairs.Add(ti.OrgNrText, S.Parameter(record.OrgNrText));
        ins.FieldValuePairs.Add(ti.DomainName, S.Parameter(record.DomainName));
        ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
        ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
        ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
        ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
        ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
        ins.FieldValuePairs.Add(ti.DefaultLcid, S.Parameter(record.DefaultLcid));
        ins.FieldValuePairs.Add(ti.DialInPrefix, S.Parameter(record.DialInPrefix));
        ins.FieldValuePairs.Add(ti.DialOutPrefix, S.Parameter(record.DialOutPrefix));
        ins.FieldValuePairs.Add(ti.InterAreaPrefix, S.Parameter(record.InterAreaPrefix));
        ins.FieldValuePairs.Add(ti.CustomPhoneDesc, S.Parameter(record.CustomPhoneDesc));
        ins.FieldValuePairs.Add(ti.PhonePartOfNA, S.Parameter(record.PhonePartOfNA, true));
        ins.FieldValuePairs.Add(ti.IsBuiltIn, S.Parameter(record.IsBuiltIn, true));
        ins.FieldValuePairs.Add(ti.IsoNumber, S.Parameter(record.IsoNumber));
        ins.FieldValuePairs.Add(ti.Abbrev3, S.Parameter(record.Abbrev3));
        ins.FieldValuePairs.Add(ti.Abbrev2, S.Parameter(record.Abbrev2));
        ins.FieldValuePairs.Add(ti.TzLocationId, S.Parameter(record.TzLocationId));
        return ins;
    }
    /// <summary>
    /// Reserves ids for the whole batch with one sequence call instead of one call per record. The
    /// returned value is the first of a consecutive block. Example: records with ids 0, 7, 0 give
    /// numNext = 2. If the sequence returns 100, the records become 100, 7 and 101. The records
    /// collection is enumerated twice, once by Count and once by foreach, so it should yield the
    /// same items both times.
    /// </summary>
    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<CountryRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        CountryTableInfo ti = TablesInfo.GetCountryTableInfo();
        int numNext = records.Count(r => r.CountryId == 0);
        // When no record needs an id, the sequence is never called, and the 0 placeholder is never
        // used because no record matches the zero case.
        int next = numNext > 0 ? await Sequence.GetNextAsync(ti, numNext, cancellationToken) : 0;
        foreach (CountryRecordData record in records)
        {
            // The post-increment hands out the current value and then advances it, so zero-id
            // records receive the block in enumeration order.
            record.CountryId = record.CountryId switch
            {
                0 => next++,
                _ => record.CountryId
            };
            // Each record gets its own Insert. No statement object is shared between yields.
            Insert ins = S.NewInsert();
            ins.FieldValuePairs.Add(ti.CountryId, S.Parameter(record.CountryId));
            ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
            ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
            ins.FieldValuePairs.Add(ti.Tooltip, S.Parameter(record.Tooltip));
            ins.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, true));
            ins.FieldValuePairs.Add(ti.EnglishName, S.Parameter(record.EnglishName));
            ins.FieldValuePairs.Add(ti.ZipPrefix, S.Parameter(record.ZipPrefix));
            ins.FieldValuePairs.Add(ti.FlagresId, S.Parameter(record.FlagresId));
            ins.FieldValuePairs.Add(ti.AddressLayout, S.Parameter(record.AddressLayout));
            ins.FieldValuePairs.Add(ti.AddressLayoutDomestic, S.Parameter(record.AddressLayoutDomestic));
            ins.FieldValuePairs.Add(ti.AddressLayoutForeign, S.Parameter(record.AddressLayoutForeign));
            ins.FieldValuePairs.Add(ti.CurrencyId, S.Parameter(record.CurrencyId));
            ins.FieldValuePairs.Add(ti.OrgNrText, S.Parameter(record.OrgNrText));
            ins.FieldValuePairs.Add(ti.DomainName, S.Parameter(record.DomainName));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            ins.FieldValuePairs.Add(ti.DefaultLcid, S.Parameter(record.DefaultLcid));
            ins.FieldValuePairs.Add(ti.DialInPrefix, S.Parameter(record.DialInPrefix));
            ins.FieldValuePairs.Add(ti.DialOutPrefix, S.Parameter(record.DialOutPrefix));
            ins.FieldValuePairs.Add(ti.InterAreaPrefix, S.Parameter(record.InterAreaPrefix));
            ins.FieldValuePairs.Add(ti.CustomPhoneDesc, S.Parameter(record.CustomPhoneDesc));
            ins.FieldValuePairs.Add(ti.PhonePartOfNA, S.Parameter(record.PhonePartOfNA, true));
            ins.FieldValuePairs.Add(ti.IsBuiltIn, S.Parameter(record.IsBuiltIn, true));
            ins.FieldValuePairs.Add(ti.IsoNumber, S.Parameter(record.IsoNumber));
            ins.FieldValuePairs.Add(ti.Abbrev3, S.Parameter(record.Abbrev3));
            ins.FieldValuePairs.Add(ti.Abbrev2, S.Parameter(record.Abbrev2));
            ins.FieldValuePairs.Add(ti.TzLocationId, S.Parameter(record.TzLocationId));
            // Statements are produced lazily. A record whose Insert the consumer has not yet
            // pulled still has CountryId 0, although its id is already reserved in the block.
            yield return ins;
        }
    }
    /// <summary>
    /// A field-for-field copy from an in-memory CountryRow, with no database access and no id
    /// assignment. A zero CountryId stays zero until one of the insert builders runs.
    /// </summary>
    public static CountryRecordData ToRecordData(this CountryRow row)
    {
        return new CountryRecordData
        {
            CountryId = row.CountryId,
            Name = row.Name,
            Rank = row.Rank,
            Tooltip = row.Tooltip,
            Deleted = row.Deleted,
            EnglishName = row.EnglishName,
            ZipPrefix = row.ZipPrefix,
            FlagresId = row.FlagresId,
            AddressLayout = row.AddressLayout,
            AddressLayoutDomestic = row.AddressLayoutDomestic,
            AddressLayoutForeign = row.AddressLayoutForeign,
            CurrencyId = row.CurrencyId,
            OrgNrText = row.OrgNrText,
            DomainName = row.DomainName,
            Registered = row.Registered,
            RegisteredAssociateId = row.RegisteredAssociateId,
            Updated = row.Updated,
            UpdatedAssociateId = row.UpdatedAssociateId,
            UpdatedCount = row.UpdatedCount,
            DefaultLcid = row.DefaultLcid,
            DialInPrefix = row.DialInPrefix,
            DialOutPrefix = row.DialOutPrefix,
            InterAreaPrefix = row.InterAreaPrefix,
            CustomPhoneDesc = row.CustomPhoneDesc,
            PhonePartOfNA = row.PhonePartOfNA,
            IsBuiltIn = row.IsBuiltIn,
            IsoNumber = row.IsoNumber,
            Abbrev3 = row.Abbrev3,
            Abbrev2 = row.Abbrev2,
            TzLocationId = row.TzLocationId,
        };
    }
}
