/*
 * Describes four database tables (MergeMoveLog, Message, message_customers and MessageHandler) as
 * objects that hold one typed field descriptor per column. Each constructor creates its field
 * objects and hands them all to the base TableInfo through RegisterFields. Public properties then
 * expose those fields so callers can build conditions, joins and restrictions. Definition looks up
 * the table's entry in the dictionary of QuadaDor.GetCurrent() on first use and keeps it per
 * instance, and DictionaryTableNumber reads through it. Join properties pair a local id column
 * with another table's key column, taking that table's info from TablesInfo on every read.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data{
	/// <summary>
	/// Describes the MergeMoveLog table: a table number, an operation code, source and destination
	/// record ids and a text options column, followed by the registered and updated audit columns.
	/// </summary>
	[DatabaseTable("MergeMoveLog")]
	[ExcludeFromCodeCoverage]
	public class MergeMoveLogTableInfo : TableInfo
	{
		/// <summary>
		/// Each column name appears twice, once in this attribute and again as the string given to
		/// the constructor. A rename must change both, or the attribute and the field object will
		/// name different columns.
		/// </summary>
		[DatabaseField("MergeMoveLog_id")]
		readonly Int32FieldInfo _mergeMoveLogId;
		[DatabaseField("tableNumber")]
		readonly UInt16FieldInfo _tableNumber;
		[DatabaseField("operation")]
		readonly UInt16FieldInfo _operation;
		[DatabaseField("sourceRecord")]
		readonly Int32FieldInfo _sourceRecord;
		[DatabaseField("destinationRecord")]
		readonly Int32FieldInfo _destinationRecord;
		[DatabaseField("options")]
		readonly StringFieldInfo _options;
		[DatabaseField("registered")]
		readonly DateTimeFieldInfo _registered;
		[DatabaseField("registered_associate_id")]
		readonly Int32FieldInfo _registeredAssociateId;
		[DatabaseField("updated")]
		readonly DateTimeFieldInfo _updated;
		[DatabaseField("updated_associate_id")]
		readonly Int32FieldInfo _updatedAssociateId;
		[DatabaseField("updatedCount")]
		readonly UInt16FieldInfo _updatedCount;

		/// <summary>
		/// Null until Definition is first read, and from then on holds the dictionary entry for the
		/// rest of this instance's life.
		/// </summary>
		ZenreTix.Data.Dictionary.SoTable _definition;

		/// <summary>
		/// The key for every dictionary lookup in this class. It equals the name passed to the base
		/// constructor and the name in the DatabaseTable attribute.
		/// </summary>
		public const string DictionaryTableName = "MergeMoveLog";

		///<summary>
		///Table number of the MergeMoveLog table in the current ZenreTix.Data.QuadaDor Dictionary
		///</summary>
		public int DictionaryTableNumber
		{
			get
			{
				// Reads Definition, so the first request for the table number also performs and
				// caches the dictionary lookup.
				return this.Definition.TableNumber;
			}
		}

		///<summary>
		/// Table definition for the MergeMoveLog table in the current ZenreTix.Data.QuadaDor Dictionary
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition
		{
			get
			{
				// Marked obsolete with error set to true, so any compiled reference to this
				// property is rejected. Unlike Definition, it would repeat the lookup on every
				// read and store nothing.
				return QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
			}
		}

		///<summary>
		/// Table definition for the MergeMoveLog table in the current ZenreTix.Data.QuadaDor Dictionary
		/// </summary>
		public override ZenreTix.Data.Dictionary.SoTable Definition
		{
			get
			{
				// Only a read that finds _definition still null goes to QuadaDor.GetCurrent().
				// Later reads return the stored entry even if the current dictionary has changed
				// since.
				if (_definition == null) {
					lock (_defLock) {
						_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
					}
				}
				return _definition;
			}
		}

		/// <summary>
		/// Set by a field initializer, which runs before the constructor body, so the lock object
		/// exists before Definition can be read. Each instance locks on its own object.
		/// </summary>
		private object _defLock = new object();

		internal MergeMoveLogTableInfo()
			: base("MergeMoveLog")
		{
			// Each column gets a field object bound to this table with a FieldDataType. The
			// wrapper class chosen here, for example UInt16FieldInfo for tableNumber, is the type
			// the matching public property returns.
			_mergeMoveLogId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.SmallInt, "MergeMoveLog_id");
			_tableNumber = new UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.Byte, "tableNumber");
			_operation = new UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.TinyInt, "operation");
			_sourceRecord = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.SmallInt, "sourceRecord");
			_destinationRecord = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.SmallInt, "destinationRecord");
			_options = new StringFieldInfo(this, ZenreTix.Data.FieldDataType.Text, "options");
			_registered = new DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "registered");
			_registeredAssociateId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.SmallInt, "registered_associate_id");
			_updated = new DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "updated");
			_updatedAssociateId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.SmallInt, "updated_associate_id");
			_updatedCount = new UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.TinyInt, "updatedCount");
			// All eleven field objects are passed in declaration order. A column added above but
			// left out of this array still gets a property, yet is never given to RegisterFields.
			RegisterFields(new FieldInfo[] {
				_mergeMoveLogId,
				_tableNumber,
				_operation,
				_sourceRecord,
				_destinationRecord,
				_options,
				_registered,
				_registeredAssociateId,
				_updated,
				_updatedAssociateId,
				_updatedCount
			});
		}

		public Int32FieldInfo MergeMoveLogId
		{
			get { return this._mergeMoveLogId; }
		}

		public UInt16FieldInfo TableNumber
		{
			get { return this._tableNumber; }
		}

		public UInt16FieldInfo Operation
		{
			get { return this._operation; }
		}

		public Int32FieldInfo SourceRecord
		{
			get { return this._sourceRecord; }
		}

		public Int32FieldInfo DestinationRecord
		{
			get { return this._destinationRecord; }
		}

		public StringFieldInfo Options
		{
			get { return this._options; }
		}

		public DateTimeFieldInfo Registered
		{
			get { return this._registered; }
		}

		/// <summary>
		/// The associate that registered the row.
		/// </summary>
		public Int32FieldInfo RegisteredAssociateId
		{
			get { return this._registeredAssociateId; }
		}

		public DateTimeFieldInfo Updated
		{
			get { return this._updated; }
		}

		/// <summary>
		/// The associate that last updated the row.
		/// </summary>
		public Int32FieldInfo UpdatedAssociateId
		{
			get { return this._updatedAssociateId; }
		}

		public UInt16FieldInfo UpdatedCount
		{
			get { return this._updatedCount; }
		}

		/// <summary>
		/// The associate that registered the row.
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate {
			get {
				// Each read builds a new join object. Its condition compares this table's
				// registered_associate_id with the AssociateId column of the Associate table info
				// from TablesInfo, so a row registered by associate 7 pairs with the Associate row
				// whose id is 7.
				AssociateTableInfo t = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(t.AssociateId));
			}
		}

		/// <summary>
		/// The associate that last updated the row.
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate {
			get {
				// Built the same way as the registered join but on updated_associate_id, so it
				// reaches whoever last updated the row rather than its creator.
				AssociateTableInfo t = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(t.AssociateId));
			}
		}
	}
}

namespace ZenreTix.CRM.Data{
	/// <summary>
	/// Describes the Message table: a recipient associate, an online app id, a system message id,
	/// markdown text, an expiry date and a type, alongside the shared audit columns.
	/// </summary>
	[DatabaseTable("Message")]
	[ExcludeFromCodeCoverage]
	public class MessageTableInfo : TableInfo
	{
		[DatabaseField("Message_id")]
		readonly Int32FieldInfo _messageId;
		[DatabaseField("registered")]
		readonly DateTimeFieldInfo _registered;
		[DatabaseField("registered_associate_id")]
		readonly Int32FieldInfo _registeredAssociateId;
		[DatabaseField("updated")]
		readonly DateTimeFieldInfo _updated;
		[DatabaseField("updated_associate_id")]
		readonly Int32FieldInfo _updatedAssociateId;
		[DatabaseField("updatedCount")]
		readonly UInt16FieldInfo _updatedCount;
		[DatabaseField("associateId")]
		readonly Int32FieldInfo _associateId;
		[DatabaseField("onlineapp_id")]
		readonly Int32FieldInfo _onlineappId;
		[DatabaseField("systemMessageId")]
		readonly StringFieldInfo _systemMessageId;
		[DatabaseField("markdownMessage")]
		readonly StringFieldInfo _markdownMessage;
		[DatabaseField("expire")]
		readonly DateTimeFieldInfo _expire;
		/// <summary>
		/// The only column in this table with its own field class; the constructor stores it as
		/// TinyInt.
		/// </summary>
		[DatabaseField("type")]
		readonly SystemMessageTypeFieldInfo _type;

		ZenreTix.Data.Dictionary.SoTable _definition;

		public const string DictionaryTableName = "Message";

		///<summary>
		///Table number of the Message table in the current ZenreTix.Data.QuadaDor Dictionary
		///</summary>
		public int DictionaryTableNumber
		{
			get
			{
				// Like the other tables, this triggers the cached Definition lookup on first use
				// and returns that entry's TableNumber afterwards.
				return this.Definition.TableNumber;
			}
		}

		///<summary>
		/// Table definition for the Message table in the current ZenreTix.Data.QuadaDor Dictionary
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition
		{
			get
			{
				return QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
			}
		}

		///<summary>
		/// Table definition for the Message table in the current ZenreTix.Data.QuadaDor Dictionary
		/// </summary>
		public override ZenreTix.Data.Dictionary.SoTable Definition
		{
			get
			{
				if (_definition == null) {
					lock (_defLock) {
						// The dictionary entry for Message is resolved once and then kept. After
						// that, this instance no longer consults QuadaDor.GetCurrent().
						_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
					}
				}
				return _definition;
			}
		}

		private object _defLock = new object();

		internal MessageTableInfo()
			: base("Message")
		{
			_messageId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.SmallInt, "Message_id");
			_registered = new DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "registered");
			_registeredAssociateId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.SmallInt, "registered_associate_id");
			_updated = new DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "updated");
			_updatedAssociateId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.SmallInt, "updated_associate_id");
			_updatedCount = new UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.TinyInt, "updatedCount");
			_associateId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.SmallInt, "associateId");
			_onlineappId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.SmallInt, "onlineapp_id");
			_systemMessageId = new StringFieldInfo(this, ZenreTix.Data.FieldDataType.Text, "systemMessageId");
			_markdownMessage = new StringFieldInfo(this, ZenreTix.Data.FieldDataType.Text, "markdownMessage");
			_expire = new DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "expire");
			// The type column gets SystemMessageTypeFieldInfo rather than a plain UInt16FieldInfo,
			// so the Type property returns that class.
			_type = new SystemMessageTypeFieldInfo(this, ZenreTix.Data.FieldDataType.TinyInt, "type");
			// Twelve fields are passed, with the six audit columns before the message-specific
			// ones, matching the order in which they are declared.
			RegisterFields(new FieldInfo[] {
				_messageId,
				_registered,
				_registeredAssociateId,
				_updated,
				_updatedAssociateId,
				_updatedCount,
				_associateId,
				_onlineappId,
				_systemMessageId,
				_markdownMessage,
				_expire,
				_type
			});
		}

		public Int32FieldInfo MessageId
		{
			get { return this._messageId; }
		}

		public DateTimeFieldInfo Registered
		{
			get { return this._registered; }
		}

		/// <summary>
		/// The associate that registered the row.
		/// </summary>
		public Int32FieldInfo RegisteredAssociateId
		{
			get { return this._registeredAssociateId; }
		}

		public DateTimeFieldInfo Updated
		{
			get { return this._updated; }
		}

		/// <summary>
		/// The associate that last updated the row.
		/// </summary>
		public Int32FieldInfo UpdatedAssociateId
		{
			get { return this._updatedAssociateId; }
		}

		public UInt16FieldInfo UpdatedCount
		{
			get { return this._updatedCount; }
		}

		/// <summary>
		/// The recipient of the system message
		/// </summary>
		public Int32FieldInfo AssociateId
		{
			get { return this._associateId; }
		}

		public Int32FieldInfo OnlineappId
		{
			get { return this._onlineappId; }
		}

		public StringFieldInfo SystemMessageId
		{
			get { return this._systemMessageId; }
		}

		public StringFieldInfo MarkdownMessage
		{
			get { return this._markdownMessage; }
		}

		/// <summary>
		/// The date on which the message will automatically be deleted
		/// </summary>
		public DateTimeFieldInfo Expire
		{
			get { return this._expire; }
		}

		public SystemMessageTypeFieldInfo Type
		{
			get { return this._type; }
		}

		/// <summary>
		/// The associate that registered the row.
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate {
			get {
				AssociateTableInfo t = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(t.AssociateId));
			}
		}

		/// <summary>
		/// The associate that last updated the row.
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate {
			get {
				AssociateTableInfo t = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(t.AssociateId));
			}
		}

		/// <summary>
		/// The recipient of the system message
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> AssociateId_InnerJoin_Associate {
			get {
				AssociateTableInfo t = TablesInfo.GetAssociateTableInfo();
				// Joins on the recipient column associateId. This is separate from the registered
				// and updated audit joins, although all three target the same Associate key
				// column.
				return new TargetedInnerJoin<AssociateTableInfo>(AssociateId.Equal(t.AssociateId));
			}
		}

		public TargetedInnerJoin<OnlineAppTableInfo> OnlineappId_InnerJoin_OnlineApp {
			get {
				// Matches onlineapp_id against OnlineAppId of the OnlineApp table info that
				// TablesInfo supplies on each read.
				OnlineAppTableInfo t = TablesInfo.GetOnlineAppTableInfo();
				return new TargetedInnerJoin<OnlineAppTableInfo>(OnlineappId.Equal(t.OnlineAppId));
			}
		}

		/// <summary>
		/// Index on AssociateId
		/// </summary>
		public Restriction IdxAssociateId(int associateId) { return AssociateId.Equal(S.Parameter(associateId)); }
		/// <summary>
		/// Index on AssociateId, SystemMessageId
		/// </summary>
		public Restriction IdxAssociateIdSystemMessageId(int associateId, string systemMessageId) { return AssociateId.Equal(S.Parameter(associateId)).And(SystemMessageId.Equal(S.Parameter(systemMessageId))); }
	}
}

namespace ZenreTix.CRM.Data{
	/// <summary>
	/// Describes message_customers, which links a message id to a customer id and an email address.
	/// Its key column is named plain id.
	/// </summary>
	[DatabaseTable("message_customers")]
	[ExcludeFromCodeCoverage]
	public class MessageCustomersTableInfo : TableInfo
	{
		/// <summary>
		/// The column string is id while the field and property are named MessageCustomersId. Only
		/// the string in the attribute and constructor decides which column is meant.
		/// </summary>
		[DatabaseField("id")]
		readonly Int32FieldInfo _messageCustomersId;
		[DatabaseField("message_id")]
		readonly Int32FieldInfo _messageId;
		[DatabaseField("customer_id")]
		readonly Int32FieldInfo _customerId;
		[DatabaseField("email")]
		readonly StringFieldInfo _email;

		ZenreTix.Data.Dictionary.SoTable _definition;

		public const string DictionaryTableName = "message_customers";

		///<summary>
		///Table number of the message_customers table in the current ZenreTix.Data.QuadaDor Dictionary
		///</summary>
		public int DictionaryTableNumber
		{
			get
			{
				return this.Definition.TableNumber;
			}
		}

		///<summary>
		/// Table definition for the message_customers table in the current ZenreTix.Data.QuadaDor Dictionary
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition
		{
			get
			{
				return QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
			}
		}

		///<summary>
		/// Table definition for the message_customers table in the current ZenreTix.Data.QuadaDor Dictionary
		/// </summary>
		public override ZenreTix.Data.Dictionary.SoTable Definition
		{
			get
			{
				if (_definition == null) {
					lock (_defLock) {
						_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
					}
				}
				return _definition;
			}
		}

		private object _defLock = new object();

		internal MessageCustomersTableInfo()
			: base("message_customers")
		{
			_messageCustomersId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.SmallInt, "id");
			_messageId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.SmallInt, "message_id");
			_customerId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.SmallInt, "customer_id");
			_email = new StringFieldInfo(this, ZenreTix.Data.FieldDataType.Text, "email");
			// Four fields are passed in declaration order, with the key first.
			RegisterFields(new FieldInfo[] {
				_messageCustomersId,
				_messageId,
				_customerId,
				_email
			});
		}

		public Int32FieldInfo MessageCustomersId
		{
			get { return this._messageCustomersId; }
		}

		public Int32FieldInfo MessageId
		{
			get { return this._messageId; }
		}

		/// <summary>
		/// This is the CustomerId used by Marketing Cloud
		/// </summary>
		public Int32FieldInfo CustomerId
		{
			get { return this._customerId; }
		}

		/// <summary>
		/// This will be our primary identifier for 3rd party consumers.
		/// </summary>
		public StringFieldInfo Email
		{
			get { return this._email; }
		}

		public TargetedInnerJoin<EjMessageTableInfo> MessageId_InnerJoin_EjMessage {
			get {
				// message_id is joined to EjMessageId of the EjMessage table info, not to the
				// Message table described earlier in this file.
				EjMessageTableInfo t = TablesInfo.GetEjMessageTableInfo();
				return new TargetedInnerJoin<EjMessageTableInfo>(MessageId.Equal(t.EjMessageId));
			}
		}

		public TargetedInnerJoin<PersonTableInfo> CustomerId_InnerJoin_Person {
			get {
				PersonTableInfo t = TablesInfo.GetPersonTableInfo();
				// customer_id is compared with PersonId of the Person table info, so in this join
				// a customer id value such as 42 selects the Person row whose id is 42.
				return new TargetedInnerJoin<PersonTableInfo>(CustomerId.Equal(t.PersonId));
			}
		}
	}
}

namespace ZenreTix.CRM.Data{
	/// <summary>
	/// Describes MessageHandler rows. Each row has a unique identifier, a machine, a port, a
	/// process id held in separate low and high columns, a role and the audit columns.
	/// </summary>
	[DatabaseTable("MessageHandler")]
	[ExcludeFromCodeCoverage]
	public class MessageHandlerTableInfo : TableInfo
	{
		[DatabaseField("MessageHandler_id")]
		readonly Int32FieldInfo _messageHandlerId;
		[DatabaseField("uniqueIdentifier")]
		readonly StringFieldInfo _uniqueIdentifier;
		[DatabaseField("machine")]
		readonly StringFieldInfo _machine;
		/// <summary>
		/// port and both process id columns are declared as untyped FieldInfo, and their properties
		/// return that base type rather than a typed wrapper.
		/// </summary>
		[DatabaseField("port")]
		readonly FieldInfo _port;
		[DatabaseField("processIdLow")]
		readonly FieldInfo _processIdLow;
		[DatabaseField("processIdHigh")]
		readonly FieldInfo _processIdHigh;
		[DatabaseField("role")]
		readonly Int32FieldInfo _role;
		[DatabaseField("registered")]
		readonly DateTimeFieldInfo _registered;
		[DatabaseField("registered_associate_id")]
		readonly Int32FieldInfo _registeredAssociateId;
		[DatabaseField("updated")]
		readonly DateTimeFieldInfo _updated;
		[DatabaseField("updated_associate_id")]
		readonly Int32FieldInfo _updatedAssociateId;
		[DatabaseField("updatedCount")]
		readonly UInt16FieldInfo _updatedCount;

		ZenreTix.Data.Dictionary.SoTable _definition;

		public const string DictionaryTableName = "MessageHandler";

		///<summary>
		///Table number of the MessageHandler table in the current ZenreTix.Data.QuadaDor Dictionary
		///</summary>
		public int DictionaryTableNumber
		{
			get
			{
				return this.Definition.TableNumber;
			}
		}

		///<summary>
		/// Table definition for the MessageHandler table in the current ZenreTix.Data.QuadaDor Dictionary
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition
		{
			get
			{
				return QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
			}
		}

		///<summary>
		/// Table definition for the MessageHandler table in the current ZenreTix.Data.QuadaDor Dictionary
		/// </summary>
		public override ZenreTix.Data.Dictionary.SoTable Definition
		{
			get
			{
				// Same per-instance caching as the other tables: the first read decides which
				// dictionary's entry this instance keeps.
				if (_definition == null) {
					lock (_defLock) {
						_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
					}
				}
				return _definition;
			}
		}

		private object _defLock = new object();

		internal MessageHandlerTableInfo()
			: base("MessageHandler")
		{
			_messageHandlerId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.SmallInt, "MessageHandler_id");
			_uniqueIdentifier = new StringFieldInfo(this, ZenreTix.Data.FieldDataType.Text, "uniqueIdentifier");
			_machine = new StringFieldInfo(this, ZenreTix.Data.FieldDataType.Text, "machine");
			// These three columns are the only ones here created with FieldDataType.UInt on the
			// base FieldInfo class.
			_port = new FieldInfo(this, ZenreTix.Data.FieldDataType.UInt, "port");
			_processIdLow = new FieldInfo(this, ZenreTix.Data.FieldDataType.UInt, "processIdLow");
			_processIdHigh = new FieldInfo(this, ZenreTix.Data.FieldDataType.UInt, "processIdHigh");
			// role is the only Int32 column in this table declared as FieldDataType.Int; the id
			// columns use SmallInt.
			_role = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int, "role");
			_registered = new DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "registered");
			_registeredAssociateId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.SmallInt, "registered_associate_id");
			_updated = new DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "updated");
			_updatedAssociateId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.SmallInt, "updated_associate_id");
			_updatedCount = new UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.TinyInt, "updatedCount");
			// Twelve fields are passed, with identity and process columns first and the audit
			// columns last, in declaration order.
			RegisterFields(new FieldInfo[] {
				_messageHandlerId,
				_uniqueIdentifier,
				_machine,
				_port,
				_processIdLow,
				_processIdHigh,
				_role,
				_registered,
				_registeredAssociateId,
				_updated,
				_updatedAssociateId,
				_updatedCount
			});
		}

		public Int32FieldInfo MessageHandlerId
		{
			get { return this._messageHandlerId; }
		}

		public StringFieldInfo UniqueIdentifier
		{
			get { return this._uniqueIdentifier; }
		}

		public StringFieldInfo Machine
		{
			get { return this._machine; }
		}

		public FieldInfo Port
		{
			get { return this._port; }
		}

		public FieldInfo ProcessIdLow
		{
			get { return this._processIdLow; }
		}

		public FieldInfo ProcessIdHigh
		{
			get { return this._processIdHigh; }
		}

		public Int32FieldInfo Role
		{
			get { return this._role; }
		}

		public DateTimeFieldInfo Registered
		{
			get { return this._registered; }
		}

		/// <summary>
		/// The associate that registered the row.
		/// </summary>
		public Int32FieldInfo RegisteredAssociateId
		{
			get { return this._registeredAssociateId; }
		}

		public DateTimeFieldInfo Updated
		{
			get { return this._updated; }
		}

		/// <summary>
		/// The associate that last updated the row.
		/// </summary>
		public Int32FieldInfo UpdatedAssociateId
		{
			get { return this._updatedAssociateId; }
		}

		public UInt16FieldInfo UpdatedCount
		{
			get { return this._updatedCount; }
		}

		/// <summary>
		/// The associate that registered the row.
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate {
			get {
				// The Associate table info is fetched from TablesInfo on every read, and a new
				// equality condition on registered_associate_id is wrapped each time.
				AssociateTableInfo t = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(t.AssociateId));
			}
		}

		/// <summary>
		/// The associate that last updated the row.
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate {
			get {
				// Uses the same Associate key as the join above but compares it with
				// updated_associate_id, so the two joins can reach different associates for one
				// handler row.
				AssociateTableInfo t = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(t.AssociateId));
			}
		}
	}
}
