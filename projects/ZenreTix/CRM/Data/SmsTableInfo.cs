/*
 * Maps the fourteen columns of the sms table to field descriptors, each carrying this table, a
 * data type and the column name. The constructor creates the descriptors and passes all of them to
 * RegisterFields, and properties expose each one. Five join properties each fetch another table's
 * descriptor from TablesInfo and pair one of this table's id columns with that table's key. A
 * query over sms can use them to reach outbox, shipment, person, message and outgoing message
 * rows. Definition fetches the dictionary entry once from the current QuadaDor and caches it.
 */
#pragma warning disable 1591, 1572, 1573
namespace ZenreTix.CRM.Data {
using System.Diagnostics.CodeAnalysis;
using System;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Dictionary;

/// <summary>
/// Provides generated meta data for the sms table in the ZenreTix.CRM database
/// </summary>
[DatabaseTable("sms")]
[ExcludeFromCodeCoverage]
public class SmsTableInfo: TableInfo {

	public const string DictionaryTableName = "sms";
	public int DictionaryTableNumber { get { return Definition.TableNumber; } }

	/// <summary>
	/// The Obsolete error flag turns every reference into a compile error, which leaves Definition
	/// as the only usable lookup path.
	/// </summary>
	[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
	public static SoTable RuntimeDefinition { get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; } }

	private SoTable _definition;
	private object _defLock = new object();

	/// <summary>
	/// DictionaryTableNumber also reads through here, so the first read of either property triggers
	/// the lookup.
	/// </summary>
	public override SoTable Definition {
		get {
			if (_definition == null)
				lock (_defLock)
					_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
			return _definition;
		}
	}

	/// <summary>
	/// The key column is named id in the database but exposed as SmsId; the attribute and the
	/// constructor both use the database name.
	/// </summary>
	[DatabaseField("id")]
	readonly Int32FieldInfo _smsId;
	[DatabaseField("sms_text")]
	readonly StringFieldInfo _smsText;
	[DatabaseField("outbox_id")]
	readonly Int32FieldInfo _outboxId;
	[DatabaseField("reference_key")]
	readonly StringFieldInfo _referenceKey;
	[DatabaseField("session_key")]
	readonly StringFieldInfo _sessionKey;
	[DatabaseField("delivery_status")]
	readonly StringFieldInfo _deliveryStatus;
	[DatabaseField("delivery_status_desc")]
	readonly StringFieldInfo _deliveryStatusDesc;
	[DatabaseField("delivery_ext_status")]
	readonly StringFieldInfo _deliveryExtStatus;
	[DatabaseField("delivery_ext_status_desc")]
	readonly StringFieldInfo _deliveryExtStatusDesc;
	[DatabaseField("delivered_at")]
	readonly DateTimeFieldInfo _deliveredAt;
	[DatabaseField("shipment_id")]
	readonly Int32FieldInfo _shipmentId;
	[DatabaseField("customer_id")]
	readonly Int32FieldInfo _customerId;
	[DatabaseField("message_id")]
	readonly Int32FieldInfo _messageId;
	[DatabaseField("outgoing_message_id")]
	readonly Int32FieldInfo _outgoingMessageId;

	internal SmsTableInfo() : base(DictionaryTableName) {
		_smsId = new Int32FieldInfo(this, FieldDataType.Integer, "id");
		// sms_text is the only column here built as CapacityLimitedText; the other text columns
		// use FixedLengthText.
		_smsText = new StringFieldInfo(this, FieldDataType.CapacityLimitedText, "sms_text");
		_outboxId = new Int32FieldInfo(this, FieldDataType.Integer, "outbox_id");
		_referenceKey = new StringFieldInfo(this, FieldDataType.FixedLengthText, "reference_key");
		_sessionKey = new StringFieldInfo(this, FieldDataType.FixedLengthText, "session_key");
		_deliveryStatus = new StringFieldInfo(this, FieldDataType.FixedLengthText, "delivery_status");
		_deliveryStatusDesc = new StringFieldInfo(this, FieldDataType.FixedLengthText, "delivery_status_desc");
		_deliveryExtStatus = new StringFieldInfo(this, FieldDataType.FixedLengthText, "delivery_ext_status");
		_deliveryExtStatusDesc = new StringFieldInfo(this, FieldDataType.FixedLengthText, "delivery_ext_status_desc");
		// delivered_at uses the Date data type even though the descriptor is a DateTimeFieldInfo.
		_deliveredAt = new DateTimeFieldInfo(this, FieldDataType.Date, "delivered_at");
		_shipmentId = new Int32FieldInfo(this, FieldDataType.Integer, "shipment_id");
		_customerId = new Int32FieldInfo(this, FieldDataType.Integer, "customer_id");
		_messageId = new Int32FieldInfo(this, FieldDataType.Integer, "message_id");
		_outgoingMessageId = new Int32FieldInfo(this, FieldDataType.Integer, "outgoing_message_id");

		// Registration follows declaration order; a new column needs its descriptor created above
		// and listed here as well.
		RegisterFields(_smsId, _smsText, _outboxId, _referenceKey, _sessionKey, _deliveryStatus, _deliveryStatusDesc, _deliveryExtStatus, _deliveryExtStatusDesc, _deliveredAt, _shipmentId, _customerId, _messageId, _outgoingMessageId);
	}

	public Int32FieldInfo SmsId { get { return _smsId; } }

	public StringFieldInfo SmsText { get { return _smsText; } }

	public Int32FieldInfo OutboxId { get { return _outboxId; } }

	public StringFieldInfo ReferenceKey { get { return _referenceKey; } }

	public StringFieldInfo SessionKey { get { return _sessionKey; } }

	public StringFieldInfo DeliveryStatus { get { return _deliveryStatus; } }

	public StringFieldInfo DeliveryStatusDesc { get { return _deliveryStatusDesc; } }

	public StringFieldInfo DeliveryExtStatus { get { return _deliveryExtStatus; } }

	public StringFieldInfo DeliveryExtStatusDesc { get { return _deliveryExtStatusDesc; } }

	public DateTimeFieldInfo DeliveredAt { get { return _deliveredAt; } }

	public Int32FieldInfo ShipmentId { get { return _shipmentId; } }

	public Int32FieldInfo CustomerId { get { return _customerId; } }

	public Int32FieldInfo MessageId { get { return _messageId; } }

	public Int32FieldInfo OutgoingMessageId { get { return _outgoingMessageId; } }

	/// <summary>
	/// Each join property builds a fresh TargetedInnerJoin on every read. Its condition is an
	/// equality between one of this table's columns and the target table's key descriptor.
	/// </summary>
	public TargetedInnerJoin<OutboxTableInfo> OutboxId_InnerJoin_Outbox { get {
		OutboxTableInfo t = TablesInfo.GetOutboxTableInfo();
		return new TargetedInnerJoin<OutboxTableInfo>(OutboxId.Equal(t.OutboxId));
	} }

	public TargetedInnerJoin<SShipmentTableInfo> ShipmentId_InnerJoin_SShipment { get {
		SShipmentTableInfo t = TablesInfo.GetSShipmentTableInfo();
		return new TargetedInnerJoin<SShipmentTableInfo>(ShipmentId.Equal(t.SShipmentId));
	} }

	/// <summary>
	/// customer_id is matched against the person table's PersonId, so this join targets
	/// PersonTableInfo despite the column name.
	/// </summary>
	public TargetedInnerJoin<PersonTableInfo> CustomerId_InnerJoin_Person { get {
		PersonTableInfo t = TablesInfo.GetPersonTableInfo();
		return new TargetedInnerJoin<PersonTableInfo>(CustomerId.Equal(t.PersonId));
	} }

	/// <summary>
	/// message_id is joined to EjMessageId, while outgoing_message_id below is joined to
	/// OutgoingMessageId, a separate target table.
	/// </summary>
	public TargetedInnerJoin<EjMessageTableInfo> MessageId_InnerJoin_EjMessage { get {
		EjMessageTableInfo t = TablesInfo.GetEjMessageTableInfo();
		return new TargetedInnerJoin<EjMessageTableInfo>(MessageId.Equal(t.EjMessageId));
	} }

	public TargetedInnerJoin<OutgoingMessageTableInfo> OutgoingMessageId_InnerJoin_OutgoingMessage { get {
		OutgoingMessageTableInfo t = TablesInfo.GetOutgoingMessageTableInfo();
		return new TargetedInnerJoin<OutgoingMessageTableInfo>(OutgoingMessageId.Equal(t.OutgoingMessageId));
	} }

}
}
#pragma warning restore 1591, 1572, 1573
