/*
 * Maps the ticket_relation_action table to typed column descriptors for query building. The
 * constructor builds the descriptors and registers them with the base TableInfo, and the
 * properties expose those same objects. Definition resolves and caches the dictionary entry for
 * the table on first access. The join properties connect both relation-type columns to the ticket
 * relation type table, the action column to the Ejscript table, and the two audit columns to
 * Associate.
 */
using System;

using ZenreTix;
using ZenreTix.CRM;
using ZenreTix.CRM.Serializer;

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Schema;
using ZenreTix.Data.Dictionary;

namespace ZenreTix.CRM.Data
{
	/// <summary>
	/// The table name here must match the base constructor argument and DictionaryTableName.
	/// </summary>
	[DatabaseTable("ticket_relation_action")]
	public class TicketRelationActionTableInfo : TableInfo
	{

		/// <summary>
		/// The key column is named simply "id". The descriptor and its property carry the longer
		/// TicketRelationActionId name.
		/// </summary>
		[DatabaseField("id")]
		private readonly Int32FieldInfo _ticketRelationActionId;
		/// <summary>
		/// The event column is the only one that uses ScreenChooserTypeFieldInfo. It is constructed
		/// with FieldDataType.NumberLimited.
		/// </summary>
		[DatabaseField("event")]
		private readonly ScreenChooserTypeFieldInfo _event;
		[DatabaseField("source_relation_type")]
		private readonly Int32FieldInfo _sourceRelationType;
		[DatabaseField("target_relation_type")]
		private readonly Int32FieldInfo _targetRelationType;
		[DatabaseField("action")]
		private readonly Int32FieldInfo _action;
		[DatabaseField("rank")]
		private readonly UInt16FieldInfo _rank;
		[DatabaseField("registered")]
		private readonly DateTimeFieldInfo _registered;
		[DatabaseField("registered_associate_id")]
		private readonly Int32FieldInfo _registeredAssociateId;
		[DatabaseField("updated")]
		private readonly DateTimeFieldInfo _updated;
		[DatabaseField("updated_associate_id")]
		private readonly Int32FieldInfo _updatedAssociateId;
		[DatabaseField("updatedCount")]
		private readonly UInt16FieldInfo _updatedCount;


		/// <summary>
		/// Remains null until Definition first resolves it.
		/// </summary>
		private SoTable _definition;
		public const string DictionaryTableName = "ticket_relation_action";
		/// <summary>
		/// Triggers the Definition lookup if it has not happened yet.
		/// </summary>
		public int DictionaryTableNumber { get {return Definition.TableNumber;} }
		/// <summary>
		/// Setting Obsolete as an error makes any reference to this property a compile error. It
		/// would also bypass the cache.
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static SoTable RuntimeDefinition { get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; } }
		/// <summary>
		/// On a null cache, the getter looks up the entry inside _defLock and stores it. Cached
		/// reads skip the lock.
		/// </summary>
		public override SoTable Definition { 
			get {
				if (_definition == null) {
					lock (_defLock) {
						_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
					}
				}
				return _definition;
			}
		}
        private object _defLock = new object();
        /// <summary>
        /// Every descriptor takes this table as its owner along with its column name. Note that the
        /// key descriptor is given "id", matching its attribute.
        /// </summary>
        internal TicketRelationActionTableInfo() : base("ticket_relation_action"){
			_ticketRelationActionId = new Int32FieldInfo(this, FieldDataType.NumberNegative, "id");
			_event = new ScreenChooserTypeFieldInfo(this, FieldDataType.NumberLimited, "event");
			_sourceRelationType = new Int32FieldInfo(this, FieldDataType.NumberNegative, "source_relation_type");
			_targetRelationType = new Int32FieldInfo(this, FieldDataType.NumberNegative, "target_relation_type");
			_action = new Int32FieldInfo(this, FieldDataType.NumberNegative, "action");
			_rank = new UInt16FieldInfo(this, FieldDataType.NumberLimited, "rank");
			_registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
			_registeredAssociateId = new Int32FieldInfo(this, FieldDataType.NumberNegative, "registered_associate_id");
			_updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
			_updatedAssociateId = new Int32FieldInfo(this, FieldDataType.NumberNegative, "updated_associate_id");
			_updatedCount = new UInt16FieldInfo(this, FieldDataType.NumberLimited, "updatedCount");


			// Every descriptor constructed above is listed once, and any new column must be added
			// here too.
			RegisterFields(new FieldInfo[] {
					_ticketRelationActionId,
					_event,
					_sourceRelationType,
					_targetRelationType,
					_action,
					_rank,
					_registered,
					_registeredAssociateId,
					_updated,
					_updatedAssociateId,
					_updatedCount});
		}

		/// <summary>
		/// The properties return the shared descriptors built in the constructor.
		/// </summary>
		public Int32FieldInfo TicketRelationActionId { get { return _ticketRelationActionId; } }
		public ScreenChooserTypeFieldInfo Event { get { return _event; } }
		public Int32FieldInfo SourceRelationType { get { return _sourceRelationType; } }
		public Int32FieldInfo TargetRelationType { get { return _targetRelationType; } }
		public Int32FieldInfo Action { get { return _action; } }
		public UInt16FieldInfo Rank { get { return _rank; } }
		public DateTimeFieldInfo Registered { get { return _registered; } }
		public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }
		public DateTimeFieldInfo Updated { get { return _updated; } }
		public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }
		public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }
		/// <summary>
		/// Both this join and the target-relation join compare against the same
		/// TicketRelationTypeId column, one from source_relation_type and one from
		/// target_relation_type.
		/// </summary>
		public TargetedInnerJoin<TicketRelationTypeTableInfo> SourceRelationType_InnerJoin_TicketRelationType
		{
			get
			{
				TicketRelationTypeTableInfo ticketRelationType = TablesInfo.GetTicketRelationTypeTableInfo();
				return new TargetedInnerJoin<TicketRelationTypeTableInfo>(SourceRelationType.Equal(ticketRelationType.TicketRelationTypeId));
			}
		}
		/// <summary>
		/// Built anew on each read from TargetRelationType and a TicketRelationTypeTableInfo
		/// fetched from TablesInfo.
		/// </summary>
		public TargetedInnerJoin<TicketRelationTypeTableInfo> TargetRelationType_InnerJoin_TicketRelationType
		{
			get
			{
				TicketRelationTypeTableInfo ticketRelationType = TablesInfo.GetTicketRelationTypeTableInfo();
				return new TargetedInnerJoin<TicketRelationTypeTableInfo>(TargetRelationType.Equal(ticketRelationType.TicketRelationTypeId));
			}
		}
		/// <summary>
		/// Treats the action column as a reference to the Ejscript table by matching it to
		/// EjscriptId. Actions without a matching script row are excluded.
		/// </summary>
		public TargetedInnerJoin<EjscriptTableInfo> Action_InnerJoin_Ejscript
		{
			get
			{
				EjscriptTableInfo ejscript = TablesInfo.GetEjscriptTableInfo();
				return new TargetedInnerJoin<EjscriptTableInfo>(Action.Equal(ejscript.EjscriptId));
			}
		}
		/// <summary>
		/// Inner join from the registering associate's id to AssociateTableInfo.AssociateId.
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
		{
			get
			{
				AssociateTableInfo associate = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(associate.AssociateId));
			}
		}
		/// <summary>
		/// Inner join from the last updating associate's id to AssociateTableInfo.AssociateId.
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
		{
			get
			{
				AssociateTableInfo associate = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(associate.AssociateId));
			}
		}
	}
}
