using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows;

/// <summary>
/// Plain field holder for one user-defined field definition. UDefFieldId 0 means no id has been
/// assigned yet, and the insert builders then fill it in from the sequence.
/// </summary>
[ExcludeFromCodeCoverage]
public class UDefFieldRecordData
{
	public int UDefFieldId;
	/// <summary>Label under which the field will appear on the GUI</summary>
	public string FieldLabel = string.Empty;
	public short OwnerTableId;
	/// <summary>The horizontal position of the field's label on the GUI.</summary>
	public short LabelLeft;
	/// <summary>The vertical position of the field's label on the GUI.</summary>
	public short LabelTop;
	/// <summary>The width of the field's label on the GUI. Set to 0 to auto-calculate the width according to the label text.</summary>
	public short LabelWidth;
	/// <summary>The height of the field's label on the GUI.</summary>
	public short LabelHeight;
	/// <summary>Order of the fields on the GUI tab, defining the default tabbing order</summary>
	public short TabOrder;
	/// <summary>The horizontal position of the field on the GUI.</summary>
	public short FieldLeft;
	/// <summary>Field type. One of FieldConstants.FTT_xxxx</summary>
	public short FieldType;
	/// <summary>The vertical position of the field on the GUI.</summary>
	public short FieldTop;
	/// <summary>The width of the field on the GUI.</summary>
	public short FieldWidth;
	/// <summary>The height of the field on the GUI.</summary>
	public short FieldHeight;
	/// <summary><c>TableId</c> of the AddressList or ContactPersonList if the UDef uses Association Type</summary>
	public short ListTableId;
	/// <summary>Version of UDef. Incremented every time this UDef is modified.</summary>
	public short Version;
	/// <summary>The <c>UdefListDefinitionId</c> of TableList-definition that will be used to fill this UDef with data. Only used when FieldType is an association (FTT_ASSOCIATION, FTT_CONTACT).</summary>
	public int UDListDefinitionId;
	/// <summary><c>UDefFieldId</c> of the UDef that was modified last in order to create this UDef. NULL if UDef was created from scratch.</summary>
	public int LastVersionId;
	/// <summary>Defines the column on the table where the input from the field will be stored</summary>
	public int ColumnId;
	public short Page1LineNo;
	/// <summary>When this UDef was created</summary>
	public DateTime Registered = DateTime.MinValue;
	/// <summary>Associate that created this UDef</summary>
	public int RegisteredAssociateId;
	/// <summary>When this UDef was last modified</summary>
	public DateTime Updated = DateTime.MinValue;
	/// <summary>Associate who modified this UDef for the last time</summary>
	public int UpdatedAssociateId;
	/// <summary>Number of modifications to this UDef since it was created</summary>
	public short UpdatedCount;
	/// <summary>
	///  For Text type fields, this defines the number of characters a user will be able to enter into the field, and the number of characters that the data will be truncated to when saved to the database.
	///  For the FTT_SELECT type field, this defines the maximum number of items that can be shown while the combobox is dropped down.
	/// </summary>
	public short TextLength;
	/// <summary>Default value of field</summary>
	public string FieldDefault = string.Empty;
	/// <summary>Tooltip text</summary>
	public string Tooltip = string.Empty;
	public int UdefIdentity;
	public short Indexed;
	/// <summary>Whether this field is mandatory or not</summary>
	public short Mandatory;
	/// <summary>Indicates whether this field is readonly. Set to 1 to make this field readonly. Readonly fields cannot contain data entered by users.</summary>
	public short ReadOnly;
	/// <summary>Whether label should be hidden or not. This is useful for boolean fields where the check-box itself contains the label.</summary>
	public short HideLabel;
	/// <summary>Determines how text fields are aligned. One of UdefJustification.xxxx.</summary>
	public UdefJustification Justification;
	public string ProgId = string.Empty;
	/// <summary>Standard ecmascript datetime format mask e.g. "YYYY-MM-DD". Used by the client to format DateTime values shown in the field</summary>
	public string FormatMask = string.Empty;
	/// <summary>Short Label used for iContact fields</summary>
	public string ShortLabel = string.Empty;
}

[ExcludeFromCodeCoverage]
public static partial class UDefFieldRecordDataExtensions
{

	/// <summary>
	/// The attribute generates a synchronous counterpart of this method.
	/// </summary>
	[CreateSyncVersion(OmitNullableDirective = true)]
	public static IAsyncEnumerable<UDefFieldRecordData> FromSelectAsync(this TargetedSelect<UDefFieldTableInfo> select, CancellationToken cancellationToken = default)
	{
		// Asks for every column of the table so that FromRecord can read each one by its
		// table-info key.
		return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => FromRecord(record));
	}

	/// <summary>
	/// Every column is cast directly from the reader, so a NULL in any column throws
	/// InvalidCastException instead of giving a default. A value of the wrong width, for example an
	/// int where a short is expected, also fails, because the unboxing cast must match the boxed
	/// type exactly.
	/// </summary>
	public static UDefFieldRecordData FromRecord(this TargetedDataRecord<UDefFieldTableInfo> record)
	{
		var tableInfo = record.Table;
		return new UDefFieldRecordData
		{
			UDefFieldId = (int)record.Reader[tableInfo.UDefFieldId],
			OwnerTableId = (short)record.Reader[tableInfo.OwnerTableId],
			TabOrder = (short)record.Reader[tableInfo.TabOrder],
			FieldType = (short)record.Reader[tableInfo.FieldType],
			ListTableId = (short)record.Reader[tableInfo.ListTableId],
			UDListDefinitionId = (int)record.Reader[tableInfo.UDListDefinitionId],
			ColumnId = (int)record.Reader[tableInfo.ColumnId],
			TextLength = (short)record.Reader[tableInfo.TextLength],
			FieldDefault = (string)record.Reader[tableInfo.FieldDefault],
			Indexed = (short)record.Reader[tableInfo.Indexed],
			Mandatory = (short)record.Reader[tableInfo.Mandatory],
			ReadOnly = (short)record.Reader[tableInfo.ReadOnly],
			Tooltip = (string)record.Reader[tableInfo.Tooltip],
			FieldLabel = (string)record.Reader[tableInfo.FieldLabel],
			LabelLeft = (short)record.Reader[tableInfo.LabelLeft],
			LabelTop = (short)record.Reader[tableInfo.LabelTop],
			LabelWidth = (short)record.Reader[tableInfo.LabelWidth],
			LabelHeight = (short)record.Reader[tableInfo.LabelHeight],
			FieldLeft = (short)record.Reader[tableInfo.FieldLeft],
			FieldTop = (short)record.Reader[tableInfo.FieldTop],
			FieldWidth = (short)record.Reader[tableInfo.FieldWidth],
			FieldHeight = (short)record.Reader[tableInfo.FieldHeight],
			Version = (short)record.Reader[tableInfo.Version],
			LastVersionId = (int)record.Reader[tableInfo.LastVersionId],
			Page1LineNo = (short)record.Reader[tableInfo.Page1LineNo],
			Registered = (DateTime)record.Reader[tableInfo.Registered],
			RegisteredAssociateId = (int)record.Reader[tableInfo.RegisteredAssociateId],
			Updated = (DateTime)record.Reader[tableInfo.Updated],
			UpdatedAssociateId = (int)record.Reader[tableInfo.UpdatedAssociateId],
			UpdatedCount = (short)record.Reader[tableInfo.UpdatedCount],
			UdefIdentity = (int)record.Reader[tableInfo.UdefIdentity],
			HideLabel = (short)record.Reader[tableInfo.HideLabel],
			Justification = (UdefJustification)(short)record.Reader[tableInfo.Justification],
			ProgId = (string)record.Reader[tableInfo.ProgId],
			FormatMask = (string)record.Reader[tableInfo.FormatMask],
			ShortLabel = (string)record.Reader[tableInfo.ShortLabel]
		};
	}

	/// <summary>
	/// Builds an insert for one definition, first assigning a sequence id when UDefFieldId is 0.
	/// This mutates the record passed in.
	/// </summary>
	public static async Task<Insert> ToInsertAsync(this UDefFieldRecordData record, CancellationToken cancellationToken = default)
	{
		var ti = TablesInfo.GetUDefFieldTableInfo();
		var ins = S.NewInsert();

		// Zero means the definition has no id yet, so the next value is taken from the table's
		// sequence. A non-zero id is inserted as is, with no check for duplicates. The record
		// itself is updated, so the caller can read the new id after the call.
		record.UDefFieldId = record.UDefFieldId != 0
			? record.UDefFieldId
			: await Sequence.GetNextAsync(ti, cancellationToken);

		ins.FieldValuePairs.Add(ti.UDefFieldId, S.Parameter(record.UDefFieldId));
		// Short fields marked treatZeroAsNull are written as NULL when they hold 0. The int
		// fields, strings and dates below are passed as they stand, so for example LastVersionId 0
		// is stored as 0, not NULL.
		ins.FieldValuePairs.Add(ti.OwnerTableId, S.Parameter(record.OwnerTableId, treatZeroAsNull: true));
		ins.FieldValuePairs.Add(ti.TabOrder, S.Parameter(record.TabOrder, treatZeroAsNull: true));
		ins.FieldValuePairs.Add(ti.FieldType, S.Parameter(record.FieldType, treatZeroAsNull: true));
		ins.FieldValuePairs.Add(ti.ListTableId, S.Parameter(record.ListTableId, treatZeroAsNull: true));
		ins.FieldValuePairs.Add(ti.UDListDefinitionId, S.Parameter(record.UDListDefinitionId));
		ins.FieldValuePairs.Add(ti.ColumnId, S.Parameter(record.ColumnId));
		ins.FieldValuePairs.Add(ti.TextLength, S.Parameter(record.TextLength, treatZeroAsNull: true));
		ins.FieldValuePairs.Add(ti.FieldDefault, S.Parameter(record.FieldDefault));
		ins.FieldValuePairs.Add(ti.Indexed, S.Parameter(record.Indexed, treatZeroAsNull: true));
		ins.FieldValuePairs.Add(ti.Mandatory, S.Parameter(record.Mandatory, treatZeroAsNull: true));
		ins.FieldValuePairs.Add(ti.ReadOnly, S.Parameter(record.ReadOnly, treatZeroAsNull: true));
		ins.FieldValuePairs.Add(ti.Tooltip, S.Parameter(record.Tooltip));
		ins.FieldValuePairs.Add(ti.FieldLabel, S.Parameter(record.FieldLabel));
		ins.FieldValuePairs.Add(ti.LabelLeft, S.Parameter(record.LabelLeft, treatZeroAsNull: true));
		ins.FieldValuePairs.Add(ti.LabelTop, S.Parameter(record.LabelTop, treatZeroAsNull: true));
		ins.FieldValuePairs.Add(ti.LabelWidth, S.Parameter(record.LabelWidth, treatZeroAsNull: true));
		ins.FieldValuePairs.Add(ti.LabelHeight, S.Parameter(record.LabelHeight, treatZeroAsNull: true));
		ins.FieldValuePairs.Add(ti.FieldLeft, S.Parameter(record.FieldLeft, treatZeroAsNull: true));
		ins.FieldValuePairs.Add(ti.FieldTop, S.Parameter(record.FieldTop, treatZeroAsNull: true));
		ins.FieldValuePairs.Add(ti.FieldWidth, S.Parameter(record.FieldWidth, treatZeroAsNull: true));
		ins.FieldValuePairs.Add(ti.FieldHeight, S.Parameter(record.FieldHeight, treatZeroAsNull: true));
		ins.FieldValuePairs.Add(ti.Version, S.Parameter(record.Version, treatZeroAsNull: true));
		ins.FieldValuePairs.Add(ti.LastVersionId, S.Parameter(record.LastVersionId));
		ins.FieldValuePairs.Add(ti.Page1LineNo, S.Parameter(record.Page1LineNo, treatZeroAsNull: true));
		ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
		ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
		ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
		ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
		ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, treatZeroAsNull: true));
		ins.FieldValuePairs.Add(ti.UdefIdentity, S.Parameter(record.UdefIdentity));
		ins.FieldValuePairs.Add(ti.HideLabel, S.Parameter(record.HideLabel, treatZeroAsNull: true));
		ins.FieldValuePairs.Add(ti.Justification, S.Parameter(record.Justification));
		ins.FieldValuePairs.Add(ti.ProgId, S.Parameter(record.ProgId));
		ins.FieldValuePairs.Add(ti.FormatMask, S.Parameter(record.FormatMask));
		ins.FieldValuePairs.Add(ti.ShortLabel, S.Parameter(record.ShortLabel));

		return ins;
	}

	/// <summary>
	/// Builds one insert per definition, lazily. Ids are reserved at the first step of enumeration,
	/// before any insert is yielded, so an enumeration that is abandoned still uses up the reserved
	/// block.
	/// </summary>
	public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<UDefFieldRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
	{
		var ti = TablesInfo.GetUDefFieldTableInfo();

		// Every record whose UDefFieldId is 0 is counted so that one sequence call reserves the
		// whole block. The records are enumerated twice, once here and once in the loop, so a lazy
		// source must yield the same records, in the same order, both times.
		var numMissingIDs = records.Count(r => r.UDefFieldId == 0);
		// seqId is the first id of the reserved block and is raised by one for each record that
		// gets an id. For example, with two records lacking ids and a block starting at 500, they
		// get 500 and 501. When no record lacks an id, no sequence call is made and seqId stays 0
		// unused.
		var seqId = numMissingIDs > 0
			? await Sequence.GetNextAsync(ti, numMissingIDs, cancellationToken)
			: 0;

		foreach (var record in records)
		{
			// A non-zero id is kept as given, so ids the caller already set are never replaced.
			// Records that had 0 are overwritten in place, and the caller sees the assigned ids
			// afterwards.
			record.UDefFieldId = record.UDefFieldId != 0
				? record.UDefFieldId
				: seqId++;

			var ins = S.NewInsert();

			ins.FieldValuePairs.Add(ti.UDefFieldId, S.Parameter(record.UDefFieldId));
			// The column list and the zero-as-NULL choices must match ToInsertAsync, so that a
			// single insert and a batch insert store the same values.
			ins.FieldValuePairs.Add(ti.OwnerTableId, S.Parameter(record.OwnerTableId, treatZeroAsNull: true));
			ins.FieldValuePairs.Add(ti.TabOrder, S.Parameter(record.TabOrder, treatZeroAsNull: true));
			ins.FieldValuePairs.Add(ti.FieldType, S.Parameter(record.FieldType, treatZeroAsNull: true));
			ins.FieldValuePairs.Add(ti.ListTableId, S.Parameter(record.ListTableId, treatZeroAsNull: true));
			ins.FieldValuePairs.Add(ti.UDListDefinitionId, S.Parameter(record.UDListDefinitionId));
			ins.FieldValuePairs.Add(ti.ColumnId, S.Parameter(record.ColumnId));
			ins.FieldValuePairs.Add(ti.TextLength, S.Parameter(record.TextLength, treatZeroAsNull: true));
			ins.FieldValuePairs.Add(ti.FieldDefault, S.Parameter(record.FieldDefault));
			ins.FieldValuePairs.Add(ti.Indexed, S.Parameter(record.Indexed, treatZeroAsNull: true));
			ins.FieldValuePairs.Add(ti.Mandatory, S.Parameter(record.Mandatory, treatZeroAsNull: true));
			ins.FieldValuePairs.Add(ti.ReadOnly, S.Parameter(record.ReadOnly, treatZeroAsNull: true));
			ins.FieldValuePairs.Add(ti.Tooltip, S.Parameter(record.Tooltip));
			ins.FieldValuePairs.Add(ti.FieldLabel, S.Parameter(record.FieldLabel));
			ins.FieldValuePairs.Add(ti.LabelLeft, S.Parameter(record.LabelLeft, treatZeroAsNull: true));
			ins.FieldValuePairs.Add(ti.LabelTop, S.Parameter(record.LabelTop, treatZeroAsNull: true));
			ins.FieldValuePairs.Add(ti.LabelWidth, S.Parameter(record.LabelWidth, treatZeroAsNull: true));
			ins.FieldValuePairs.Add(ti.LabelHeight, S.Parameter(record.LabelHeight, treatZeroAsNull: true));
			ins.FieldValuePairs.Add(ti.FieldLeft, S.Parameter(record.FieldLeft, treatZeroAsNull: true));
			ins.FieldValuePairs.Add(ti.FieldTop, S.Parameter(record.FieldTop, treatZeroAsNull: true));
			ins.FieldValuePairs.Add(ti.FieldWidth, S.Parameter(record.FieldWidth, treatZeroAsNull: true));
			ins.FieldValuePairs.Add(ti.FieldHeight, S.Parameter(record.FieldHeight, treatZeroAsNull: true));
			ins.FieldValuePairs.Add(ti.Version, S.Parameter(record.Version, treatZeroAsNull: true));
			ins.FieldValuePairs.Add(ti.LastVersionId, S.Parameter(record.LastVersionId));
			ins.FieldValuePairs.Add(ti.Page1LineNo, S.Parameter(record.Page1LineNo, treatZeroAsNull: true));
			ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
			ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
			ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
			ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
			ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, treatZeroAsNull: true));
			ins.FieldValuePairs.Add(ti.UdefIdentity, S.Parameter(record.UdefIdentity));
			ins.FieldValuePairs.Add(ti.HideLabel, S.Parameter(record.HideLabel, treatZeroAsNull: true));
			ins.FieldValuePairs.Add(ti.Justification, S.Parameter(record.Justification));
			ins.FieldValuePairs.Add(ti.ProgId, S.Parameter(record.ProgId));
			ins.FieldValuePairs.Add(ti.FormatMask, S.Parameter(record.FormatMask));
			ins.FieldValuePairs.Add(ti.ShortLabel, S.Parameter(record.ShortLabel));

			yield return ins;
		}
	}

	/// <summary>
	/// Copies a cached row field for field. No zero-to-NULL or id logic is applied here.
	/// </summary>
	public static UDefFieldRecordData ToRecordData(this UDefFieldRow row)
	{
		return new UDefFieldRecordData
		{
			UDefFieldId = row.UDefFieldId,
			OwnerTableId = row.OwnerTableId,
			TabOrder = row.TabOrder,
			FieldType = row.FieldType,
			ListTableId = row.ListTableId,
			UDListDefinitionId = row.UDListDefinitionId,
			ColumnId = row.ColumnId,
			TextLength = row.TextLength,
			FieldDefault = row.FieldDefault,
			Indexed = row.Indexed,
			Mandatory = row.Mandatory,
			ReadOnly = row.ReadOnly,
			Tooltip = row.Tooltip,
			FieldLabel = row.FieldLabel,
			LabelLeft = row.LabelLeft,
			LabelTop = row.LabelTop,
			LabelWidth = row.LabelWidth,
			LabelHeight = row.LabelHeight,
			FieldLeft = row.FieldLeft,
			FieldTop = row.FieldTop,
			FieldWidth = row.FieldWidth,
			FieldHeight = row.FieldHeight,
			Version = row.Version,
			LastVersionId = row.LastVersionId,
			Page1LineNo = row.Page1LineNo,
			Registered = row.Registered,
			RegisteredAssociateId = row.RegisteredAssociateId,
			Updated = row.Updated,
			UpdatedAssociateId = row.UpdatedAssociateId,
			UpdatedCount = row.UpdatedCount,
			UdefIdentity = row.UdefIdentity,
			HideLabel = row.HideLabel,
			Justification = row.Justification,
			ProgId = row.ProgId,
			FormatMask = row.FormatMask,
			ShortLabel = row.ShortLabel
		};
	}

}
