using System;
using ZenreTix.Data.SQL;
using TablesInfo = ZenreTix.Data.TablesInfo;
namespace ZenreTix.CRM.Data
{
	/// <summary>
	/// TableInfo class for the DeliveryTerms table.
	/// </summary>
	[DatabaseTable("DeliveryTerms"), System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class DeliveryTermsTableInfo: ZenreTix.Data.SQL.TableInfo
	{
		/// <summary>
		/// Database table name: DeliveryTerms
		/// </summary>
		public const string DictionaryTableName = "DeliveryTerms";
		/// <summary>
		/// Database table number.
		/// </summary>
		public int DictionaryTableNumber
		{
			// Goes through Definition, so the first read of the number also triggers the
			// dictionary lookup.
			get
			{
				return Definition.TableNumber;
			}
		}
		/// <summary>
		/// Returns a SoTable object for current schema.
		/// </summary>
		/// <remarks>Marked Obsolete, use Definition instead.</remarks>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition
		{
		  // With the second Obsolete argument set to true, any use of this property fails to
		  // compile; it stays only for its signature.
		  get 
		  {
		    return ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
		  }
		}
		private ZenreTix.Data.Dictionary.SoTable _definition;
		/// <summary>
		/// Looks up the table in the dictionary of the current QuadaDor on first read and keeps it
		/// in this instance, so later reads skip the lookup until the instance is discarded.
		/// </summary>
		public override ZenreTix.Data.Dictionary.SoTable  Definition
		{
			get 
			{
				// Only a null cache leads to a lookup; once set, the stored value is returned with
				// no further dictionary access.
				if(_definition == null)
				{
					lock(_defLock)
					{
						_definition = ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
					}
				}
				return  _definition;
			}
		}
		private System.Object _defLock = new System.Object();
		// Field definitions
		[DatabaseField("deliveryterms_id")]
		private readonly Int32FieldInfo _deliveryTermsId;
		[DatabaseField("name")]
		private readonly StringFieldInfo _name;
		[DatabaseField("rank")]
		private readonly UInt16FieldInfo _rank;
		[DatabaseField("tooltip")]
		private readonly StringFieldInfo _tooltip;
		[DatabaseField("deleted")]
		private readonly UInt16FieldInfo _deleted;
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
	
		// Constructor
		internal DeliveryTermsTableInfo()
			:base(DictionaryTableName)
		{
			// instantiate field objects
			_deliveryTermsId = new Int32FieldInfo(this, (ZenreTix.Data.FieldDataType)5, "deliveryterms_id");
			// Each field class is paired with one FieldDataType code in these tables: Int32 with
			// 5, UInt16 with 7, String with 13 and DateTime with 15. A new field should keep the
			// code that matches its class.
			_name = new StringFieldInfo(this, (ZenreTix.Data.FieldDataType)13, "name");
			_rank = new UInt16FieldInfo(this, (ZenreTix.Data.FieldDataType)7, "rank");
			_tooltip = new StringFieldInfo(this, (ZenreTix.Data.FieldDataType)13, "tooltip");
			_deleted = new UInt16FieldInfo(this, (ZenreTix.Data.FieldDataType)7, "deleted");
			_registered = new DateTimeFieldInfo(this, (ZenreTix.Data.FieldDataType)15, "registered");
			_registeredAssociateId = new Int32FieldInfo(this, (ZenreTix.Data.FieldDataType)5, "registered_associate_id");
			_updated = new DateTimeFieldInfo(this, (ZenreTix.Data.FieldDataType)15, "updated");
			_updatedAssociateId = new Int32FieldInfo(this, (ZenreTix.Data.FieldDataType)5, "updated_associate_id");
			// A field created here is only known to the base table once it is listed in the
			// RegisterFields array below.
			_updatedCount = new UInt16FieldInfo(this, (ZenreTix.Data.FieldDataType)7, "updatedCount");
			// register fields
			this.RegisterFields(new FieldInfo[]{_deliveryTermsId, _name, _rank, _tooltip, _deleted, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount});
		}
		#region field properties
		/// <summary>
		/// Field info for the column deliveryterms_id
		/// </summary>
		public Int32FieldInfo DeliveryTermsId
		{
			get 
			{ 
				return _deliveryTermsId; 
			}
		}
		/// <summary>
		/// Field info for the column name
		/// </summary>
		public StringFieldInfo Name
		{
			get 
			{ 
				return _name; 
			}
		}
		/// <summary>
		/// Field info for the column rank
		/// </summary>
		public UInt16FieldInfo Rank
		{
			get 
			{ 
				return _rank; 
			}
		}
		/// <summary>
		/// Field info for the column tooltip
		/// </summary>
		public StringFieldInfo Tooltip
		{
			get 
			{ 
				return _tooltip; 
			}
		}
		/// <summary>
		/// Field info for the column deleted
		/// </summary>
		public UInt16FieldInfo Deleted
		{
			get 
			{ 
				return _deleted; 
			}
		}
		/// <summary>
		/// Field info for the column registered
		/// </summary>
		public DateTimeFieldInfo Registered
		{
			get 
			{ 
				return _registered; 
			}
		}
		/// <summary>
		/// Field info for the column registered_associate_id
		/// </summary>
		public Int32FieldInfo RegisteredAssociateId
		{
			get 
			{ 
				return _registeredAssociateId; 
			}
		}
		/// <summary>
		/// Field info for the column updated
		/// </summary>
		public DateTimeFieldInfo Updated
		{
			get 
			{ 
				return _updated; 
			}
		}
		/// <summary>
		/// Field info for the column updated_associate_id
		/// </summary>
		public Int32FieldInfo UpdatedAssociateId
		{
			get 
			{ 
				return _updatedAssociateId; 
			}
		}
		/// <summary>
		/// Field info for the column updatedCount
		/// </summary>
		public UInt16FieldInfo UpdatedCount
		{
			get 
			{ 
				return _updatedCount; 
			}
		}
		#endregion
		#region join properties
		/// <summary>
		/// Inner join: Associate.associateId = DeliveryTerms.registered_associate_id
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
		{
		  // A new join object is built on every read, so callers each get their own instance.
		  get
		    { 
				AssociateTableInfo tInfo = TablesInfo.GetAssociateTableInfo();
				// As an inner join, rows whose registered_associate_id has no Associate row drop
				// out of the result.
				return new TargetedInnerJoin<AssociateTableInfo>(this.RegisteredAssociateId.Equal(tInfo.AssociateId));
		    }
		}
		/// <summary>
		/// Inner join: Associate.associateId = DeliveryTerms.updated_associate_id
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
		{
		  get
		    { 
				AssociateTableInfo tInfo = TablesInfo.GetAssociateTableInfo();
				// As an inner join, rows whose updated_associate_id has no Associate row drop out
				// of the result.
				return new TargetedInnerJoin<AssociateTableInfo>(this.UpdatedAssociateId.Equal(tInfo.AssociateId));
		    }
		}
		/// <summary>
		/// Left outer join: DeliveryTermsGroupLink.deliveryterms_id = DeliveryTerms.deliveryterms_id
		/// </summary>
		public TargetedLeftOuterJoin<DeliveryTermsGroupLinkTableInfo> LeftOuterJoin_DeliveryTermsGroupLink_DeliveryTermsId
		{
		  get
		    { 
				DeliveryTermsGroupLinkTableInfo tInfo = TablesInfo.GetDeliveryTermsGroupLinkTableInfo();
				// As a left outer join, delivery terms with no group link still appear, with empty
				// link columns; terms with several links appear once per link.
				return new TargetedLeftOuterJoin<DeliveryTermsGroupLinkTableInfo>(this.DeliveryTermsId.Equal(tInfo.DeliveryTermsId));
		    }
		}
		/// <summary>
		/// Left outer join: DeliveryTermsHeadingLink.deliveryterms_id = DeliveryTerms.deliveryterms_id
		/// </summary>
		public TargetedLeftOuterJoin<DeliveryTermsHeadingLinkTableInfo> LeftOuterJoin_DeliveryTermsHeadingLink_DeliveryTermsId
		{
		  get
		    { 
				DeliveryTermsHeadingLinkTableInfo tInfo = TablesInfo.GetDeliveryTermsHeadingLinkTableInfo();
				// As a left outer join, delivery terms with no heading link still appear, with
				// empty link columns; terms with several links appear once per link.
				return new TargetedLeftOuterJoin<DeliveryTermsHeadingLinkTableInfo>(this.DeliveryTermsId.Equal(tInfo.DeliveryTermsId));
		    }
		}
		#endregion
	}
	/// <summary>
	/// TableInfo class for the DeliveryTermsGroupLink table.
	/// </summary>
	[DatabaseTable("DeliveryTermsGroupLink"), System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class DeliveryTermsGroupLinkTableInfo: ZenreTix.Data.SQL.TableInfo
	{
		/// <summary>
		/// Database table name: DeliveryTermsGroupLink
		/// </summary>
		public const string DictionaryTableName = "DeliveryTermsGroupLink";
		/// <summary>
		/// Database table number.
		/// </summary>
		public int DictionaryTableNumber
		{
			// Goes through Definition, so the first read also triggers the dictionary lookup.
			get
			{
				return Definition.TableNumber;
			}
		}
		/// <summary>
		/// Returns a SoTable object for current schema.
		/// </summary>
		/// <remarks>Marked Obsolete, use Definition instead.</remarks>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition
		{
		  // With the second Obsolete argument set to true, any use of this property fails to
		  // compile.
		  get 
		  {
		    return ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
		  }
		}
		private ZenreTix.Data.Dictionary.SoTable _definition;
		/// <summary>
		/// Same lazy lookup as in DeliveryTermsTableInfo, keyed on DeliveryTermsGroupLink.
		/// </summary>
		public override ZenreTix.Data.Dictionary.SoTable  Definition
		{
			get 
			{
				if(_definition == null)
				{
					lock(_defLock)
					{
						_definition = ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
					}
				}
				return  _definition;
			}
		}
		private System.Object _defLock = new System.Object();
		// Field definitions
		[DatabaseField("deliverytermsgrouplink_id")]
		private readonly Int32FieldInfo _deliveryTermsGroupLinkId;
		[DatabaseField("deliveryterms_id")]
		private readonly Int32FieldInfo _deliveryTermsId;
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
	
		// Constructor
		internal DeliveryTermsGroupLinkTableInfo()
			:base(DictionaryTableName)
		{
			// instantiate field objects
			_deliveryTermsGroupLinkId = new Int32FieldInfo(this, (ZenreTix.Data.FieldDataType)5, "deliverytermsgrouplink_id");
			_deliveryTermsId = new Int32FieldInfo(this, (ZenreTix.Data.FieldDataType)5, "deliveryterms_id");
			_groupId = new Int32FieldInfo(this, (ZenreTix.Data.FieldDataType)5, "group_id");
			_registered = new DateTimeFieldInfo(this, (ZenreTix.Data.FieldDataType)15, "registered");
			_registeredAssociateId = new Int32FieldInfo(this, (ZenreTix.Data.FieldDataType)5, "registered_associate_id");
			_updated = new DateTimeFieldInfo(this, (ZenreTix.Data.FieldDataType)15, "updated");
			_updatedAssociateId = new Int32FieldInfo(this, (ZenreTix.Data.FieldDataType)5, "updated_associate_id");
			// A field created here is only known to the base table once it is listed in the
			// RegisterFields array below.
			_updatedCount = new UInt16FieldInfo(this, (ZenreTix.Data.FieldDataType)7, "updatedCount");
			// register fields
			this.RegisterFields(new FieldInfo[]{_deliveryTermsGroupLinkId, _deliveryTermsId, _groupId, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount});
		}
		#region field properties
		/// <summary>
		/// Field info for the column deliverytermsgrouplink_id
		/// </summary>
		public Int32FieldInfo DeliveryTermsGroupLinkId
		{
			get 
			{ 
				return _deliveryTermsGroupLinkId; 
			}
		}
		/// <summary>
		/// Field info for the column deliveryterms_id
		/// </summary>
		public Int32FieldInfo DeliveryTermsId
		{
			get 
			{ 
				return _deliveryTermsId; 
			}
		}
		/// <summary>
		/// Field info for the column group_id
		/// </summary>
		public Int32FieldInfo GroupId
		{
			get 
			{ 
				return _groupId; 
			}
		}
		/// <summary>
		/// Field info for the column registered
		/// </summary>
		public DateTimeFieldInfo Registered
		{
			get 
			{ 
				return _registered; 
			}
		}
		/// <summary>
		/// Field info for the column registered_associate_id
		/// </summary>
		public Int32FieldInfo RegisteredAssociateId
		{
			get 
			{ 
				return _registeredAssociateId; 
			}
		}
		/// <summary>
		/// Field info for the column updated
		/// </summary>
		public DateTimeFieldInfo Updated
		{
			get 
			{ 
				return _updated; 
			}
		}
		/// <summary>
		/// Field info for the column updated_associate_id
		/// </summary>
		public Int32FieldInfo UpdatedAssociateId
		{
			get 
			{ 
				return _updatedAssociateId; 
			}
		}
		/// <summary>
		/// Field info for the column updatedCount
		/// </summary>
		public UInt16FieldInfo UpdatedCount
		{
			get 
			{ 
				return _updatedCount; 
			}
		}
		#endregion
		#region join properties
		/// <summary>
		/// Inner join: DeliveryTerms.deliveryterms_id = DeliveryTermsGroupLink.deliveryterms_id
		/// </summary>
		public TargetedInnerJoin<DeliveryTermsTableInfo> DeliveryTermsId_InnerJoin_DeliveryTerms
		{
		  get
		    { 
				DeliveryTermsTableInfo tInfo = TablesInfo.GetDeliveryTermsTableInfo();
				// As an inner join, a link whose deliveryterms_id has no DeliveryTerms row drops
				// out of the result.
				return new TargetedInnerJoin<DeliveryTermsTableInfo>(this.DeliveryTermsId.Equal(tInfo.DeliveryTermsId));
		    }
		}
		/// <summary>
		/// Inner join: UserGroup.userGroupId = DeliveryTermsGroupLink.group_id
		/// </summary>
		public TargetedInnerJoin<UserGroupTableInfo> GroupId_InnerJoin_UserGroup
		{
		  get
		    { 
				UserGroupTableInfo tInfo = TablesInfo.GetUserGroupTableInfo();
				// Links group_id to UserGroup.userGroupId; a link whose group has no UserGroup row
				// drops out of the result.
				return new TargetedInnerJoin<UserGroupTableInfo>(this.GroupId.Equal(tInfo.UserGroupId));
		    }
		}
		/// <summary>
		/// Inner join: Associate.associateId = DeliveryTermsGroupLink.registered_associate_id
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
		{
		  get
		    { 
				AssociateTableInfo tInfo = TablesInfo.GetAssociateTableInfo();
				// As an inner join, rows without a matching registering Associate drop out of the
				// result.
				return new TargetedInnerJoin<AssociateTableInfo>(this.RegisteredAssociateId.Equal(tInfo.AssociateId));
		    }
		}
		/// <summary>
		/// Inner join: Associate.associateId = DeliveryTermsGroupLink.updated_associate_id
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
		{
		  get
		    { 
				AssociateTableInfo tInfo = TablesInfo.GetAssociateTableInfo();
				// As an inner join, rows without a matching updating Associate drop out of the
				// result.
				return new TargetedInnerJoin<AssociateTableInfo>(this.UpdatedAssociateId.Equal(tInfo.AssociateId));
		    }
		}
		#endregion
	}
	/// <summary>
	/// TableInfo class for the DeliveryTermsHeadingLink table.
	/// </summary>
	[DatabaseTable("DeliveryTermsHeadingLink"), System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class DeliveryTermsHeadingLinkTableInfo: ZenreTix.Data.SQL.TableInfo
	{
		/// <summary>
		/// Database table name: DeliveryTermsHeadingLink
		/// </summary>
		public const string DictionaryTableName = "DeliveryTermsHeadingLink";
		/// <summary>
		/// Database table number.
		/// </summary>
		public int DictionaryTableNumber
		{
			// Goes through Definition, so the first read also triggers the dictionary lookup.
			get
			{
				return Definition.TableNumber;
			}
		}
		/// <summary>
		/// Returns a SoTable object for current schema.
		/// </summary>
		/// <remarks>Marked Obsolete, use Definition instead.</remarks>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition
		{
		  // With the second Obsolete argument set to true, any use of this property fails to
		  // compile.
		  get 
		  {
		    return ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
		  }
		}
		private ZenreTix.Data.Dictionary.SoTable _definition;
		/// <summary>
		/// Same lazy lookup as in DeliveryTermsTableInfo, keyed on DeliveryTermsHeadingLink.
		/// </summary>
		public override ZenreTix.Data.Dictionary.SoTable  Definition
		{
			get 
			{
				if(_definition == null)
				{
					lock(_defLock)
					{
						_definition = ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
					}
				}
				return  _definition;
			}
		}
		private System.Object _defLock = new System.Object();
		// Field definitions
		[DatabaseField("deliverytermsheadinglink_id")]
		private readonly Int32FieldInfo _deliveryTermsHeadingLinkId;
		[DatabaseField("deliveryterms_id")]
		private readonly Int32FieldInfo _deliveryTermsId;
		[DatabaseField("heading_id")]
		private readonly Int32FieldInfo _headingId;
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
	
		// Constructor
		internal DeliveryTermsHeadingLinkTableInfo()
			:base(DictionaryTableName)
		{
			// instantiate field objects
			_deliveryTermsHeadingLinkId = new Int32FieldInfo(this, (ZenreTix.Data.FieldDataType)5, "deliverytermsheadinglink_id");
			_deliveryTermsId = new Int32FieldInfo(this, (ZenreTix.Data.FieldDataType)5, "deliveryterms_id");
			_headingId = new Int32FieldInfo(this, (ZenreTix.Data.FieldDataType)5, "heading_id");
			_registered = new DateTimeFieldInfo(this, (ZenreTix.Data.FieldDataType)15, "registered");
			_registeredAssociateId = new Int32FieldInfo(this, (ZenreTix.Data.FieldDataType)5, "registered_associate_id");
			_updated = new DateTimeFieldInfo(this, (ZenreTix.Data.FieldDataType)15, "updated");
			_updatedAssociateId = new Int32FieldInfo(this, (ZenreTix.Data.FieldDataType)5, "updated_associate_id");
			// A field created here is only known to the base table once it is listed in the
			// RegisterFields array below.
			_updatedCount = new UInt16FieldInfo(this, (ZenreTix.Data.FieldDataType)7, "updatedCount");
			// register fields
			this.RegisterFields(new FieldInfo[]{_deliveryTermsHeadingLinkId, _deliveryTermsId, _headingId, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount});
		}
		#region field properties
		/// <summary>
		/// Field info for the column deliverytermsheadinglink_id
		/// </summary>
		public Int32FieldInfo DeliveryTermsHeadingLinkId
		{
			get 
			{ 
				return _deliveryTermsHeadingLinkId; 
			}
		}
		/// <summary>
		/// Field info for the column deliveryterms_id
		/// </summary>
		public Int32FieldInfo DeliveryTermsId
		{
			get 
			{ 
				return _deliveryTermsId; 
			}
		}
		/// <summary>
		/// Field info for the column heading_id
		/// </summary>
		public Int32FieldInfo HeadingId
		{
			get 
			{ 
				return _headingId; 
			}
		}
		/// <summary>
		/// Field info for the column registered
		/// </summary>
		public DateTimeFieldInfo Registered
		{
			get 
			{ 
				return _registered; 
			}
		}
		/// <summary>
		/// Field info for the column registered_associate_id
		/// </summary>
		public Int32FieldInfo RegisteredAssociateId
		{
			get 
			{ 
				return _registeredAssociateId; 
			}
		}
		/// <summary>
		/// Field info for the column updated
		/// </summary>
		public DateTimeFieldInfo Updated
		{
			get 
			{ 
				return _updated; 
			}
		}
		/// <summary>
		/// Field info for the column updated_associate_id
		/// </summary>
		public Int32FieldInfo UpdatedAssociateId
		{
			get 
			{ 
				return _updatedAssociateId; 
			}
		}
		/// <summary>
		/// Field info for the column updatedCount
		/// </summary>
		public UInt16FieldInfo UpdatedCount
		{
			get 
			{ 
				return _updatedCount; 
			}
		}
		#endregion
		#region join properties
		/// <summary>
		/// Inner join: DeliveryTerms.deliveryterms_id = DeliveryTermsHeadingLink.deliveryterms_id
		/// </summary>
		public TargetedInnerJoin<DeliveryTermsTableInfo> DeliveryTermsId_InnerJoin_DeliveryTerms
		{
		  get
		    { 
				DeliveryTermsTableInfo tInfo = TablesInfo.GetDeliveryTermsTableInfo();
				// As an inner join, a link whose deliveryterms_id has no DeliveryTerms row drops
				// out of the result.
				return new TargetedInnerJoin<DeliveryTermsTableInfo>(this.DeliveryTermsId.Equal(tInfo.DeliveryTermsId));
		    }
		}
		/// <summary>
		/// Inner join: Heading.headingId = DeliveryTermsHeadingLink.heading_id
		/// </summary>
		public TargetedInnerJoin<HeadingTableInfo> HeadingId_InnerJoin_Heading
		{
		  get
		    { 
				HeadingTableInfo tInfo = TablesInfo.GetHeadingTableInfo();
				// Links heading_id to Heading.headingId; a link whose heading has no Heading row
				// drops out of the result.
				return new TargetedInnerJoin<HeadingTableInfo>(this.HeadingId.Equal(tInfo.HeadingId));
		    }
		}
		/// <summary>
		/// Inner join: Associate.associateId = DeliveryTermsHeadingLink.registered_associate_id
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
		{
		  get
		    { 
				AssociateTableInfo tInfo = TablesInfo.GetAssociateTableInfo();
				// As an inner join, rows without a matching registering Associate drop out of the
				// result.
				return new TargetedInnerJoin<AssociateTableInfo>(this.RegisteredAssociateId.Equal(tInfo.AssociateId));
		    }
		}
		/// <summary>
		/// Inner join: Associate.associateId = DeliveryTermsHeadingLink.updated_associate_id
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
		{
		  get
		    { 
				AssociateTableInfo tInfo = TablesInfo.GetAssociateTableInfo();
				// As an inner join, rows without a matching updating Associate drop out of the
				// result.
				return new TargetedInnerJoin<AssociateTableInfo>(this.UpdatedAssociateId.Equal(tInfo.AssociateId));
		    }
		}
		#endregion
	}
	/// <summary>
	/// TableInfo class for the DeliveryType table.
	/// </summary>
	[DatabaseTable("DeliveryType"), System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class DeliveryTypeTableInfo: ZenreTix.Data.SQL.TableInfo
	{
		/// <summary>
		/// Database table name: DeliveryType
		/// </summary>
		public const string DictionaryTableName = "DeliveryType";
		/// <summary>
		/// Database table number.
		/// </summary>
		public int DictionaryTableNumber
		{
			// Goes through Definition, so the first read also triggers the dictionary lookup.
			get
			{
				return Definition.TableNumber;
			}
		}
		/// <summary>
		/// Returns a SoTable object for current schema.
		/// </summary>
		/// <remarks>Marked Obsolete, use Definition instead.</remarks>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition
		{
		  // With the second Obsolete argument set to true, any use of this property fails to
		  // compile.
		  get 
		  {
		    return ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
		  }
		}
		private ZenreTix.Data.Dictionary.SoTable _definition;
		/// <summary>
		/// Same lazy lookup as in DeliveryTermsTableInfo, keyed on DeliveryType.
		/// </summary>
		public override ZenreTix.Data.Dictionary.SoTable  Definition
		{
			get 
			{
				if(_definition == null)
				{
					lock(_defLock)
					{
						_definition = ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
					}
				}
				return  _definition;
			}
		}
		private System.Object _defLock = new System.Object();
		// Field definitions
		[DatabaseField("deliverytype_id")]
		private readonly Int32FieldInfo _deliveryTypeId;
		[DatabaseField("name")]
		private readonly StringFieldInfo _name;
		[DatabaseField("rank")]
		private readonly UInt16FieldInfo _rank;
		[DatabaseField("tooltip")]
		private readonly StringFieldInfo _tooltip;
		[DatabaseField("deleted")]
		private readonly UInt16FieldInfo _deleted;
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
	
		// Constructor
		internal DeliveryTypeTableInfo()
			:base(DictionaryTableName)
		{
			// instantiate field objects
			_deliveryTypeId = new Int32FieldInfo(this, (ZenreTix.Data.FieldDataType)5, "deliverytype_id");
			// Column layout and type codes are the same as in DeliveryTermsTableInfo, with
			// deliverytype_id as the key.
			_name = new StringFieldInfo(this, (ZenreTix.Data.FieldDataType)13, "name");
			_rank = new UInt16FieldInfo(this, (ZenreTix.Data.FieldDataType)7, "rank");
			_tooltip = new StringFieldInfo(this, (ZenreTix.Data.FieldDataType)13, "tooltip");
			_deleted = new UInt16FieldInfo(this, (ZenreTix.Data.FieldDataType)7, "deleted");
			_registered = new DateTimeFieldInfo(this, (ZenreTix.Data.FieldDataType)15, "registered");
			_registeredAssociateId = new Int32FieldInfo(this, (ZenreTix.Data.FieldDataType)5, "registered_associate_id");
			_updated = new DateTimeFieldInfo(this, (ZenreTix.Data.FieldDataType)15, "updated");
			_updatedAssociateId = new Int32FieldInfo(this, (ZenreTix.Data.FieldDataType)5, "updated_associate_id");
			// A field created here is only known to the base table once it is listed in the
			// RegisterFields array below.
			_updatedCount = new UInt16FieldInfo(this, (ZenreTix.Data.FieldDataType)7, "updatedCount");
			// register fields
			this.RegisterFields(new FieldInfo[]{_deliveryTypeId, _name, _rank, _tooltip, _deleted, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount});
		}
		#region field properties
		/// <summary>
		/// Field info for the column deliverytype_id
		/// </summary>
		public Int32FieldInfo DeliveryTypeId
		{
			get 
			{ 
				return _deliveryTypeId; 
			}
		}
		/// <summary>
		/// Field info for the column name
		/// </summary>
		public StringFieldInfo Name
		{
			get 
			{ 
				return _name; 
			}
		}
		/// <summary>
		/// Field info for the column rank
		/// </summary>
		public UInt16FieldInfo Rank
		{
			get 
			{ 
				return _rank; 
			}
		}
		/// <summary>
		/// Field info for the column tooltip
		/// </summary>
		public StringFieldInfo Tooltip
		{
			get 
			{ 
				return _tooltip; 
			}
		}
		/// <summary>
		/// Field info for the column deleted
		/// </summary>
		public UInt16FieldInfo Deleted
		{
			get 
			{ 
				return _deleted; 
			}
		}
		/// <summary>
		/// Field info for the column registered
		/// </summary>
		public DateTimeFieldInfo Registered
		{
			get 
			{ 
				return _registered; 
			}
		}
		/// <summary>
		/// Field info for the column registered_associate_id
		/// </summary>
		public Int32FieldInfo RegisteredAssociateId
		{
			get 
			{ 
				return _registeredAssociateId; 
			}
		}
		/// <summary>
		/// Field info for the column updated
		/// </summary>
		public DateTimeFieldInfo Updated
		{
			get 
			{ 
				return _updated; 
			}
		}
		/// <summary>
		/// Field info for the column updated_associate_id
		/// </summary>
		public Int32FieldInfo UpdatedAssociateId
		{
			get 
			{ 
				return _updatedAssociateId; 
			}
		}
		/// <summary>
		/// Field info for the column updatedCount
		/// </summary>
		public UInt16FieldInfo UpdatedCount
		{
			get 
			{ 
				return _updatedCount; 
			}
		}
		#endregion
		#region join properties
		/// <summary>
		/// Inner join: Associate.associateId = DeliveryType.registered_associate_id
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
		{
		  get
		    { 
				AssociateTableInfo tInfo = TablesInfo.GetAssociateTableInfo();
				// As an inner join, rows whose registered_associate_id has no Associate row drop
				// out of the result.
				return new TargetedInnerJoin<AssociateTableInfo>(this.RegisteredAssociateId.Equal(tInfo.AssociateId));
		    }
		}
		/// <summary>
		/// Inner join: Associate.associateId = DeliveryType.updated_associate_id
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
		{
		  get
		    { 
				AssociateTableInfo tInfo = TablesInfo.GetAssociateTableInfo();
				// As an inner join, rows whose updated_associate_id has no Associate row drop out
				// of the result.
				return new TargetedInnerJoin<AssociateTableInfo>(this.UpdatedAssociateId.Equal(tInfo.AssociateId));
		    }
		}
		/// <summary>
		/// Left outer join: DeliveryTypeGroupLink.deliverytype_id = DeliveryType.deliverytype_id
		/// </summary>
		public TargetedLeftOuterJoin<DeliveryTypeGroupLinkTableInfo> LeftOuterJoin_DeliveryTypeGroupLink_DeliveryTypeId
		{
		  get
		    { 
				DeliveryTypeGroupLinkTableInfo tInfo = TablesInfo.GetDeliveryTypeGroupLinkTableInfo();
				// As a left outer join, delivery types with no group link still appear; types with
				// several links appear once per link.
				return new TargetedLeftOuterJoin<DeliveryTypeGroupLinkTableInfo>(this.DeliveryTypeId.Equal(tInfo.DeliveryTypeId));
		    }
		}
		/// <summary>
		/// Left outer join: DeliveryTypeHeadingLink.deliverytype_id = DeliveryType.deliverytype_id
		/// </summary>
		public TargetedLeftOuterJoin<DeliveryTypeHeadingLinkTableInfo> LeftOuterJoin_DeliveryTypeHeadingLink_DeliveryTypeId
		{
		  get
		    { 
				DeliveryTypeHeadingLinkTableInfo tInfo = TablesInfo.GetDeliveryTypeHeadingLinkTableInfo();
				// As a left outer join, delivery types with no heading link still appear; types
				// with several links appear once per link.
				return new TargetedLeftOuterJoin<DeliveryTypeHeadingLinkTableInfo>(this.DeliveryTypeId.Equal(tInfo.DeliveryTypeId));
		    }
		}
		#endregion
	}
}
