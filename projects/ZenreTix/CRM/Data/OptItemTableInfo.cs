/*
 * Describes the OptItem table for the data layer as a set of typed column descriptors. The table's
 * schema entry is fetched lazily from the current QuadaDor dictionary and kept in a static field
 * that every instance shares. Each instance builds its own FieldInfo objects in the constructor
 * and exposes them through read-only properties. The All property gathers those descriptors into
 * one array, in constructor order.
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
	public class OptItemTableInfo : TableInfo
	{
		/// <summary>
		/// Static cache for the dictionary entry, shared by every OptItemTableInfo instance; it
		/// stays null until RuntimeDefinition is first read.
		/// </summary>
		private static SoTable _definition = null;
		public static SoTable RuntimeDefinition
		{
			get {
				// The lookup runs only while the cache is null. If the dictionary yields null for
				// this name, the next read tries again. Once a non-null value is stored,
				// QuadaDor.GetCurrent() is not consulted again.
				if (_definition == null)
				{
					_definition = QuadaDor.GetCurrent().Dictionary["OptItem"];
				}
				return _definition;
			}
		}
		/// <summary>
		/// Hands the base class the shared static definition, so every instance reports the same
		/// SoTable.
		/// </summary>
		public override SoTable Definition
		{
			get { return RuntimeDefinition; }
		}
		private FieldInfo _optItemId = null;
		private FieldInfo _opportunityId = null;
		private FieldInfo _taskId = null;
		private FieldInfo _appointmentId = null;
		private FieldInfo _doBy = null;
		private FieldInfo _duration = null;
		private FieldInfo _done = null;
		private FieldInfo _personId = null;
		private FieldInfo _associateId = null;
		private FieldInfo _textId = null;
		private FieldInfo _recordType = null;
		private FieldInfo _direction = null;
		private FieldInfo _registered = null;
		private FieldInfo _registeredAssociateId = null;
		private FieldInfo _updated = null;
		private FieldInfo _updatedAssociateId = null;
		private FieldInfo _updatedCount = null;
		/// <summary>
		/// Being internal, instances can only be created inside this assembly. The table name goes
		/// to the base constructor, and each FieldInfo gets this instance as owner, a data type and
		/// the column name exactly as spelled here.
		/// </summary>
		internal OptItemTableInfo() : base("OptItem")
		{
			_optItemId = new FieldInfo(this, FieldDataType.Key, "OptItem_id");
			_opportunityId = new FieldInfo(this, FieldDataType.Key, "Opportunity_id");
			_taskId = new FieldInfo(this, FieldDataType.Key, "Task_id");
			_appointmentId = new FieldInfo(this, FieldDataType.Key, "appointment_id");
			_doBy = new FieldInfo(this, FieldDataType.Date, "do_by");
			_duration = new FieldInfo(this, FieldDataType.Key, "duration");
			_done = new FieldInfo(this, FieldDataType.Key, "done");
			_personId = new FieldInfo(this, FieldDataType.Key, "person_id");
			_associateId = new FieldInfo(this, FieldDataType.Key, "associate_id");
			_textId = new FieldInfo(this, FieldDataType.Key, "text_id");
			_recordType = new FieldInfo(this, FieldDataType.SmallInt, "record_type");
			_direction = new FieldInfo(this, FieldDataType.SmallInt, "direction");
			_registered = new FieldInfo(this, FieldDataType.DateTime, "registered");
			_registeredAssociateId = new FieldInfo(this, FieldDataType.Key, "registered_associate_id");
			_updated = new FieldInfo(this, FieldDataType.DateTime, "updated");
			_updatedAssociateId = new FieldInfo(this, FieldDataType.Key, "updated_associate_id");
			_updatedCount = new FieldInfo(this, FieldDataType.SmallInt, "updatedCount");
		} // End Constructor

		public FieldInfo OptItemId
		{
			get { return _optItemId; }
		}
		public FieldInfo OpportunityId
		{
			get { return _opportunityId; }
		}
		public FieldInfo TaskId
		{
			get { return _taskId; }
		}
		public FieldInfo AppointmentId
		{
			get { return _appointmentId; }
		}
		public FieldInfo DoBy
		{
			get { return _doBy; }
		}
		public FieldInfo Duration
		{
			get { return _duration; }
		}
		public FieldInfo Done
		{
			get { return _done; }
		}
		public FieldInfo PersonId
		{
			get { return _personId; }
		}
		public FieldInfo AssociateId
		{
			get { return _associateId; }
		}
		public FieldInfo TextId
		{
			get { return _textId; }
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
		/// Builds a new array on each read, so callers may overwrite it without touching the stored
		/// descriptors. Its 17 entries follow constructor order, and a column added to the
		/// constructor is included here only if it is listed as well.
		/// </summary>
		public override FieldInfo[] All
		{
			get
			{
				FieldInfo[] fiArr ={OptItemId, OpportunityId, TaskId, AppointmentId, DoBy, Duration, Done, PersonId, AssociateId, TextId, RecordType, Direction, Registered, RegisteredAssociateId, Updated, UpdatedAssociateId, UpdatedCount};
				return fiArr;
			}
		}
	} // End of class OptItemTableInfo
} // End of namespace
