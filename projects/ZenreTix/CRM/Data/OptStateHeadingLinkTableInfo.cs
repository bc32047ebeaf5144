/*
 * Describes the OptStateHeadingLink table, whose columns pair an optstate key with a heading key,
 * through typed FieldInfo descriptors built per instance. The schema entry is fetched lazily from
 * the current QuadaDor dictionary and cached statically for every instance. All returns the
 * descriptors together as one array.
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
	public class OptStateHeadingLinkTableInfo : TableInfo
	{
		/// <summary>
		/// Static cache shared by all instances, left null until the first read of
		/// RuntimeDefinition.
		/// </summary>
		private static SoTable _definition = null;
		public static SoTable RuntimeDefinition
		{
			get {
				// The lookup happens only while the cache is null; a null dictionary result is
				// looked up again next time, and a non-null one is reused from then on.
				if (_definition == null)
				{
					_definition = QuadaDor.GetCurrent().Dictionary["OptStateHeadingLink"];
				}
				return _definition;
			}
		}
		public override SoTable Definition
		{
			get { return RuntimeDefinition; }
		}
		private FieldInfo _optstateheadinglinkId = null;
		private FieldInfo _optStateId = null;
		private FieldInfo _headingId = null;
		private FieldInfo _registered = null;
		private FieldInfo _registeredAssociateId = null;
		private FieldInfo _updated = null;
		private FieldInfo _updatedAssociateId = null;
		private FieldInfo _updatedCount = null;
		/// <summary>
		/// Being internal, instances are created only inside this assembly. The base receives the
		/// table name, and each FieldInfo is bound to this instance with its type and column name.
		/// </summary>
		internal OptStateHeadingLinkTableInfo() : base("OptStateHeadingLink")
		{
			_optstateheadinglinkId = new FieldInfo(this, FieldDataType.Key, "optstateheadinglink_id");
			_optStateId = new FieldInfo(this, FieldDataType.Key, "optstate_id");
			_headingId = new FieldInfo(this, FieldDataType.Key, "heading_id");
			_registered = new FieldInfo(this, FieldDataType.DateTime, "registered");
			_registeredAssociateId = new FieldInfo(this, FieldDataType.Key, "registered_associate_id");
			_updated = new FieldInfo(this, FieldDataType.DateTime, "updated");
			_updatedAssociateId = new FieldInfo(this, FieldDataType.Key, "updated_associate_id");
			_updatedCount = new FieldInfo(this, FieldDataType.SmallInt, "updatedCount");
		} // End Constructor

		public FieldInfo OptstateheadinglinkId
		{
			get { return _optstateheadinglinkId; }
		}
		public FieldInfo OptStateId
		{
			get { return _optStateId; }
		}
		public FieldInfo HeadingId
		{
			get { return _headingId; }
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
		/// Builds a fresh eight-entry array in constructor order on each read, so edits to it leave
		/// the stored descriptors unchanged.
		/// </summary>
		public override FieldInfo[] All
		{
			get
			{
				FieldInfo[] fiArr ={OptstateheadinglinkId, OptStateId, HeadingId, Registered, RegisteredAssociateId, Updated, UpdatedAssociateId, UpdatedCount};
				return fiArr;
			}
		}
	} // End of class OptStateHeadingLinkTableInfo
} // End of namespace
