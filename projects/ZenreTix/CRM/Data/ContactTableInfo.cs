namespace ZenreTix.CRM.Data
{
    using System.Diagnostics.CodeAnalysis;

    using ZenreTix.Data;
    using ZenreTix.Data.Dictionary;
    using ZenreTix.Data.SQL;

    /// <summary>
    /// Undocumented Table
    /// </summary>
    /// <remarks>
    /// Primary Key: contactId
    /// </remarks>
    [DatabaseTable("contact")]
    [ExcludeFromCodeCoverage]
    public class ContactTableInfo : TableInfo
    {
        #region Field Definitions
        
		/// <summary>
		/// Each column name in these attributes matches the name passed to the field constructor
		/// below and the name in the column list. A new column needs all three of these: a field
		/// here, a construction line, and an entry in RegisterFields.
		/// </summary>
		[DatabaseField("contact_id")] private readonly Int32FieldInfo _contactId;
		[DatabaseField("name")] private readonly StringFieldInfo _name;
		[DatabaseField("kananame")] private readonly StringFieldInfo _kananame;
		[DatabaseField("department")] private readonly StringFieldInfo _department;
		[DatabaseField("number1")] private readonly StringFieldInfo _number1;
		[DatabaseField("number2")] private readonly StringFieldInfo _number2;
		[DatabaseField("associate_id")] private readonly Int32FieldInfo _associateId;
		[DatabaseField("country_id")] private readonly Int32FieldInfo _countryId;
		[DatabaseField("business_idx")] private readonly Int32FieldInfo _businessIdx;
		[DatabaseField("category_idx")] private readonly Int32FieldInfo _categoryIdx;
		[DatabaseField("xstop")] private readonly UInt16FieldInfo _xstop;
		[DatabaseField("nomailing")] private readonly UInt16FieldInfo _nomailing;
		[DatabaseField("registered")] private readonly DateTimeFieldInfo _registered;
		[DatabaseField("registered_associate_id")] private readonly Int32FieldInfo _registeredAssociateId;
		[DatabaseField("updated")] private readonly DateTimeFieldInfo _updated;
		[DatabaseField("updated_associate_id")] private readonly Int32FieldInfo _updatedAssociateId;
		[DatabaseField("text_id")] private readonly Int32FieldInfo _textId;
		[DatabaseField("mother_id")] private readonly Int32FieldInfo _motherId;
		[DatabaseField("userdef_id")] private readonly Int32FieldInfo _userdefId;
		[DatabaseField("orgNr")] private readonly StringFieldInfo _orgNr;
		[DatabaseField("soundEx")] private readonly StringFieldInfo _soundEx;
		[DatabaseField("source")] private readonly UInt16FieldInfo _source;
		[DatabaseField("userdef2_id")] private readonly Int32FieldInfo _userdef2Id;
		[DatabaseField("activeInterests")] private readonly UInt16FieldInfo _activeInterests;
		[DatabaseField("updatedCount")] private readonly UInt16FieldInfo _updatedCount;
		[DatabaseField("group_id")] private readonly Int32FieldInfo _groupId;
		[DatabaseField("tzLocationId")] private readonly Int32FieldInfo _tzLocationId;
		[DatabaseField("ticketPriorityId")] private readonly Int32FieldInfo _ticketPriorityId;
		[DatabaseField("deleted")] private readonly UInt16FieldInfo _deleted;
		[DatabaseField("supportLanguageId")] private readonly Int32FieldInfo _supportLanguageId;
		[DatabaseField("supportAssociateId")] private readonly Int32FieldInfo _supportAssociateId;
		[DatabaseField("supportPersonId")] private readonly Int32FieldInfo _supportPersonId;
		[DatabaseField("dbi_agent_id")] private readonly Int32FieldInfo _dbiAgentId;
		[DatabaseField("dbi_key")] private readonly StringFieldInfo _dbiKey;
		[DatabaseField("dbi_last_syncronized")] private readonly DateTimeFieldInfo _dbiLastSyncronized;
		[DatabaseField("dbi_last_modified")] private readonly DateTimeFieldInfo _dbiLastModified;
		[DatabaseField("activeErpLinks")] private readonly Int32FieldInfo _activeErpLinks;
		[DatabaseField("DeletedDate")] private readonly DateTimeFieldInfo _deletedDate;
				
        #endregion

        #region Const TableName
        /// <summary>
        /// The dictionary lookup, the DatabaseTable attribute and the base constructor all use this
        /// name. Renaming it in one place but not the others would make Definition look up a
        /// different table.
        /// </summary>
        public const string DictionaryTableName = "contact";
		
		/// <summary>
		/// This table number is highly dependent on dictionary version.
		/// </summary>
		public int DictionaryTableNumber
		{
			get
			{
				// Reading this property runs the Definition lookup, so the first use needs a
				// current database with its dictionary loaded. The number comes from that
				// dictionary, not from this class, so it can differ between dictionary versions
				// and should not be stored as a constant.
				return Definition.TableNumber;
			}
		}
		#endregion

		#region ConstructorHelper
		/// <summary>
		/// Constructional sequence is not well defined. Use this to create custom 
		/// definitions without having to change the contructor for big changes.
		/// </summary>
		/// <remarks>
		/// For small-cash creation use the constructor.
		/// </remarks>
		[System.Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static SoTable RuntimeDefinition
		{
			get
			{
				// The Obsolete attribute has its error flag set to true, so any code that names
				// this property fails to compile. The body still shows the same lookup that
				// Definition performs, just without caching.
				return QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
			}
		}

		/// <summary>
		/// Stays null until Definition is first read. Nothing else in this class assigns it.
		/// </summary>
		private SoTable _definition = null;
		public override SoTable Definition
		{
			get
			{
				// On the first read the dictionary lookup runs. Every later read skips both the
				// lock and the lookup and returns the cached table.
				if (_definition == null)
				{
					lock (_defLock)
					{
						// The definition is looked up by table name in the dictionary of whatever
						// database is current at the first read, then cached on this instance.
						// Later reads return that same table even if the current database changes
						// afterwards.
						_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
					}
				}
				return _definition;
			}
		}
		/// <summary>
		/// This object exists only to be locked around the dictionary lookup in Definition. It is
		/// created per instance, so it orders only readers of this one instance.
		/// </summary>
		private object _defLock = new object();
		#endregion

		/// <summary>
		/// The constructor is internal, so code outside this assembly cannot create instances
		/// directly. The join getters below get related tables through TablesInfo accessors rather
		/// than by constructing them.
		/// </summary>
		internal ContactTableInfo() : base(DictionaryTableName)
		{
		    
			// Fields
			_contactId = new Int32FieldInfo(this, FieldDataType.Number4	, "contact_id");
			// Every text column is declared as String255. A different length in the database would
			// need its own data type here.
			_name = new StringFieldInfo(this, FieldDataType.String255	, "name");
			_kananame = new StringFieldInfo(this, FieldDataType.String255	, "kananame");
			_department = new StringFieldInfo(this, FieldDataType.String255	, "department");
			_number1 = new StringFieldInfo(this, FieldDataType.String255	, "number1");
			_number2 = new StringFieldInfo(this, FieldDataType.String255	, "number2");
			_associateId = new Int32FieldInfo(this, FieldDataType.Number4	, "associate_id");
			_countryId = new Int32FieldInfo(this, FieldDataType.Number4	, "country_id");
			_businessIdx = new Int32FieldInfo(this, FieldDataType.Number4	, "business_idx");
			_categoryIdx = new Int32FieldInfo(this, FieldDataType.Number4	, "category_idx");
			// The columns typed Number2 are exposed as UInt16 fields. Values must fit in 0 to
			// 65535 on the .NET side.
			_xstop = new UInt16FieldInfo(this, FieldDataType.Number2	, "xstop");
			_nomailing = new UInt16FieldInfo(this, FieldDataType.Number2	, "nomailing");
			_registered = new DateTimeFieldInfo(this, FieldDataType.DateTime	, "registered");
			_registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Number4	, "registered_associate_id");
			_updated = new DateTimeFieldInfo(this, FieldDataType.DateTime	, "updated");
			_updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Number4	, "updated_associate_id");
			_textId = new Int32FieldInfo(this, FieldDataType.Number4	, "text_id");
			_motherId = new Int32FieldInfo(this, FieldDataType.Number4	, "mother_id");
			_userdefId = new Int32FieldInfo(this, FieldDataType.Number4	, "userdef_id");
			_orgNr = new StringFieldInfo(this, FieldDataType.String255	, "orgNr");
			_soundEx = new StringFieldInfo(this, FieldDataType.String255	, "soundEx");
			_source = new UInt16FieldInfo(this, FieldDataType.Number2	, "source");
			_userdef2Id = new Int32FieldInfo(this, FieldDataType.Number4	, "userdef2_id");
			_activeInterests = new UInt16FieldInfo(this, FieldDataType.Number2	, "activeInterests");
			_updatedCount = new UInt16FieldInfo(this, FieldDataType.Number2	, "updatedCount");
			_groupId = new Int32FieldInfo(this, FieldDataType.Number4	, "group_id");
			_tzLocationId = new Int32FieldInfo(this, FieldDataType.Number4	, "tzLocationId");
			_ticketPriorityId = new Int32FieldInfo(this, FieldDataType.Number4	, "ticketPriorityId");
			_deleted = new UInt16FieldInfo(this, FieldDataType.Number2	, "deleted");
			_supportLanguageId = new Int32FieldInfo(this, FieldDataType.Number4	, "supportLanguageId");
			_supportAssociateId = new Int32FieldInfo(this, FieldDataType.Number4	, "supportAssociateId");
			_supportPersonId = new Int32FieldInfo(this, FieldDataType.Number4	, "supportPersonId");
			_dbiAgentId = new Int32FieldInfo(this, FieldDataType.Number4	, "dbi_agent_id");
			_dbiKey = new StringFieldInfo(this, FieldDataType.String255	, "dbi_key");
			// The two dbi timestamps use DbiDateTime, while registered, updated and DeletedDate
			// use plain DateTime. The two kinds are not interchangeable when the field type is
			// chosen.
			_dbiLastSyncronized = new DateTimeFieldInfo(this, FieldDataType.DbiDateTime	, "dbi_last_syncronized");
			_dbiLastModified = new DateTimeFieldInfo(this, FieldDataType.DbiDateTime	, "dbi_last_modified");
			// activeErpLinks is declared with the Boolean data type but wrapped in an
			// Int32FieldInfo. Restrictions built on it therefore take int values.
			_activeErpLinks = new Int32FieldInfo(this, FieldDataType.Boolean, "activeErpLinks");
			// DeletedDate is the only column here whose name starts with a capital letter. The
			// string must keep that exact case to match the attribute above.
			_deletedDate = new DateTimeFieldInfo(this, FieldDataType.DateTime, "DeletedDate");
            
            // Only fields passed here are registered with the base table info. A field that is
            // constructed but left out of this list would have its property still return it, but
            // the base class would not know about it. The order here follows the declaration order
            // above.
            RegisterFields(
				_contactId,
				_name,
				_kananame,
				_department,
				_number1,
				_number2,
				_associateId,
				_countryId,
				_businessIdx,
				_categoryIdx,
				_xstop,
				_nomailing,
				_registered,
				_registeredAssociateId,
				_updated,
				_updatedAssociateId,
				_textId,
				_motherId,
				_userdefId,
				_orgNr,
				_soundEx,
				_source,
				_userdef2Id,
				_activeInterests,
				_updatedCount,
				_groupId,
				_tzLocationId,
				_ticketPriorityId,
				_deleted,
				_supportLanguageId,
				_supportAssociateId,
				_supportPersonId,
				_dbiAgentId,
				_dbiKey,
				_dbiLastSyncronized,
				_dbiLastModified,
				_activeErpLinks,
				_deletedDate);
        }

        #region Fieldname Accessors
        
		/// <summary>
		/// FieldInfo for field contactId
		/// </summary>
		public Int32FieldInfo ContactId
		{
			get
			{
				return _contactId;
			}
		}

		/// <summary>
		/// FieldInfo for field name
		/// </summary>
		public StringFieldInfo Name
		{
			get
			{
				return _name;
			}
		}

		/// <summary>
		/// FieldInfo for field kananame
		/// </summary>
		public StringFieldInfo Kananame
		{
			get
			{
				return _kananame;
			}
		}

		/// <summary>
		/// FieldInfo for field department
		/// </summary>
		public StringFieldInfo Department
		{
			get
			{
				return _department;
			}
		}

		/// <summary>
		/// FieldInfo for field number1
		/// </summary>
		public StringFieldInfo Number1
		{
			get
			{
				return _number1;
			}
		}

		/// <summary>
		/// FieldInfo for field number2
		/// </summary>
		public StringFieldInfo Number2
		{
			get
			{
				return _number2;
			}
		}

		/// <summary>
		/// FieldInfo for field associateId
		/// </summary>
		public Int32FieldInfo AssociateId
		{
			get
			{
				return _associateId;
			}
		}

		/// <summary>
		/// FieldInfo for field countryId
		/// </summary>
		public Int32FieldInfo CountryId
		{
			get
			{
				return _countryId;
			}
		}

		/// <summary>
		/// FieldInfo for field businessIdx
		/// </summary>
		public Int32FieldInfo BusinessIdx
		{
			get
			{
				return _businessIdx;
			}
		}

		/// <summary>
		/// FieldInfo for field categoryIdx
		/// </summary>
		public Int32FieldInfo CategoryIdx
		{
			get
			{
				return _categoryIdx;
			}
		}

		/// <summary>
		/// FieldInfo for field xstop
		/// </summary>
		public UInt16FieldInfo Xstop
		{
			get
			{
				return _xstop;
			}
		}

		/// <summary>
		/// FieldInfo for field nomailing
		/// </summary>
		public UInt16FieldInfo Nomailing
		{
			get
			{
				return _nomailing;
			}
		}

		/// <summary>
		/// FieldInfo for field registered
		/// </summary>
		public DateTimeFieldInfo Registered
		{
			get
			{
				return _registered;
			}
		}

		/// <summary>
		/// FieldInfo for field registeredAssociateId
		/// </summary>
		public Int32FieldInfo RegisteredAssociateId
		{
			get
			{
				return _registeredAssociateId;
			}
		}

		/// <summary>
		/// FieldInfo for field updated
		/// </summary>
		public DateTimeFieldInfo Updated
		{
			get
			{
				return _updated;
			}
		}

		/// <summary>
		/// FieldInfo for field updatedAssociateId
		/// </summary>
		public Int32FieldInfo UpdatedAssociateId
		{
			get
			{
				return _updatedAssociateId;
			}
		}

		/// <summary>
		/// FieldInfo for field textId
		/// </summary>
		public Int32FieldInfo TextId
		{
			get
			{
				return _textId;
			}
		}

		/// <summary>
		/// FieldInfo for field motherId
		/// </summary>
		public Int32FieldInfo MotherId
		{
			get
			{
				return _motherId;
			}
		}

		/// <summary>
		/// FieldInfo for field userdefId
		/// </summary>
		public Int32FieldInfo UserdefId
		{
			get
			{
				return _userdefId;
			}
		}

		/// <summary>
		/// FieldInfo for field orgNr
		/// </summary>
		public StringFieldInfo OrgNr
		{
			get
			{
				return _orgNr;
			}
		}

		/// <summary>
		/// FieldInfo for field soundEx
		/// </summary>
		public StringFieldInfo SoundEx
		{
			get
			{
				return _soundEx;
			}
		}

		/// <summary>
		/// FieldInfo for field source
		/// </summary>
		public UInt16FieldInfo Source
		{
			get
			{
				return _source;
			}
		}

		/// <summary>
		/// FieldInfo for field userdef2Id
		/// </summary>
		public Int32FieldInfo Userdef2Id
		{
			get
			{
				return _userdef2Id;
			}
		}

		/// <summary>
		/// FieldInfo for field activeInterests
		/// </summary>
		public UInt16FieldInfo ActiveInterests
		{
			get
			{
				return _activeInterests;
			}
		}

		/// <summary>
		/// FieldInfo for field updatedCount
		/// </summary>
		public UInt16FieldInfo UpdatedCount
		{
			get
			{
				return _updatedCount;
			}
		}

		/// <summary>
		/// FieldInfo for field groupId
		/// </summary>
		public Int32FieldInfo GroupId
		{
			get
			{
				return _groupId;
			}
		}

		/// <summary>
		/// FieldInfo for field tzLocationId
		/// </summary>
		public Int32FieldInfo TzLocationId
		{
			get
			{
				return _tzLocationId;
			}
		}

		/// <summary>
		/// FieldInfo for field ticketPriorityId
		/// </summary>
		public Int32FieldInfo TicketPriorityId
		{
			get
			{
				return _ticketPriorityId;
			}
		}

		/// <summary>
		/// FieldInfo for field deleted
		/// </summary>
		public UInt16FieldInfo Deleted
		{
			get
			{
				return _deleted;
			}
		}

		/// <summary>
		/// FieldInfo for field supportLanguageId
		/// </summary>
		public Int32FieldInfo SupportLanguageId
		{
			get
			{
				return _supportLanguageId;
			}
		}

		/// <summary>
		/// FieldInfo for field supportAssociateId
		/// </summary>
		public Int32FieldInfo SupportAssociateId
		{
			get
			{
				return _supportAssociateId;
			}
		}

		/// <summary>
		/// FieldInfo for field supportPersonId
		/// </summary>
		public Int32FieldInfo SupportPersonId
		{
			get
			{
				return _supportPersonId;
			}
		}

		/// <summary>
		/// FieldInfo for field dbiAgentId
		/// </summary>
		public Int32FieldInfo DbiAgentId
		{
			get
			{
				return _dbiAgentId;
			}
		}

		/// <summary>
		/// FieldInfo for field dbiKey
		/// </summary>
		public StringFieldInfo DbiKey
		{
			get
			{
				return _dbiKey;
			}
		}

		/// <summary>
		/// FieldInfo for field dbiLastSyncronized
		/// </summary>
		public DateTimeFieldInfo DbiLastSyncronized
		{
			get
			{
				return _dbiLastSyncronized;
			}
		}

		/// <summary>
		/// FieldInfo for field dbiLastModified
		/// </summary>
		public DateTimeFieldInfo DbiLastModified
		{
			get
			{
				return _dbiLastModified;
			}
		}

		/// <summary>
		/// FieldInfo for field activeErpLinks
		/// </summary>
		public Int32FieldInfo ActiveErpLinks
		{
			get
			{
				return _activeErpLinks;
			}
		}

		/// <summary>
		/// FieldInfo for field deletedDate
		/// </summary>
		public DateTimeFieldInfo DeletedDate
		{
			get
			{
				return _deletedDate;
			}
		}
				
        #endregion

		#region Inner join definitions

		#region AssociateId_InnerJoin_Associate
		/// <summary>
		/// Will create an eqvi-join statement, using the well-known name AssociateId_InnerJoin_Associate.<br />
		/// See crm AssociateId_InnerJoin_Associate definitions for example.
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> AssociateId_InnerJoin_Associate
		{
			get
			{
				AssociateTableInfo tableAssociate = TablesInfo.GetAssociateTableInfo();
				// Every read of a join property builds a new join object from scratch, so the
				// result can be changed or stored without affecting later reads. The inner join
				// keeps only contact rows whose associate_id matches an associate row. Contacts
				// with no matching associate are dropped from the result.
				return new TargetedInnerJoin<AssociateTableInfo>(AssociateId.Equal(tableAssociate.AssociateId));
			}
		}
		#endregion

		#region CountryId_InnerJoin_Country
		/// <summary>
		/// Will create an eqvi-join statement, using the well-known name CountryId_InnerJoin_Country.<br />
		/// See crm CountryId_InnerJoin_Country definitions for example.
		/// </summary>
		public TargetedInnerJoin<CountryTableInfo> CountryId_InnerJoin_Country
		{
			get
			{
				CountryTableInfo tableCountry = TablesInfo.GetCountryTableInfo();
				// This is an inner join. Contacts whose country_id has no matching country row are
				// removed from the result.
				return new TargetedInnerJoin<CountryTableInfo>(CountryId.Equal(tableCountry.CountryId));
			}
		}
		#endregion

		#region BusinessIdx_InnerJoin_Business
		/// <summary>
		/// Will create an eqvi-join statement, using the well-known name BusinessIdx_InnerJoin_Business.<br />
		/// See crm BusinessIdx_InnerJoin_Business definitions for example.
		/// </summary>
		public TargetedInnerJoin<BusinessTableInfo> BusinessIdx_InnerJoin_Business
		{
			get
			{
				BusinessTableInfo tableBusiness = TablesInfo.GetBusinessTableInfo();
				// The column is business_idx, but it is matched against the BusinessId of the
				// business table.
				return new TargetedInnerJoin<BusinessTableInfo>(BusinessIdx.Equal(tableBusiness.BusinessId));
			}
		}
		#endregion

		#region CategoryIdx_InnerJoin_Category
		/// <summary>
		/// Will create an eqvi-join statement, using the well-known name CategoryIdx_InnerJoin_Category.<br />
		/// See crm CategoryIdx_InnerJoin_Category definitions for example.
		/// </summary>
		public TargetedInnerJoin<CategoryTableInfo> CategoryIdx_InnerJoin_Category
		{
			get
			{
				CategoryTableInfo tableCategory = TablesInfo.GetCategoryTableInfo();
				// The column is category_idx, but it is matched against the CategoryId of the
				// category table.
				return new TargetedInnerJoin<CategoryTableInfo>(CategoryIdx.Equal(tableCategory.CategoryId));
			}
		}
		#endregion

		#region RegisteredAssociateId_InnerJoin_Associate
		/// <summary>
		/// Will create an eqvi-join statement, using the well-known name RegisteredAssociateId_InnerJoin_Associate.<br />
		/// See crm RegisteredAssociateId_InnerJoin_Associate definitions for example.
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
		{
			get
			{
				AssociateTableInfo tableAssociate = TablesInfo.GetAssociateTableInfo();
				// This join goes to the same associate table as the one on associate_id, but
				// through registered_associate_id. A query that uses both joins has two associate
				// sides to tell apart.
				return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(tableAssociate.AssociateId));
			}
		}
		#endregion

		#region UpdatedAssociateId_InnerJoin_Associate
		/// <summary>
		/// Will create an eqvi-join statement, using the well-known name UpdatedAssociateId_InnerJoin_Associate.<br />
		/// See crm UpdatedAssociateId_InnerJoin_Associate definitions for example.
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
		{
			get
			{
				AssociateTableInfo tableAssociate = TablesInfo.GetAssociateTableInfo();
				// This join goes to the associate table through updated_associate_id, a different
				// column from associate_id and registered_associate_id.
				return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(tableAssociate.AssociateId));
			}
		}
		#endregion

		#region TextId_InnerJoin_Text
		/// <summary>
		/// Will create an eqvi-join statement, using the well-known name TextId_InnerJoin_Text.<br />
		/// See crm TextId_InnerJoin_Text definitions for example.
		/// </summary>
		public TargetedInnerJoin<TextTableInfo> TextId_InnerJoin_Text
		{
			get
			{
				TextTableInfo tableText = TablesInfo.GetTextTableInfo();
				// This is an inner join on text_id. Contacts with no matching text row are
				// dropped.
				return new TargetedInnerJoin<TextTableInfo>(TextId.Equal(tableText.TextId));
			}
		}
		#endregion

		#region MotherId_InnerJoin_Contact
		/// <summary>
		/// Will create an eqvi-join statement, using the well-known name MotherId_InnerJoin_Contact.<br />
		/// See crm MotherId_InnerJoin_Contact definitions for example.
		/// </summary>
		public TargetedInnerJoin<ContactTableInfo> MotherId_InnerJoin_Contact
		{
			get
			{
				ContactTableInfo tableContact = TablesInfo.GetContactTableInfo();
				// This is a self join: mother_id is matched against contact_id of the contact
				// table obtained from TablesInfo. Both sides of the condition describe the contact
				// table, and only contacts whose mother_id points to an existing contact remain.
				return new TargetedInnerJoin<ContactTableInfo>(MotherId.Equal(tableContact.ContactId));
			}
		}
		#endregion

		#region UserdefId_InnerJoin_UDContactSmall
		/// <summary>
		/// Will create an eqvi-join statement, using the well-known name UserdefId_InnerJoin_UDContactSmall.<br />
		/// See crm UserdefId_InnerJoin_UDContactSmall definitions for example.
		/// </summary>
		public TargetedInnerJoin<UDContactSmallTableInfo> UserdefId_InnerJoin_UDContactSmall
		{
			get
			{
				UDContactSmallTableInfo tableUDContactSmall = TablesInfo.GetUDContactSmallTableInfo();
				// userdef_id is matched against UdcontactSmallId. The small user-defined table is
				// reached through userdef_id, while the large one is reached through userdef2_id.
				return new TargetedInnerJoin<UDContactSmallTableInfo>(UserdefId.Equal(tableUDContactSmall.UdcontactSmallId));
			}
		}
		#endregion

		#region Userdef2Id_InnerJoin_UDContactLarge
		/// <summary>
		/// Will create an eqvi-join statement, using the well-known name Userdef2Id_InnerJoin_UDContactLarge.<br />
		/// See crm Userdef2Id_InnerJoin_UDContactLarge definitions for example.
		/// </summary>
		public TargetedInnerJoin<UDContactLargeTableInfo> Userdef2Id_InnerJoin_UDContactLarge
		{
			get
			{
				UDContactLargeTableInfo tableUDContactLarge = TablesInfo.GetUDContactLargeTableInfo();
				// userdef2_id is matched against UdcontactLargeId of the large user-defined table.
				return new TargetedInnerJoin<UDContactLargeTableInfo>(Userdef2Id.Equal(tableUDContactLarge.UdcontactLargeId));
			}
		}
		#endregion

		#region GroupId_InnerJoin_UserGroup
		/// <summary>
		/// Will create an eqvi-join statement, using the well-known name GroupId_InnerJoin_UserGroup.<br />
		/// See crm GroupId_InnerJoin_UserGroup definitions for example.
		/// </summary>
		public TargetedInnerJoin<UserGroupTableInfo> GroupId_InnerJoin_UserGroup
		{
			get
			{
				UserGroupTableInfo tableUserGroup = TablesInfo.GetUserGroupTableInfo();
				// group_id is matched against UserGroupId. Contacts whose group has no matching
				// row are dropped.
				return new TargetedInnerJoin<UserGroupTableInfo>(GroupId.Equal(tableUserGroup.UserGroupId));
			}
		}
		#endregion

		#region TzLocationId_InnerJoin_TZLocation
		/// <summary>
		/// Will create an eqvi-join statement, using the well-known name TzLocationId_InnerJoin_TZLocation.<br />
		/// See crm TzLocationId_InnerJoin_TZLocation definitions for example.
		/// </summary>
		public TargetedInnerJoin<TZLocationTableInfo> TzLocationId_InnerJoin_TZLocation
		{
			get
			{
				TZLocationTableInfo tableTZLocation = TablesInfo.GetTZLocationTableInfo();
				// tzLocationId is matched against TZLocationId of the time-zone location table.
				return new TargetedInnerJoin<TZLocationTableInfo>(TzLocationId.Equal(tableTZLocation.TZLocationId));
			}
		}
		#endregion

		#region TicketPriorityId_InnerJoin_TicketPriority
		/// <summary>
		/// Will create an eqvi-join statement, using the well-known name TicketPriorityId_InnerJoin_TicketPriority.<br />
		/// See crm TicketPriorityId_InnerJoin_TicketPriority definitions for example.
		/// </summary>
		public TargetedInnerJoin<TicketPriorityTableInfo> TicketPriorityId_InnerJoin_TicketPriority
		{
			get
			{
				TicketPriorityTableInfo tableTicketPriority = TablesInfo.GetTicketPriorityTableInfo();
				// This is an inner join on ticketPriorityId. Contacts with no matching priority
				// row are dropped.
				return new TargetedInnerJoin<TicketPriorityTableInfo>(TicketPriorityId.Equal(tableTicketPriority.TicketPriorityId));
			}
		}
		#endregion

		#region SupportLanguageId_InnerJoin_CustLang
		/// <summary>
		/// Will create an eqvi-join statement, using the well-known name SupportLanguageId_InnerJoin_CustLang.<br />
		/// See crm SupportLanguageId_InnerJoin_CustLang definitions for example.
		/// </summary>
		public TargetedInnerJoin<CustLangTableInfo> SupportLanguageId_InnerJoin_CustLang
		{
			get
			{
				CustLangTableInfo tableCustLang = TablesInfo.GetCustLangTableInfo();
				// supportLanguageId is matched against CustLangId, not against a column named
				// after language.
				return new TargetedInnerJoin<CustLangTableInfo>(SupportLanguageId.Equal(tableCustLang.CustLangId));
			}
		}
		#endregion

		#region SupportAssociateId_InnerJoin_Associate
		/// <summary>
		/// Will create an eqvi-join statement, using the well-known name SupportAssociateId_InnerJoin_Associate.<br />
		/// See crm SupportAssociateId_InnerJoin_Associate definitions for example.
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> SupportAssociateId_InnerJoin_Associate
		{
			get
			{
				AssociateTableInfo tableAssociate = TablesInfo.GetAssociateTableInfo();
				// This is a fourth join to the associate table, this time through
				// supportAssociateId.
				return new TargetedInnerJoin<AssociateTableInfo>(SupportAssociateId.Equal(tableAssociate.AssociateId));
			}
		}
		#endregion

		#region SupportPersonId_InnerJoin_Person
		/// <summary>
		/// Will create an eqvi-join statement, using the well-known name SupportPersonId_InnerJoin_Person.<br />
		/// See crm SupportPersonId_InnerJoin_Person definitions for example.
		/// </summary>
		public TargetedInnerJoin<PersonTableInfo> SupportPersonId_InnerJoin_Person
		{
			get
			{
				PersonTableInfo tablePerson = TablesInfo.GetPersonTableInfo();
				// The join goes to the person table through supportPersonId. It differs from
				// LeftOuterJoin_Person_ContactId, which links a person's contact_id back to this
				// table.
				return new TargetedInnerJoin<PersonTableInfo>(SupportPersonId.Equal(tablePerson.PersonId));
			}
		}
		#endregion

		#region DbiAgentId_InnerJoin_DbiAgent
		/// <summary>
		/// Will create an eqvi-join statement, using the well-known name DbiAgentId_InnerJoin_DbiAgent.<br />
		/// See crm DbiAgentId_InnerJoin_DbiAgent definitions for example.
		/// </summary>
		public TargetedInnerJoin<DbiAgentTableInfo> DbiAgentId_InnerJoin_DbiAgent
		{
			get
			{
				DbiAgentTableInfo tableDbiAgent = TablesInfo.GetDbiAgentTableInfo();
				// This is an inner join on dbi_agent_id. Contacts with no matching agent row are
				// dropped.
				return new TargetedInnerJoin<DbiAgentTableInfo>(DbiAgentId.Equal(tableDbiAgent.DbiAgentId));
			}
		}
		#endregion

		#endregion

		#region Left outer join definitions

		#region LeftOuterJoin_Person_ContactId
		/// <summary>
		/// Will create an eqvi-join statement, using the well-known name LeftOuterJoin_Person_ContactId
		/// </summary>
		/// <remarks>
		/// See crm LeftOuterJoin_Person_ContactId definitions for secondary use
		/// </remarks>
		public TargetedLeftOuterJoin<PersonTableInfo> LeftOuterJoin_Person_ContactId
		{
			get
			{
				PersonTableInfo tablePerson = TablesInfo.GetPersonTableInfo();
				// In the left outer joins the key runs the other way: the other table's column
				// points at contact_id. Every contact is kept. A contact with no persons gets one
				// row with null person columns, and a contact with several persons appears once
				// per person.
				return new TargetedLeftOuterJoin<PersonTableInfo>(ContactId.Equal(tablePerson.ContactId));
			}
		}
		#endregion

		#region LeftOuterJoin_Appointment_ContactId
		/// <summary>
		/// Will create an eqvi-join statement, using the well-known name LeftOuterJoin_Appointment_ContactId
		/// </summary>
		/// <remarks>
		/// See crm LeftOuterJoin_Appointment_ContactId definitions for secondary use
		/// </remarks>
		public TargetedLeftOuterJoin<AppointmentTableInfo> LeftOuterJoin_Appointment_ContactId
		{
			get
			{
				AppointmentTableInfo tableAppointment = TablesInfo.GetAppointmentTableInfo();
				// Contacts with no appointments are kept. A contact with several appointments
				// produces one row per appointment.
				return new TargetedLeftOuterJoin<AppointmentTableInfo>(ContactId.Equal(tableAppointment.ContactId));
			}
		}
		#endregion

		#region LeftOuterJoin_ProjectMember_ContactId
		/// <summary>
		/// Will create an eqvi-join statement, using the well-known name LeftOuterJoin_ProjectMember_ContactId
		/// </summary>
		/// <remarks>
		/// See crm LeftOuterJoin_ProjectMember_ContactId definitions for secondary use
		/// </remarks>
		public TargetedLeftOuterJoin<ProjectMemberTableInfo> LeftOuterJoin_ProjectMember_ContactId
		{
			get
			{
				ProjectMemberTableInfo tableProjectMember = TablesInfo.GetProjectMemberTableInfo();
				// This matches project member rows on their ContactId. Contacts with no project
				// members are kept.
				return new TargetedLeftOuterJoin<ProjectMemberTableInfo>(ContactId.Equal(tableProjectMember.ContactId));
			}
		}
		#endregion

		#region LeftOuterJoin_Sale_ContactId
		/// <summary>
		/// Will create an eqvi-join statement, using the well-known name LeftOuterJoin_Sale_ContactId
		/// </summary>
		/// <remarks>
		/// See crm LeftOuterJoin_Sale_ContactId definitions for secondary use
		/// </remarks>
		public TargetedLeftOuterJoin<SaleTableInfo> LeftOuterJoin_Sale_ContactId
		{
			get
			{
				SaleTableInfo tableSale = TablesInfo.GetSaleTableInfo();
				// This matches sale rows on their ContactId. A contact with several sales produces
				// one row per sale.
				return new TargetedLeftOuterJoin<SaleTableInfo>(ContactId.Equal(tableSale.ContactId));
			}
		}
		#endregion

		#region LeftOuterJoin_ContactInterest_ContactId
		/// <summary>
		/// Will create an eqvi-join statement, using the well-known name LeftOuterJoin_ContactInterest_ContactId
		/// </summary>
		/// <remarks>
		/// See crm LeftOuterJoin_ContactInterest_ContactId definitions for secondary use
		/// </remarks>
		public TargetedLeftOuterJoin<ContactInterestTableInfo> LeftOuterJoin_ContactInterest_ContactId
		{
			get
			{
				ContactInterestTableInfo tableContactInterest = TablesInfo.GetContactInterestTableInfo();
				// This matches contact interest rows on their ContactId. Contacts with no
				// interests are kept with null interest columns.
				return new TargetedLeftOuterJoin<ContactInterestTableInfo>(ContactId.Equal(tableContactInterest.ContactId));
			}
		}
		#endregion

		#region LeftOuterJoin_SelectionMember_ContactId
		/// <summary>
		/// Will create an eqvi-join statement, using the well-known name LeftOuterJoin_SelectionMember_ContactId
		/// </summary>
		/// <remarks>
		/// See crm LeftOuterJoin_SelectionMember_ContactId definitions for secondary use
		/// </remarks>
		public TargetedLeftOuterJoin<SelectionMemberTableInfo> LeftOuterJoin_SelectionMember_ContactId
		{
			get
			{
				SelectionMemberTableInfo tableSelectionMember = TablesInfo.GetSelectionMemberTableInfo();
				// This matches selection member rows on their ContactId.
				return new TargetedLeftOuterJoin<SelectionMemberTableInfo>(ContactId.Equal(tableSelectionMember.ContactId));
			}
		}
		#endregion

		#region LeftOuterJoin_Satellite_ContactId
		/// <summary>
		/// Will create an eqvi-join statement, using the well-known name LeftOuterJoin_Satellite_ContactId
		/// </summary>
		/// <remarks>
		/// See crm LeftOuterJoin_Satellite_ContactId definitions for secondary use
		/// </remarks>
		public TargetedLeftOuterJoin<SatelliteTableInfo> LeftOuterJoin_Satellite_ContactId
		{
			get
			{
				SatelliteTableInfo tableSatellite = TablesInfo.GetSatelliteTableInfo();
				// This matches satellite rows on their ContactId.
				return new TargetedLeftOuterJoin<SatelliteTableInfo>(ContactId.Equal(tableSatellite.ContactId));
			}
		}
		#endregion

		#region LeftOuterJoin_FreeTextIndex_ContactId
		/// <summary>
		/// Will create an eqvi-join statement, using the well-known name LeftOuterJoin_FreeTextIndex_ContactId
		/// </summary>
		/// <remarks>
		/// See crm LeftOuterJoin_FreeTextIndex_ContactId definitions for secondary use
		/// </remarks>
		public TargetedLeftOuterJoin<FreeTextIndexTableInfo> LeftOuterJoin_FreeTextIndex_ContactId
		{
			get
			{
				FreeTextIndexTableInfo tableFreeTextIndex = TablesInfo.GetFreeTextIndexTableInfo();
				// This matches free-text index rows on their ContactId. A contact with many index
				// entries can multiply the result rows.
				return new TargetedLeftOuterJoin<FreeTextIndexTableInfo>(ContactId.Equal(tableFreeTextIndex.ContactId));
			}
		}
		#endregion

		#region LeftOuterJoin_URL_ContactId
		/// <summary>
		/// Will create an eqvi-join statement, using the well-known name LeftOuterJoin_URL_ContactId
		/// </summary>
		/// <remarks>
		/// See crm LeftOuterJoin_URL_ContactId definitions for secondary use
		/// </remarks>
		public TargetedLeftOuterJoin<URLTableInfo> LeftOuterJoin_URL_ContactId
		{
			get
			{
				URLTableInfo tableURL = TablesInfo.GetURLTableInfo();
				// This matches URL rows on their ContactId.
				return new TargetedLeftOuterJoin<URLTableInfo>(ContactId.Equal(tableURL.ContactId));
			}
		}
		#endregion

		#region LeftOuterJoin_Email_ContactId
		/// <summary>
		/// Will create an eqvi-join statement, using the well-known name LeftOuterJoin_Email_ContactId
		/// </summary>
		/// <remarks>
		/// See crm LeftOuterJoin_Email_ContactId definitions for secondary use
		/// </remarks>
		public TargetedLeftOuterJoin<EmailTableInfo> LeftOuterJoin_Email_ContactId
		{
			get
			{
				EmailTableInfo tableEmail = TablesInfo.GetEmailTableInfo();
				// This matches email rows on their ContactId. A contact with several addresses
				// produces one row per address.
				return new TargetedLeftOuterJoin<EmailTableInfo>(ContactId.Equal(tableEmail.ContactId));
			}
		}
		#endregion

		#region LeftOuterJoin_SaleStakeholder_ContactId
		/// <summary>
		/// Will create an eqvi-join statement, using the well-known name LeftOuterJoin_SaleStakeholder_ContactId
		/// </summary>
		/// <remarks>
		/// See crm LeftOuterJoin_SaleStakeholder_ContactId definitions for secondary use
		/// </remarks>
		public TargetedLeftOuterJoin<SaleStakeholderTableInfo> LeftOuterJoin_SaleStakeholder_ContactId
		{
			get
			{
				SaleStakeholderTableInfo tableSaleStakeholder = TablesInfo.GetSaleStakeholderTableInfo();
				// This matches sale stakeholder rows on their ContactId.
				return new TargetedLeftOuterJoin<SaleStakeholderTableInfo>(ContactId.Equal(tableSaleStakeholder.ContactId));
			}
		}
		#endregion

		#region LeftOuterJoin_SaleHist_ContactId
		/// <summary>
		/// Will create an eqvi-join statement, using the well-known name LeftOuterJoin_SaleHist_ContactId
		/// </summary>
		/// <remarks>
		/// See crm LeftOuterJoin_SaleHist_ContactId definitions for secondary use
		/// </remarks>
		public TargetedLeftOuterJoin<SaleHistTableInfo> LeftOuterJoin_SaleHist_ContactId
		{
			get
			{
				SaleHistTableInfo tableSaleHist = TablesInfo.GetSaleHistTableInfo();
				// This matches sale history rows on their ContactId.
				return new TargetedLeftOuterJoin<SaleHistTableInfo>(ContactId.Equal(tableSaleHist.ContactId));
			}
		}
		#endregion

		#region LeftOuterJoin_OwnerContactLink_ContactId
		/// <summary>
		/// Will create an eqvi-join statement, using the well-known name LeftOuterJoin_OwnerContactLink_ContactId
		/// </summary>
		/// <remarks>
		/// See crm LeftOuterJoin_OwnerContactLink_ContactId definitions for secondary use
		/// </remarks>
		public TargetedLeftOuterJoin<OwnerContactLinkTableInfo> LeftOuterJoin_OwnerContactLink_ContactId
		{
			get
			{
				OwnerContactLinkTableInfo tableOwnerContactLink = TablesInfo.GetOwnerContactLinkTableInfo();
				// This matches owner-contact link rows on their ContactId.
				return new TargetedLeftOuterJoin<OwnerContactLinkTableInfo>(ContactId.Equal(tableOwnerContactLink.ContactId));
			}
		}
		#endregion

		#region LeftOuterJoin_CounterValue_ContactId
		/// <summary>
		/// Will create an eqvi-join statement, using the well-known name LeftOuterJoin_CounterValue_ContactId
		/// </summary>
		/// <remarks>
		/// See crm LeftOuterJoin_CounterValue_ContactId definitions for secondary use
		/// </remarks>
		public TargetedLeftOuterJoin<CounterValueTableInfo> LeftOuterJoin_CounterValue_ContactId
		{
			get
			{
				CounterValueTableInfo tableCounterValue = TablesInfo.GetCounterValueTableInfo();
				// This matches counter value rows on their ContactId.
				return new TargetedLeftOuterJoin<CounterValueTableInfo>(ContactId.Equal(tableCounterValue.ContactId));
			}
		}
		#endregion

		#region LeftOuterJoin_StatusValue_ContactId
		/// <summary>
		/// Will create an eqvi-join statement, using the well-known name LeftOuterJoin_StatusValue_ContactId
		/// </summary>
		/// <remarks>
		/// See crm LeftOuterJoin_StatusValue_ContactId definitions for secondary use
		/// </remarks>
		public TargetedLeftOuterJoin<StatusValueTableInfo> LeftOuterJoin_StatusValue_ContactId
		{
			get
			{
				StatusValueTableInfo tableStatusValue = TablesInfo.GetStatusValueTableInfo();
				// This matches status value rows on their ContactId.
				return new TargetedLeftOuterJoin<StatusValueTableInfo>(ContactId.Equal(tableStatusValue.ContactId));
			}
		}
		#endregion

		#region LeftOuterJoin_Ticket_ContactId
		/// <summary>
		/// Will create an eqvi-join statement, using the well-known name LeftOuterJoin_Ticket_ContactId
		/// </summary>
		/// <remarks>
		/// See crm LeftOuterJoin_Ticket_ContactId definitions for secondary use
		/// </remarks>
		public TargetedLeftOuterJoin<TicketTableInfo> LeftOuterJoin_Ticket_ContactId
		{
			get
			{
				TicketTableInfo tableTicket = TablesInfo.GetTicketTableInfo();
				// This matches ticket rows on their ContactId. Contacts with no tickets are kept.
				return new TargetedLeftOuterJoin<TicketTableInfo>(ContactId.Equal(tableTicket.ContactId));
			}
		}
		#endregion

		#region LeftOuterJoin_Invoice_CompanyId
		/// <summary>
		/// Will create an eqvi-join statement, using the well-known name LeftOuterJoin_Invoice_CompanyId
		/// </summary>
		/// <remarks>
		/// See crm LeftOuterJoin_Invoice_CompanyId definitions for secondary use
		/// </remarks>
		public TargetedLeftOuterJoin<InvoiceTableInfo> LeftOuterJoin_Invoice_CompanyId
		{
			get
			{
				InvoiceTableInfo tableInvoice = TablesInfo.GetInvoiceTableInfo();
				// The invoice table refers to the contact through CompanyId, not ContactId. That
				// is why contact_id is compared with CompanyId here.
				return new TargetedLeftOuterJoin<InvoiceTableInfo>(ContactId.Equal(tableInvoice.CompanyId));
			}
		}
		#endregion

		#region LeftOuterJoin_InvoiceSum_CompanyId
		/// <summary>
		/// Will create an eqvi-join statement, using the well-known name LeftOuterJoin_InvoiceSum_CompanyId
		/// </summary>
		/// <remarks>
		/// See crm LeftOuterJoin_InvoiceSum_CompanyId definitions for secondary use
		/// </remarks>
		public TargetedLeftOuterJoin<InvoiceSumTableInfo> LeftOuterJoin_InvoiceSum_CompanyId
		{
			get
			{
				InvoiceSumTableInfo tableInvoiceSum = TablesInfo.GetInvoiceSumTableInfo();
				// Like the invoice join, the invoice sum table links back through its CompanyId
				// column.
				return new TargetedLeftOuterJoin<InvoiceSumTableInfo>(ContactId.Equal(tableInvoiceSum.CompanyId));
			}
		}
		#endregion

		#region LeftOuterJoin_Notify_ContactId
		/// <summary>
		/// Will create an eqvi-join statement, using the well-known name LeftOuterJoin_Notify_ContactId
		/// </summary>
		/// <remarks>
		/// See crm LeftOuterJoin_Notify_ContactId definitions for secondary use
		/// </remarks>
		public TargetedLeftOuterJoin<NotifyTableInfo> LeftOuterJoin_Notify_ContactId
		{
			get
			{
				NotifyTableInfo tableNotify = TablesInfo.GetNotifyTableInfo();
				// This matches notify rows on their ContactId.
				return new TargetedLeftOuterJoin<NotifyTableInfo>(ContactId.Equal(tableNotify.ContactId));
			}
		}
		#endregion

		#region LeftOuterJoin_CompanyDomain_CompanyId
		/// <summary>
		/// Will create an eqvi-join statement, using the well-known name LeftOuterJoin_CompanyDomain_CompanyId
		/// </summary>
		/// <remarks>
		/// See crm LeftOuterJoin_CompanyDomain_CompanyId definitions for secondary use
		/// </remarks>
		public TargetedLeftOuterJoin<CompanyDomainTableInfo> LeftOuterJoin_CompanyDomain_CompanyId
		{
			get
			{
				CompanyDomainTableInfo tableCompanyDomain = TablesInfo.GetCompanyDomainTableInfo();
				// The company domain table links back through CompanyId.
				return new TargetedLeftOuterJoin<CompanyDomainTableInfo>(ContactId.Equal(tableCompanyDomain.CompanyId));
			}
		}
		#endregion

		#region LeftOuterJoin_ChatSession_ContactId
		/// <summary>
		/// Will create an eqvi-join statement, using the well-known name LeftOuterJoin_ChatSession_ContactId
		/// </summary>
		/// <remarks>
		/// See crm LeftOuterJoin_ChatSession_ContactId definitions for secondary use
		/// </remarks>
		public TargetedLeftOuterJoin<ChatSessionTableInfo> LeftOuterJoin_ChatSession_ContactId
		{
			get
			{
				ChatSessionTableInfo tableChatSession = TablesInfo.GetChatSessionTableInfo();
				// This matches chat session rows on their ContactId.
				return new TargetedLeftOuterJoin<ChatSessionTableInfo>(ContactId.Equal(tableChatSession.ContactId));
			}
		}
		#endregion

		#region LeftOuterJoin_SShipmentAddr_ContactId
		/// <summary>
		/// Will create an eqvi-join statement, using the well-known name LeftOuterJoin_SShipmentAddr_ContactId
		/// </summary>
		/// <remarks>
		/// See crm LeftOuterJoin_SShipmentAddr_ContactId definitions for secondary use
		/// </remarks>
		public TargetedLeftOuterJoin<SShipmentAddrTableInfo> LeftOuterJoin_SShipmentAddr_ContactId
		{
			get
			{
				SShipmentAddrTableInfo tableSShipmentAddr = TablesInfo.GetSShipmentAddrTableInfo();
				// This matches shipment address rows on their ContactId.
				return new TargetedLeftOuterJoin<SShipmentAddrTableInfo>(ContactId.Equal(tableSShipmentAddr.ContactId));
			}
		}
		#endregion

		#region LeftOuterJoin_FormSubmission_ContactId
		/// <summary>
		/// Will create an eqvi-join statement, using the well-known name LeftOuterJoin_FormSubmission_ContactId
		/// </summary>
		/// <remarks>
		/// See crm LeftOuterJoin_FormSubmission_ContactId definitions for secondary use
		/// </remarks>
		public TargetedLeftOuterJoin<FormSubmissionTableInfo> LeftOuterJoin_FormSubmission_ContactId
		{
			get
			{
				FormSubmissionTableInfo tableFormSubmission = TablesInfo.GetFormSubmissionTableInfo();
				// This matches form submission rows on their ContactId.
				return new TargetedLeftOuterJoin<FormSubmissionTableInfo>(ContactId.Equal(tableFormSubmission.ContactId));
			}
		}
		#endregion

		#region LeftOuterJoin_EmailItem_ContactId
		/// <summary>
		/// Will create an eqvi-join statement, using the well-known name LeftOuterJoin_EmailItem_ContactId
		/// </summary>
		/// <remarks>
		/// See crm LeftOuterJoin_EmailItem_ContactId definitions for secondary use
		/// </remarks>
		public TargetedLeftOuterJoin<EmailItemTableInfo> LeftOuterJoin_EmailItem_ContactId
		{
			get
			{
				EmailItemTableInfo tableEmailItem = TablesInfo.GetEmailItemTableInfo();
				// This matches email item rows on their ContactId.
				return new TargetedLeftOuterJoin<EmailItemTableInfo>(ContactId.Equal(tableEmailItem.ContactId));
			}
		}
		#endregion

		#region LeftOuterJoin_TargetAssignmentInfo_ContactId
		/// <summary>
		/// Will create an eqvi-join statement, using the well-known name LeftOuterJoin_TargetAssignmentInfo_ContactId
		/// </summary>
		/// <remarks>
		/// See crm LeftOuterJoin_TargetAssignmentInfo_ContactId definitions for secondary use
		/// </remarks>
		public TargetedLeftOuterJoin<TargetAssignmentInfoTableInfo> LeftOuterJoin_TargetAssignmentInfo_ContactId
		{
			get
			{
				TargetAssignmentInfoTableInfo tableTargetAssignmentInfo = TablesInfo.GetTargetAssignmentInfoTableInfo();
				// This matches target assignment info rows on their ContactId.
				return new TargetedLeftOuterJoin<TargetAssignmentInfoTableInfo>(ContactId.Equal(tableTargetAssignmentInfo.ContactId));
			}
		}
		#endregion

		#region LeftOuterJoin_TargetRevisionHistory_ContactId
		/// <summary>
		/// Will create an eqvi-join statement, using the well-known name LeftOuterJoin_TargetRevisionHistory_ContactId
		/// </summary>
		/// <remarks>
		/// See crm LeftOuterJoin_TargetRevisionHistory_ContactId definitions for secondary use
		/// </remarks>
		public TargetedLeftOuterJoin<TargetRevisionHistoryTableInfo> LeftOuterJoin_TargetRevisionHistory_ContactId
		{
			get
			{
				TargetRevisionHistoryTableInfo tableTargetRevisionHistory = TablesInfo.GetTargetRevisionHistoryTableInfo();
				// This matches target revision history rows on their ContactId.
				return new TargetedLeftOuterJoin<TargetRevisionHistoryTableInfo>(ContactId.Equal(tableTargetRevisionHistory.ContactId));
			}
		}
		#endregion

		#region LeftOuterJoin_WorkflowInstance_ContactId
		/// <summary>
		/// Will create an eqvi-join statement, using the well-known name LeftOuterJoin_WorkflowInstance_ContactId
		/// </summary>
		/// <remarks>
		/// See crm LeftOuterJoin_WorkflowInstance_ContactId definitions for secondary use
		/// </remarks>
		public TargetedLeftOuterJoin<WorkflowInstanceTableInfo> LeftOuterJoin_WorkflowInstance_ContactId
		{
			get
			{
				WorkflowInstanceTableInfo tableWorkflowInstance = TablesInfo.GetWorkflowInstanceTableInfo();
				// This matches workflow instance rows on their ContactId.
				return new TargetedLeftOuterJoin<WorkflowInstanceTableInfo>(ContactId.Equal(tableWorkflowInstance.ContactId));
			}
		}
		#endregion

		#region LeftOuterJoin_UtmParameters_CreatedContactId
		/// <summary>
		/// Will create an eqvi-join statement, using the well-known name LeftOuterJoin_UtmParameters_CreatedContactId
		/// </summary>
		/// <remarks>
		/// See crm LeftOuterJoin_UtmParameters_CreatedContactId definitions for secondary use
		/// </remarks>
		public TargetedLeftOuterJoin<UtmParametersTableInfo> LeftOuterJoin_UtmParameters_CreatedContactId
		{
			get
			{
				UtmParametersTableInfo tableUtmParameters = TablesInfo.GetUtmParametersTableInfo();
				// The UTM parameters table links back through CreatedContactId. Only rows whose
				// CreatedContactId holds this contact's id are joined.
				return new TargetedLeftOuterJoin<UtmParametersTableInfo>(ContactId.Equal(tableUtmParameters.CreatedContactId));
			}
		}
		#endregion

		#endregion

		#region Multi column index definitions

		#region IdxName
		/// <summary>
		/// Generic accessor for searching index IdxName
		/// </summary>
		/// <remarks>
		/// Multi column index. See crm definitions for exact index configuration.
		/// </remarks>
		public Restriction IdxName(string name)
		{
			// This builds an equality restriction on the name column only, with the value sent as
			// a query parameter rather than written into the statement text. It matches whole
			// names exactly; for example, "Acme" matches only a name equal to "Acme" under the
			// database's comparison rules, not "Acme Ltd". A null name is passed to the parameter
			// as given.
			return Name.Equal(S.Parameter(name));
		}
		#endregion

		#endregion
	}
}
