/*
 * Describes the OptPlan table through seven typed column descriptors built per instance. The
 * schema entry is looked up lazily from the current QuadaDor dictionary and shared statically by
 * all instances.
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
	public class OptPlanTableInfo : TableInfo
	{
		private static SoTable _definition = null;
		public static SoTable RuntimeDefinition
		{
			get {
				// The lookup runs only while the cache is null; after a non-null result, later
				// reads reuse it without calling QuadaDor.GetCurrent().
				if (_definition == null)
				{
					_definition = QuadaDor.GetCurrent().Dictionary["OptPlan"];
				}
				return _definition;
			}
		}
		public override SoTable Definition
		{
			get { return RuntimeDefinition; }
		}
		private FieldInfo _optPlanId = null;
		private FieldInfo _name = null;
		private FieldInfo _registered = null;
		private FieldInfo _registeredAssociateId = null;
		private FieldInfo _updated = null;
		private FieldInfo _updatedAssociateId = null;
		private FieldInfo _updatedCount = null;
		/// <summary>
		/// Internal, so creation is limited to this assembly. Each FieldInfo is bound to this
		/// instance with a data type and the column name as written.
		/// </summary>
		internal OptPlanTableInfo() : base("OptPlan")
		{
			_optPlanId = new FieldInfo(this, FieldDataType.Key, "OptPlan_id");
			_name = new FieldInfo(this, FieldDataType.Text, "name");
			_registered = new FieldInfo(this, FieldDataType.DateTime, "registered");
			_registeredAssociateId = new FieldInfo(this, FieldDataType.Key, "registered_associate_id");
			_updated = new FieldInfo(this, FieldDataType.DateTime, "updated");
			_updatedAssociateId = new FieldInfo(this, FieldDataType.Key, "updated_associate_id");
			_updatedCount = new FieldInfo(this, FieldDataType.SmallInt, "updatedCount");
		} // End Constructor

		public FieldInfo OptPlanId
		{
			get { return _optPlanId; }
		}
		public FieldInfo Name
		{
			get { return _name; }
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
		/// A fresh array is built per read, so changing it does not affect the stored fields; it
		/// lists the seven descriptors in constructor order.
		/// </summary>
		public override FieldInfo[] All
		{
			get
			{
				FieldInfo[] fiArr ={OptPlanId, Name, Registered, RegisteredAssociateId, Updated, UpdatedAssociateId, UpdatedCount};
				return fiArr;
			}
		}
	} // End of class OptPlanTableInfo
} // End of namespace
