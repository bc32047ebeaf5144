/*
 * Converts between rows of the ejuser table and EjuserRecordData objects in both directions. On
 * the read side, FromSelectAsync runs a targeted select over every column and turns each record
 * into an object through FromRecord, which casts each reader value to the property's type. On the
 * write side, ToInsertAsync and ToInsertsAsync build Insert statements with one parameter per
 * column but do not execute them. Before building, they replace a zero EjuserId with a value from
 * Sequence and write that id back onto the caller's object, so the records are changed as a side
 * effect. ToRecordData copies an EjuserRow into a new EjuserRecordData without touching the
 * database.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public static partial class EjuserRecordDataExtensions
{
	/// <summary>
	/// The attribute asks the Zomp sync-method source generator to emit a blocking counterpart of
	/// this method, so changes to the async body carry over to that generated version.
	/// </summary>
	[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
	public static IAsyncEnumerable<EjuserRecordData> FromSelectAsync(this TargetedSelect<Data.EjuserTableInfo> select, CancellationToken cancellationToken = default)
	{
		// Passing select.Table.All requests every column of the table, which FromRecord needs
		// because it reads each column by name. If the select list is narrowed, the reader lookups
		// in FromRecord fail for the missing columns. The mapping runs once per record as the
		// async sequence is enumerated.
		return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
	}

	/// <summary>
	/// Each property is filled from the reader by indexing with the column object from the record's
	/// own table info. The casts from the reader value are exact conversions. A database null, or a
	/// value stored under a different numeric type (for example a long where int is expected),
	/// makes the cast throw rather than convert.
	/// </summary>
	public static EjuserRecordData FromRecord(this TargetedDataRecord<Data.EjuserTableInfo> record)
	{
		var ti = record.Table;
		var row = new EjuserRecordData();

		row.EjuserId = (int)record.Reader[ti.EjuserId];
		row.Loginname = (string)record.Reader[ti.Loginname];
		row.Usergroup = (int)record.Reader[ti.Usergroup];
		row.Username = (string)record.Reader[ti.Username];
		row.Password = (string)record.Reader[ti.Password];
		row.Firstname = (string)record.Reader[ti.Firstname];
		row.Middlename = (string)record.Reader[ti.Middlename];
		row.Lastname = (string)record.Reader[ti.Lastname];
		row.Email = (string)record.Reader[ti.Email];
		row.AccessLevel = (int)record.Reader[ti.AccessLevel];
		row.Status = (short)record.Reader[ti.Status];
		row.Signature = (string)record.Reader[ti.Signature];
		row.NotifyMask = (int)record.Reader[ti.NotifyMask];
		row.EmailMask = (int)record.Reader[ti.EmailMask];
		row.SmsMask = (int)record.Reader[ti.SmsMask];
		row.Language = (string)record.Reader[ti.Language];
		row.Dictionary = (string)record.Reader[ti.Dictionary];
		row.DefaultCategory = (int)record.Reader[ti.DefaultCategory];
		row.Textareasize = (string)record.Reader[ti.Textareasize];
		row.Flags = (int)record.Reader[ti.Flags];
		row.LastCategory = (int)record.Reader[ti.LastCategory];
		row.ProfileId = (int)record.Reader[ti.ProfileId];
		row.HiddenBagBitset = (string)record.Reader[ti.HiddenBagBitset];
		row.NotifyExternalLock = (DateTime)record.Reader[ti.NotifyExternalLock];
		row.NotifyExternalSource = (string)record.Reader[ti.NotifyExternalSource];
		row.LoginAttempts = (int)record.Reader[ti.LoginAttempts];
		row.LastLoginAttempt = (DateTime)record.Reader[ti.LastLoginAttempt];
		row.IdleTime = (int)record.Reader[ti.IdleTime];
		row.DefaultUser = (int)record.Reader[ti.DefaultUser];
		row.Sms = (string)record.Reader[ti.Sms];
		row.NewGui = (short)record.Reader[ti.NewGui];
		row.DbiAgentId = (int)record.Reader[ti.DbiAgentId];
		row.DbiKey = (string)record.Reader[ti.DbiKey];
		row.DbiLastSyncronized = (DateTime)record.Reader[ti.DbiLastSyncronized];
		row.DbiLastModified = (DateTime)record.Reader[ti.DbiLastModified];
		row.MinuteOffset = (int)record.Reader[ti.MinuteOffset];
		row.DateFormat = (short)record.Reader[ti.DateFormat];
		row.SimultaneousLogin = (short)record.Reader[ti.SimultaneousLogin];
		row.PictureId = (int)record.Reader[ti.PictureId];
		row.NotPresent = (string)record.Reader[ti.NotPresent];
		row.DefaultStatusNewTicket = (int)record.Reader[ti.DefaultStatusNewTicket];
		row.DefaultStatusAddMessage = (int)record.Reader[ti.DefaultStatusAddMessage];
		row.NumExpandedMessages = (int)record.Reader[ti.NumExpandedMessages];
		row.DateFormatString = (string)record.Reader[ti.DateFormatString];
		row.TimeFormatString = (string)record.Reader[ti.TimeFormatString];
		row.DateFormatLongString = (string)record.Reader[ti.DateFormatLongString];
		// ChatStatus is read in two steps: the value is first unboxed as a short and only then
		// converted to the enum. A boxed value can only be unboxed to its exact type, so casting
		// straight to ChatStatus would throw whenever the enum's underlying type is not short.
		row.ChatStatus = (ChatStatus)(short)record.Reader[ti.ChatStatus];
		return row;
	}

	/// <summary>
	/// Builds a single Insert for one record. An EjuserId of 0 is treated as "not yet assigned".
	/// The record itself is updated with the id that is used, so after the await the caller can
	/// read the new key from the same object.
	/// </summary>
	public static async Task<Insert> ToInsertAsync(this EjuserRecordData record, CancellationToken cancellationToken = default)
	{
		// The table info comes from TablesInfo here because there is no source record to carry it.
		// The same object is handed to Sequence.GetNextAsync and supplies the column objects for
		// every pair added below.
		var ti = TablesInfo.GetEjuserTableInfo();
		var ins = S.NewInsert();
		// For example, a record with EjuserId 0 whose sequence call returns 501 gets EjuserId 501,
		// and 501 becomes the parameter. A record that already has 42 keeps 42, and no sequence
		// call is made.
		record.EjuserId = record.EjuserId != 0 ? record.EjuserId : await Sequence.GetNextAsync(ti, cancellationToken);
		ins.FieldValuePairs.Add(ti.EjuserId, S.Parameter(record.EjuserId));
		ins.FieldValuePairs.Add(ti.Loginname, S.Parameter(record.Loginname));
		ins.FieldValuePairs.Add(ti.Usergroup, S.Parameter(record.Usergroup));
		ins.FieldValuePairs.Add(ti.Username, S.Parameter(record.Username));
		ins.FieldValuePairs.Add(ti.Password, S.Parameter(record.Password));
		ins.FieldValuePairs.Add(ti.Firstname, S.Parameter(record.Firstname));
		ins.FieldValuePairs.Add(ti.Middlename, S.Parameter(record.Middlename));
		ins.FieldValuePairs.Add(ti.Lastname, S.Parameter(record.Lastname));
		ins.FieldValuePairs.Add(ti.Email, S.Parameter(record.Email));
		ins.FieldValuePairs.Add(ti.AccessLevel, S.Parameter(record.AccessLevel));
		// The short-typed properties (Status, NewGui, DateFormat, SimultaneousLogin) are the only
		// ones passed with a second argument of true. The batch method below does the same, and
		// both lists must stay identical.
		ins.FieldValuePairs.Add(ti.Status, S.Parameter(record.Status, true));
		ins.FieldValuePairs.Add(ti.Signature, S.Parameter(record.Signature));
		ins.FieldValuePairs.Add(ti.NotifyMask, S.Parameter(record.NotifyMask));
		ins.FieldValuePairs.Add(ti.EmailMask, S.Parameter(record.EmailMask));
		ins.FieldValuePairs.Add(ti.SmsMask, S.Parameter(record.SmsMask));
		ins.FieldValuePairs.Add(ti.Language, S.Parameter(record.Language));
		ins.FieldValuePairs.Add(ti.Dictionary, S.Parameter(record.Dictionary));
		ins.FieldValuePairs.Add(ti.DefaultCategory, S.Parameter(record.DefaultCategory));
		ins.FieldValuePairs.Add(ti.Textareasize, S.Parameter(record.Textareasize));
		ins.FieldValuePairs.Add(ti.Flags, S.Parameter(record.Flags));
		ins.FieldValuePairs.Add(ti.LastCategory, S.Parameter(record.LastCategory));
		ins.FieldValuePairs.Add(ti.ProfileId, S.Parameter(record.ProfileId));
		ins.FieldValuePairs.Add(ti.HiddenBagBitset, S.Parameter(record.HiddenBagBitset));
		ins.FieldValuePairs.Add(ti.NotifyExternalLock, S.Parameter(record.NotifyExternalLock));
		ins.FieldValuePairs.Add(ti.NotifyExternalSource, S.Parameter(record.NotifyExternalSource));
		ins.FieldValuePairs.Add(ti.LoginAttempts, S.Parameter(record.LoginAttempts));
		ins.FieldValuePairs.Add(ti.LastLoginAttempt, S.Parameter(record.LastLoginAttempt));
		ins.FieldValuePairs.Add(ti.IdleTime, S.Parameter(record.IdleTime));
		ins.FieldValuePairs.Add(ti.DefaultUser, S.Parameter(record.DefaultUser));
		ins.FieldValuePairs.Add(ti.Sms, S.Parameter(record.Sms));
		ins.FieldValuePairs.Add(ti.NewGui, S.Parameter(record.NewGui, true));
		ins.FieldValuePairs.Add(ti.DbiAgentId, S.Parameter(record.DbiAgentId));
		ins.FieldValuePairs.Add(ti.DbiKey, S.Parameter(record.DbiKey));
		ins.FieldValuePairs.Add(ti.DbiLastSyncronized, S.Parameter(record.DbiLastSyncronized));
		ins.FieldValuePairs.Add(ti.DbiLastModified, S.Parameter(record.DbiLastModified));
		ins.FieldValuePairs.Add(ti.MinuteOffset, S.Parameter(record.MinuteOffset));
		ins.FieldValuePairs.Add(ti.DateFormat, S.Parameter(record.DateFormat, true));
		ins.FieldValuePairs.Add(ti.SimultaneousLogin, S.Parameter(record.SimultaneousLogin, true));
		ins.FieldValuePairs.Add(ti.PictureId, S.Parameter(record.PictureId));
		ins.FieldValuePairs.Add(ti.NotPresent, S.Parameter(record.NotPresent));
		ins.FieldValuePairs.Add(ti.DefaultStatusNewTicket, S.Parameter(record.DefaultStatusNewTicket));
		ins.FieldValuePairs.Add(ti.DefaultStatusAddMessage, S.Parameter(record.DefaultStatusAddMessage));
		ins.FieldValuePairs.Add(ti.NumExpandedMessages, S.Parameter(record.NumExpandedMessages));
		ins.FieldValuePairs.Add(ti.DateFormatString, S.Parameter(record.DateFormatString));
		ins.FieldValuePairs.Add(ti.TimeFormatString, S.Parameter(record.TimeFormatString));
		ins.FieldValuePairs.Add(ti.DateFormatLongString, S.Parameter(record.DateFormatLongString));
		// Casting ChatStatus to object makes overload resolution choose the object overload of
		// S.Parameter for the enum value. Without the cast, the compiler would pick whichever
		// overload best matches the enum type.
		ins.FieldValuePairs.Add(ti.ChatStatus, S.Parameter((object)record.ChatStatus));
		return ins;
	}

	/// <summary>
	/// Batch form of ToInsertAsync. Instead of calling Sequence once per record, it reserves ids
	/// for all zero-id records in a single call and hands them out in order. For example, with ids
	/// [0, 42, 0] the count is 2. If GetNextAsync returns 100, the first record gets 100, the
	/// second keeps 42 and the third gets 101.
	/// </summary>
	public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<EjuserRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellation] CancellationToken cancellationToken = default)
	{
		var ti = TablesInfo.GetEjuserTableInfo();

		// Counting records with a zero id walks records once, and the loop below walks it again.
		// The sequence must therefore yield the same objects in the same state both times. When
		// the count is 0, no sequence call is made and i stays 0 and is never used.
		var i = records.Count(r => r.EjuserId == 0) switch
		{
			> 0 and var count => await Sequence.GetNextAsync(ti, count, cancellationToken),
			_ => 0
		};

		// The code treats the value from GetNextAsync as the first of count consecutive ids, which
		// is why a plain counter can hand them out.
		foreach (var record in records)
		{
			// The post-increment assigns the current value of i and then advances it, so each
			// zero-id record gets the next reserved id in the order records are enumerated.
			record.EjuserId = record.EjuserId != 0 ? record.EjuserId : i++;
			// A fresh Insert is built for each record. The field list repeats the one in
			// ToInsertAsync and must change together with it whenever a column is added, removed
			// or retyped.
			var ins = S.NewInsert();
			ins.FieldValuePairs.Add(ti.EjuserId, S.Parameter(record.EjuserId));
			ins.FieldValuePairs.Add(ti.Loginname, S.Parameter(record.Loginname));
			ins.FieldValuePairs.Add(ti.Usergroup, S.Parameter(record.Usergroup));
			ins.FieldValuePairs.Add(ti.Username, S.Parameter(record.Username));
			ins.FieldValuePairs.Add(ti.Password, S.Parameter(record.Password));
			ins.FieldValuePairs.Add(ti.Firstname, S.Parameter(record.Firstname));
			ins.FieldValuePairs.Add(ti.Middlename, S.Parameter(record.Middlename));
			ins.FieldValuePairs.Add(ti.Lastname, S.Parameter(record.Lastname));
			ins.FieldValuePairs.Add(ti.Email, S.Parameter(record.Email));
			ins.FieldValuePairs.Add(ti.AccessLevel, S.Parameter(record.AccessLevel));
			ins.FieldValuePairs.Add(ti.Status, S.Parameter(record.Status, true));
			ins.FieldValuePairs.Add(ti.Signature, S.Parameter(record.Signature));
			ins.FieldValuePairs.Add(ti.NotifyMask, S.Parameter(record.NotifyMask));
			ins.FieldValuePairs.Add(ti.EmailMask, S.Parameter(record.EmailMask));
			ins.FieldValuePairs.Add(ti.SmsMask, S.Parameter(record.SmsMask));
			ins.FieldValuePairs.Add(ti.Language, S.Parameter(record.Language));
			ins.FieldValuePairs.Add(ti.Dictionary, S.Parameter(record.Dictionary));
			ins.FieldValuePairs.Add(ti.DefaultCategory, S.Parameter(record.DefaultCategory));
			ins.FieldValuePairs.Add(ti.Textareasize, S.Parameter(record.Textareasize));
			ins.FieldValuePairs.Add(ti.Flags, S.Parameter(record.Flags));
			ins.FieldValuePairs.Add(ti.LastCategory, S.Parameter(record.LastCategory));
			ins.FieldValuePairs.Add(ti.ProfileId, S.Parameter(record.ProfileId));
			ins.FieldValuePairs.Add(ti.HiddenBagBitset, S.Parameter(record.HiddenBagBitset));
			ins.FieldValuePairs.Add(ti.NotifyExternalLock, S.Parameter(record.NotifyExternalLock));
			ins.FieldValuePairs.Add(ti.NotifyExternalSource, S.Parameter(record.NotifyExternalSource));
			ins.FieldValuePairs.Add(ti.LoginAttempts, S.Parameter(record.LoginAttempts));
			ins.FieldValuePairs.Add(ti.LastLoginAttempt, S.Parameter(record.LastLoginAttempt));
			ins.FieldValuePairs.Add(ti.IdleTime, S.Parameter(record.IdleTime));
			ins.FieldValuePairs.Add(ti.DefaultUser, S.Parameter(record.DefaultUser));
			ins.FieldValuePairs.Add(ti.Sms, S.Parameter(record.Sms));
			ins.FieldValuePairs.Add(ti.NewGui, S.Parameter(record.NewGui, true));
			ins.FieldValuePairs.Add(ti.DbiAgentId, S.Parameter(record.DbiAgentId));
			ins.FieldValuePairs.Add(ti.DbiKey, S.Parameter(record.DbiKey));
			ins.FieldValuePairs.Add(ti.DbiLastSyncronized, S.Parameter(record.DbiLastSyncronized));
			ins.FieldValuePairs.Add(ti.DbiLastModified, S.Parameter(record.DbiLastModified));
			ins.FieldValuePairs.Add(ti.MinuteOffset, S.Parameter(record.MinuteOffset));
			ins.FieldValuePairs.Add(ti.DateFormat, S.Parameter(record.DateFormat, true));
			ins.FieldValuePairs.Add(ti.SimultaneousLogin, S.Parameter(record.SimultaneousLogin, true));
			ins.FieldValuePairs.Add(ti.PictureId, S.Parameter(record.PictureId));
			ins.FieldValuePairs.Add(ti.NotPresent, S.Parameter(record.NotPresent));
			ins.FieldValuePairs.Add(ti.DefaultStatusNewTicket, S.Parameter(record.DefaultStatusNewTicket));
			ins.FieldValuePairs.Add(ti.DefaultStatusAddMessage, S.Parameter(record.DefaultStatusAddMessage));
			ins.FieldValuePairs.Add(ti.NumExpandedMessages, S.Parameter(record.NumExpandedMessages));
			ins.FieldValuePairs.Add(ti.DateFormatString, S.Parameter(record.DateFormatString));
			ins.FieldValuePairs.Add(ti.TimeFormatString, S.Parameter(record.TimeFormatString));
			ins.FieldValuePairs.Add(ti.DateFormatLongString, S.Parameter(record.DateFormatLongString));
			ins.FieldValuePairs.Add(ti.ChatStatus, S.Parameter((object)record.ChatStatus));
			// Because this is an iterator, each record's id is assigned only when the consumer
			// pulls its insert. A caller that stops enumerating early leaves the later records
			// with an EjuserId of 0.
			yield return ins;
		}
	}

	/// <summary>
	/// A plain property-by-property copy from the row type into a new record object. EjuserId is
	/// copied as it is, including 0, and no sequence or database access happens here. A 0 id is
	/// filled in only later, if the result is passed to ToInsertAsync or ToInsertsAsync.
	/// </summary>
	public static EjuserRecordData ToRecordData(this EjuserRow row)
	{
		return new EjuserRecordData
		{
			EjuserId = row.EjuserId,
			Loginname = row.Loginname,
			Usergroup = row.Usergroup,
			Username = row.Username,
			Password = row.Password,
			Firstname = row.Firstname,
			Middlename = row.Middlename,
			Lastname = row.Lastname,
			Email = row.Email,
			AccessLevel = row.AccessLevel,
			Status = row.Status,
			Signature = row.Signature,
			NotifyMask = row.NotifyMask,
			EmailMask = row.EmailMask,
			SmsMask = row.SmsMask,
			Language = row.Language,
			Dictionary = row.Dictionary,
			DefaultCategory = row.DefaultCategory,
			Textareasize = row.Textareasize,
			Flags = row.Flags,
			LastCategory = row.LastCategory,
			ProfileId = row.ProfileId,
			HiddenBagBitset = row.HiddenBagBitset,
			NotifyExternalLock = row.NotifyExternalLock,
			NotifyExternalSource = row.NotifyExternalSource,
			LoginAttempts = row.LoginAttempts,
			LastLoginAttempt = row.LastLoginAttempt,
			IdleTime = row.IdleTime,
			DefaultUser = row.DefaultUser,
			Sms = row.Sms,
			NewGui = row.NewGui,
			DbiAgentId = row.DbiAgentId,
			DbiKey = row.DbiKey,
			DbiLastSyncronized = row.DbiLastSyncronized,
			DbiLastModified = row.DbiLastModified,
			MinuteOffset = row.MinuteOffset,
			DateFormat = row.DateFormat,
			SimultaneousLogin = row.SimultaneousLogin,
			PictureId = row.PictureId,
			NotPresent = row.NotPresent,
			DefaultStatusNewTicket = row.DefaultStatusNewTicket,
			DefaultStatusAddMessage = row.DefaultStatusAddMessage,
			NumExpandedMessages = row.NumExpandedMessages,
			DateFormatString = row.DateFormatString,
			TimeFormatString = row.TimeFormatString,
			DateFormatLongString = row.DateFormatLongString,
			ChatStatus = row.ChatStatus
		};
	}
}
