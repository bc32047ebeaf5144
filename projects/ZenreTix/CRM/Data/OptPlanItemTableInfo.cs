/*
 * Describes the OptPlanItem table through typed column descriptors. The schema entry is looked up
 * once from the current QuadaDor dictionary and cached statically for all instances. Each instance
 * creates its own FieldInfo set in the constructor and offers it through getters and the combined
 * All array.
 */
using System;
using ZenreTix.CRM;
using ZenreTix.Data;
using ZenreTix.Data.Cache;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
// Runtime definition for Specific tables in a spesific dimentions database
namespace ZenreTix.CRM.Data
{
	public class OptPlanItemTableInfo : TableInfo
	{
		/// <summary>
		/// Static cache shared by all instances; it is null until the first read of
		/// RuntimeDefinition fills it.
		/// </summary>
		private static SoTable _definition = null;
		public static SoTable RuntimeDefinition
		{
			get {
				// A null result from the dictionary leaves the cache empty, so the lookup repeats
				// on the next read; after a non-null hit, the stored value is returned as is.
				if (_definition == null)
				{
					_definition = QuadaDor.GetCurrent().Dictionary["OptPlanItem"];
				}
				return _definition;
			}
		}
		public override SoTable Definition
		{
			get { return RuntimeDefinition; }
		}
		private FieldInfo _optPlanItemId = null;
		private FieldInfo _optPlanId = null;
		private FieldInfo _taskId = null;
		private FieldInfo _daybefore = null;
		private FieldInfo _rank = null;
		private FieldInfo _recordType = null;
		private FieldInfo _direction = null;
		private FieldInfo _registered = null;
		private FieldInfo _registeredAssociateId = null;
		private FieldInfo _updated = null;
		private FieldInfo _updatedAssociateId = null;
		private FieldInfo _updatedCount = null;
		/// <summary>
		/// Internal constructor, so only this assembly creates instances. The base receives the
		/// table name, and each FieldInfo is bound to this instance with its data type and column
		/// name.
		/// </summary>
		internal OptPlanItemTableInfo() : base("OptPlanItem")
		{
			_optPlanItemId = new FieldInfo(this, FieldDataType.Key, "OptPlanItem_id");
			_optPlanId = new FieldInfo(this, FieldDataType.Key, "OptPlan_id");
			_taskId = new FieldInfo(this, FieldDataType.Key, "Task_id");
			_daybefore = new FieldInfo(this, FieldDataType.SmallInt, "daybefore");
			_rank = new FieldInfo(this, FieldDataType.SmallInt, "rank");
			_recordType = new FieldInfo(this, FieldDataType.SmallInt, "record_type");
			_direction = new FieldInfo(this, FieldDataType.SmallInt, "direction");
			_registered = new FieldInfo(this, FieldDataType.DateTime, "registered");
			_registeredAssociateId = new FieldInfo(this, FieldDataType.Key, "registered_associate_id");
			_updated = new FieldInfo(this, FieldDataType.DateTime, "updated");
			_updatedAssociateId = new FieldInfo(this, FieldDataType.Key, "updated_associate_id");
			_updatedCount = new FieldInfo(this, FieldDataType.SmallInt, "updatedCount");
		} // End Constructor

		public FieldInfo OptPlanItemId
		{
			get { return _optPlanItemId; }
		}
		public FieldInfo OptPlanId
		{
			get { return _optPlanId; }
		}
		public FieldInfo TaskId
		{
			get { return _taskId; }
		}
		public FieldInfo Daybefore
		{
			get { return _daybefore; }
		}
		public FieldInfo Rank
		{
			get { return _rank; }
		}
		public FieldInfo RecordType
		{
			get { return _recordType; }
		}
		public FieldInfo Direction
		{
			get { return _direction; }
		}
		public FieldInfo Registered
		{
			get { return _registered; }
		}
		public FieldInfo RegisteredAssociateId
		{
			get { return _registeredAssociateId; }
		}
		public FieldInfo Updated
		{
			get { return _updated; }
		}
		public FieldInfo UpdatedAssociateId
		{
			get { return _updatedAssociateId; }
		}
		public FieldInfo UpdatedCount
		{
			get { return _updatedCount; }
		}
		/// <summary>
		/// Returns a newly built array of 12 descriptors on every call, in the same order as the
		/// constructor; a new column must be added here to be included.
		/// </summary>
		public override FieldInfo[] All
		{
			get
			{
				FieldInfo[] fiArr ={OptPlanItemId, OptPlanId, TaskId, Daybefore, Rank, RecordType, Direction, Registered, RegisteredAssociateId, Updated, UpdatedAssociateId, UpdatedCount};
				return fiArr;
			}
		}
	} // End of class OptPlanItemTableInfo
} // End of namespace
