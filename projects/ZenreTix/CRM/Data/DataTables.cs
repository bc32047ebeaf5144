/*
 * Describes three database tables to a query builder: shipment addresses, SMTP server settings per
 * shipment, and stakeholder roles. Each constructor creates one field object per column, passes
 * itself as the owner, and hands the full set to RegisterFields on the base class. Getters then
 * expose those fields for building restrictions. Join properties fetch the other table's
 * description from TablesInfo and compare a column here with a key column there. Definition looks
 * up the table in QuadaDor.GetCurrent().Dictionary by DictionaryTableName on first use and keeps
 * the result in the instance.
 */
using System;
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using Microsoft.Extensions.Logging;
using ZenreTix;
using ZenreTix.Util;
using ZenreTix.License;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using DictionaryTable=ZenreTix.Data.Dictionary.SoTable;
using FieldInfo = ZenreTix.Data.SQL.FieldInfo;

namespace ZenreTix.CRM.Data
{
	#region Class SShipmentAddrTableInfo

	/// <summary>
	/// class:       SShipmentAddrTableInfo
	/// description: Technical table for contact sorting during mass email distribution 
	/// table:       ExternalTable
	/// </summary>
	[DatabaseTable( "s_shipment_addr" )]
	[ExcludeFromCodeCoverage]
	public class SShipmentAddrTableInfo
		: TableInfo
	{
		/// <summary>
		/// Passed to the base constructor and used as the dictionary key by Definition and
		/// RuntimeDefinition, so renaming it changes both the registered name and every lookup.
		/// </summary>
		public const string DictionaryTableName =
			"s_shipment_addr";

		/// <summary>
		/// Reads through Definition, so the first call on an instance performs the dictionary
		/// lookup and caches it.
		/// </summary>
		public int DictionaryTableNumber {
			get { return Definition.TableNumber; }
		}

		/// <summary>
		/// With the error flag set to true, any compiled use is rejected; the body also repeats the
		/// lookup on every call instead of caching it.
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static DictionaryTable RuntimeDefinition {
			get { return QuadaDor.GetCurrent().Dictionary [DictionaryTableName]; }
		}

		/// <summary>
		/// Stays null until the first Definition read on this instance; each instance keeps its own
		/// copy.
		/// </summary>
		DictionaryTable _definition = null;
		/// <summary>
		/// One lock per instance, so separate instances of this class each perform their own
		/// lookup.
		/// </summary>
		object _defLock = new object();

		public override DictionaryTable Definition {
			get {
				// The first read looks the table up in the dictionary of QuadaDor.GetCurrent() and
				// caches it in this instance. Later reads return that cached table even if
				// GetCurrent() would by then return a different one.
				if (_definition == null)
					lock (_defLock)
						_definition = QuadaDor.GetCurrent().Dictionary [DictionaryTableName];
				return _definition;
			}
		}

		/// <summary>
		/// Each column string here must match the DatabaseField attribute on the field it is
		/// assigned to. All twenty fields are created before RegisterFields runs, so none of the
		/// entries in that array are null.
		/// </summary>
		internal SShipmentAddrTableInfo()
			: base( DictionaryTableName )
		{
			_sShipmentAddrId = new Int32FieldInfo( this, FieldDataType.typeId, "id" );
			_shipmentId = new Int32FieldInfo( this, FieldDataType.typeId, "shipment_id" );
			_address = new StringFieldInfo( this, FieldDataType.typeString, "address" );
			_name = new StringFieldInfo( this, FieldDataType.typeString, "name" );
			_timestamp = new Int32FieldInfo( this, FieldDataType.typeInt, "timestamp" );
			_customerId = new Int32FieldInfo( this, FieldDataType.typeId, "customer_id" );
			_type = new Int32FieldInfo( this, FieldDataType.typeInt, "type" );
			_senderNr = new Int32FieldInfo( this, FieldDataType.typeInt, "sender_nr" );
			_ticketId = new Int32FieldInfo( this, FieldDataType.typeId, "ticket_id" );
			// Uses a status-specific field type over an unsigned short column; IdxStatus compares
			// this field with ShipmentAddrStatus values.
			_status = new ShipmentAddrStatusFieldInfo( this, FieldDataType.typeUShort, "status" );
			_contactId = new Int32FieldInfo( this, FieldDataType.typeId, "contact_id" );
			// Declared with typeDateTime, unlike the typeUtcDateTime used for the registered and
			// updated columns of StakeholderRole.
			_sendingTime = new DateTimeFieldInfo( this, FieldDataType.typeDateTime, "sending_time" );
			_bounceReason = new StringFieldInfo( this, FieldDataType.typeString, "bounce_reason" );
			_formSubmissionId = new Int32FieldInfo( this, FieldDataType.typeId, "form_submission_id" );
			_bounceCode = new Int32FieldInfo( this, FieldDataType.typeInt, "bounce_code" );
			_bounceReasontag = new StringFieldInfo( this, FieldDataType.typeString, "bounce_reasontag" );
			// Stored as an unsigned short column, not as a boolean type.
			_cleaned = new UInt16FieldInfo( this, FieldDataType.typeUShort, "cleaned" );
			_workflowStepId = new Int32FieldInfo( this, FieldDataType.typeId, "workflow_step_id" );
			_workflowInstanceId = new Int32FieldInfo( this, FieldDataType.typeId, "workflow_instance_id" );
			_ownerLock = new StringFieldInfo( this, FieldDataType.typeString, "owner_lock" );
			// The array lists the same twenty fields in declaration order. Adding a column needs a
			// new readonly field, its attribute, a getter, a constructor line and an entry here.
			RegisterFields( new FieldInfo[] {	_sShipmentAddrId,
												_shipmentId,
												_address,
												_name,
												_timestamp,
												_customerId,
												_type,
												_senderNr,
												_ticketId,
												_status,
												_contactId,
												_sendingTime,
												_bounceReason,
												_formSubmissionId,
												_bounceCode,
												_bounceReasontag,
												_cleaned,
												_workflowStepId,
												_workflowInstanceId,
												_ownerLock} );
		}

		/// <summary>
		/// The attribute names the same column as the string given to the constructor; keep both
		/// identical when a column is renamed.
		/// </summary>
		[DatabaseField("id")]
		readonly Int32FieldInfo _sShipmentAddrId;
		[DatabaseField("shipment_id")]
		readonly Int32FieldInfo _shipmentId;
		[DatabaseField("address")]
		readonly StringFieldInfo _address;
		[DatabaseField("name")]
		readonly StringFieldInfo _name;
		[DatabaseField("timestamp")]
		readonly Int32FieldInfo _timestamp;
		[DatabaseField("customer_id")]
		readonly Int32FieldInfo _customerId;
		[DatabaseField("type")]
		readonly Int32FieldInfo _type;
		[DatabaseField("sender_nr")]
		readonly Int32FieldInfo _senderNr;
		[DatabaseField("ticket_id")]
		readonly Int32FieldInfo _ticketId;
		[DatabaseField("status")]
		readonly ShipmentAddrStatusFieldInfo _status;
		[DatabaseField("contact_id")]
		readonly Int32FieldInfo _contactId;
		[DatabaseField("sending_time")]
		readonly DateTimeFieldInfo _sendingTime;
		[DatabaseField("bounce_reason")]
		readonly StringFieldInfo _bounceReason;
		[DatabaseField("form_submission_id")]
		readonly Int32FieldInfo _formSubmissionId;
		[DatabaseField("bounce_code")]
		readonly Int32FieldInfo _bounceCode;
		[DatabaseField("bounce_reasontag")]
		readonly StringFieldInfo _bounceReasontag;
		[DatabaseField("cleaned")]
		readonly UInt16FieldInfo _cleaned;
		[DatabaseField("workflow_step_id")]
		readonly Int32FieldInfo _workflowStepId;
		[DatabaseField("workflow_instance_id")]
		readonly Int32FieldInfo _workflowInstanceId;
		[DatabaseField("owner_lock")]
		readonly StringFieldInfo _ownerLock;


		/// <summary>
		/// Getters return the same field objects created in the constructor, so callers share one
		/// instance per column.
		/// </summary>
		public Int32FieldInfo SShipmentAddrId {
			get { return _sShipmentAddrId; }
		}
		
		public Int32FieldInfo ShipmentId {
			get { return _shipmentId; }
		}
		
		public StringFieldInfo Address {
			get { return _address; }
		}
		
		public StringFieldInfo Name {
			get { return _name; }
		}
		
		public Int32FieldInfo Timestamp {
			get { return _timestamp; }
		}
		
		public Int32FieldInfo CustomerId {
			get { return _customerId; }
		}
		
		public Int32FieldInfo Type {
			get { return _type; }
		}
		
		public Int32FieldInfo SenderNr {
			get { return _senderNr; }
		}
		
		public Int32FieldInfo TicketId {
			get { return _ticketId; }
		}
		
		public ShipmentAddrStatusFieldInfo Status {
			get { return _status; }
		}
		
		public Int32FieldInfo ContactId {
			get { return _contactId; }
		}
		
		public DateTimeFieldInfo SendingTime {
			get { return _sendingTime; }
		}
		
		public StringFieldInfo BounceReason {
			get { return _bounceReason; }
		}
		
		public Int32FieldInfo FormSubmissionId {
			get { return _formSubmissionId; }
		}
		
		public Int32FieldInfo BounceCode {
			get { return _bounceCode; }
		}
		
		public StringFieldInfo BounceReasontag {
			get { return _bounceReasontag; }
		}
		
		public UInt16FieldInfo Cleaned {
			get { return _cleaned; }
		}
		
		public Int32FieldInfo WorkflowStepId {
			get { return _workflowStepId; }
		}
		
		public Int32FieldInfo WorkflowInstanceId {
			get { return _workflowInstanceId; }
		}
		
		public StringFieldInfo OwnerLock {
			get { return _ownerLock; }
		}
		

		/// <summary>
		/// Each read calls TablesInfo for the target description and builds a new join. For
		/// example, a row with shipment_id 42 pairs with the shipment row whose SShipmentId is 42;
		/// rows with no match drop out of an inner join.
		/// </summary>
		public TargetedInnerJoin<SShipmentTableInfo> ShipmentId_InnerJoin_SShipment {
			get {
				SShipmentTableInfo target = TablesInfo.GetSShipmentTableInfo();
				return new TargetedInnerJoin<SShipmentTableInfo>(ShipmentId.Equal(target.SShipmentId));
			}
		}
		
		/// <summary>
		/// The customer_id column is joined to Person's PersonId key, so the target table does not
		/// follow the column name.
		/// </summary>
		public TargetedInnerJoin<PersonTableInfo> CustomerId_InnerJoin_Person {
			get {
				PersonTableInfo target = TablesInfo.GetPersonTableInfo();
				return new TargetedInnerJoin<PersonTableInfo>(CustomerId.Equal(target.PersonId));
			}
		}
		
		public TargetedInnerJoin<TicketTableInfo> TicketId_InnerJoin_Ticket {
			get {
				TicketTableInfo target = TablesInfo.GetTicketTableInfo();
				return new TargetedInnerJoin<TicketTableInfo>(TicketId.Equal(target.TicketId));
			}
		}
		
		/// <summary>
		/// Contact rows match on ContactId; as an inner join, addresses without a matching contact
		/// are excluded.
		/// </summary>
		public TargetedInnerJoin<ContactTableInfo> ContactId_InnerJoin_Contact {
			get {
				ContactTableInfo target = TablesInfo.GetContactTableInfo();
				return new TargetedInnerJoin<ContactTableInfo>(ContactId.Equal(target.ContactId));
			}
		}
		
		/// <summary>
		/// Follows form_submission_id from this row to the submission it points to; compare with
		/// the reverse join below.
		/// </summary>
		public TargetedInnerJoin<FormSubmissionTableInfo> FormSubmissionId_InnerJoin_FormSubmission {
			get {
				FormSubmissionTableInfo target = TablesInfo.GetFormSubmissionTableInfo();
				return new TargetedInnerJoin<FormSubmissionTableInfo>(FormSubmissionId.Equal(target.FormSubmissionId));
			}
		}
		
		public TargetedInnerJoin<WorkflowStepTableInfo> WorkflowStepId_InnerJoin_WorkflowStep {
			get {
				WorkflowStepTableInfo target = TablesInfo.GetWorkflowStepTableInfo();
				return new TargetedInnerJoin<WorkflowStepTableInfo>(WorkflowStepId.Equal(target.WorkflowStepId));
			}
		}
		
		/// <summary>
		/// Same pattern as the workflow step join, but on workflow_instance_id against
		/// WorkflowInstance's key.
		/// </summary>
		public TargetedInnerJoin<WorkflowInstanceTableInfo> WorkflowInstanceId_InnerJoin_WorkflowInstance {
			get {
				WorkflowInstanceTableInfo target = TablesInfo.GetWorkflowInstanceTableInfo();
				return new TargetedInnerJoin<WorkflowInstanceTableInfo>(WorkflowInstanceId.Equal(target.WorkflowInstanceId));
			}
		}
		
		/// <summary>
		/// Reverses the direction: this table's own id is matched against
		/// FormSubmission.ResponseShipmentAddrId. As a left outer join, address rows with no
		/// submission pointing at them are kept.
		/// </summary>
		public TargetedLeftOuterJoin<FormSubmissionTableInfo> LeftOuterJoin_FormSubmission_ResponseShipmentAddrId {
			get {
				FormSubmissionTableInfo target = TablesInfo.GetFormSubmissionTableInfo();
				return new TargetedLeftOuterJoin<FormSubmissionTableInfo>(SShipmentAddrId.Equal(target.ResponseShipmentAddrId));
			}
		}
		

		
		//
		// Idexes
		//
		public Restriction IdxStatus (ShipmentAddrStatus status) {
			// Builds a restriction for rows whose status column equals the given value. A caller
			// combines it with other restrictions; it does not run a query by itself.
			return Status.Equal(S.Parameter(status));
		}



	}

	#endregion

	#region Class SSmtpServersTableInfo

	/// <summary>
	/// class:       SSmtpServersTableInfo
	/// description: Milser SMTP settings for MultiMailer
	/// table:       ExternalTable
	/// </summary>
	[DatabaseTable( "s_smtp_servers" )]
	[ExcludeFromCodeCoverage]
	public class SSmtpServersTableInfo
		: TableInfo
	{
		/// <summary>
		/// Key used for the dictionary lookup in Definition and passed to the base constructor.
		/// </summary>
		public const string DictionaryTableName =
			"s_smtp_servers";

		/// <summary>
		/// Goes through Definition, so the first access triggers the cached lookup.
		/// </summary>
		public int DictionaryTableNumber {
			get { return Definition.TableNumber; }
		}

		/// <summary>
		/// Marked as an error for any compiled use; each call performs a fresh, uncached lookup.
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static DictionaryTable RuntimeDefinition {
			get { return QuadaDor.GetCurrent().Dictionary [DictionaryTableName]; }
		}

		DictionaryTable _definition = null;
		object _defLock = new object();

		public override DictionaryTable Definition {
			get {
				// The null test sits outside the lock, so a thread that waited on the lock still
				// repeats the lookup and assigns the field again.
				if (_definition == null)
					lock (_defLock)
						_definition = QuadaDor.GetCurrent().Dictionary [DictionaryTableName];
				return _definition;
			}
		}

		/// <summary>
		/// Registers four columns; the order in the array matches the order of construction.
		/// </summary>
		internal SSmtpServersTableInfo()
			: base( DictionaryTableName )
		{
			_sSmtpServersId = new Int32FieldInfo( this, FieldDataType.typeId, "id" );
			_shipmentId = new Int32FieldInfo( this, FieldDataType.typeId, "shipment_id" );
			_smtpServer = new StringFieldInfo( this, FieldDataType.typeString, "smtp_server" );
			// Port is held as a signed 32-bit integer field.
			_smtpPort = new Int32FieldInfo( this, FieldDataType.typeInt, "smtp_port" );
			RegisterFields( new FieldInfo[] {	_sSmtpServersId,
												_shipmentId,
												_smtpServer,
												_smtpPort} );
		}

		[DatabaseField("id")]
		readonly Int32FieldInfo _sSmtpServersId;
		[DatabaseField("shipment_id")]
		readonly Int32FieldInfo _shipmentId;
		[DatabaseField("smtp_server")]
		readonly StringFieldInfo _smtpServer;
		[DatabaseField("smtp_port")]
		readonly Int32FieldInfo _smtpPort;


		/// <summary>
		/// Exposes the id column, which has no join defined in this class.
		/// </summary>
		public Int32FieldInfo SSmtpServersId {
			get { return _sSmtpServersId; }
		}
		
		public Int32FieldInfo ShipmentId {
			get { return _shipmentId; }
		}
		
		public StringFieldInfo SmtpServer {
			get { return _smtpServer; }
		}
		
		public Int32FieldInfo SmtpPort {
			get { return _smtpPort; }
		}
		

		/// <summary>
		/// Links settings to a shipment through shipment_id. The shipment address table uses the
		/// same key, so both can be joined to one shipment row.
		/// </summary>
		public TargetedInnerJoin<SShipmentTableInfo> ShipmentId_InnerJoin_SShipment {
			get {
				SShipmentTableInfo target = TablesInfo.GetSShipmentTableInfo();
				return new TargetedInnerJoin<SShipmentTableInfo>(ShipmentId.Equal(target.SShipmentId));
			}
		}
		

		
		//
		// Idexes
		// No indexed constraints exist.
		//



	}

	#endregion

	#region Class StakeholderRoleTableInfo

	/// <summary>
	/// class:       StakeholderRoleTableInfo
	/// description: Roles as for companies' influential (stakeholders). Typically 'Decision maker', 'Champion', 'F√∂rdda' ¬¥ad infinitum¬¥
	/// table:       TrueTable
	/// </summary>
	[DatabaseTable( "StakeholderRole" )]
	[ExcludeFromCodeCoverage]
	public class StakeholderRoleTableInfo
		: TableInfo
	{
		/// <summary>
		/// Unlike the other two tables, the name is in Pascal case; the dictionary key must match
		/// it exactly.
		/// </summary>
		public const string DictionaryTableName =
			"StakeholderRole";

		/// <summary>
		/// Reads Definition, so it depends on QuadaDor.GetCurrent() at the time of the first
		/// access.
		/// </summary>
		public int DictionaryTableNumber {
			get { return Definition.TableNumber; }
		}

		/// <summary>
		/// Any compiled use is an error; the body performs an uncached lookup each time.
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static DictionaryTable RuntimeDefinition {
			get { return QuadaDor.GetCurrent().Dictionary [DictionaryTableName]; }
		}

		DictionaryTable _definition = null;
		object _defLock = new object();

		public override DictionaryTable Definition {
			get {
				// Follows the same lazy pattern: the first read stores the lookup result for this
				// instance.
				if (_definition == null)
					lock (_defLock)
						_definition = QuadaDor.GetCurrent().Dictionary [DictionaryTableName];
				return _definition;
			}
		}

		/// <summary>
		/// Registers ten columns, the last four of which record who created and last changed a row
		/// and how often.
		/// </summary>
		internal StakeholderRoleTableInfo()
			: base( DictionaryTableName )
		{
			// The key column is named StakeholderRole_Id rather than id, so joins from other
			// tables compare against this field.
			_stakeholderRoleId = new Int32FieldInfo( this, FieldDataType.typeId, "StakeholderRole_Id" );
			_name = new StringFieldInfo( this, FieldDataType.typeString, "name" );
			_rank = new UInt16FieldInfo( this, FieldDataType.typeUShort, "rank" );
			_tooltip = new StringFieldInfo( this, FieldDataType.typeString, "tooltip" );
			// The deleted flag is an unsigned short column, so restrictions on it compare numbers,
			// not booleans.
			_deleted = new UInt16FieldInfo( this, FieldDataType.typeUShort, "deleted" );
			// Both timestamps use the UTC date-time type, unlike sending_time in the shipment
			// address table.
			_registered = new DateTimeFieldInfo( this, FieldDataType.typeUtcDateTime, "registered" );
			_registeredAssociateId = new Int32FieldInfo( this, FieldDataType.typeId, "registered_associate_id" );
			_updated = new DateTimeFieldInfo( this, FieldDataType.typeUtcDateTime, "updated" );
			_updatedAssociateId = new Int32FieldInfo( this, FieldDataType.typeId, "updated_associate_id" );
			// The column name is camel case, unlike the snake-case associate columns; the string
			// must match the database exactly.
			_updatedCount = new UInt16FieldInfo( this, FieldDataType.typeUShort, "updatedCount" );
			// The array holds the ten fields in construction order; new columns must be added here
			// as well.
			RegisterFields( new FieldInfo[] {	_stakeholderRoleId,
												_name,
												_rank,
												_tooltip,
												_deleted,
												_registered,
												_registeredAssociateId,
												_updated,
												_updatedAssociateId,
												_updatedCount} );
		}

		[DatabaseField("StakeholderRole_Id")]
		readonly Int32FieldInfo _stakeholderRoleId;
		[DatabaseField("name")]
		readonly StringFieldInfo _name;
		[DatabaseField("rank")]
		readonly UInt16FieldInfo _rank;
		[DatabaseField("tooltip")]
		readonly StringFieldInfo _tooltip;
		[DatabaseField("deleted")]
		readonly UInt16FieldInfo _deleted;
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
		/// Key field used on this side of all three left outer joins below.
		/// </summary>
		public Int32FieldInfo StakeholderRoleId {
			get { return _stakeholderRoleId; }
		}
		
		public StringFieldInfo Name {
			get { return _name; }
		}
		
		public UInt16FieldInfo Rank {
			get { return _rank; }
		}
		
		public StringFieldInfo Tooltip {
			get { return _tooltip; }
		}
		
		public UInt16FieldInfo Deleted {
			get { return _deleted; }
		}
		
		public DateTimeFieldInfo Registered {
			get { return _registered; }
		}
		
		public Int32FieldInfo RegisteredAssociateId {
			get { return _registeredAssociateId; }
		}
		
		public DateTimeFieldInfo Updated {
			get { return _updated; }
		}
		
		public Int32FieldInfo UpdatedAssociateId {
			get { return _updatedAssociateId; }
		}
		
		public UInt16FieldInfo UpdatedCount {
			get { return _updatedCount; }
		}
		

		/// <summary>
		/// Both Associate joins target the same AssociateId key through different columns, one for
		/// who created the row and one for who last updated it.
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate {
			get {
				AssociateTableInfo target = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(target.AssociateId));
			}
		}
		
		/// <summary>
		/// Matches updated_associate_id; as an inner join, rows with no matching associate are
		/// excluded.
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate {
			get {
				AssociateTableInfo target = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(target.AssociateId));
			}
		}
		
		/// <summary>
		/// Keeps every role even when no sale stakeholder refers to it; unmatched roles come back
		/// with empty stakeholder columns.
		/// </summary>
		public TargetedLeftOuterJoin<SaleStakeholderTableInfo> LeftOuterJoin_SaleStakeholder_StakeholderRoleId {
			get {
				SaleStakeholderTableInfo target = TablesInfo.GetSaleStakeholderTableInfo();
				return new TargetedLeftOuterJoin<SaleStakeholderTableInfo>(StakeholderRoleId.Equal(target.StakeholderRoleId));
			}
		}
		
		/// <summary>
		/// Joins from the role key to the group link table's StakeholderRoleId, again keeping roles
		/// without links.
		/// </summary>
		public TargetedLeftOuterJoin<StakeholderRoleGroupLinkTableInfo> LeftOuterJoin_StakeholderRoleGroupLink_StakeholderRoleId {
			get {
				StakeholderRoleGroupLinkTableInfo target = TablesInfo.GetStakeholderRoleGroupLinkTableInfo();
				return new TargetedLeftOuterJoin<StakeholderRoleGroupLinkTableInfo>(StakeholderRoleId.Equal(target.StakeholderRoleId));
			}
		}
		
		/// <summary>
		/// Same shape as the group link join, targeting the heading link table instead.
		/// </summary>
		public TargetedLeftOuterJoin<StakeholderRoleHeadingLinkTableInfo> LeftOuterJoin_StakeholderRoleHeadingLink_StakeholderRoleId {
			get {
				StakeholderRoleHeadingLinkTableInfo target = TablesInfo.GetStakeholderRoleHeadingLinkTableInfo();
				return new TargetedLeftOuterJoin<StakeholderRoleHeadingLinkTableInfo>(StakeholderRoleId.Equal(target.StakeholderRoleId));
			}
		}
		

		
		//
		// Idexes
		// No indexed constraints exist.
		//



	}

	#endregion


}
