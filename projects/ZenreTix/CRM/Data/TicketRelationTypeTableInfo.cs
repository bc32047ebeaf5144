/*
 * Describes the ticket_relation_type table to the query layer. The constructor builds one typed
 * field object per column, with this instance as owner, and registers them with the base
 * TableInfo; read-only properties then expose those fields. The join properties compare these
 * fields with other tables' key fields and wrap the result in inner or left outer joins. The
 * table's dictionary entry is looked up by name on the first read of Definition and cached per
 * instance, and DictionaryTableNumber reads through that cache.
 */
#pragma warning disable 109

using System;

using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.BaseClasses;

namespace ZenreTix.CRM.Data
{
	/// <summary>
	/// The attribute, the base constructor argument and DictionaryTableName all carry the same
	/// table name string.
	/// </summary>
	[DatabaseTable("ticket_relation_type")]
	public class TicketRelationTypeTableInfo : TableInfo
	{
		/// <summary>
		/// Each field's DatabaseField attribute names the same column that is later passed to its
		/// constructor. The fields are readonly, so each is assigned once, in the constructor.
		/// </summary>
		[DatabaseField("id")]
		private readonly Int32FieldInfo _ticketRelationTypeId;
		[DatabaseField("name")]
		private readonly StringFieldInfo _name;
		[DatabaseField("source_type")]
		private readonly Int32FieldInfo _sourceType;
		[DatabaseField("target_type")]
		private readonly Int32FieldInfo _targetType;
		[DatabaseField("source_label")]
		private readonly StringFieldInfo _sourceLabel;
		[DatabaseField("target_label")]
		private readonly StringFieldInfo _targetLabel;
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
		/// Key used to fetch this table from the dictionary in Definition and in RuntimeDefinition.
		/// </summary>
		public const string DictionaryTableName = "ticket_relation_type";

		/// <summary>
		/// Reading this goes through Definition, so the first call performs the dictionary lookup.
		/// </summary>
		public int DictionaryTableNumber { get { return Definition.TableNumber; } }

		/// <summary>
		/// Use instance property Definition or static member DictionaryTableNumber
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static SoTable RuntimeDefinition { get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; } }

		/// <summary>
		/// Null until Definition is first read; afterwards it holds the dictionary entry.
		/// </summary>
		SoTable _definition = null;

		public override SoTable Definition
		{
			get
			{
				// Reads made before the field is set run the lookup under _defLock. Once it is
				// set, later reads skip the lock and return the cached entry.
				if (_definition == null)
				{
					lock (_defLock)
						_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
				}
				return _definition;
			}
		}

		/// <summary>
		/// Lock used only by the lookup in Definition; each instance has its own.
		/// </summary>
		object _defLock = new object();

		/// <summary>
		/// Internal, so instances are created only within this assembly. The table name goes to the
		/// base class, and each column's field is created before registration.
		/// </summary>
		internal TicketRelationTypeTableInfo(): base("ticket_relation_type")
		{
			// Integer id columns are declared with FieldDataType.Id, while rank and updatedCount
			// use UInt16. Keep each column's data type in step with the dictionary when changing
			// it.
			_ticketRelationTypeId = new Int32FieldInfo(this, FieldDataType.Id, "id");
			_name = new StringFieldInfo(this, FieldDataType.UnicodeText, "name");
			_sourceType = new Int32FieldInfo(this, FieldDataType.Id, "source_type");
			_targetType = new Int32FieldInfo(this, FieldDataType.Id, "target_type");
			_sourceLabel = new StringFieldInfo(this, FieldDataType.UnicodeText, "source_label");
			_targetLabel = new StringFieldInfo(this, FieldDataType.UnicodeText, "target_label");
			_rank = new UInt16FieldInfo(this, FieldDataType.UInt16, "rank");
			_registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
			_registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Id, "registered_associate_id");
			_updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
			_updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Id, "updated_associate_id");
			_updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount");

			// Registers all twelve fields in column order. A column added above also needs an
			// entry in this array.
			RegisterFields(new FieldInfo[]{_ticketRelationTypeId, _name, _sourceType, _targetType, _sourceLabel, _targetLabel, _rank, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount});
		}




		/// <summary>
		/// Read-only accessors for the field objects, used to build conditions such as the Equal
		/// calls in the joins below.
		/// </summary>
		public Int32FieldInfo TicketRelationTypeId { get { return _ticketRelationTypeId; } }
		public StringFieldInfo Name { get { return _name; } }
		public Int32FieldInfo SourceType { get { return _sourceType; } }
		public Int32FieldInfo TargetType { get { return _targetType; } }
		public StringFieldInfo SourceLabel { get { return _sourceLabel; } }
		public StringFieldInfo TargetLabel { get { return _targetLabel; } }
		public UInt16FieldInfo Rank { get { return _rank; } }
		public DateTimeFieldInfo Registered { get { return _registered; } }
		public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }
		public DateTimeFieldInfo Updated { get { return _updated; } }
		public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }
		public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }

		#region JOIN RELATED PROPERTIES

		/// <summary>
		/// Matches source_type against the ticket type key. A new join object is built on every
		/// read.
		/// </summary>
		public TargetedInnerJoin<TicketTypeTableInfo> SourceType_InnerJoin_TicketType
		{
			get
			{
				TicketTypeTableInfo tableInfo = ZenreTix.Data.TablesInfo.GetTicketTypeTableInfo();
				return new TargetedInnerJoin<TicketTypeTableInfo>(this.SourceType.Equal(tableInfo.TicketTypeId));
			}
		}

		/// <summary>
		/// Same as the join above, but matches target_type against the ticket type key.
		/// </summary>
		public TargetedInnerJoin<TicketTypeTableInfo> TargetType_InnerJoin_TicketType
		{
			get
			{
				TicketTypeTableInfo tableInfo = ZenreTix.Data.TablesInfo.GetTicketTypeTableInfo();
				return new TargetedInnerJoin<TicketTypeTableInfo>(this.TargetType.Equal(tableInfo.TicketTypeId));
			}
		}

		/// <summary>
		/// Inner joins to the associate who registered the row and to the one who last updated it.
		/// Rows whose associate id has no matching associate drop out of the result.
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
		{
			get
			{
				AssociateTableInfo tableInfo = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(this.RegisteredAssociateId.Equal(tableInfo.AssociateId));
			}
		}

		public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
		{
			get
			{
				AssociateTableInfo tableInfo = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(this.UpdatedAssociateId.Equal(tableInfo.AssociateId));
			}
		}

		/// <summary>
		/// These joins run the other way: ticket_relation_action rows reference this table's id.
		/// Being left outer joins, they keep relation types that have no matching action.
		/// </summary>
		public TargetedLeftOuterJoin<TicketRelationActionTableInfo> LeftOuterJoin_TicketRelationAction_SourceRelationType
		{
			get
			{
				TicketRelationActionTableInfo tableInfo = ZenreTix.Data.TablesInfo.GetTicketRelationActionTableInfo();
				return new TargetedLeftOuterJoin<TicketRelationActionTableInfo>(this.TicketRelationTypeId.Equal(tableInfo.SourceRelationType));
			}
		}

		public TargetedLeftOuterJoin<TicketRelationActionTableInfo> LeftOuterJoin_TicketRelationAction_TargetRelationType
		{
			get
			{
				TicketRelationActionTableInfo tableInfo = ZenreTix.Data.TablesInfo.GetTicketRelationActionTableInfo();
				return new TargetedLeftOuterJoin<TicketRelationActionTableInfo>(this.TicketRelationTypeId.Equal(tableInfo.TargetRelationType));
			}
		}

		/// <summary>
		/// Matches ticket_relation rows whose TicketRelationDefId equals this type's id, and keeps
		/// types that have none.
		/// </summary>
		public TargetedLeftOuterJoin<TicketRelationTableInfo> LeftOuterJoin_TicketRelation_RelationType
		{
			get
			{
				TicketRelationTableInfo tableInfo = ZenreTix.Data.TablesInfo.GetTicketRelationTableInfo();
				return new TargetedLeftOuterJoin<TicketRelationTableInfo>(this.TicketRelationTypeId.Equal(tableInfo.TicketRelationDefId));
			}
		}

		#endregion JOIN RELATED PROPERTIES        
	}
}
