/*
 * Describes the OptState table through ten typed column descriptors, covering text, rank and
 * deleted columns along with the audit columns. The schema entry is looked up lazily from the
 * current QuadaDor dictionary and shared through a static cache. Each instance builds its own
 * FieldInfo set in the constructor and exposes it through getters and All.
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
	public class OptStateTableInfo : TableInfo
	{
		/// <summary>
		/// Static cache for the dictionary entry, shared by all instances and null until first
		/// read.
		/// </summary>
		private static SoTable _definition = null;
		public static SoTable RuntimeDefinition
		{
			get {
				// Only a null cache causes a lookup, so a missing entry is retried on each read; a
				// found entry is stored and returned from then on without calling
				// QuadaDor.GetCurrent().
				if (_definition == null)
				{
					_definition = QuadaDor.GetCurrent().Dictionary["OptState"];
				}
				return _definition;
			}
		}
		public override SoTable Definition
		{
			get { return RuntimeDefinition; }
		}
		private FieldInfo _optStateId = null;
		private FieldInfo _name = null;
		private FieldInfo _rank = null;
		private FieldInfo _tooltip = null;
		private FieldInfo _deleted = null;
		private FieldInfo _registered = null;
		private FieldInfo _registeredAssociateId = null;
		private FieldInfo _updated = null;
		private FieldInfo _updatedAssociateId = null;
		private FieldInfo _updatedCount = null;
		/// <summary>
		/// Internal, so only this assembly can create instances. The table name goes to the base,
		/// and each FieldInfo gets this instance as owner, its data type and the column name as
		/// spelled.
		/// </summary>
		internal OptStateTableInfo() : base("OptState")
		{
			_optStateId = new FieldInfo(this, FieldDataType.Key, "OptState_id");
			_name = new FieldInfo(this, FieldDataType.Text, "name");
			_rank = new FieldInfo(this, FieldDataType.SmallInt, "rank");
			_tooltip = new FieldInfo(this, FieldDataType.Text, "tooltip");
			_deleted = new FieldInfo(this, FieldDataType.SmallInt, "deleted");
			_registered = new FieldInfo(this, FieldDataType.DateTime, "registered");
			_registeredAssociateId = new FieldInfo(this, FieldDataType.Key, "registered_associate_id");
			_updated = new FieldInfo(this, FieldDataType.DateTime, "updated");
			_updatedAssociateId = new FieldInfo(this, FieldDataType.Key, "updated_associate_id");
			_updatedCount = new FieldInfo(this, FieldDataType.SmallInt, "updatedCount");
		} // End Constructor

		public FieldInfo OptStateId
		{
			get { return _optStateId; }
		}
		public FieldInfo Name
		{
			get { return _name; }
		}
		public FieldInfo Rank
		{
			get { return _rank; }
		}
		public FieldInfo Tooltip
		{
			get { return _tooltip; }
		}
		public FieldInfo Deleted
		{
			get { return _deleted; }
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
		/// A new array of all ten descriptors is built per read, in constructor order; a column
		/// added to the constructor must also be listed here to appear.
		/// </summary>
		public override FieldInfo[] All
		{
			get
			{
				FieldInfo[] fiArr ={OptStateId, Name, Rank, Tooltip, Deleted, Registered, RegisteredAssociateId, Updated, UpdatedAssociateId, UpdatedCount};
				return fiArr;
			}
		}
	} // End of class OptStateTableInfo
} // End of namespace
