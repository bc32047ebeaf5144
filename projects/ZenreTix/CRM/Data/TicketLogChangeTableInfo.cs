using System;
using System.Data.Common;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Dictionary;

namespace ZenreTix.CRM.Data
{
	/// <summary>
	/// A public class representing the 'ticket_log_change' table database definition in the SoData schema.
	/// </summary>
	[DatabaseTable("ticket_log_change")]
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
	public class TicketLogChangeTableInfo : TableInfo
	{
		// columns
		[DatabaseField("id")]
		private readonly Int32FieldInfo _ticketLogChangeId;
		[DatabaseField("ticket_id")]
		private readonly Int32FieldInfo _ticketId;
		[DatabaseField("message_id")]
		private readonly Int32FieldInfo _messageId;
		[DatabaseField("action_id")]
		private readonly Int32FieldInfo _actionId;
		[DatabaseField("extra_field_id")]
		private readonly Int32FieldInfo _extraFieldId;
		[DatabaseField("log_change")]
		private readonly Int32FieldInfo _logChange;
		[DatabaseField("to_value")]
		private readonly StringFieldInfo _toValue;
		[DatabaseField("from_value")]
		private readonly StringFieldInfo _fromValue;

		/// <summary>
		/// A constructor.
		/// </summary>
		internal TicketLogChangeTableInfo() : base("ticket_log_change")
		{
			// columns
			_ticketLogChangeId = new Int32FieldInfo(this, FieldDataType.Int32, "id");
			// Each column's data type and name must match the DatabaseField attributes above. All
			// eight fields are then registered together below.
			_ticketId = new Int32FieldInfo(this, FieldDataType.Int32, "ticket_id");
			_messageId = new Int32FieldInfo(this, FieldDataType.Int32, "message_id");
			_actionId = new Int32FieldInfo(this, FieldDataType.Int32, "action_id");
			_extraFieldId = new Int32FieldInfo(this, FieldDataType.Int32, "extra_field_id");
			// log_change is declared as Int16 in the dictionary but is exposed through an
			// Int32FieldInfo. Keep the declared data type as it is when editing.
			_logChange = new Int32FieldInfo(this, FieldDataType.Int16, "log_change");
			_toValue = new StringFieldInfo(this, FieldDataType.String, "to_value");
			_fromValue = new StringFieldInfo(this, FieldDataType.String, "from_value");
			// register all fields
			RegisterFields(
				_ticketLogChangeId,
				_ticketId,
				_messageId,
				_actionId,
				_extraFieldId,
				_logChange,
				_toValue,
				_fromValue);
		}

		/// <summary>
		/// The name of the database table that TableInfo is describing.
		/// </summary>
		public const string DictionaryTableName = "ticket_log_change";

		/// <summary>
		/// The id of the DictionaryTable that defines this table info.
		/// </summary>
		public int DictionaryTableNumber { get { return Definition.TableNumber; } }

		/// <summary>
		/// Returns the dictionary definition of the table.
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static SoTable RuntimeDefinition { get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; } }

		// per-instance variables
		private SoTable _definition;
		/// <summary>
		/// This lock is per instance, so separate instances of this table info never contend with
		/// each other.
		/// </summary>
		private object _defLock = new object();

		/// <summary>
		/// Support for late binding.
		/// </summary>
		public override SoTable Definition
		{
			get
			{
				if (_definition == null)
				{
					// Callers that saw a null value enter one at a time. Each one still performs
					// its own lookup and assignment.
					lock (_defLock) // make thread-safe by locking
					{
						// The entry is looked up in the current database's dictionary on first
						// access and then cached per instance. As long as the cached value is
						// still null, each access repeats the lookup.
						_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
					}
				}
				return _definition;
			}
		}

		/// <summary>
		/// Gets the field info for the id field
		/// </summary>
		public Int32FieldInfo TicketLogChangeId { get { return _ticketLogChangeId; } }
		/// <summary>
		/// Gets the field info for the ticket_id field
		/// </summary>
		public Int32FieldInfo TicketId { get { return _ticketId; } }
		/// <summary>
		/// Gets the field info for the message_id field
		/// </summary>
		public Int32FieldInfo MessageId { get { return _messageId; } }
		/// <summary>
		/// Gets the field info for the action_id field
		/// </summary>
		public Int32FieldInfo ActionId { get { return _actionId; } }
		/// <summary>
		/// Gets the field info for the extra_field_id field
		/// </summary>
		public Int32FieldInfo ExtraFieldId { get { return _extraFieldId; } }
		/// <summary>
		/// Gets the field info for the log_change field
		/// </summary>
		public Int32FieldInfo LogChange { get { return _logChange; } }
		/// <summary>
		/// Gets the field info for the to_value field
		/// </summary>
		public StringFieldInfo ToValue { get { return _toValue; } }
		/// <summary>
		/// Gets the field info for the from_value field
		/// </summary>
		public StringFieldInfo FromValue { get { return _fromValue; } }


		/// <summary>
		/// Prepares an inner join from the ticket_id to the main column of Ticket
		/// </summary>
		public TargetedInnerJoin<TicketTableInfo> TicketId_InnerJoin_Ticket
		{
			get
			{
				TicketTableInfo ti = TablesInfo.GetTicketTableInfo();
				// Each access creates a new join object from the shared ticket table info, so
				// callers can use the result freely.
				return new TargetedInnerJoin<TicketTableInfo>(this.TicketId.Equal(ti.TicketId));
			}
		}
		/// <summary>
		/// Prepares an inner join from the message_id to the main column of EjMessage
		/// </summary>
		public TargetedInnerJoin<EjMessageTableInfo> MessageId_InnerJoin_EjMessage
		{
			get
			{
				EjMessageTableInfo ti = TablesInfo.GetEjMessageTableInfo();
				return new TargetedInnerJoin<EjMessageTableInfo>(this.MessageId.Equal(ti.EjMessageId));
			}
		}
		/// <summary>
		/// Prepares an inner join from the action_id to the main column of TicketLogAction
		/// </summary>
		public TargetedInnerJoin<TicketLogActionTableInfo> ActionId_InnerJoin_TicketLogAction
		{
			get
			{
				TicketLogActionTableInfo ti = TablesInfo.GetTicketLogActionTableInfo();
				// Action ids here are matched to ticket_log_action.id. This is the reverse of the
				// left outer join offered by the action table info. As an inner join, it drops
				// changes whose action row is missing.
				return new TargetedInnerJoin<TicketLogActionTableInfo>(this.ActionId.Equal(ti.TicketLogActionId));
			}
		}
		/// <summary>
		/// Prepares an inner join from the extra_field_id to the main column of ExtraFields
		/// </summary>
		public TargetedInnerJoin<ExtraFieldsTableInfo> ExtraFieldId_InnerJoin_ExtraFields
		{
			get
			{
				ExtraFieldsTableInfo ti = TablesInfo.GetExtraFieldsTableInfo();
				// Rows whose extra_field_id has no matching extra field are excluded by this inner
				// join.
				return new TargetedInnerJoin<ExtraFieldsTableInfo>(this.ExtraFieldId.Equal(ti.ExtraFieldsId));
			}
		}
	}
}
