using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Dictionary;
using System;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data
{
	/// <summary>
	/// Describes the PriorityGroupLink table, which links a sales priority to a user group. Each
	/// column is exposed as a field information object, and the joins lead to Priority, UserGroup
	/// and Associate for building queries.
	/// </summary>
	[ZenreTix.Data.SQL.DatabaseTable("PriorityGroupLink")]
	[SuppressMessage("Style", "IDE1006: Naming Styles", Justification = "Backwards Compatibility")]
	[ExcludeFromCodeCoverage]
	public class PriorityGroupLinkTableInfo : ZenreTix.Data.SQL.TableInfo 
	{
		/// <summary>
		/// Each attribute's name must match the column name given to the field object built in the
		/// constructor, so renaming one without the other puts the attribute and the registered
		/// field out of step.
		/// </summary>
		[ZenreTix.Data.SQL.DatabaseField("prioritygrouplink_id")]
		private readonly ZenreTix.Data.SQL.Int32FieldInfo _prioritygrouplinkId;

		[ZenreTix.Data.SQL.DatabaseField("priority_id")]
		private readonly ZenreTix.Data.SQL.Int32FieldInfo _priorityId;

		[ZenreTix.Data.SQL.DatabaseField("group_id")]
		private readonly ZenreTix.Data.SQL.Int32FieldInfo _groupId;

		[ZenreTix.Data.SQL.DatabaseField("registered")]
		private readonly ZenreTix.Data.SQL.DateTimeFieldInfo _registered;

		[ZenreTix.Data.SQL.DatabaseField("registered_associate_id")]
		private readonly ZenreTix.Data.SQL.Int32FieldInfo _registeredAssociateId;

		[ZenreTix.Data.SQL.DatabaseField("updated")]
		private readonly ZenreTix.Data.SQL.DateTimeFieldInfo _updated;

		[ZenreTix.Data.SQL.DatabaseField("updated_associate_id")]
		private readonly ZenreTix.Data.SQL.Int32FieldInfo _updatedAssociateId;

		/// <summary>
		/// The updatedCount column is kept as an unsigned 16-bit value, so its range is 0 to 65535.
		/// </summary>
		[ZenreTix.Data.SQL.DatabaseField("updatedCount")]
		private readonly ZenreTix.Data.SQL.UInt16FieldInfo _updatedCount;

		/// <summary>
		/// This holds the dictionary definition once it has been looked up. It starts null and is
		/// filled on the first read of Definition.
		/// </summary>
		private SoTable _definition;

		public const string DictionaryTableName = "PriorityGroupLink";
		/// <value>DictionaryTableNumber of the associated dictionary table PriorityGroupLink</value>
		public int DictionaryTableNumber 
		{ 
			 // This reads Definition, so the first call looks the table up in the current database
			 // dictionary. It therefore needs a current database to be available.
			 get { return Definition.TableNumber; }
		}

		/// <value>RuntimeDefinition of the associated dictionary table PriorityGroupLink</value>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static SoTable RuntimeDefinition{get{ return QuadaDor.GetCurrent().Dictionary[DictionaryTableName];}}

		/// <summary>
		/// The table definition is looked up lazily by DictionaryTableName in the dictionary of the
		/// database current at first access. Later reads return the stored instance, even if the
		/// current database has changed since then.
		/// </summary>
		public override SoTable Definition
		{
			get
			{
				// A non-null value returns at once without taking the lock. Only readers that find
				// it null go on to the lookup.
				if (_definition == null) 
				{
					lock (_defLock) 
					{ 
						// The lookup result is stored as it is returned. If the dictionary gives
						// back null, the next read looks it up again.
						_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
					}
				}

				return _definition;
			}
		}

		/// <summary>
		/// This is a per-instance lock object, so each table information object serialises only its
		/// own definition lookups.
		/// </summary>
		private object _defLock = new object();

		/// <summary>Initializes a new instance of the table information for the database table PriorityGroupLink
		/// </summary>
		internal PriorityGroupLinkTableInfo() : base("PriorityGroupLink")
		{
			// The field objects are built in column order, and each is given this table as its
			// owner. The FieldDataType passed here must agree with the wrapper class: Int for
			// Int32FieldInfo, DateTime for DateTimeFieldInfo and Short for UInt16FieldInfo.
			_prioritygrouplinkId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int, "prioritygrouplink_id");
			_priorityId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int, "priority_id");
			_groupId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int, "group_id");
			_registered = new ZenreTix.Data.SQL.DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "registered");
			_registeredAssociateId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int, "registered_associate_id");
			_updated = new ZenreTix.Data.SQL.DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "updated");
			_updatedAssociateId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int, "updated_associate_id");
			_updatedCount = new ZenreTix.Data.SQL.UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.Short, "updatedCount");
			
			// Only fields passed here are registered with the base table information. A new column
			// needs a field, its construction above and an entry in this array.
			RegisterFields(new FieldInfo[] {_prioritygrouplinkId, _priorityId, _groupId, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount});
			
		}



		/// <value>The information object for the database field PriorityGroupLink.PrioritygrouplinkId</value>
		public ZenreTix.Data.SQL.Int32FieldInfo PrioritygrouplinkId { get { return _prioritygrouplinkId; } }
		/// <value>The information object for the database field PriorityGroupLink.PriorityId</value>
		public ZenreTix.Data.SQL.Int32FieldInfo PriorityId { get { return _priorityId; } }
		/// <value>The information object for the database field PriorityGroupLink.GroupId</value>
		public ZenreTix.Data.SQL.Int32FieldInfo GroupId { get { return _groupId; } }
		/// <value>The information object for the database field PriorityGroupLink.Registered</value>
		public ZenreTix.Data.SQL.DateTimeFieldInfo Registered { get { return _registered; } }
		/// <value>The information object for the database field PriorityGroupLink.RegisteredAssociateId</value>
		public ZenreTix.Data.SQL.Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }
		/// <value>The information object for the database field PriorityGroupLink.Updated</value>
		public ZenreTix.Data.SQL.DateTimeFieldInfo Updated { get { return _updated; } }
		/// <value>The information object for the database field PriorityGroupLink.UpdatedAssociateId</value>
		public ZenreTix.Data.SQL.Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }
		/// <value>The information object for the database field PriorityGroupLink.UpdatedCount</value>
		public ZenreTix.Data.SQL.UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }

		/// <summary>Inner Join with 'Priority' using PriorityGroupLink.PriorityId EQUAL Priority.PriorityId</summary>
		/// <value> JoinExpression which represents on expression of the inner join</value>
		public ZenreTix.Data.SQL.TargetedInnerJoin<PriorityTableInfo> PriorityId_InnerJoin_Priority
		{
			// Each read builds a new join object. The Priority table information is fetched from
			// TablesInfo every time rather than cached here.
			get
			{
				ZenreTix.CRM.Data.PriorityTableInfo Priority = ZenreTix.Data.TablesInfo.GetPriorityTableInfo();
				
				// This is an inner join, so rows whose priority_id has no matching Priority row
				// are dropped from the result.
				return new ZenreTix.Data.SQL.TargetedInnerJoin<PriorityTableInfo>(this.PriorityId.Equal(Priority.PriorityId));
			}
		}

		/// <summary>Inner Join with 'UserGroup' using PriorityGroupLink.GroupId EQUAL UserGroup.UserGroupId</summary>
		/// <value> JoinExpression which represents on expression of the inner join</value>
		public ZenreTix.Data.SQL.TargetedInnerJoin<UserGroupTableInfo> GroupId_InnerJoin_UserGroup
		{
			get
			{
				// The UserGroup table information is fetched anew on each read of this property.
				ZenreTix.CRM.Data.UserGroupTableInfo UserGroup = ZenreTix.Data.TablesInfo.GetUserGroupTableInfo();
				
				// group_id is matched against UserGroup.UserGroupId, so the column name here
				// differs from the name of the key it points to.
				return new ZenreTix.Data.SQL.TargetedInnerJoin<UserGroupTableInfo>(this.GroupId.Equal(UserGroup.UserGroupId));
			}
		}

		/// <summary>Inner Join with 'Associate' using PriorityGroupLink.RegisteredAssociateId EQUAL Associate.AssociateId</summary>
		/// <value> JoinExpression which represents on expression of the inner join</value>
		public ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
		{
			get
			{
				ZenreTix.CRM.Data.AssociateTableInfo Associate = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();
				
				// The registering associate is joined as an inner join. Rows whose
				// registered_associate_id has no matching Associate row are left out.
				return new ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo>(this.RegisteredAssociateId.Equal(Associate.AssociateId));
			}
		}

		/// <summary>Inner Join with 'Associate' using PriorityGroupLink.UpdatedAssociateId EQUAL Associate.AssociateId</summary>
		/// <value> JoinExpression which represents on expression of the inner join</value>
		public ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
		{
			get
			{
				// The same Associate table information is used as for the registering associate. A
				// query that needs both joins must tell the two Associate references apart itself.
				ZenreTix.CRM.Data.AssociateTableInfo Associate = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();
				
				// Rows whose updated_associate_id has no Associate match are dropped by this inner
				// join.
				return new ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo>(this.UpdatedAssociateId.Equal(Associate.AssociateId));
			}
		}
	}

	/// <summary>
	/// Describes the PriorityHeadingLink table, which links a sales priority to a heading. Its
	/// shape and lazy definition lookup follow PriorityGroupLinkTableInfo.
	/// </summary>
	[ZenreTix.Data.SQL.DatabaseTable("PriorityHeadingLink")]
	[SuppressMessage("Style", "IDE1006: Naming Styles", Justification = "Backwards Compatibility")]
	[ExcludeFromCodeCoverage]
	public class PriorityHeadingLinkTableInfo : ZenreTix.Data.SQL.TableInfo 
	{
		[ZenreTix.Data.SQL.DatabaseField("priorityheadinglink_id")]
		private readonly ZenreTix.Data.SQL.Int32FieldInfo _priorityheadinglinkId;

		[ZenreTix.Data.SQL.DatabaseField("priority_id")]
		private readonly ZenreTix.Data.SQL.Int32FieldInfo _priorityId;

		[ZenreTix.Data.SQL.DatabaseField("heading_id")]
		private readonly ZenreTix.Data.SQL.Int32FieldInfo _headingId;

		[ZenreTix.Data.SQL.DatabaseField("registered")]
		private readonly ZenreTix.Data.SQL.DateTimeFieldInfo _registered;

		[ZenreTix.Data.SQL.DatabaseField("registered_associate_id")]
		private readonly ZenreTix.Data.SQL.Int32FieldInfo _registeredAssociateId;

		[ZenreTix.Data.SQL.DatabaseField("updated")]
		private readonly ZenreTix.Data.SQL.DateTimeFieldInfo _updated;

		[ZenreTix.Data.SQL.DatabaseField("updated_associate_id")]
		private readonly ZenreTix.Data.SQL.Int32FieldInfo _updatedAssociateId;

		[ZenreTix.Data.SQL.DatabaseField("updatedCount")]
		private readonly ZenreTix.Data.SQL.UInt16FieldInfo _updatedCount;

		/// <summary>
		/// The cached dictionary definition starts null and is filled on the first read of
		/// Definition.
		/// </summary>
		private SoTable _definition;

		public const string DictionaryTableName = "PriorityHeadingLink";
		/// <value>DictionaryTableNumber of the associated dictionary table PriorityHeadingLink</value>
		public int DictionaryTableNumber 
		{ 
			 // The first access needs a current database, because Definition looks the table up in
			 // its dictionary.
			 get { return Definition.TableNumber; }
		}

		/// <value>RuntimeDefinition of the associated dictionary table PriorityHeadingLink</value>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static SoTable RuntimeDefinition{get{ return QuadaDor.GetCurrent().Dictionary[DictionaryTableName];}}

		/// <summary>
		/// The definition is resolved from the current database dictionary on first use and kept
		/// for this instance afterwards.
		/// </summary>
		public override SoTable Definition
		{
			get
			{
				if (_definition == null) 
				{
					lock (_defLock) 
					{ 
						// If the lookup returns null, nothing is cached, and the next read repeats
						// the lookup.
						_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
					}
				}

				return _definition;
			}
		}

		private object _defLock = new object();

		/// <summary>Initializes a new instance of the table information for the database table PriorityHeadingLink
		/// </summary>
		internal PriorityHeadingLinkTableInfo() : base("PriorityHeadingLink")
		{
			// Column names here must match the DatabaseField attributes above, and the data types
			// must suit each wrapper class.
			_priorityheadinglinkId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int, "priorityheadinglink_id");
			_priorityId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int, "priority_id");
			_headingId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int, "heading_id");
			_registered = new ZenreTix.Data.SQL.DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "registered");
			_registeredAssociateId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int, "registered_associate_id");
			_updated = new ZenreTix.Data.SQL.DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "updated");
			_updatedAssociateId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int, "updated_associate_id");
			_updatedCount = new ZenreTix.Data.SQL.UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.Short, "updatedCount");
			
			// The registration array lists every field. Leaving one out means the base table
			// information does not know that column.
			RegisterFields(new FieldInfo[] {_priorityheadinglinkId, _priorityId, _headingId, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount});
			
		}



		/// <value>The information object for the database field PriorityHeadingLink.PriorityheadinglinkId</value>
		public ZenreTix.Data.SQL.Int32FieldInfo PriorityheadinglinkId { get { return _priorityheadinglinkId; } }
		/// <value>The information object for the database field PriorityHeadingLink.PriorityId</value>
		public ZenreTix.Data.SQL.Int32FieldInfo PriorityId { get { return _priorityId; } }
		/// <value>The information object for the database field PriorityHeadingLink.HeadingId</value>
		public ZenreTix.Data.SQL.Int32FieldInfo HeadingId { get { return _headingId; } }
		/// <value>The information object for the database field PriorityHeadingLink.Registered</value>
		public ZenreTix.Data.SQL.DateTimeFieldInfo Registered { get { return _registered; } }
		/// <value>The information object for the database field PriorityHeadingLink.RegisteredAssociateId</value>
		public ZenreTix.Data.SQL.Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }
		/// <value>The information object for the database field PriorityHeadingLink.Updated</value>
		public ZenreTix.Data.SQL.DateTimeFieldInfo Updated { get { return _updated; } }
		/// <value>The information object for the database field PriorityHeadingLink.UpdatedAssociateId</value>
		public ZenreTix.Data.SQL.Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }
		/// <value>The information object for the database field PriorityHeadingLink.UpdatedCount</value>
		public ZenreTix.Data.SQL.UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }

		/// <summary>Inner Join with 'Priority' using PriorityHeadingLink.PriorityId EQUAL Priority.PriorityId</summary>
		/// <value> JoinExpression which represents on expression of the inner join</value>
		public ZenreTix.Data.SQL.TargetedInnerJoin<PriorityTableInfo> PriorityId_InnerJoin_Priority
		{
			get
			{
				ZenreTix.CRM.Data.PriorityTableInfo Priority = ZenreTix.Data.TablesInfo.GetPriorityTableInfo();
				
				// This inner join drops rows whose priority_id has no Priority row.
				return new ZenreTix.Data.SQL.TargetedInnerJoin<PriorityTableInfo>(this.PriorityId.Equal(Priority.PriorityId));
			}
		}

		/// <summary>Inner Join with 'Heading' using PriorityHeadingLink.HeadingId EQUAL Heading.HeadingId</summary>
		/// <value> JoinExpression which represents on expression of the inner join</value>
		public ZenreTix.Data.SQL.TargetedInnerJoin<HeadingTableInfo> HeadingId_InnerJoin_Heading
		{
			get
			{
				ZenreTix.CRM.Data.HeadingTableInfo Heading = ZenreTix.Data.TablesInfo.GetHeadingTableInfo();
				
				// This inner join drops rows whose heading_id has no Heading row.
				return new ZenreTix.Data.SQL.TargetedInnerJoin<HeadingTableInfo>(this.HeadingId.Equal(Heading.HeadingId));
			}
		}

		/// <summary>Inner Join with 'Associate' using PriorityHeadingLink.RegisteredAssociateId EQUAL Associate.AssociateId</summary>
		/// <value> JoinExpression which represents on expression of the inner join</value>
		public ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
		{
			get
			{
				ZenreTix.CRM.Data.AssociateTableInfo Associate = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();
				
				// Rows whose registered_associate_id has no Associate row are excluded by this
				// join.
				return new ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo>(this.RegisteredAssociateId.Equal(Associate.AssociateId));
			}
		}

		/// <summary>Inner Join with 'Associate' using PriorityHeadingLink.UpdatedAssociateId EQUAL Associate.AssociateId</summary>
		/// <value> JoinExpression which represents on expression of the inner join</value>
		public ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
		{
			get
			{
				ZenreTix.CRM.Data.AssociateTableInfo Associate = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();
				
				// The Associate table information is shared with the join above, so using both
				// joins in one query needs distinct references.
				return new ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo>(this.UpdatedAssociateId.Equal(Associate.AssociateId));
			}
		}
	}
}
