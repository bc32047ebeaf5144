/*
 * Describes the OptStateGroupLink table, whose columns pair an optstate key with a group key,
 * through typed FieldInfo descriptors created per instance. The schema entry comes lazily from the
 * current QuadaDor dictionary and is cached in a static field shared across instances. All
 * collects the descriptors into one array.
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
	public class OptStateGroupLinkTableInfo : TableInfo
	{
		/// <summary>
		/// Shared static cache, null until RuntimeDefinition is first read.
		/// </summary>
		private static SoTable _definition = null;
		public static SoTable RuntimeDefinition
		{
			get {
				// Only a null cache triggers the dictionary lookup, so a null result is retried on
				// the next read, while a non-null one is kept for later reads.
				if (_definition == null)
				{
					_definition = QuadaDor.GetCurrent().Dictionary["OptStateGroupLink"];
				}
				return _definition;
			}
		}
		public override SoTable Definition
		{
			get { return RuntimeDefinition; }
		}
		private FieldInfo _optstategrouplinkId = null;
		private FieldInfo _optStateId = null;
		private FieldInfo _groupId = null;
		private FieldInfo _registered = null;
		private FieldInfo _registeredAssociateId = null;
		private FieldInfo _updated = null;
		private FieldInfo _updatedAssociateId = null;
		private FieldInfo _updatedCount = null;
		/// <summary>
		/// Internal constructor, callable only within this assembly. The base gets the table name,
		/// and every FieldInfo is tied to this instance with a data type and column name.
		/// </summary>
		internal OptStateGroupLinkTableInfo() : base("OptStateGroupLink")
		{
			_optstategrouplinkId = new FieldInfo(this, FieldDataType.Key, "optstategrouplink_id");
			_optStateId = new FieldInfo(this, FieldDataType.Key, "optstate_id");
			_groupId = new FieldInfo(this, FieldDataType.Key, "group_id");
			_registered = new FieldInfo(this, FieldDataType.DateTime, "registered");
			_registeredAssociateId = new FieldInfo(this, FieldDataType.Key, "registered_associate_id");
			_updated = new FieldInfo(this, FieldDataType.DateTime, "updated");
			_updatedAssociateId = new FieldInfo(this, FieldDataType.Key, "updated_associate_id");
			_updatedCount = new FieldInfo(this, FieldDataType.SmallInt, "updatedCount");
		} // End Constructor

		public FieldInfo OptstategrouplinkId
		{
			get { return _optstategrouplinkId; }
		}
		public FieldInfo OptStateId
		{
			get { return _optStateId; }
		}
		public FieldInfo GroupId
		{
			get { return _groupId; }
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
		/// Creates a new eight-entry array on each read, ordered as in the constructor, so callers
		/// can alter it freely.
		/// </summary>
		public override FieldInfo[] All
		{
			get
			{
				FieldInfo[] fiArr ={OptstategrouplinkId, OptStateId, GroupId, Registered, RegisteredAssociateId, Updated, UpdatedAssociateId, UpdatedCount};
				return fiArr;
			}
		}
	} // End of class OptStateGroupLinkTableInfo
} // End of namespace
