using System;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using System.Diagnostics.CodeAnalysis;

#nullable disable




namespace ZenreTix.CRM.Data
{
	/// <summary>
	/// This class provides the table information necessary to create SQL statement objects related to the target_revision_history table.
	///
	/// A static instance of this object is available using TablesInfo.GetTargetRevisionHistoryTableInfo() or TableInfo.Get(typeof(TargetRevisionHistoryTableInfo)).
	/// </summary>
	[DatabaseTable("target_revision_history")]
	[ExcludeFromCodeCoverage]
	public class TargetRevisionHistoryTableInfo : TableInfo
	{
		/// <summary>
		/// Each column name appears twice, here in the attribute and again in the constructor call,
		/// and both copies must match the dictionary spelling, including case as in "updatedCount".
		/// </summary>
		[DatabaseField("target_revision_history_id")]
		readonly Int32FieldInfo _targetRevisionHistoryId;
		[DatabaseField("target_group_id")]
		readonly Int32FieldInfo _targetGroupId;
		[DatabaseField("year")]
		readonly Int32FieldInfo _year;
		[DatabaseField("entity_type")]
		readonly TargetEntityTypeFieldInfo _entityType;
		[DatabaseField("associate_id")]
		readonly Int32FieldInfo _associateId;
		[DatabaseField("usergroup_id")]
		readonly Int32FieldInfo _usergroupId;
		[DatabaseField("contact_id")]
		readonly Int32FieldInfo _contactId;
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
		[DatabaseField("target_assignment_info_id")]
		readonly Int32FieldInfo _targetAssignmentInfoId;
		SoTable _definition;


		//--------------------------------------------------
		// Constructors
		//--------------------------------------------------
		internal TargetRevisionHistoryTableInfo()
			: base("target_revision_history")
		{
			_targetRevisionHistoryId = new(this, FieldDataType.Int, "target_revision_history_id");
			_targetGroupId = new(this, FieldDataType.Int, "target_group_id");
			// The year column is declared with FieldDataType.Int2 but exposed as an
			// Int32FieldInfo. The value given here is what the field carries as its data type.
			_year = new(this, FieldDataType.Int2, "year");
			// The entity type is stored as a UInt16 column and exposed through its own enum field
			// type.
			_entityType = new(this, FieldDataType.UInt16, "entity_type");
			_associateId = new(this, FieldDataType.Int, "associate_id");
			_usergroupId = new(this, FieldDataType.Int, "usergroup_id");
			_contactId = new(this, FieldDataType.Int, "contact_id");
			_registered = new(this, FieldDataType.DateTime, "registered");
			_registeredAssociateId = new(this, FieldDataType.Int, "registered_associate_id");
			_updated = new(this, FieldDataType.DateTime, "updated");
			_updatedAssociateId = new(this, FieldDataType.Int, "updated_associate_id");
			_updatedCount = new(this, FieldDataType.UInt16, "updatedCount");
			_targetAssignmentInfoId = new(this, FieldDataType.Int, "target_assignment_info_id");

			// Only fields passed to RegisterFields are known to the base class. A new column must
			// be declared, constructed and added to this list, or it is left out of whatever the
			// base class builds from the registered set.
			RegisterFields(_targetRevisionHistoryId, _targetGroupId, _year, _entityType, _associateId, _usergroupId, _contactId, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount, _targetAssignmentInfoId);
		}


		//--------------------------------------------------
		// Properties
		//--------------------------------------------------

		/// <summary>
		/// Dictionary table name is 'target_revision_history'
		/// </summary>
		public const string DictionaryTableName = "target_revision_history";


		/// <summary>
		/// Dictionary table number for 'target_revision_history'
		/// </summary>
		public int DictionaryTableNumber => Definition.TableNumber;


		/// <summary>
		/// Passing true to Obsolete makes any use of this member a compile error. It stays only so
		/// that old references fail with this message.
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static SoTable RuntimeDefinition => QuadaDor.GetCurrent().Dictionary[DictionaryTableName];

		object _defLock = new object();

		/// <summary>
		/// Get runtime table definition.
		/// </summary>
		/// <returns>table definition.</returns>
		public override SoTable Definition
		{
			get
			{
				// The null check runs outside the lock and is not repeated inside it. Threads that
				// arrive together on first use may each perform the lookup, and the last
				// assignment wins.
				if (_definition == null)
				{
					lock (_defLock)
					{
						// The definition is cached per instance on first access. It stays bound to
						// whichever database was current at that moment, even if the current
						// database changes later.
						_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
					}
				}
				return _definition;
			}
		}


		/// <summary>
		/// Get the TargetRevisionHistoryTableInfo.TargetRevisionHistoryIdField field
		/// </summary>
		public Int32FieldInfo TargetRevisionHistoryId => _targetRevisionHistoryId;

		/// <summary>
		/// Get the TargetRevisionHistoryTableInfo.TargetGroupIdField field
		/// </summary>
		public Int32FieldInfo TargetGroupId => _targetGroupId;

		/// <summary>
		/// Get the TargetRevisionHistoryTableInfo.YearField field
		/// </summary>
		public Int32FieldInfo Year => _year;

		/// <summary>
		/// Get the TargetRevisionHistoryTableInfo.EntityTypeField field
		/// </summary>
		public TargetEntityTypeFieldInfo EntityType => _entityType;

		/// <summary>
		/// Get the TargetRevisionHistoryTableInfo.AssociateIdField field
		/// </summary>
		public Int32FieldInfo AssociateId => _associateId;

		/// <summary>
		/// Get the TargetRevisionHistoryTableInfo.UsergroupIdField field
		/// </summary>
		public Int32FieldInfo UsergroupId => _usergroupId;

		/// <summary>
		/// Get the TargetRevisionHistoryTableInfo.ContactIdField field
		/// </summary>
		public Int32FieldInfo ContactId => _contactId;

		/// <summary>
		/// Get the TargetRevisionHistoryTableInfo.RegisteredField field
		/// </summary>
		public DateTimeFieldInfo Registered => _registered;

		/// <summary>
		/// Get the TargetRevisionHistoryTableInfo.RegisteredAssociateIdField field
		/// </summary>
		public Int32FieldInfo RegisteredAssociateId => _registeredAssociateId;

		/// <summary>
		/// Get the TargetRevisionHistoryTableInfo.UpdatedField field
		/// </summary>
		public DateTimeFieldInfo Updated => _updated;

		/// <summary>
		/// Get the TargetRevisionHistoryTableInfo.UpdatedAssociateIdField field
		/// </summary>
		public Int32FieldInfo UpdatedAssociateId => _updatedAssociateId;

		/// <summary>
		/// Get the TargetRevisionHistoryTableInfo.UpdatedCountField field
		/// </summary>
		public UInt16FieldInfo UpdatedCount => _updatedCount;

		/// <summary>
		/// Get the TargetRevisionHistoryTableInfo.TargetAssignmentInfoIdField field
		/// </summary>
		public Int32FieldInfo TargetAssignmentInfoId => _targetAssignmentInfoId;

		//--------------------------------------------------
		// Target joins
		//--------------------------------------------------

		/// <summary>
		/// Target fields for this join: target_group_id
		/// </summary>
		public TargetedInnerJoin<TargetGroupTableInfo> TargetGroupId_InnerJoin_TargetGroup
		{
			// Each access builds a new join object from the shared TargetGroup table info.
			get
			{
				var tInfo = TablesInfo.GetTargetGroupTableInfo();
				// As an inner join, it drops history rows whose target_group_id has no matching
				// target group.
				return new TargetedInnerJoin<TargetGroupTableInfo>(TargetGroupId.Equal(tInfo.TargetGroupId));
			}
		}

		/// <summary>
		/// Target fields for this join: associate_id
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> AssociateId_InnerJoin_Associate
		{
			get
			{
				var tInfo = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(AssociateId.Equal(tInfo.AssociateId));
			}
		}

		/// <summary>
		/// Target fields for this join: usergroup_id
		/// </summary>
		public TargetedInnerJoin<UserGroupTableInfo> UsergroupId_InnerJoin_UserGroup
		{
			get
			{
				var tInfo = TablesInfo.GetUserGroupTableInfo();
				return new TargetedInnerJoin<UserGroupTableInfo>(UsergroupId.Equal(tInfo.UserGroupId));
			}
		}

		/// <summary>
		/// Target fields for this join: contact_id
		/// </summary>
		public TargetedInnerJoin<ContactTableInfo> ContactId_InnerJoin_Contact
		{
			get
			{
				var tInfo = TablesInfo.GetContactTableInfo();
				return new TargetedInnerJoin<ContactTableInfo>(ContactId.Equal(tInfo.ContactId));
			}
		}

		/// <summary>
		/// Target fields for this join: registered_associate_id
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
		{
			get
			{
				var tInfo = TablesInfo.GetAssociateTableInfo();
				// Associate is the target of three joins here, through associate_id,
				// registered_associate_id and updated_associate_id. Each join matches a different
				// column against the same AssociateId.
				return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(tInfo.AssociateId));
			}
		}

		/// <summary>
		/// Target fields for this join: updated_associate_id
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
		{
			get
			{
				var tInfo = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(tInfo.AssociateId));
			}
		}

		/// <summary>
		/// Target fields for this join: target_assignment_info_id
		/// </summary>
		public TargetedInnerJoin<TargetAssignmentInfoTableInfo> TargetAssignmentInfoId_InnerJoin_TargetAssignmentInfo
		{
			get
			{
				var tInfo = TablesInfo.GetTargetAssignmentInfoTableInfo();
				return new TargetedInnerJoin<TargetAssignmentInfoTableInfo>(TargetAssignmentInfoId.Equal(tInfo.TargetAssignmentInfoId));
			}
		}
		/// <summary>
		/// Target fields for this join: target_revision.target_revision_history_id
		/// </summary>
		public TargetedLeftOuterJoin<TargetRevisionTableInfo> LeftOuterJoin_TargetRevision_TargetRevisionHistoryId
		{
			// This join runs from this table's key to a child table's column, so it yields one row
			// per matching target_revision. A history row with no revisions is still returned,
			// with null revision columns.
			get
			{
				var tInfo = TablesInfo.GetTargetRevisionTableInfo();
				return new TargetedLeftOuterJoin<TargetRevisionTableInfo>(TargetRevisionHistoryId.Equal(tInfo.TargetRevisionHistoryId));
			}
		}
	}
}
