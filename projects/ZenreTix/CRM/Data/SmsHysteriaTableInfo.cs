/*
 * Describes the three columns of the sms_hysteria table as field descriptors. The constructor
 * builds them against this table and registers them with the base class, and read-only properties
 * return them. The table definition is looked up in the current QuadaDor's dictionary on the first
 * read of Definition and cached for later reads.
 */
#pragma warning disable 1591, 1572, 1573
namespace ZenreTix.CRM.Data {
using System.Diagnostics.CodeAnalysis;
using System;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Dictionary;

/// <summary>
/// Provides generated meta data for the sms_hysteria table in the ZenreTix.CRM database
/// </summary>
[DatabaseTable("sms_hysteria")]
[ExcludeFromCodeCoverage]
public class SmsHysteriaTableInfo: TableInfo {

	public const string DictionaryTableName = "sms_hysteria";
	public int DictionaryTableNumber { get { return Definition.TableNumber; } }

	[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
	public static SoTable RuntimeDefinition { get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; } }

	private SoTable _definition;
	private object _defLock = new object();

	/// <summary>
	/// A null result from the lookup is not cached, so the next read repeats it.
	/// </summary>
	public override SoTable Definition {
		get {
			if (_definition == null)
				lock (_defLock)
					_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
			return _definition;
		}
	}

	[DatabaseField("id")]
	readonly Int32FieldInfo _smsHysteriaId;
	[DatabaseField("recipient_address")]
	readonly StringFieldInfo _recipientAddress;
	[DatabaseField("created_at")]
	readonly DateTimeFieldInfo _createdAt;

	internal SmsHysteriaTableInfo() : base(DictionaryTableName) {
		_smsHysteriaId = new Int32FieldInfo(this, FieldDataType.Integer, "id");
		_recipientAddress = new StringFieldInfo(this, FieldDataType.FixedLengthText, "recipient_address");
		// created_at is built with the Date data type, although its descriptor is a
		// DateTimeFieldInfo.
		_createdAt = new DateTimeFieldInfo(this, FieldDataType.Date, "created_at");

		RegisterFields(_smsHysteriaId, _recipientAddress, _createdAt);
	}

	public Int32FieldInfo SmsHysteriaId { get { return _smsHysteriaId; } }

	public StringFieldInfo RecipientAddress { get { return _recipientAddress; } }

	public DateTimeFieldInfo CreatedAt { get { return _createdAt; } }


}
}
#pragma warning restore 1591, 1572, 1573
