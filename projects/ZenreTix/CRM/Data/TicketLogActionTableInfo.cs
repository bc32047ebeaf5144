using System;
using System.Data.Common;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Dictionary;

namespace ZenreTix.CRM.Data
{
	/// <summary>
	/// A public class representing the 'ticket_log_action' table database definition in the SoData schema.
	/// </summary>
	[DatabaseTable("ticket_log_action")]
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
	public class TicketLogActionTableInfo : TableInfo
	{
		// columns
		[DatabaseField("id")]
		private readonly Int32FieldInfo _ticketLogActionId;
		[DatabaseField("ticket_id")]
		private readonly Int32FieldInfo _ticketId;
		[DatabaseField("org_ticket_id")]
		private readonly Int32FieldInfo _orgTicketId;
		[DatabaseField("message_id")]
		private readonly Int32FieldInfo _messageId;
		[DatabaseField("user_id")]
		private readonly Int32FieldInfo _userId;
		[DatabaseField("customer_id")]
		private readonly Int32FieldInfo _customerId;
		[DatabaseField("log_when")]
		private readonly DateTimeFieldInfo _logWhen;
		[DatabaseField("log_action")]
		private readonly TicketLogActionFieldInfo _logAction;
		[DatabaseField("description")]
		private readonly StringFieldInfo _description;
		[DatabaseField("details")]
		private readonly StringFieldInfo _details;

		/// <summary>
		/// A constructor.
		/// </summary>
		internal TicketLogActionTableInfo() : base("ticket_log_action")
		{
			// columns
			_ticketLogActionId = new Int32FieldInfo(this, FieldDataType.Int32, "id");
			// These data type and column name pairs must keep matching the DatabaseField
			// attributes above. All ten fields are then passed to RegisterFields below.
			_ticketId = new Int32FieldInfo(this, FieldDataType.Int32, "ticket_id");
			_orgTicketId = new Int32FieldInfo(this, FieldDataType.Int32, "org_ticket_id");
			_messageId = new Int32FieldInfo(this, FieldDataType.Int32, "message_id");
			_userId = new Int32FieldInfo(this, FieldDataType.Int32, "user_id");
			_customerId = new Int32FieldInfo(this, FieldDataType.Int32, "customer_id");
			_logWhen = new DateTimeFieldInfo(this, FieldDataType.DateTime, "log_when");
			// log_action uses its own field info type and data type rather than a plain integer.
			_logAction = new TicketLogActionFieldInfo(this, FieldDataType.TicketLogAction, "log_action");
			_description = new StringFieldInfo(this, FieldDataType.String, "description");
			// Details is declared as Text while Description is declared as String, even though
			// both are exposed as StringFieldInfo. Keep the data types distinct so the dictionary
			// mapping stays the same.
			_details = new StringFieldInfo(this, FieldDataType.Text, "details");
			// register all fields
			RegisterFields(
				_ticketLogActionId,
				_ticketId,
				_orgTicketId,
				_messageId,
				_userId,
				_customerId,
				_logWhen,
				_logAction,
				_description,
				_details);
		}

		/// <summary>
		/// The name of the database table that TableInfo is describing.
		/// </summary>
		public const string DictionaryTableName = "ticket_log_action";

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
		/// This lock object belongs to one instance, so two instances of this table info do not
		/// wait on each other.
		/// </summary>
		private object _defLock = new object();

		/// <summary>
		/// Support for late binding.
		/// </summary>
		public override SoTable Definition
		{
			get
			{
				// The dictionary entry is looked up on first access and cached on this instance,
				// so later calls skip the lookup. As long as the cached value is still null, every
				// access repeats the lookup.
				if (_definition == null)
				{
					// Concurrent first callers take turns on the assignment. Each one that got
					// past the null check still does its own lookup inside the lock.
					lock (_defLock) // make thread-safe by locking
					{
						// This resolves against whichever database is current at the time of the
						// first access. A later change of current database does not refresh this
						// cached value.
						_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
					}
				}
				return _definition;
			}
		}

		/// <summary>
		/// Gets the field info for the id field
		/// </summary>
		public Int32FieldInfo TicketLogActionId { get { return _ticketLogActionId; } }
		/// <summary>
		/// Gets the field info for the ticket_id field
		/// </summary>
		public Int32FieldInfo TicketId { get { return _ticketId; } }
		/// <summary>
		/// Gets the field info for the org_ticket_id field
		/// </summary>
		public Int32FieldInfo OrgTicketId { get { return _orgTicketId; } }
		/// <summary>
		/// Gets the field info for the message_id field
		/// </summary>
		public Int32FieldInfo MessageId { get { return _messageId; } }
		/// <summary>
		/// Gets the field info for the user_id field
		/// </summary>
		public Int32FieldInfo UserId { get { return _userId; } }
		/// <summary>
		/// Gets the field info for the customer_id field
		/// </summary>
		public Int32FieldInfo CustomerId { get { return _customerId; } }
		/// <summary>
		/// Gets the field info for the log_when field
		/// </summary>
		public DateTimeFieldInfo LogWhen { get { return _logWhen; } }
		/// <summary>
		/// Gets the field info for the log_action field
		/// </summary>
		public TicketLogActionFieldInfo LogAction { get { return _logAction; } }
		/// <summary>
		/// Gets the field info for the description field
		/// </summary>
		public StringFieldInfo Description { get { return _description; } }
		/// <summary>
		/// Gets the field info for the details field
		/// </summary>
		public StringFieldInfo Details { get { return _details; } }


		/// <summary>
		/// Prepares an inner join from the ticket_id to the main column of Ticket
		/// </summary>
		public TargetedInnerJoin<TicketTableInfo> TicketId_InnerJoin_Ticket
		{
			get
			{
				TicketTableInfo ti = TablesInfo.GetTicketTableInfo();
				// Each access builds a new join condition. Rows whose ticket_id has no matching
				// ticket are dropped because this is an inner join.
				return new TargetedInnerJoin<TicketTableInfo>(this.TicketId.Equal(ti.TicketId));
			}
		}
		/// <summary>
		/// Prepares an inner join from the org_ticket_id to the main column of Ticket
		/// </summary>
		public TargetedInnerJoin<TicketTableInfo> OrgTicketId_InnerJoin_Ticket
		{
			get
			{
				TicketTableInfo ti = TablesInfo.GetTicketTableInfo();
				// This targets the same ticket id column as the ticket_id join. Only the source
				// column differs.
				return new TargetedInnerJoin<TicketTableInfo>(this.OrgTicketId.Equal(ti.TicketId));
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
				// This is an inner join, so actions whose message_id has no matching message are
				// excluded from the results.
				return new TargetedInnerJoin<EjMessageTableInfo>(this.MessageId.Equal(ti.EjMessageId));
			}
		}
		/// <summary>
		/// Prepares an inner join from the user_id to the main column of Ejuser
		/// </summary>
		public TargetedInnerJoin<EjuserTableInfo> UserId_InnerJoin_Ejuser
		{
			get
			{
				EjuserTableInfo ti = TablesInfo.GetEjuserTableInfo();
				return new TargetedInnerJoin<EjuserTableInfo>(this.UserId.Equal(ti.EjuserId));
			}
		}
		/// <summary>
		/// Prepares an inner join from the customer_id to the main column of Person
		/// </summary>
		public TargetedInnerJoin<PersonTableInfo> CustomerId_InnerJoin_Person
		{
			get
			{
				PersonTableInfo ti = TablesInfo.GetPersonTableInfo();
				// customer_id is matched to the person table's id, not to a separate customer
				// table.
				return new TargetedInnerJoin<PersonTableInfo>(this.CustomerId.Equal(ti.PersonId));
			}
		}
		/// <summary>
		/// Prepares left outer join from the column id to ticket_log_change.action_id.
		/// </summary>
		public TargetedLeftOuterJoin<TicketLogChangeTableInfo> LeftOuterJoin_TicketLogChange_ActionId
		{
			get
			{
				TicketLogChangeTableInfo ti = TablesInfo.GetTicketLogChangeTableInfo();
				// This is a left outer join, so an action with no change rows is still returned,
				// with null change columns. An action with several change rows appears once per
				// row.
				return new TargetedLeftOuterJoin<TicketLogChangeTableInfo>(this.TicketLogActionId.Equal(ti.ActionId));
			}
		}
	}
}
