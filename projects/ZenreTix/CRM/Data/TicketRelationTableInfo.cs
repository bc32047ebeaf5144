/*
 * Describes the ticket_relation table, whose rows link a source ticket to a destination ticket
 * under a relation definition. The constructor builds and registers one typed field object per
 * column, and properties expose those same objects for use in filters. The table definition comes
 * lazily from QuadaDor.GetCurrent() and is cached on the instance. The relationship properties
 * build fresh inner joins to Ticket, TicketRelationDef and Associate.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.Data;
using ZenreTix.Data.Filters;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Dictionary;

namespace ZenreTix.CRM.Data
{
	[ExcludeFromCodeCoverage]
	[DatabaseTable(DictionaryTableName)]
	public class TicketRelationTableInfo : TableInfo
	{
		
		[DatabaseField("ticket_relation_id")]
		private readonly Int32FieldInfo _ticketRelationId;

		[DatabaseField("source_ticket_id")]
		private readonly Int32FieldInfo _sourceTicketId;

		[DatabaseField("destination_ticket_id")]
		private readonly Int32FieldInfo _destinationTicketId;

		[DatabaseField("ticket_relation_def_id")]
		private readonly Int32FieldInfo _ticketRelationDefId;

		[DatabaseField("comment")]
		private readonly StringFieldInfo _comment;

		[DatabaseField("registered")]
		private readonly DateTimeFieldInfo _registered;

		[DatabaseField("registered_associate_id")]
		private readonly Int32FieldInfo _registeredAssociateId;

		[DatabaseField("updated")]
		private readonly DateTimeFieldInfo _updated;

		[DatabaseField("updated_associate_id")]
		private readonly Int32FieldInfo _updatedAssociateId;

		/// <summary>
		/// Unlike the other column names here, this one is camelCase, and the constructor is given
		/// the same spelling. It is the only UInt16 field in this table.
		/// </summary>
		[DatabaseField("updatedCount")]
		private readonly UInt16FieldInfo _updatedCount;

		private SoTable _definition;

		public const string DictionaryTableName = "ticket_relation";
		
		public int DictionaryTableNumber => Definition.TableNumber;

		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static SoTable RuntimeDefinition => QuadaDor.GetCurrent().Dictionary[DictionaryTableName];

		/// <summary>
		/// Fills the cache on the first read that gets a non-null result. Later reads skip both the
		/// lock and the lookup, while a null result leaves the cache empty so the next read tries
		/// again.
		/// </summary>
		public override SoTable Definition 
		{ 
			get {
				if(_definition == null) {
					lock(_defLock)
						_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
				}
				return _definition;
			} 
		}

		private object _defLock = new object();
		
		internal TicketRelationTableInfo()
			: base(DictionaryTableName)
		{

			// Six columns use Int32FieldInfo with FieldDataType.Id: the relation's own id, both
			// ticket ids, the definition id and the two associate ids. registered and updated are
			// DateTime, unlike the Time-typed weekday columns of the priority table.
			_ticketRelationId = new Int32FieldInfo(this, FieldDataType.Id, "ticket_relation_id");
			_sourceTicketId = new Int32FieldInfo(this, FieldDataType.Id, "source_ticket_id");
			_destinationTicketId = new Int32FieldInfo(this, FieldDataType.Id, "destination_ticket_id");
			_ticketRelationDefId = new Int32FieldInfo(this, FieldDataType.Id, "ticket_relation_def_id");
			_comment = new StringFieldInfo(this, FieldDataType.String, "comment");
			_registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
			_registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Id, "registered_associate_id");
			_updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
			_updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Id, "updated_associate_id");
			_updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount");
			
			// Registers all ten field objects with the base class, in declaration order.
			RegisterFields(_ticketRelationId,
				_sourceTicketId,
				_destinationTicketId,
				_ticketRelationDefId,
				_comment,
				_registered,
				_registeredAssociateId,
				_updated,
				_updatedAssociateId,
				_updatedCount);
		}

		public Int32FieldInfo TicketRelationId
		{
			get {
				return _ticketRelationId;
			}
		}

		public Int32FieldInfo SourceTicketId
		{
			get {
				return _sourceTicketId;
			}
		}

		public Int32FieldInfo DestinationTicketId
		{
			get {
				return _destinationTicketId;
			}
		}

		public Int32FieldInfo TicketRelationDefId
		{
			get {
				return _ticketRelationDefId;
			}
		}

		public StringFieldInfo Comment
		{
			get {
				return _comment;
			}
		}

		public DateTimeFieldInfo Registered
		{
			get {
				return _registered;
			}
		}

		public Int32FieldInfo RegisteredAssociateId
		{
			get {
				return _registeredAssociateId;
			}
		}

		public DateTimeFieldInfo Updated
		{
			get {
				return _updated;
			}
		}

		public Int32FieldInfo UpdatedAssociateId
		{
			get {
				return _updatedAssociateId;
			}
		}

		public UInt16FieldInfo UpdatedCount
		{
			get {
				return _updatedCount;
			}
		}

		#region Relationships
		/// <summary>
		/// These are inner joins, so in SQL terms relation rows without a matching target row drop
		/// out of the result. Both ticket joins compare against Ticket's TicketId and differ only
		/// in which of this table's columns they use.
		/// </summary>
		public TargetedInnerJoin<TicketTableInfo> SourceTicketId_InnerJoin_Ticket
		{
			get {
				TicketTableInfo targetTable = TablesInfo.GetTicketTableInfo();
				return new TargetedInnerJoin<TicketTableInfo>(SourceTicketId.Equal(targetTable.TicketId));
			}
		}


		public TargetedInnerJoin<TicketTableInfo> DestinationTicketId_InnerJoin_Ticket
		{
			get {
				TicketTableInfo targetTable = TablesInfo.GetTicketTableInfo();
				return new TargetedInnerJoin<TicketTableInfo>(DestinationTicketId.Equal(targetTable.TicketId));
			}
		}


		public TargetedInnerJoin<TicketRelationDefTableInfo> TicketRelationDefId_InnerJoin_TicketRelationDef
		{
			get {
				TicketRelationDefTableInfo targetTable = TablesInfo.GetTicketRelationDefTableInfo();
				return new TargetedInnerJoin<TicketRelationDefTableInfo>(TicketRelationDefId.Equal(targetTable.TicketRelationDefId));
			}
		}


		/// <summary>
		/// Associate is likewise joined twice, keyed by RegisteredAssociateId here and by
		/// UpdatedAssociateId in the next property. Each read creates a new join object.
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
		{
			get {
				AssociateTableInfo targetTable = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(targetTable.AssociateId));
			}
		}


		public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
		{
			get {
				AssociateTableInfo targetTable = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(targetTable.AssociateId));
			}
		}
		#endregion
	}
}
