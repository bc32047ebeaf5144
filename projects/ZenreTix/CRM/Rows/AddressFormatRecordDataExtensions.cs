/*
 * Converts address-format data between three shapes: rows read through a targeted select,
 * AddressFormatRecordData objects, and insert statements whose values each go through S.Parameter.
 * AddressFormatRow objects can also be copied into record data. FromSelectAsync streams the
 * selected rows and passes each one to FromRecord, which reads every column by casting the reader
 * value to the property's type. ToInsertAsync and ToInsertsAsync go the other way: when a record's
 * id is 0 they fill it from the table sequence and write it back onto the record before building
 * the insert. The column list is repeated in FromRecord, both insert builders and ToRecordData, so
 * a new column must be added in all four.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Rows;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public static partial class AddressFormatRecordDataExtensions
{
    /// <summary>
    /// Selects every column of the address-format table (select.Table.All) and maps each returned
    /// record to an AddressFormatRecordData through FromRecord. The CreateSyncVersion attribute has
    /// the sync method generator produce a blocking counterpart from this body. Because the select
    /// reads all columns, FromRecord can index any column it needs.
    /// </summary>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<AddressFormatRecordData> FromSelectAsync(this TargetedSelect<AddressFormatTableInfo> select, CancellationToken cancellationToken = default)
    {
        // The mapping is lazy: no row is read or converted until the caller enumerates the result,
        // and the cancellation token is handed to RecordsAsync so it applies while rows are
        // streamed.
        return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => FromRecord(record));
    }

    /// <summary>
    /// Builds one AddressFormatRecordData from the current position of the record's reader, one
    /// column per property. Each value is cast straight to the property type with no null check or
    /// conversion, so the value the reader yields for each column must already have that type. For
    /// example, LayoutId is read as short and ExtraFlags as uint. A column whose stored type
    /// differs from the property, or that holds a database null, makes the cast throw instead of
    /// producing a default.
    /// </summary>
    public static AddressFormatRecordData FromRecord(this TargetedDataRecord<AddressFormatTableInfo> record)
    {
        // Column handles come from the table info carried by the record itself, so they match the
        // columns the select actually requested.
        var ti = record.Table;

        // The order of the initializers does not matter here because every value is looked up by
        // column handle, not by position in the reader.
        var row = new AddressFormatRecordData
        {
            AddressformatId  = (int)record.Reader[ti.AddressformatId],
            Name  = (string)record.Reader[ti.Name],
            LayoutId  = (short)record.Reader[ti.LayoutId],
            AtypeIdx  = (short)record.Reader[ti.AtypeIdx],
            Address1Line  = (short)record.Reader[ti.Address1Line],
            Address1Subpos  = (short)record.Reader[ti.Address1Subpos],
            Address1Leadtext  = (int)record.Reader[ti.Address1Leadtext],
            Address1Zip  = (short)record.Reader[ti.Address1Zip],
            Address1Length  = (short)record.Reader[ti.Address1Length],
            Address1Flags  = (short)record.Reader[ti.Address1Flags],
            Address1Mask  = (string)record.Reader[ti.Address1Mask],
            Address2Line  = (short)record.Reader[ti.Address2Line],
            Address2Subpos  = (short)record.Reader[ti.Address2Subpos],
            Address2Leadtext  = (int)record.Reader[ti.Address2Leadtext],
            Address2Zip  = (short)record.Reader[ti.Address2Zip],
            Address2Length  = (short)record.Reader[ti.Address2Length],
            Address2Flags  = (short)record.Reader[ti.Address2Flags],
            Address2Mask  = (string)record.Reader[ti.Address2Mask],
            Address3Line  = (short)record.Reader[ti.Address3Line],
            Address3Subpos  = (short)record.Reader[ti.Address3Subpos],
            Address3Leadtext  = (int)record.Reader[ti.Address3Leadtext],
            Address3Zip  = (short)record.Reader[ti.Address3Zip],
            Address3Length  = (short)record.Reader[ti.Address3Length],
            Address3Flags  = (short)record.Reader[ti.Address3Flags],
            Address3Mask  = (string)record.Reader[ti.Address3Mask],
            CityLine  = (short)record.Reader[ti.CityLine],
            CitySubpos  = (short)record.Reader[ti.CitySubpos],
            CityLeadtext  = (int)record.Reader[ti.CityLeadtext],
            CityZip  = (short)record.Reader[ti.CityZip],
            CityLength  = (short)record.Reader[ti.CityLength],
            CityFlags  = (short)record.Reader[ti.CityFlags],
            CityMask  = (string)record.Reader[ti.CityMask],
            CountyLine  = (short)record.Reader[ti.CountyLine],
            CountySubpos  = (short)record.Reader[ti.CountySubpos],
            CountyLeadtext  = (int)record.Reader[ti.CountyLeadtext],
            CountyZip  = (short)record.Reader[ti.CountyZip],
            CountyLength  = (short)record.Reader[ti.CountyLength],
            CountyFlags  = (short)record.Reader[ti.CountyFlags],
            CountyMask  = (string)record.Reader[ti.CountyMask],
            StateLine  = (short)record.Reader[ti.StateLine],
            StateSubpos  = (short)record.Reader[ti.StateSubpos],
            StateLeadtext  = (int)record.Reader[ti.StateLeadtext],
            StateZip  = (short)record.Reader[ti.StateZip],
            StateLength  = (short)record.Reader[ti.StateLength],
            StateFlags  = (short)record.Reader[ti.StateFlags],
            StateMask  = (string)record.Reader[ti.StateMask],
            ZipLine  = (short)record.Reader[ti.ZipLine],
            ZipSubpos  = (short)record.Reader[ti.ZipSubpos],
            ZipLeadtext  = (int)record.Reader[ti.ZipLeadtext],
            ZipZip  = (short)record.Reader[ti.ZipZip],
            ZipLength  = (short)record.Reader[ti.ZipLength],
            ZipFlags  = (short)record.Reader[ti.ZipFlags],
            ZipMask  = (string)record.Reader[ti.ZipMask],
            ExtraFlags  = (uint)record.Reader[ti.ExtraFlags],

            LabelLayout  = (string)record.Reader[ti.LabelLayout],

            Registered  = (DateTime)record.Reader[ti.Registered],
            RegisteredAssociateId  = (int)record.Reader[ti.RegisteredAssociateId],
            Updated  = (DateTime)record.Reader[ti.Updated],
            UpdatedAssociateId  = (int)record.Reader[ti.UpdatedAssociateId],
            UpdatedCount  = (short)record.Reader[ti.UpdatedCount],

            LabelLayout2  = (string)record.Reader[ti.LabelLayout2],
            IsBuiltIn  = (short)record.Reader[ti.IsBuiltIn],
        };

        // The returned object is new for each call and shares nothing with the reader, so it stays
        // valid after the reader moves on to the next row.
        return row;
    }

    /// <summary>
    /// Builds, but does not execute, an insert for a single record. If AddressformatId is 0 it asks
    /// the table sequence for the next value first, so the sequence is advanced even if the insert
    /// is never run. Example: a record with id 0 and a sequence value of 57 ends up with
    /// AddressformatId 57 on the caller's object and 57 in the insert; a record with id 12 keeps 12
    /// and the sequence is not touched.
    /// </summary>
    public static async Task<Insert> ToInsertAsync(this AddressFormatRecordData record, CancellationToken cancellationToken = default)
    {
        // The table info here comes from TablesInfo rather than from a record, because there is no
        // select to carry it.
        var ti = TablesInfo.GetAddressFormatTableInfo();

        var ins = S.NewInsert();

        // The id is written back onto the caller's record, not just into the insert, so after this
        // call the object holds the id the row will be stored under. Zero is the only value
        // treated as "no id yet"; negative ids are kept as given.
        record.AddressformatId = record.AddressformatId != 0 ? record.AddressformatId : await Sequence.GetNextAsync(ti, cancellationToken);
        ins.FieldValuePairs.Add(ti.AddressformatId, S.Parameter(record.AddressformatId));
        ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
        // Every short column passes true as the second argument of S.Parameter, while the int,
        // uint, string and DateTime columns pass only the value. A new short column should follow
        // the same pattern to stay consistent with the rest of the list.
        ins.FieldValuePairs.Add(ti.LayoutId, S.Parameter(record.LayoutId, true));
        ins.FieldValuePairs.Add(ti.AtypeIdx, S.Parameter(record.AtypeIdx, true));
        ins.FieldValuePairs.Add(ti.Address1Line, S.Parameter(record.Address1Line, true));
        ins.FieldValuePairs.Add(ti.Address1Subpos, S.Parameter(record.Address1Subpos, true));
        ins.FieldValuePairs.Add(ti.Address1Leadtext, S.Parameter(record.Address1Leadtext));
        ins.FieldValuePairs.Add(ti.Address1Zip, S.Parameter(record.Address1Zip, true));
        ins.FieldValuePairs.Add(ti.Address1Length, S.Parameter(record.Address1Length, true));
        ins.FieldValuePairs.Add(ti.Address1Flags, S.Parameter(record.Address1Flags, true));
        ins.FieldValuePairs.Add(ti.Address1Mask, S.Parameter(record.Address1Mask));
        ins.FieldValuePairs.Add(ti.Address2Line, S.Parameter(record.Address2Line, true));
        ins.FieldValuePairs.Add(ti.Address2Subpos, S.Parameter(record.Address2Subpos, true));
        ins.FieldValuePairs.Add(ti.Address2Leadtext, S.Parameter(record.Address2Leadtext));
        ins.FieldValuePairs.Add(ti.Address2Zip, S.Parameter(record.Address2Zip, true));
        ins.FieldValuePairs.Add(ti.Address2Length, S.Parameter(record.Address2Length, true));
        ins.FieldValuePairs.Add(ti.Address2Flags, S.Parameter(record.Address2Flags, true));
        ins.FieldValuePairs.Add(ti.Address2Mask, S.Parameter(record.Address2Mask));
        ins.FieldValuePairs.Add(ti.Address3Line, S.Parameter(record.Address3Line, true));
        ins.FieldValuePairs.Add(ti.Address3Subpos, S.Parameter(record.Address3Subpos, true));
        ins.FieldValuePairs.Add(ti.Address3Leadtext, S.Parameter(record.Address3Leadtext));
        ins.FieldValuePairs.Add(ti.Address3Zip, S.Parameter(record.Address3Zip, true));
        ins.FieldValuePairs.Add(ti.Address3Length, S.Parameter(record.Address3Length, true));
        ins.FieldValuePairs.Add(ti.Address3Flags, S.Parameter(record.Address3Flags, true));
        ins.FieldValuePairs.Add(ti.Address3Mask, S.Parameter(record.Address3Mask));
        ins.FieldValuePairs.Add(ti.CityLine, S.Parameter(record.CityLine, true));
        ins.FieldValuePairs.Add(ti.CitySubpos, S.Parameter(record.CitySubpos, true));
        ins.FieldValuePairs.Add(ti.CityLeadtext, S.Parameter(record.CityLeadtext));
        ins.FieldValuePairs.Add(ti.CityZip, S.Parameter(record.CityZip, true));
        ins.FieldValuePairs.Add(ti.CityLength, S.Parameter(record.CityLength, true));
        ins.FieldValuePairs.Add(ti.CityFlags, S.Parameter(record.CityFlags, true));
        ins.FieldValuePairs.Add(ti.CityMask, S.Parameter(record.CityMask));
        ins.FieldValuePairs.Add(ti.CountyLine, S.Parameter(record.CountyLine, true));
        ins.FieldValuePairs.Add(ti.CountySubpos, S.Parameter(record.CountySubpos, true));
        ins.FieldValuePairs.Add(ti.CountyLeadtext, S.Parameter(record.CountyLeadtext));
        ins.FieldValuePairs.Add(ti.CountyZip, S.Parameter(record.CountyZip, true));
        ins.FieldValuePairs.Add(ti.CountyLength, S.Parameter(record.CountyLength, true));
        ins.FieldValuePairs.Add(ti.CountyFlags, S.Parameter(record.CountyFlags, true));
        ins.FieldValuePairs.Add(ti.CountyMask, S.Parameter(record.CountyMask));
        ins.FieldValuePairs.Add(ti.StateLine, S.Parameter(record.StateLine, true));
        ins.FieldValuePairs.Add(ti.StateSubpos, S.Parameter(record.StateSubpos, true));
        ins.FieldValuePairs.Add(ti.StateLeadtext, S.Parameter(record.StateLeadtext));
        ins.FieldValuePairs.Add(ti.StateZip, S.Parameter(record.StateZip, true));
        ins.FieldValuePairs.Add(ti.StateLength, S.Parameter(record.StateLength, true));
        ins.FieldValuePairs.Add(ti.StateFlags, S.Parameter(record.StateFlags, true));
        ins.FieldValuePairs.Add(ti.StateMask, S.Parameter(record.StateMask));
        ins.FieldValuePairs.Add(ti.ZipLine, S.Parameter(record.ZipLine, true));
        ins.FieldValuePairs.Add(ti.ZipSubpos, S.Parameter(record.ZipSubpos, true));
        ins.FieldValuePairs.Add(ti.ZipLeadtext, S.Parameter(record.ZipLeadtext));
        ins.FieldValuePairs.Add(ti.ZipZip, S.Parameter(record.ZipZip, true));
        ins.FieldValuePairs.Add(ti.ZipLength, S.Parameter(record.ZipLength, true));
        ins.FieldValuePairs.Add(ti.ZipFlags, S.Parameter(record.ZipFlags, true));
        ins.FieldValuePairs.Add(ti.ZipMask, S.Parameter(record.ZipMask));
        // ExtraFlags is the one uint column and, like the other non-short columns, is passed
        // without the extra argument.
        ins.FieldValuePairs.Add(ti.ExtraFlags, S.Parameter(record.ExtraFlags));
        ins.FieldValuePairs.Add(ti.LabelLayout, S.Parameter(record.LabelLayout));
        ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
        ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
        ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
        ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
        // UpdatedCount and IsBuiltIn are short columns, so they take the extra true argument like
        // the per-field short columns above.
        ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
        ins.FieldValuePairs.Add(ti.LabelLayout2, S.Parameter(record.LabelLayout2));
        ins.FieldValuePairs.Add(ti.IsBuiltIn, S.Parameter(record.IsBuiltIn, true));

        // The caller is responsible for running the returned insert; this method only fills its
        // field-value pairs.
        return ins;
    }

    /// <summary>
    /// This extension method takes records and converts them to SQL inserts, with data
    /// as parameters. Records without an id get one from the table sequence.
    /// </summary>
    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<AddressFormatRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        // Fetched once and shared by every insert this iterator yields.
        var ti = TablesInfo.GetAddressFormatTableInfo();

        // Counts the records whose id is 0 and, if there are any, asks the sequence once for that
        // many values. The returned number is treated as the first of a consecutive run. With no
        // zero-id records the sequence is not called and nextValue stays 0 unused. Since this is
        // an async iterator, the sequence call happens on the first MoveNextAsync, not when
        // ToInsertsAsync is called. The records argument is enumerated here twice and again in the
        // loop, so it must yield the same records in the same order each time.
        int nextValue = records.Count(r => r.AddressformatId == 0) > 0 ? await Sequence.GetNextAsync(ti, records.Count(r => r.AddressformatId == 0), cancellationToken) : 0;

        // Records are handled in input order, so ids are handed out in that order too.
        foreach (var record in records)
        {
            // Only zero-id records consume a value, and the post-increment gives each the next
            // number in turn. Example: ids [0, 40, 0] with the sequence returning 100 become [100,
            // 40, 101]. As in ToInsertAsync, the new id is written back onto the caller's record.
            record.AddressformatId = record.AddressformatId != 0 ? record.AddressformatId : nextValue++;

            // A fresh insert is built per record; the column list below must stay identical to the
            // one in ToInsertAsync so both paths write the same columns with the same argument
            // pattern.
            var ins = S.NewInsert();
            ins.FieldValuePairs.Add(ti.AddressformatId, S.Parameter(record.AddressformatId));
            ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
            ins.FieldValuePairs.Add(ti.LayoutId, S.Parameter(record.LayoutId, true));
            ins.FieldValuePairs.Add(ti.AtypeIdx, S.Parameter(record.AtypeIdx, true));
            ins.FieldValuePairs.Add(ti.Address1Line, S.Parameter(record.Address1Line, true));
            ins.FieldValuePairs.Add(ti.Address1Subpos, S.Parameter(record.Address1Subpos, true));
            ins.FieldValuePairs.Add(ti.Address1Leadtext, S.Parameter(record.Address1Leadtext));
            ins.FieldValuePairs.Add(ti.Address1Zip, S.Parameter(record.Address1Zip, true));
            ins.FieldValuePairs.Add(ti.Address1Length, S.Parameter(record.Address1Length, true));
            ins.FieldValuePairs.Add(ti.Address1Flags, S.Parameter(record.Address1Flags, true));
            ins.FieldValuePairs.Add(ti.Address1Mask, S.Parameter(record.Address1Mask));
            ins.FieldValuePairs.Add(ti.Address2Line, S.Parameter(record.Address2Line, true));
            ins.FieldValuePairs.Add(ti.Address2Subpos, S.Parameter(record.Address2Subpos, true));
            ins.FieldValuePairs.Add(ti.Address2Leadtext, S.Parameter(record.Address2Leadtext));
            ins.FieldValuePairs.Add(ti.Address2Zip, S.Parameter(record.Address2Zip, true));
            ins.FieldValuePairs.Add(ti.Address2Length, S.Parameter(record.Address2Length, true));
            ins.FieldValuePairs.Add(ti.Address2Flags, S.Parameter(record.Address2Flags, true));
            ins.FieldValuePairs.Add(ti.Address2Mask, S.Parameter(record.Address2Mask));
            ins.FieldValuePairs.Add(ti.Address3Line, S.Parameter(record.Address3Line, true));
            ins.FieldValuePairs.Add(ti.Address3Subpos, S.Parameter(record.Address3Subpos, true));
            ins.FieldValuePairs.Add(ti.Address3Leadtext, S.Parameter(record.Address3Leadtext));
            ins.FieldValuePairs.Add(ti.Address3Zip, S.Parameter(record.Address3Zip, true));
            ins.FieldValuePairs.Add(ti.Address3Length, S.Parameter(record.Address3Length, true));
            ins.FieldValuePairs.Add(ti.Address3Flags, S.Parameter(record.Address3Flags, true));
            ins.FieldValuePairs.Add(ti.Address3Mask, S.Parameter(record.Address3Mask));
            ins.FieldValuePairs.Add(ti.CityLine, S.Parameter(record.CityLine, true));
            ins.FieldValuePairs.Add(ti.CitySubpos, S.Parameter(record.CitySubpos, true));
            ins.FieldValuePairs.Add(ti.CityLeadtext, S.Parameter(record.CityLeadtext));
            ins.FieldValuePairs.Add(ti.CityZip, S.Parameter(record.CityZip, true));
            ins.FieldValuePairs.Add(ti.CityLength, S.Parameter(record.CityLength, true));
            ins.FieldValuePairs.Add(ti.CityFlags, S.Parameter(record.CityFlags, true));
            ins.FieldValuePairs.Add(ti.CityMask, S.Parameter(record.CityMask));
            ins.FieldValuePairs.Add(ti.CountyLine, S.Parameter(record.CountyLine, true));
            ins.FieldValuePairs.Add(ti.CountySubpos, S.Parameter(record.CountySubpos, true));
            ins.FieldValuePairs.Add(ti.CountyLeadtext, S.Parameter(record.CountyLeadtext));
            ins.FieldValuePairs.Add(ti.CountyZip, S.Parameter(record.CountyZip, true));
            ins.FieldValuePairs.Add(ti.CountyLength, S.Parameter(record.CountyLength, true));
            ins.FieldValuePairs.Add(ti.CountyFlags, S.Parameter(record.CountyFlags, true));
            ins.FieldValuePairs.Add(ti.CountyMask, S.Parameter(record.CountyMask));
            ins.FieldValuePairs.Add(ti.StateLine, S.Parameter(record.StateLine, true));
            ins.FieldValuePairs.Add(ti.StateSubpos, S.Parameter(record.StateSubpos, true));
            ins.FieldValuePairs.Add(ti.StateLeadtext, S.Parameter(record.StateLeadtext));
            ins.FieldValuePairs.Add(ti.StateZip, S.Parameter(record.StateZip, true));
            ins.FieldValuePairs.Add(ti.StateLength, S.Parameter(record.StateLength, true));
            ins.FieldValuePairs.Add(ti.StateFlags, S.Parameter(record.StateFlags, true));
            ins.FieldValuePairs.Add(ti.StateMask, S.Parameter(record.StateMask));
            ins.FieldValuePairs.Add(ti.ZipLine, S.Parameter(record.ZipLine, true));
            ins.FieldValuePairs.Add(ti.ZipSubpos, S.Parameter(record.ZipSubpos, true));
            ins.FieldValuePairs.Add(ti.ZipLeadtext, S.Parameter(record.ZipLeadtext));
            ins.FieldValuePairs.Add(ti.ZipZip, S.Parameter(record.ZipZip, true));
            ins.FieldValuePairs.Add(ti.ZipLength, S.Parameter(record.ZipLength, true));
            ins.FieldValuePairs.Add(ti.ZipFlags, S.Parameter(record.ZipFlags, true));
            ins.FieldValuePairs.Add(ti.ZipMask, S.Parameter(record.ZipMask));
            ins.FieldValuePairs.Add(ti.ExtraFlags, S.Parameter(record.ExtraFlags));
            ins.FieldValuePairs.Add(ti.LabelLayout, S.Parameter(record.LabelLayout));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            ins.FieldValuePairs.Add(ti.LabelLayout2, S.Parameter(record.LabelLayout2));
            ins.FieldValuePairs.Add(ti.IsBuiltIn, S.Parameter(record.IsBuiltIn, true));

            // Each insert is yielded as soon as it is built. Assigned ids are set on the records
            // only as the caller enumerates, so stopping early leaves later zero-id records at 0,
            // even though the sequence was already asked for all of them.
            yield return ins;
        }
    }

    /// <summary>
    /// Copies every property of an AddressFormatRow into a new AddressFormatRecordData with no
    /// conversion and no sequence access. An id of 0 is copied as 0, so a later ToInsertAsync or
    /// ToInsertsAsync call will assign a fresh id. The property list matches FromRecord's, making
    /// either source usable wherever record data is expected.
    /// </summary>
    public static AddressFormatRecordData ToRecordData(this AddressFormatRow row)
    {
        // String properties such as the masks and LabelLayout are copied as references, which is
        // harmless because strings cannot be changed in place.
        return new AddressFormatRecordData
        {
            AddressformatId = row.AddressformatId,
            Name = row.Name,
            LayoutId = row.LayoutId,
            AtypeIdx = row.AtypeIdx,
            Address1Line = row.Address1Line,
            Address1Subpos = row.Address1Subpos,
            Address1Leadtext = row.Address1Leadtext,
            Address1Zip = row.Address1Zip,
            Address1Length = row.Address1Length,
            Address1Flags = row.Address1Flags,
            Address1Mask = row.Address1Mask,
            Address2Line = row.Address2Line,
            Address2Subpos = row.Address2Subpos,
            Address2Leadtext = row.Address2Leadtext,
            Address2Zip = row.Address2Zip,
            Address2Length = row.Address2Length,
            Address2Flags = row.Address2Flags,
            Address2Mask = row.Address2Mask,
            Address3Line = row.Address3Line,
            Address3Subpos = row.Address3Subpos,
            Address3Leadtext = row.Address3Leadtext,
            Address3Zip = row.Address3Zip,
            Address3Length = row.Address3Length,
            Address3Flags = row.Address3Flags,
            Address3Mask = row.Address3Mask,
            CityLine = row.CityLine,
            CitySubpos = row.CitySubpos,
            CityLeadtext = row.CityLeadtext,
            CityZip = row.CityZip,
            CityLength = row.CityLength,
            CityFlags = row.CityFlags,
            CityMask = row.CityMask,
            CountyLine = row.CountyLine,
            CountySubpos = row.CountySubpos,
            CountyLeadtext = row.CountyLeadtext,
            CountyZip = row.CountyZip,
            CountyLength = row.CountyLength,
            CountyFlags = row.CountyFlags,
            CountyMask = row.CountyMask,
            StateLine = row.StateLine,
            StateSubpos = row.StateSubpos,
            StateLeadtext = row.StateLeadtext,
            StateZip = row.StateZip,
            StateLength = row.StateLength,
            StateFlags = row.StateFlags,
            StateMask = row.StateMask,
            ZipLine = row.ZipLine,
            ZipSubpos = row.ZipSubpos,
            ZipLeadtext = row.ZipLeadtext,
            ZipZip = row.ZipZip,
            ZipLength = row.ZipLength,
            ZipFlags = row.ZipFlags,
            ZipMask = row.ZipMask,
            ExtraFlags = row.ExtraFlags,
            LabelLayout = row.LabelLayout,
            Registered = row.Registered,
            RegisteredAssociateId = row.RegisteredAssociateId,
            Updated = row.Updated,
            UpdatedAssociateId = row.UpdatedAssociateId,
            UpdatedCount = row.UpdatedCount,
            LabelLayout2 = row.LabelLayout2,
            IsBuiltIn = row.IsBuiltIn,
        };
    }
}
