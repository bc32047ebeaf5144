using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Logging;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Simple representation of the data in a SMessage row.
	/// 
	/// Note: This class can be used to represent a row, and it can be passed to methods
	/// that accepts a SMessageRecordData object to insert or update a row.
	/// 
	/// <b>A typical scenario:</b> Edit the row, call ToInsertAsync, pass it to 'insert' and execute the insert.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class SMessageRecordData
	{
		/// <summary>The plain text of the e-mail message.</summary>
		public string PlainMessage = string.Empty;
				
		/// <summary>The HTML version of the email message, as it was sent. Images in the message are embedded when the message is sent.</summary>
		public string HtmlMessage = string.Empty;
				
		/// <summary>An SMS message, or empty.</summary>
		public string SmsMessage = string.Empty;

		/// <summary>A description (usually taken from the Subject).</summary>
		public string Description = string.Empty;

		/// <summary>The email message's subject.</summary>
		public string Subject = string.Empty;

		/// <summary>The full e-mail header.</summary>
		public string HeaderField = string.Empty;

		/// <summary>
		/// The ID of the message.
		/// </summary>
		public int SMessageId;

		/// <summary>
		/// Various email-related flags. For use with the ShipmentMessageType name space.
		/// </summary>
		public ShipmentMessageType Flags;

		/// <summary>
		/// The folder that this message is stored in.
		/// </summary>
		public int FolderId = -1;

		/// <summary>
		/// Reference to the SInlineimage table. A message can have several inline images,
		/// and one can refer to the first image with SMessage.CntInlineimages, whereas the others
		/// can be found via the SInlineImage table.
		/// </summary>
		public short InlineImages;

		/// <summary>
		/// The number of times the message was read (has been opened) by recipients.
		/// </summary>
		public short RegisterViews;

		/// <summary>
		/// A access key for the html message view. With this key anybody can access the html version
		/// of the email message without being logged in.
		/// </summary>
		public string AccessKey = string.Empty;

		/// <summary>
		/// When the message was created.
		/// </summary>
		public DateTime Registered = DateTime.MinValue;
		
		/// <summary>
		/// The associate that registered the message.
		/// </summary>
		public int RegisteredAssociateId;

		/// <summary>
		/// When the message (headers) were last updated.
		/// </summary>
		public DateTime Updated = DateTime.MinValue;

		/// <summary>
		/// The associate that updated the headers or message xml last.
		/// </summary>
		public int UpdatedAssociateId;

		/// <summary>
		/// Number of times this message was updated.
		/// </summary>
		public short UpdatedCount;

		public int DocumentMessage;

		/// <summary>
		/// The type of the design.
		/// </summary>
		public DesignType Designtype;

		/// <summary>
		/// An XML version of the email, including all data needed to show the email again. (Eg. Graphics inline.)
		/// </summary>
		public string LongDescription = string.Empty;				

		/// <summary>
		/// The design for the email message.
		/// </summary>
		public string Design = string.Empty;			
    }
	
	/// <summary>
	/// Extension methods for the SMessageRecordData class. 
	/// </summary> 
	[ExcludeFromCodeCoverage]
    public static class SMessageRecordDataExtensions
	{
		/// <summary>
		/// Efficient mapping from select to SMessageRecordData.
		/// </summary>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public static IAsyncEnumerable<SMessageRecordData> FromSelectAsync(this ZenreTix.Data.SQL.TargetedSelect<SMessageTableInfo> select, CancellationToken cancellationToken = default)
		{	
			// All columns of the table are selected, so FromRecord can read every field by its
			// column; narrowing this selection makes FromRecord fail on the first column left out.
			return select.RecordsAsync(cancellationToken, select.Table.All)
				.Select(record => FromRecord(record));
		}

		/// <summary>
		/// Efficient mapping from record to SMessageRecordData.
		/// </summary>
		public static SMessageRecordData FromRecord(this TargetedDataRecord<SMessageTableInfo> record)
		{	
			// Each value is cast straight to its field type, so a database NULL or a column of
			// another type throws an InvalidCastException here rather than falling back to the
			// field default.
			var ti = record.Table;
			return new SMessageRecordData
			{
				SMessageId = (int)record.Reader[ti.SMessageId],
				PlainMessage = (string)record.Reader[ti.PlainMessage],
				HtmlMessage = (string)record.Reader[ti.HtmlMessage],
				SmsMessage = (string)record.Reader[ti.SmsMessage],
				Description = (string)record.Reader[ti.Description],
				Subject = (string)record.Reader[ti.Subject],
				HeaderField = (string)record.Reader[ti.HeaderField],
				Flags = (ShipmentMessageType)(short)record.Reader[ti.Flags],
				FolderId = (int)record.Reader[ti.FolderId],
				InlineImages = (short)record.Reader[ti.InlineImages],
				RegisterViews = (short)record.Reader[ti.RegisterViews],
				AccessKey = (string)record.Reader[ti.AccessKey],
				Registered = (DateTime)record.Reader[ti.Registered],
				RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
				Updated = (DateTime)record.Reader[ti.Updated],
				UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
				UpdatedCount = (short)record.Reader[ti.UpdatedCount],
				DocumentMessage = (int)record.Reader[ti.DocumentMessage],
				LongDescription = (string)record.Reader[ti.LongDescription],
				Design = (string)record.Reader[ti.Design],
				Designtype = (DesignType)(short)record.Reader[ti.Designtype]
			};
		}

		/// <summary>
		/// Efficient creation of an insert for SMessageRecordData.
		/// Notice that any Primary Key that was not set on the record will be set to the
		/// new PK value used in the insert.
		/// </summary>
		public async static Task<Insert> ToInsertAsync(this SMessageRecordData record, CancellationToken cancellationToken = default)
		{
			// The table info is fetched once and used both for the sequence lookup and for every
			// column of the insert.
			SMessageTableInfo ti = TablesInfo.GetSMessageTableInfo();
			var ins = S.NewInsert();

			// An ID of 0 means the ID is not yet assigned, so a new sequence value is written back
			// into the record; this changes the caller's object before the insert runs, and a
			// second call reuses that ID instead of taking another one.
			record.SMessageId = record.SMessageId == 0 ? await Sequence.GetNextAsync(ti, cancellationToken) : record.SMessageId;

			ins.FieldValuePairs.Add(ti.SMessageId, S.Parameter(record.SMessageId));

			ins.FieldValuePairs.Add(ti.PlainMessage, S.Parameter(record.PlainMessage));
			ins.FieldValuePairs.Add(ti.HtmlMessage, S.Parameter(record.HtmlMessage));
			ins.FieldValuePairs.Add(ti.SmsMessage, S.Parameter(record.SmsMessage));
			ins.FieldValuePairs.Add(ti.Description, S.Parameter(record.Description));
			ins.FieldValuePairs.Add(ti.Subject, S.Parameter(record.Subject));
			ins.FieldValuePairs.Add(ti.HeaderField, S.Parameter(record.HeaderField));
			// Flags is boxed as the enum, so the parameter keeps the enum type rather than picking
			// an integer overload.
			ins.FieldValuePairs.Add(ti.Flags, S.Parameter((object)record.Flags));
			ins.FieldValuePairs.Add(ti.FolderId, S.Parameter(record.FolderId));
			// These short counters are forced not null, so a value of 0 is stored as 0 instead of
			// becoming NULL.
			ins.FieldValuePairs.Add(ti.InlineImages, S.Parameter(record.InlineImages, true));
			ins.FieldValuePairs.Add(ti.RegisterViews, S.Parameter(record.RegisterViews, true));
			ins.FieldValuePairs.Add(ti.AccessKey, S.Parameter(record.AccessKey));
			ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
			ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
			ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
			ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
			ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
			ins.FieldValuePairs.Add(ti.DocumentMessage, S.Parameter(record.DocumentMessage));
			ins.FieldValuePairs.Add(ti.LongDescription, S.Parameter(record.LongDescription));
			ins.FieldValuePairs.Add(ti.Design, S.Parameter(record.Design));
			// Designtype is boxed as the enum in the same way as Flags.
			ins.FieldValuePairs.Add(ti.Designtype, S.Parameter((object)record.Designtype));
			return ins;
		}

		/// <summary>
		/// Mass Sql.Insert creation for SMessageRecordData
		/// Notice that any Primary Key that was not set on the record will be set to the
		/// new PK value used in the insert. Tablename and fieldnames are cached, but
		/// parameters and values parameters per row are unique which makes it possible to use 
		/// transactions later.
		/// </summary>
		public async static IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<SMessageRecordData> records,
			[EnumeratorCancellation] CancellationToken cancellationToken = default)
		{
			SMessageTableInfo ti = TablesInfo.GetSMessageTableInfo();

			// The sequence is reserved once for all rows that still lack an ID, so a batch needs a
			// single round trip rather than one per row.
			int autoSeqCount = records.Count(r => r.SMessageId == 0);
			// With no rows lacking an ID, no sequence values are reserved and the base stays
			// unused at 0. With three such rows and a returned base of 100, those rows receive
			// 100, 101 and 102 in enumeration order.
			int nextSequenceNumberFromBase = autoSeqCount > 0 ? await Sequence.GetNextAsync(ti, autoSeqCount, cancellationToken) : 0;
			Insert ins = null;
			// The records are enumerated twice, once to count and once here, so a lazy source that
			// yields different objects on each pass would assign IDs to objects that are not the
			// ones counted.
			foreach (var reco in records)
			{
				// Rows that already have an ID keep it and do not use up a reserved number; only
				// zero IDs take the next reserved value.
				reco.SMessageId = reco.SMessageId == 0 ? nextSequenceNumberFromBase++ : reco.SMessageId;

				// A fresh insert is built for each row so that each yielded insert has its own
				// parameters and can be run in its own transaction.
				ins = S.NewInsert();
				ins.FieldValuePairs.Add(ti.SMessageId, S.Parameter(reco.SMessageId));
				ins.FieldValuePairs.Add(ti.PlainMessage, S.Parameter(reco.PlainMessage));
				ins.FieldValuePairs.Add(ti.HtmlMessage, S.Parameter(reco.HtmlMessage));
				ins.FieldValuePairs.Add(ti.SmsMessage, S.Parameter(reco.SmsMessage));
				ins.FieldValuePairs.Add(ti.Description, S.Parameter(reco.Description));
				ins.FieldValuePairs.Add(ti.Subject, S.Parameter(reco.Subject));
				ins.FieldValuePairs.Add(ti.HeaderField, S.Parameter(reco.HeaderField));
				ins.FieldValuePairs.Add(ti.Flags, S.Parameter((object)reco.Flags));
				ins.FieldValuePairs.Add(ti.FolderId, S.Parameter(reco.FolderId));
				ins.FieldValuePairs.Add(ti.InlineImages, S.Parameter(reco.InlineImages, true));
				ins.FieldValuePairs.Add(ti.RegisterViews, S.Parameter(reco.RegisterViews, true));
				ins.FieldValuePairs.Add(ti.AccessKey, S.Parameter(reco.AccessKey));
				ins.FieldValuePairs.Add(ti.Registered, S.Parameter(reco.Registered));
				ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(reco.RegisteredAssociateId));
				ins.FieldValuePairs.Add(ti.Updated, S.Parameter(reco.Updated));
				ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(reco.UpdatedAssociateId));
				ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(reco.UpdatedCount, true));
				ins.FieldValuePairs.Add(ti.DocumentMessage, S.Parameter(reco.DocumentMessage));
				ins.FieldValuePairs.Add(ti.LongDescription, S.Parameter(reco.LongDescription));
				ins.FieldValuePairs.Add(ti.Design, S.Parameter(reco.Design));
				ins.FieldValuePairs.Add(ti.Designtype, S.Parameter((object)reco.Designtype));
				yield return ins;
			}
		}

		/// <summary>
		/// Simple mapping.
		/// </summary>
		public static SMessageRecordData ToRecordData(this SMessageRow row)
		{
			// A field-by-field copy; the strings are shared with the row and not duplicated.
			return new SMessageRecordData 
			{
				SMessageId = row.SMessageId,
				PlainMessage = row.PlainMessage,
				HtmlMessage = row.HtmlMessage,
				SmsMessage = row.SmsMessage,
				Description = row.Description,
				Subject = row.Subject,
				HeaderField = row.HeaderField,
				Flags = row.Flags,
				FolderId = row.FolderId,
				InlineImages = row.InlineImages,
				RegisterViews = row.RegisterViews,
				AccessKey = row.AccessKey,
				Registered = row.Registered,
				RegisteredAssociateId = row.RegisteredAssociateId,
				Updated = row.Updated,
				UpdatedAssociateId = row.UpdatedAssociateId,
				UpdatedCount = row.UpdatedCount,
				DocumentMessage = row.DocumentMessage,
				LongDescription = row.LongDescription,
				Design = row.Design,
				Designtype = row.Designtype
			};
		}
					
		/// <summary>
		/// Efficient mapping from select to SMessageRecordData.
		/// </summary>
		public static IEnumerable<SMessageRecordData> FromSelect(this ZenreTix.Data.SQL.TargetedSelect<SMessageTableInfo> select)        
		{	
			// This is the synchronous counterpart of FromSelectAsync and must select the same full
			// column set for FromRecord to work.
			return select.Records(select.Table.All)  
				.Select(record => FromRecord(record));
		}
	}
}
