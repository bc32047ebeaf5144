/*
 * Converts configuration rows between reader records, ConfigRecordData, SQL Insert statements and
 * ConfigRow. FromSelectAsync streams a select over every column and maps each record through
 * FromRecord. ToInsertAsync and ToInsertsAsync build parameterised inserts, drawing ids from the
 * table's sequence for records whose ConfigId is zero and writing those ids back onto the records,
 * so callers can see the keys that will be stored. All four mappings list the same columns, and
 * they have to be changed together with the fields of ConfigRecordData.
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
public static partial class ConfigRecordDataExtensions {
	/// <summary>
	/// The Zomp generator emits a synchronous counterpart from this body, so the body must stay
	/// limited to calls that have synchronous equivalents.
	/// </summary>
	[CreateSyncVersion(OmitNullableDirective = true)]
	public static IAsyncEnumerable<ConfigRecordData> FromSelectAsync(this TargetedSelect<ConfigTableInfo> select, CancellationToken cancellationToken = default) {
		// Passing select.Table.All requests every column; FromRecord indexes each of them, and a
		// column left out of the select would fail when it is read.
		return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
	}

	/// <summary>
	/// Each value is cast straight to its field type, so a DBNull or a differently typed value in
	/// any column, such as a long in an int column, throws InvalidCastException instead of falling
	/// back to the field default.
	/// </summary>
	public static ConfigRecordData FromRecord(this TargetedDataRecord<ConfigTableInfo> record) {
		// t supplies the column descriptors used as keys into record.Reader.
		var t = record.Table;

		return new ConfigRecordData {
			ConfigId        = (int)                  record.Reader[t.ConfigId],
			TextPath        = (string)               record.Reader[t.TextPath],
			AttachmentPath  = (string)               record.Reader[t.AttachmentPath],
			TemplatePath    = (string)               record.Reader[t.TemplatePath],
			AdminMail       = (string)               record.Reader[t.AdminMail],
			DefaultMail     = (string)               record.Reader[t.DefaultMail],
			PanicMail       = (string)               record.Reader[t.PanicMail],
			SmtpHost        = (string)               record.Reader[t.SmtpHost],
			SmtpPort        = (int)                  record.Reader[t.SmtpPort],
			CgiBin          = (string)               record.Reader[t.CgiBin],
			CgiUrl          = (string)               record.Reader[t.CgiUrl],
			GfxUrl          = (string)               record.Reader[t.GfxUrl],
			Warning         = (string)               record.Reader[t.Warning],
			Tag             = (string)               record.Reader[t.Tag],
			Mailheader      = (string)               record.Reader[t.Mailheader],
			Autologout      = (int)                  record.Reader[t.Autologout],
			Simautologout   = (int)                  record.Reader[t.Simautologout],
			Flags           = (int)                  record.Reader[t.Flags],
			DebugFlags      = (int)                  record.Reader[t.DebugFlags],
			Language        = (string)               record.Reader[t.Language],
			MbMaxValue      = (int)                  record.Reader[t.MbMaxValue],
			MbThreshold     = (int)                  record.Reader[t.MbThreshold],
			MbModifier      = (int)                  record.Reader[t.MbModifier],
			Version         = (string)               record.Reader[t.Version],
			InstalledAt     = (DateTime)             record.Reader[t.InstalledAt],
			InstalledBy     = (string)               record.Reader[t.InstalledBy],
			UniqueId        = (string)               record.Reader[t.UniqueId],
			CgiUrlInternal  = (string)               record.Reader[t.CgiUrlInternal],
			TempLicense     = (string)               record.Reader[t.TempLicense],
			FeatureToggle   = (string)               record.Reader[t.FeatureToggle],
		};
	}

	/// <summary>
	/// Changes the record passed in, because an unassigned ConfigId is replaced before the insert
	/// is built.
	/// </summary>
	public static async Task<Insert> ToInsertAsync(this ConfigRecordData record, CancellationToken cancellationToken = default) {
		var ti  = TablesInfo.GetConfigTableInfo();
		var ins = S.NewInsert();

		// Only a zero id costs a sequence call. Once it is filled in, the id is non-zero, so
		// calling this method again on the same record reuses that id instead of drawing a second
		// one.
		record.ConfigId    = record.ConfigId != 0 ? record.ConfigId : await Sequence.GetNextAsync(ti, cancellationToken);
		// Each value goes in as a parameter rather than as SQL text.
		ins.FieldValuePairs.Add(ti.ConfigId,       S.Parameter(record.ConfigId));
		ins.FieldValuePairs.Add(ti.TextPath,       S.Parameter(record.TextPath));
		ins.FieldValuePairs.Add(ti.AttachmentPath, S.Parameter(record.AttachmentPath));
		ins.FieldValuePairs.Add(ti.TemplatePath,   S.Parameter(record.TemplatePath));
		ins.FieldValuePairs.Add(ti.AdminMail,      S.Parameter(record.AdminMail));
		ins.FieldValuePairs.Add(ti.DefaultMail,    S.Parameter(record.DefaultMail));
		ins.FieldValuePairs.Add(ti.PanicMail,      S.Parameter(record.PanicMail));
		ins.FieldValuePairs.Add(ti.SmtpHost,       S.Parameter(record.SmtpHost));
		ins.FieldValuePairs.Add(ti.SmtpPort,       S.Parameter(record.SmtpPort));
		ins.FieldValuePairs.Add(ti.CgiBin,         S.Parameter(record.CgiBin));
		ins.FieldValuePairs.Add(ti.CgiUrl,         S.Parameter(record.CgiUrl));
		ins.FieldValuePairs.Add(ti.GfxUrl,         S.Parameter(record.GfxUrl));
		ins.FieldValuePairs.Add(ti.Warning,        S.Parameter(record.Warning));
		ins.FieldValuePairs.Add(ti.Tag,            S.Parameter(record.Tag));
		ins.FieldValuePairs.Add(ti.Mailheader,     S.Parameter(record.Mailheader));
		ins.FieldValuePairs.Add(ti.Autologout,     S.Parameter(record.Autologout));
		ins.FieldValuePairs.Add(ti.Simautologout,  S.Parameter(record.Simautologout));
		ins.FieldValuePairs.Add(ti.Flags,          S.Parameter(record.Flags));
		ins.FieldValuePairs.Add(ti.DebugFlags,     S.Parameter(record.DebugFlags));
		ins.FieldValuePairs.Add(ti.Language,       S.Parameter(record.Language));
		ins.FieldValuePairs.Add(ti.MbMaxValue,     S.Parameter(record.MbMaxValue));
		ins.FieldValuePairs.Add(ti.MbThreshold,    S.Parameter(record.MbThreshold));
		ins.FieldValuePairs.Add(ti.MbModifier,     S.Parameter(record.MbModifier));
		ins.FieldValuePairs.Add(ti.Version,        S.Parameter(record.Version));
		ins.FieldValuePairs.Add(ti.InstalledAt,    S.Parameter(record.InstalledAt));
		ins.FieldValuePairs.Add(ti.InstalledBy,    S.Parameter(record.InstalledBy));
		ins.FieldValuePairs.Add(ti.UniqueId,       S.Parameter(record.UniqueId));
		ins.FieldValuePairs.Add(ti.CgiUrlInternal, S.Parameter(record.CgiUrlInternal));
		ins.FieldValuePairs.Add(ti.TempLicense,    S.Parameter(record.TempLicense));
		ins.FieldValuePairs.Add(ti.FeatureToggle,  S.Parameter(record.FeatureToggle));
		return ins;
	}

	/// <summary>
	/// Reserves ids for every zero-id record with one sequence call, then builds the inserts one at
	/// a time as the caller iterates. Because records is enumerated twice, by Count and then by
	/// foreach, it must yield the same objects both times; otherwise the count may not match and
	/// the assigned ids land on objects the caller never sees. The reservation runs on the first
	/// MoveNextAsync, not when the method is called, and if the caller stops early the remaining
	/// records keep ConfigId 0 while their reserved ids go unused.
	/// </summary>
	public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<ConfigRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default) {
		var ti     = TablesInfo.GetConfigTableInfo();
		// Counts only the records that still need an id; records with preset ids are left out of
		// the reservation.
		var count  = records.Count(r => r.ConfigId == 0);
		// The returned value is used as the first of count consecutive ids. When no record needs
		// an id the sequence is not called, and the 0 is never handed out.
		var nextId = count > 0 ? await Sequence.GetNextAsync(ti, count, cancellationToken) : 0;

		foreach (var record in records) {
			// Postfix increment hands out consecutive values in enumeration order. For ids 0, 7, 0
			// with the sequence returning 100, the records get 100, 7 and 101.
			record.ConfigId = record.ConfigId != 0 ? record.ConfigId : nextId++;
			var ins = S.NewInsert();
			ins.FieldValuePairs.Add(ti.ConfigId,       S.Parameter(record.ConfigId));
			ins.FieldValuePairs.Add(ti.TextPath,       S.Parameter(record.TextPath));
			ins.FieldValuePairs.Add(ti.AttachmentPath, S.Parameter(record.AttachmentPath));
			ins.FieldValuePairs.Add(ti.TemplatePath,   S.Parameter(record.TemplatePath));
			ins.FieldValuePairs.Add(ti.AdminMail,      S.Parameter(record.AdminMail));
			ins.FieldValuePairs.Add(ti.DefaultMail,    S.Parameter(record.DefaultMail));
			ins.FieldValuePairs.Add(ti.PanicMail,      S.Parameter(record.PanicMail));
			ins.FieldValuePairs.Add(ti.SmtpHost,       S.Parameter(record.SmtpHost));
			ins.FieldValuePairs.Add(ti.SmtpPort,       S.Parameter(record.SmtpPort));
			ins.FieldValuePairs.Add(ti.CgiBin,         S.Parameter(record.CgiBin));
			ins.FieldValuePairs.Add(ti.CgiUrl,         S.Parameter(record.CgiUrl));
			ins.FieldValuePairs.Add(ti.GfxUrl,         S.Parameter(record.GfxUrl));
			ins.FieldValuePairs.Add(ti.Warning,        S.Parameter(record.Warning));
			ins.FieldValuePairs.Add(ti.Tag,            S.Parameter(record.Tag));
			ins.FieldValuePairs.Add(ti.Mailheader,     S.Parameter(record.Mailheader));
			ins.FieldValuePairs.Add(ti.Autologout,     S.Parameter(record.Autologout));
			ins.FieldValuePairs.Add(ti.Simautologout,  S.Parameter(record.Simautologout));
			ins.FieldValuePairs.Add(ti.Flags,          S.Parameter(record.Flags));
			ins.FieldValuePairs.Add(ti.DebugFlags,     S.Parameter(record.DebugFlags));
			ins.FieldValuePairs.Add(ti.Language,       S.Parameter(record.Language));
			ins.FieldValuePairs.Add(ti.MbMaxValue,     S.Parameter(record.MbMaxValue));
			ins.FieldValuePairs.Add(ti.MbThreshold,    S.Parameter(record.MbThreshold));
			ins.FieldValuePairs.Add(ti.MbModifier,     S.Parameter(record.MbModifier));
			ins.FieldValuePairs.Add(ti.Version,        S.Parameter(record.Version));
			ins.FieldValuePairs.Add(ti.InstalledAt,    S.Parameter(record.InstalledAt));
			ins.FieldValuePairs.Add(ti.InstalledBy,    S.Parameter(record.InstalledBy));
			ins.FieldValuePairs.Add(ti.UniqueId,       S.Parameter(record.UniqueId));
			ins.FieldValuePairs.Add(ti.CgiUrlInternal, S.Parameter(record.CgiUrlInternal));
			ins.FieldValuePairs.Add(ti.TempLicense,    S.Parameter(record.TempLicense));
			ins.FieldValuePairs.Add(ti.FeatureToggle,  S.Parameter(record.FeatureToggle));
			// Each insert is yielded as soon as it is built, so the records that follow are not
			// yet given ids when the caller receives this one.
			yield return ins;
		}
	}

	/// <summary>
	/// Copies every field unchanged and makes no sequence call, so a zero ConfigId stays zero until
	/// one of the insert builders assigns it.
	/// </summary>
	public static ConfigRecordData ToRecordData(this ConfigRow row) {
		return new ConfigRecordData {
			ConfigId        = row.ConfigId,
			TextPath        = row.TextPath,
			AttachmentPath  = row.AttachmentPath,
			TemplatePath    = row.TemplatePath,
			AdminMail       = row.AdminMail,
			DefaultMail     = row.DefaultMail,
			PanicMail       = row.PanicMail,
			SmtpHost        = row.SmtpHost,
			SmtpPort        = row.SmtpPort,
			CgiBin          = row.CgiBin,
			CgiUrl          = row.CgiUrl,
			GfxUrl          = row.GfxUrl,
			Warning         = row.Warning,
			Tag             = row.Tag,
			Mailheader      = row.Mailheader,
			Autologout      = row.Autologout,
			Simautologout   = row.Simautologout,
			Flags           = row.Flags,
			DebugFlags      = row.DebugFlags,
			Language        = row.Language,
			MbMaxValue      = row.MbMaxValue,
			MbThreshold     = row.MbThreshold,
			MbModifier      = row.MbModifier,
			Version         = row.Version,
			InstalledAt     = row.InstalledAt,
			InstalledBy     = row.InstalledBy,
			UniqueId        = row.UniqueId,
			CgiUrlInternal  = row.CgiUrlInternal,
			TempLicense     = row.TempLicense,
			FeatureToggle   = row.FeatureToggle,
		};
	}
}
