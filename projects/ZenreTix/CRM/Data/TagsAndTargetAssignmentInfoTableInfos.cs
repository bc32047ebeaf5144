/*
 * Describes three database tables as query-building metadata rather than row data: TagsGroupLink,
 * TagsHeadingLink and target_assignment_info. Each class's constructor creates one typed field
 * descriptor per column and passes them all to RegisterFields, then exposes them through read-only
 * properties for use in conditions. The table's dictionary definition is fetched from
 * QuadaDor.GetCurrent() on the first read of Definition and kept on the instance. Join properties
 * pair a field of this table with a key field of a table info obtained from TablesInfo, and they
 * build a new join object on every read.
 */
using System;
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Data
{
	#region TagsGroupLinkTableInfo

	/// <summary>
	/// Each row links one tags_id to one group_id and carries the registered/updated time,
	/// associate and counter columns that all three classes in this file share.
	/// </summary>
	[DatabaseTable("TagsGroupLink")]
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class TagsGroupLinkTableInfo : TableInfo
	{
		/// <summary>
		/// The constructor is internal, so only code in this assembly can create instances. The
		/// name given to the base is the same string as DictionaryTableName and the DatabaseTable
		/// attribute.
		/// </summary>
		internal TagsGroupLinkTableInfo() : base("TagsGroupLink")
		{
			// Each readonly field is assigned inside the argument list, which C# allows because
			// this is the constructor. Every descriptor gets this table as its owner, and each
			// FieldDataType argument matches its descriptor class, for example Int32 with
			// Int32FieldInfo.
			RegisterFields
			(
				_tagsGroupLinkId = new Int32FieldInfo(this, FieldDataType.Int32, "tagsgrouplink_id"),
				_tagsId = new Int32FieldInfo(this, FieldDataType.Int32, "tags_id"),
				_groupId = new Int32FieldInfo(this, FieldDataType.Int32, "group_id"),
				_registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered"),
				_registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id"),
				_updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated"),
				_updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id"),
				_updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount")
			);
		}

		/// <summary>
		/// The column name in each DatabaseField attribute is the same string passed to the
		/// matching descriptor in the constructor. A renamed column has to be changed in both
		/// places to keep them consistent.
		/// </summary>
		[DatabaseField("tagsgrouplink_id")] 
		private readonly Int32FieldInfo _tagsGroupLinkId;

		[DatabaseField("tags_id")] 
		private readonly Int32FieldInfo _tagsId;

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

		/// <summary>
		/// This is a UInt16 column, so the stored count ranges from 0 to 65535.
		/// </summary>
		[DatabaseField("updatedCount")] 
		private readonly UInt16FieldInfo _updatedCount;

		/// <summary>
		/// This stays null until Definition is first read, and _defLock is held while it is
		/// assigned.
		/// </summary>
		private ZenreTix.Data.Dictionary.SoTable _definition = null;
		private object _defLock = new object();
		/// <summary>
		/// This is the key for the lookup in the current dictionary, and it is the same text as the
		/// base constructor argument.
		/// </summary>
		public const string DictionaryTableName = "TagsGroupLink";

		/// <summary>
		/// This reads Definition, so the first call performs the dictionary lookup and later calls
		/// reuse the cached table.
		/// </summary>
		public int DictionaryTableNumber { get { return Definition.TableNumber; } }

		/// <summary>
		/// Because Obsolete is given true, any code that references this member fails to compile.
		/// Unlike Definition, it would repeat the dictionary lookup on every read without caching.
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition { get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; } }

		public override ZenreTix.Data.Dictionary.SoTable Definition
		{
			get
			{
				// The definition is looked up on first use rather than in the constructor, so it
				// comes from whatever QuadaDor.GetCurrent() returns at that moment. After that,
				// this instance keeps returning the cached table even if the current context
				// changes.
				if (_definition == null)
				{
					// The lock lets only one thread at a time write _definition.
					lock (_defLock)
					{
						_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
					}
				}
				return _definition;
			}
		}

		// Fields
		public Int32FieldInfo TagsGroupLinkId { get { return _tagsGroupLinkId; } }

		/// <summary>
		/// Each of these properties returns the descriptor created in the constructor, so
		/// conditions built from them refer to this TableInfo instance.
		/// </summary>
		public Int32FieldInfo TagsId { get { return _tagsId; } }

		public Int32FieldInfo GroupId { get { return _groupId; } }

		public DateTimeFieldInfo Registered { get { return _registered; } }

		public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }

		public DateTimeFieldInfo Updated { get { return _updated; } }

		public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }

		public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }

		// Joins

		public TargetedInnerJoin<TagsTableInfo> TagsId_InnerJoin_Tags
		{
			// Each read builds a new join whose condition is this table's tags_id equal to TagsId
			// of the Tags table info returned by TablesInfo.
			get
			{
				TagsTableInfo joinTable = TablesInfo.GetTagsTableInfo();
				return new TargetedInnerJoin<TagsTableInfo>(TagsId.Equal(joinTable.TagsId));
			}
		}

		/// <summary>
		/// This follows the same pattern as the Tags join, but it matches group_id to UserGroupId
		/// of the user group table.
		/// </summary>
		public TargetedInnerJoin<UserGroupTableInfo> GroupId_InnerJoin_UserGroup
		{
			get
			{
				UserGroupTableInfo joinTable = TablesInfo.GetUserGroupTableInfo();
				return new TargetedInnerJoin<UserGroupTableInfo>(GroupId.Equal(joinTable.UserGroupId));
			}
		}

		/// <summary>
		/// The registered and updated associate columns each get their own join to Associate on
		/// AssociateId. The property chosen decides which of the two associates the joined row
		/// describes.
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
		{
			get
			{
				AssociateTableInfo joinTable = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(joinTable.AssociateId));
			}
		}

		public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
		{
			get
			{
				AssociateTableInfo joinTable = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(joinTable.AssociateId));
			}
		}
	}
	#endregion TagsGroupLinkTableInfo

	#region TagsHeadingLinkTableInfo

	/// <summary>
	/// This has the same layout as TagsGroupLink, with heading_id in place of group_id, so each row
	/// links a tags record to a heading.
	/// </summary>
	[DatabaseTable("TagsHeadingLink")]
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class TagsHeadingLinkTableInfo : TableInfo
	{
		/// <summary>
		/// This registers eight columns in the same order as TagsGroupLinkTableInfo, with
		/// heading_id third.
		/// </summary>
		internal TagsHeadingLinkTableInfo() : base("TagsHeadingLink")
		{
			RegisterFields
			(
				_tagsHeadingLinkId = new Int32FieldInfo(this, FieldDataType.Int32, "tagsheadinglink_id"),
				_tagsId = new Int32FieldInfo(this, FieldDataType.Int32, "tags_id"),
				_headingId = new Int32FieldInfo(this, FieldDataType.Int32, "heading_id"),
				_registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered"),
				_registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id"),
				_updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated"),
				_updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id"),
				_updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount")
			);
		}

		[DatabaseField("tagsheadinglink_id")] 
		private readonly Int32FieldInfo _tagsHeadingLinkId;

		[DatabaseField("tags_id")] 
		private readonly Int32FieldInfo _tagsId;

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

		private ZenreTix.Data.Dictionary.SoTable _definition = null;
		private object _defLock = new object();
		/// <summary>
		/// This same string appears in the DatabaseTable attribute and in the base constructor
		/// call.
		/// </summary>
		public const string DictionaryTableName = "TagsHeadingLink";

		/// <summary>
		/// As in the class above, the first call triggers the lookup through Definition.
		/// </summary>
		public int DictionaryTableNumber { get { return Definition.TableNumber; } }

		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition { get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; } }

		public override ZenreTix.Data.Dictionary.SoTable Definition
		{
			get
			{
				// The first read fetches the entry from the current dictionary, as in
				// TagsGroupLinkTableInfo, and later reads return the stored table.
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

		// Fields
		public Int32FieldInfo TagsHeadingLinkId { get { return _tagsHeadingLinkId; } }

		public Int32FieldInfo TagsId { get { return _tagsId; } }

		public Int32FieldInfo HeadingId { get { return _headingId; } }

		public DateTimeFieldInfo Registered { get { return _registered; } }

		public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }

		public DateTimeFieldInfo Updated { get { return _updated; } }

		public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }

		public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }

		// Joins

		public TargetedInnerJoin<TagsTableInfo> TagsId_InnerJoin_Tags
		{
			get
			{
				// This matches tags_id to TagsId of the Tags table info exactly as
				// TagsGroupLinkTableInfo does, so both link tables join to tags the same way.
				TagsTableInfo joinTable = TablesInfo.GetTagsTableInfo();
				return new TargetedInnerJoin<TagsTableInfo>(TagsId.Equal(joinTable.TagsId));
			}
		}

		public TargetedInnerJoin<HeadingTableInfo> HeadingId_InnerJoin_Heading
		{
			get
			{
				HeadingTableInfo joinTable = TablesInfo.GetHeadingTableInfo();
				// This matches heading_id to HeadingId of the heading table info from TablesInfo.
				return new TargetedInnerJoin<HeadingTableInfo>(HeadingId.Equal(joinTable.HeadingId));
			}
		}

		public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
		{
			get
			{
				// This is a separate join from UpdatedAssociateId_InnerJoin_Associate below,
				// although both target the Associate table and its AssociateId.
				AssociateTableInfo joinTable = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(joinTable.AssociateId));
			}
		}

		public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
		{
			get
			{
				AssociateTableInfo joinTable = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(joinTable.AssociateId));
			}
		}
	}
	#endregion TagsHeadingLinkTableInfo

	#region TargetAssignmentInfoTableInfo

	/// <summary>
	/// Each row ties an associate, contact, user group and currency to a locked value and a target
	/// dimension item, along with the shared registered/updated columns.
	/// </summary>
	[DatabaseTable("target_assignment_info")]
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class TargetAssignmentInfoTableInfo : TableInfo
	{
		/// <summary>
		/// This registers twelve columns, with target_dimension_item_id last, after the shared
		/// registered/updated columns.
		/// </summary>
		internal TargetAssignmentInfoTableInfo() : base("target_assignment_info")
		{
			RegisterFields
			(
				_targetAssignmentInfoId = new Int32FieldInfo(this, FieldDataType.Int32, "target_assignment_info_id"),
				_associateId = new Int32FieldInfo(this, FieldDataType.Int32, "associate_id"),
				_contactId = new Int32FieldInfo(this, FieldDataType.Int32, "contact_id"),
				_usergroupId = new Int32FieldInfo(this, FieldDataType.Int32, "usergroup_id"),
				_currencyId = new Int32FieldInfo(this, FieldDataType.Int32, "currency_id"),
				_locked = new UInt16FieldInfo(this, FieldDataType.UInt16, "locked"),
				_registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered"),
				_registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id"),
				_updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated"),
				_updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id"),
				_updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount"),
				_targetDimensionItemId = new Int32FieldInfo(this, FieldDataType.Int32, "target_dimension_item_id")
			);
		}

		[DatabaseField("target_assignment_info_id")] 
		private readonly Int32FieldInfo _targetAssignmentInfoId;

		[DatabaseField("associate_id")] 
		private readonly Int32FieldInfo _associateId;

		[DatabaseField("contact_id")] 
		private readonly Int32FieldInfo _contactId;

		[DatabaseField("usergroup_id")] 
		private readonly Int32FieldInfo _usergroupId;

		[DatabaseField("currency_id")] 
		private readonly Int32FieldInfo _currencyId;

		/// <summary>
		/// This is stored as UInt16, the same descriptor type used for updatedCount.
		/// </summary>
		[DatabaseField("locked")] 
		private readonly UInt16FieldInfo _locked;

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

		[DatabaseField("target_dimension_item_id")] 
		private readonly Int32FieldInfo _targetDimensionItemId;

		private ZenreTix.Data.Dictionary.SoTable _definition = null;
		private object _defLock = new object();
		/// <summary>
		/// The value uses lower case with underscores, unlike the two link tables, and it matches
		/// the DatabaseTable attribute and the base constructor argument exactly.
		/// </summary>
		public const string DictionaryTableName = "target_assignment_info";

		/// <summary>
		/// As in the other classes, reading this goes through Definition and its one-time lookup.
		/// </summary>
		public int DictionaryTableNumber { get { return Definition.TableNumber; } }

		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition { get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; } }

		public override ZenreTix.Data.Dictionary.SoTable Definition
		{
			get
			{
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

		// Fields
		public Int32FieldInfo TargetAssignmentInfoId { get { return _targetAssignmentInfoId; } }

		public Int32FieldInfo AssociateId { get { return _associateId; } }

		public Int32FieldInfo ContactId { get { return _contactId; } }

		/// <summary>
		/// The property keeps the spelling UsergroupId, and its join matches it to UserGroupId on
		/// the user group table.
		/// </summary>
		public Int32FieldInfo UsergroupId { get { return _usergroupId; } }

		public Int32FieldInfo CurrencyId { get { return _currencyId; } }

		public UInt16FieldInfo Locked { get { return _locked; } }

		public DateTimeFieldInfo Registered { get { return _registered; } }

		public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }

		public DateTimeFieldInfo Updated { get { return _updated; } }

		public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }

		public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }

		public Int32FieldInfo TargetDimensionItemId { get { return _targetDimensionItemId; } }

		// Joins

		public TargetedInnerJoin<AssociateTableInfo> AssociateId_InnerJoin_Associate
		{
			get
			{
				// Together with the registered and updated associate joins below, this gives three
				// separate Associate joins, each on a different column of this table.
				AssociateTableInfo joinTable = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(AssociateId.Equal(joinTable.AssociateId));
			}
		}

		public TargetedInnerJoin<ContactTableInfo> ContactId_InnerJoin_Contact
		{
			get
			{
				ContactTableInfo joinTable = TablesInfo.GetContactTableInfo();
				// This matches contact_id to ContactId of the contact table info.
				return new TargetedInnerJoin<ContactTableInfo>(ContactId.Equal(joinTable.ContactId));
			}
		}

		public TargetedInnerJoin<UserGroupTableInfo> UsergroupId_InnerJoin_UserGroup
		{
			get
			{
				UserGroupTableInfo joinTable = TablesInfo.GetUserGroupTableInfo();
				return new TargetedInnerJoin<UserGroupTableInfo>(UsergroupId.Equal(joinTable.UserGroupId));
			}
		}

		public TargetedInnerJoin<CurrencyTableInfo> CurrencyId_InnerJoin_Currency
		{
			get
			{
				// This matches currency_id to CurrencyId of the currency table info.
				CurrencyTableInfo joinTable = TablesInfo.GetCurrencyTableInfo();
				return new TargetedInnerJoin<CurrencyTableInfo>(CurrencyId.Equal(joinTable.CurrencyId));
			}
		}

		public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
		{
			get
			{
				AssociateTableInfo joinTable = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(joinTable.AssociateId));
			}
		}

		public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
		{
			get
			{
				AssociateTableInfo joinTable = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(joinTable.AssociateId));
			}
		}

		public TargetedLeftOuterJoin<TargetAssignmentValueTableInfo> LeftOuterJoin_TargetAssignmentValue_TargetAssignmentInfoId
		{
			// These three joins run the other way from the ones above. This table's own id,
			// TargetAssignmentInfoId, is matched to a column in the other table that refers back
			// to it, and the join type is TargetedLeftOuterJoin rather than TargetedInnerJoin.
			get
			{
				TargetAssignmentValueTableInfo joinTable = TablesInfo.GetTargetAssignmentValueTableInfo();
				return new TargetedLeftOuterJoin<TargetAssignmentValueTableInfo>(TargetAssignmentInfoId.Equal(joinTable.TargetAssignmentInfoId));
			}
		}

		public TargetedLeftOuterJoin<TargetRevisionHistoryTableInfo> LeftOuterJoin_TargetRevisionHistory_TargetAssignmentInfoId
		{
			get
			{
				// The revision history table names its matching column TargetAssignmentInfoId, the
				// same as the value table.
				TargetRevisionHistoryTableInfo joinTable = TablesInfo.GetTargetRevisionHistoryTableInfo();
				return new TargetedLeftOuterJoin<TargetRevisionHistoryTableInfo>(TargetAssignmentInfoId.Equal(joinTable.TargetAssignmentInfoId));
			}
		}

		/// <summary>
		/// In the target revision table the matching column is named AssignmentInfoId, not
		/// TargetAssignmentInfoId, so a change to either name has to be made here.
		/// </summary>
		public TargetedLeftOuterJoin<TargetRevisionTableInfo> LeftOuterJoin_TargetRevision_AssignmentInfoId
		{
			get
			{
				TargetRevisionTableInfo joinTable = TablesInfo.GetTargetRevisionTableInfo();
				return new TargetedLeftOuterJoin<TargetRevisionTableInfo>(TargetAssignmentInfoId.Equal(joinTable.AssignmentInfoId));
			}
		}
	}
	#endregion TargetAssignmentInfoTableInfo
}
