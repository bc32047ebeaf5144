/*
 * Describes the TaskMenuGroupLink table to the data layer, which links a task menu to a user
 * group. The constructor builds one typed field-info object per column and passes them all to
 * RegisterFields. The DatabaseTable and DatabaseField attributes repeat the same table and column
 * names. Definition fetches the table's dictionary entry the first time it is read and caches it
 * on the instance. Join properties match taskMenu_id, group_id and the two associate columns
 * against key fields of the TaskMenu, UserGroup and Associate table infos, and each read builds a
 * new join.
 */
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data
{
	/// <summary>
	/// The attribute argument, DictionaryTableName and the base constructor argument hold the same
	/// table name, so a rename has to touch all three.
	/// </summary>
	[DatabaseTable("TaskMenuGroupLink")]
	[ExcludeFromCodeCoverage]
	public class TaskMenuGroupLinkTableInfo : TableInfo
	{
		[DatabaseField("taskmenugrouplink_id")]
		private readonly Int32FieldInfo _taskMenuGroupLinkId;

		[DatabaseField("taskMenu_id")]
		private readonly Int32FieldInfo _taskMenuId;

		[DatabaseField("group_id")]
		private readonly Int32FieldInfo _groupId;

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
		/// Stays null until Definition is first read, then holds the cached dictionary entry.
		/// </summary>
		private SoTable _definition;

		public const string DictionaryTableName = "TaskMenuGroupLink";

		/// <summary>
		/// Reads through Definition, so the first access here also triggers the dictionary lookup.
		/// </summary>
		public int DictionaryTableNumber => Definition.TableNumber;

		/// <summary>
		/// The obsolete flag has error set to true, so any reference to this member fails to
		/// compile. Unlike Definition, it repeats the lookup on every read.
		/// </summary>
		[System.Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static SoTable RuntimeDefinition => QuadaDor.GetCurrent().Dictionary[DictionaryTableName];

		public override SoTable Definition
		{
			get
			{
				// While nothing is cached, the entry is fetched from the current QuadaDor
				// dictionary under _defLock and stored. After that, reads return the stored entry
				// without locking.
				if (_definition == null)
				{
					lock (_defLock)
					{
						_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
					}
				}

				return _definition;
			}
		}

		/// <summary>
		/// Field initializers run before the constructor body, so this lock object already exists
		/// by the time Definition can be read.
		/// </summary>
		private object _defLock = new object();

		/// <summary>
		/// Being internal, only code in this assembly can create it. Each field gets this table, a
		/// data type and a column name that matches its DatabaseField attribute.
		/// </summary>
		internal TaskMenuGroupLinkTableInfo() : base("TaskMenuGroupLink")
		{
			_taskMenuGroupLinkId = new Int32FieldInfo(this, FieldDataType.Integer, "taskmenugrouplink_id");
			_taskMenuId = new Int32FieldInfo(this, FieldDataType.Integer, "taskMenu_id");
			_groupId = new Int32FieldInfo(this, FieldDataType.Integer, "group_id");
			_registered = new DateTimeFieldInfo(this, FieldDataType.Date, "registered");
			_registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Integer, "registered_associate_id");
			_updated = new DateTimeFieldInfo(this, FieldDataType.Date, "updated");
			_updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Integer, "updated_associate_id");
			_updatedCount = new UInt16FieldInfo(this, FieldDataType.Word, "updatedCount");
			// The fields are listed in the same order they are declared.
			RegisterFields(_taskMenuGroupLinkId, _taskMenuId, _groupId, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount);
		}

		/// <summary>
		/// taskmenugrouplink_id
		/// </summary>
		public Int32FieldInfo TaskMenuGroupLinkId => _taskMenuGroupLinkId;

		/// <summary>
		/// taskMenu_id
		/// </summary>
		public Int32FieldInfo TaskMenuId => _taskMenuId;

		/// <summary>
		/// group_id
		/// </summary>
		public Int32FieldInfo GroupId => _groupId;

		/// <summary>
		/// registered
		/// </summary>
		public DateTimeFieldInfo Registered => _registered;

		/// <summary>
		/// registered_associate_id
		/// </summary>
		public Int32FieldInfo RegisteredAssociateId => _registeredAssociateId;

		/// <summary>
		/// updated
		/// </summary>
		public DateTimeFieldInfo Updated => _updated;

		/// <summary>
		/// updated_associate_id
		/// </summary>
		public Int32FieldInfo UpdatedAssociateId => _updatedAssociateId;

		/// <summary>
		/// updatedCount
		/// </summary>
		public UInt16FieldInfo UpdatedCount => _updatedCount;

		/// <summary>
		/// Each read calls TablesInfo.GetTaskMenuTableInfo and wraps TaskMenuId.Equal on that
		/// table's TaskMenuId in a new join object.
		/// </summary>
		public TargetedInnerJoin<TaskMenuTableInfo> TaskMenuId_InnerJoin_TaskMenu
		{
			get
			{
				var joinedTable = TablesInfo.GetTaskMenuTableInfo();
				return new TargetedInnerJoin<TaskMenuTableInfo>(this.TaskMenuId.Equal(joinedTable.TaskMenuId));
			}
		}

		/// <summary>
		/// Matches group_id against UserGroupId, the UserGroup table's key field, not against a
		/// field named GroupId.
		/// </summary>
		public TargetedInnerJoin<UserGroupTableInfo> GroupId_InnerJoin_UserGroup
		{
			get
			{
				var joinedTable = TablesInfo.GetUserGroupTableInfo();
				return new TargetedInnerJoin<UserGroupTableInfo>(this.GroupId.Equal(joinedTable.UserGroupId));
			}
		}

		/// <summary>
		/// This property and UpdatedAssociateId_InnerJoin_Associate both target the Associate
		/// table. They differ only in which column of this table is compared with AssociateId.
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
		{
			get
			{
				var joinedTable = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(this.RegisteredAssociateId.Equal(joinedTable.AssociateId));
			}
		}

		public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
		{
			get
			{
				var joinedTable = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(this.UpdatedAssociateId.Equal(joinedTable.AssociateId));
			}
		}
	}
}
