namespace ZenreTix.CRM.Data
{
	using System;
	using ZenreTix.Data;
	using ZenreTix.Data.SQL;
	
	/// <summary>
	/// TableInfo class for the table ZenreTix database table <b>person</b>. 
	/// </summary>
	[DatabaseTable("person")]
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class PersonTableInfo : TableInfo
	{
		/// <summary>
		/// Each attribute names the database column for the field below it. It has to agree with
		/// the name string given to the matching constructor call.
		/// </summary>
		[DatabaseField("person_id")]
		readonly Int32FieldInfo _personId;
		[DatabaseField("contact_id")]
		readonly Int32FieldInfo _contactId;
		[DatabaseField("rank")]
		readonly UInt16FieldInfo _rank;
		[DatabaseField("lastname")]
		readonly StringFieldInfo _lastname;
		[DatabaseField("firstname")]
		readonly StringFieldInfo _firstname;
		[DatabaseField("mrmrs")]
		readonly StringFieldInfo _mrmrs;
		[DatabaseField("title")]
		readonly StringFieldInfo _title;
		[DatabaseField("text_id")]
		readonly Int32FieldInfo _textId;
		[DatabaseField("position_idx")]
		readonly Int32FieldInfo _positionIdx;
		[DatabaseField("year_of_birth")]
		readonly UInt16FieldInfo _yearOfBirth;
		[DatabaseField("month_of_birth")]
		readonly UInt16FieldInfo _monthOfBirth;
		[DatabaseField("day_of_birth")]
		readonly UInt16FieldInfo _dayOfBirth;
		[DatabaseField("phone_present")]
		readonly UInt16FieldInfo _phonePresent;
		[DatabaseField("userdef_id")]
		readonly Int32FieldInfo _userdefId;
		[DatabaseField("registered")]
		readonly DateTimeFieldInfo _registered;
		[DatabaseField("registered_associate_id")]
		readonly Int32FieldInfo _registeredAssociateId;
		[DatabaseField("updated")]
		readonly DateTimeFieldInfo _updated;
		[DatabaseField("updated_associate_id")]
		readonly Int32FieldInfo _updatedAssociateId;
		[DatabaseField("person_number")]
		readonly StringFieldInfo _personNumber;
		[DatabaseField("kanalname")]
		readonly StringFieldInfo _kanalname;
		[DatabaseField("kanafname")]
		readonly StringFieldInfo _kanafname;
		[DatabaseField("post1")]
		readonly StringFieldInfo _post1;
		[DatabaseField("post2")]
		readonly StringFieldInfo _post2;
		[DatabaseField("post3")]
		readonly StringFieldInfo _post3;
		[DatabaseField("usepersonaddress")]
		readonly UInt16FieldInfo _usepersonaddress;
		[DatabaseField("middleName")]
		readonly StringFieldInfo _middleName;
		[DatabaseField("source")]
		readonly UInt16FieldInfo _source;
		[DatabaseField("nomailing")]
		readonly UInt16FieldInfo _nomailing;
		[DatabaseField("country_id")]
		readonly Int32FieldInfo _countryId;
		[DatabaseField("userdef2_id")]
		readonly Int32FieldInfo _userdef2Id;
		[DatabaseField("retired")]
		readonly UInt16FieldInfo _retired;
		[DatabaseField("activeInterests")]
		readonly UInt16FieldInfo _activeInterests;
		[DatabaseField("updatedCount")]
		readonly UInt16FieldInfo _updatedCount;
		[DatabaseField("associate_id")]
		readonly Int32FieldInfo _associateId;
		[DatabaseField("group_id")]
		readonly Int32FieldInfo _groupId;
		[DatabaseField("salutation")]
		readonly StringFieldInfo _salutation;
		[DatabaseField("department")]
		readonly StringFieldInfo _department;
		[DatabaseField("initials")]
		readonly StringFieldInfo _initials;
		[DatabaseField("gender")]
		readonly FieldInfo _gender;
		[DatabaseField("business_idx")]
		readonly Int32FieldInfo _businessIdx;
		[DatabaseField("category_idx")]
		readonly Int32FieldInfo _categoryIdx;
		[DatabaseField("tzLocationId")]
		readonly Int32FieldInfo _tzLocationId;
		[DatabaseField("sentInfo")]
		readonly UInt16FieldInfo _sentInfo;
		[DatabaseField("showContactTickets")]
		readonly UInt16FieldInfo _showContactTickets;
		[DatabaseField("ticketPriorityId")]
		readonly Int32FieldInfo _ticketPriorityId;
		[DatabaseField("supportLanguageId")]
		readonly Int32FieldInfo _supportLanguageId;
		[DatabaseField("supportAssociateId")]
		readonly Int32FieldInfo _supportAssociateId;
		[DatabaseField("dbi_agent_id")]
		readonly Int32FieldInfo _dbiAgentId;
		[DatabaseField("dbi_key")]
		readonly StringFieldInfo _dbiKey;
		[DatabaseField("dbi_last_syncronized")]
		readonly DateTimeFieldInfo _dbiLastSyncronized;
		[DatabaseField("dbi_last_modified")]
		readonly DateTimeFieldInfo _dbiLastModified;
		[DatabaseField("blockEmarketing")]
		readonly UInt16FieldInfo _blockEmarketing;
		[DatabaseField("activeErpLinks")]
		readonly Int32FieldInfo _activeErpLinks;
		[DatabaseField("DeletedDate")]
		readonly DateTimeFieldInfo _deletedDate;
		[DatabaseField("created_by_form_id")]
		readonly Int32FieldInfo _createdByFormId;
		[DatabaseField("modified_by_workflow_id")]
		readonly Int32FieldInfo _modifiedByWorkflowId;
		[DatabaseField("modified_by_workflow_when")]
		readonly DateTimeFieldInfo _modifiedByWorkflowWhen;
		[DatabaseField("leadstatus_id")]
		readonly Int32FieldInfo _leadstatusId;
		
		/// <summary>
		/// Starts out null and is filled on first access to Definition.
		/// </summary>
		ZenreTix.Data.Dictionary.SoTable _definition;
		
		/// <summary>
		/// Name of the table in the QuadaDor dictionary
		/// </summary>
		public const string DictionaryTableName = "person";
			
		///<inheritdoc />
		public int DictionaryTableNumber
		{
			get
			{
				// Reading the table number goes through Definition. The first call on an instance
				// triggers the dictionary lookup for "person".
				return Definition.TableNumber;
			}
		}
		
		/// <summary>
		/// The runtime instance of <see cref="T:ZenreTix.Data.Dictionary.SoTable" /> matching
		/// this TableInfo.
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition
		{
			// Marked obsolete with error set to true, so any reference fails to compile. Unlike
			// Definition, this getter caches nothing and queries the current database's dictionary
			// on every call.
			get
			{
				// DictionaryTableName must match the key used in the database dictionary. It is
				// the same string passed to the base constructor and the DatabaseTable attribute,
				// and all three have to change together.
				return ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
			}
		}
		
		/// <summary>
		/// Resolves the dictionary entry for "person" on first use rather than in the constructor.
		/// Constructing this TableInfo therefore never touches the current database.
		/// </summary>
		public override ZenreTix.Data.Dictionary.SoTable Definition
		{
			get
			{
				// The dictionary lookup runs only while the cached definition is still null. After
				// the first successful lookup, this instance returns the same SoTable on every
				// later call, even if QuadaDor.GetCurrent() would now return a different
				// database.
				if(this._definition == null)
					lock(this._defLock)
						this._definition = ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
            // Returns whatever the lookup stored. Repeated calls cost one null check after the
            // first resolve.
            return this._definition;
			}
		}
		
		/// <summary>
		/// Lock object for the lazy Definition lookup. It is per instance, so two PersonTableInfo
		/// instances resolve and cache their definitions independently.
		/// </summary>
		object _defLock = new object();
		
		/// <summary>
		/// Internal, so code outside this assembly cannot create its own instance. Each FieldInfo
		/// below receives this table as its owner, so any restriction or join built from a field
		/// refers back to this table.
		/// </summary>
		internal PersonTableInfo () : base("person")
		{

			// Each column name string here has to match the name in the DatabaseField attribute on
			// the corresponding member. The FieldDataType passed in sets how the column is stored,
			// independent of the accessor class wrapped around it.
			_personId = new Int32FieldInfo(this, FieldDataType.Int32, "person_id");
			_contactId = new Int32FieldInfo(this, FieldDataType.Int32, "contact_id");
			_rank = new UInt16FieldInfo(this, FieldDataType.UInt16, "rank");
			_lastname = new StringFieldInfo(this, FieldDataType.String, "lastname");
			_firstname = new StringFieldInfo(this, FieldDataType.String, "firstname");
			_mrmrs = new StringFieldInfo(this, FieldDataType.String, "mrmrs");
			_title = new StringFieldInfo(this, FieldDataType.String, "title");
			_textId = new Int32FieldInfo(this, FieldDataType.Int32, "text_id");
			_positionIdx = new Int32FieldInfo(this, FieldDataType.Int32, "position_idx");
			_yearOfBirth = new UInt16FieldInfo(this, FieldDataType.UInt16, "year_of_birth");
			_monthOfBirth = new UInt16FieldInfo(this, FieldDataType.UInt16, "month_of_birth");
			_dayOfBirth = new UInt16FieldInfo(this, FieldDataType.UInt16, "day_of_birth");
			_phonePresent = new UInt16FieldInfo(this, FieldDataType.UInt16, "phone_present");
			_userdefId = new Int32FieldInfo(this, FieldDataType.Int32, "userdef_id");
			// Registration and update times use the plain DateTime type. See the dbi timestamps
			// further down for the time-zone-free variant.
			_registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
			_registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id");
			_updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
			_updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
			_personNumber = new StringFieldInfo(this, FieldDataType.String, "person_number");
			_kanalname = new StringFieldInfo(this, FieldDataType.String, "kanalname");
			_kanafname = new StringFieldInfo(this, FieldDataType.String, "kanafname");
			_post1 = new StringFieldInfo(this, FieldDataType.String, "post1");
			_post2 = new StringFieldInfo(this, FieldDataType.String, "post2");
			_post3 = new StringFieldInfo(this, FieldDataType.String, "post3");
			_usepersonaddress = new UInt16FieldInfo(this, FieldDataType.UInt16, "usepersonaddress");
			_middleName = new StringFieldInfo(this, FieldDataType.String, "middleName");
			_source = new UInt16FieldInfo(this, FieldDataType.UInt16, "source");
			_nomailing = new UInt16FieldInfo(this, FieldDataType.UInt16, "nomailing");
			_countryId = new Int32FieldInfo(this, FieldDataType.Int32, "country_id");
			_userdef2Id = new Int32FieldInfo(this, FieldDataType.Int32, "userdef2_id");
			_retired = new UInt16FieldInfo(this, FieldDataType.UInt16, "retired");
			_activeInterests = new UInt16FieldInfo(this, FieldDataType.UInt16, "activeInterests");
			_updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount");
			_associateId = new Int32FieldInfo(this, FieldDataType.Int32, "associate_id");
			_groupId = new Int32FieldInfo(this, FieldDataType.Int32, "group_id");
			_salutation = new StringFieldInfo(this, FieldDataType.String, "salutation");
			_department = new StringFieldInfo(this, FieldDataType.String, "department");
			_initials = new StringFieldInfo(this, FieldDataType.String, "initials");
			// Gender is held as the base FieldInfo with UInt16 storage, unlike the other UInt16
			// columns, which use UInt16FieldInfo. Callers get only the members FieldInfo itself
			// exposes.
			_gender = new FieldInfo(this, FieldDataType.UInt16, "gender");
			_businessIdx = new Int32FieldInfo(this, FieldDataType.Int32, "business_idx");
			_categoryIdx = new Int32FieldInfo(this, FieldDataType.Int32, "category_idx");
			_tzLocationId = new Int32FieldInfo(this, FieldDataType.Int32, "tzLocationId");
			_sentInfo = new UInt16FieldInfo(this, FieldDataType.UInt16, "sentInfo");
			_showContactTickets = new UInt16FieldInfo(this, FieldDataType.UInt16, "showContactTickets");
			_ticketPriorityId = new Int32FieldInfo(this, FieldDataType.Int32, "ticketPriorityId");
			_supportLanguageId = new Int32FieldInfo(this, FieldDataType.Int32, "supportLanguageId");
			_supportAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "supportAssociateId");
			_dbiAgentId = new Int32FieldInfo(this, FieldDataType.Int32, "dbi_agent_id");
			_dbiKey = new StringFieldInfo(this, FieldDataType.String, "dbi_key");
			// The two dbi timestamps use DateTimeNoTimeZone, whereas registered, updated,
			// DeletedDate and modified_by_workflow_when use DateTime. Values in these two columns
			// are stored under a different time-zone handling than the other dates in this table.
			_dbiLastSyncronized = new DateTimeFieldInfo(this, FieldDataType.DateTimeNoTimeZone, "dbi_last_syncronized");
			_dbiLastModified = new DateTimeFieldInfo(this, FieldDataType.DateTimeNoTimeZone, "dbi_last_modified");
			_blockEmarketing = new UInt16FieldInfo(this, FieldDataType.UInt16, "blockEmarketing");
			// The storage type passed here is Int8, while the accessor is Int32FieldInfo and the
			// property exposes Int32FieldInfo. Values written through it have to fit the Int8
			// storage type.
			_activeErpLinks = new Int32FieldInfo(this, FieldDataType.Int8, "activeErpLinks");
			_deletedDate = new DateTimeFieldInfo(this, FieldDataType.DateTime, "DeletedDate");
			_createdByFormId = new Int32FieldInfo(this, FieldDataType.Int32, "created_by_form_id");
			_modifiedByWorkflowId = new Int32FieldInfo(this, FieldDataType.Int32, "modified_by_workflow_id");
			_modifiedByWorkflowWhen = new DateTimeFieldInfo(this, FieldDataType.DateTime, "modified_by_workflow_when");
			_leadstatusId = new Int32FieldInfo(this, FieldDataType.Int32, "leadstatus_id");

			// Remember to register all fields in the table
			RegisterFields(new FieldInfo[] {
				_personId, _contactId, _rank, _lastname, _firstname, _mrmrs, _title, _textId, 
					_positionIdx, _yearOfBirth, _monthOfBirth, _dayOfBirth, _phonePresent, 
					_userdefId, _registered, _registeredAssociateId, _updated, _updatedAssociateId, 
					_personNumber, _kanalname, _kanafname, _post1, _post2, _post3, _usepersonaddress, 
					_middleName, _source, _nomailing, _countryId, _userdef2Id, _retired, _activeInterests, 
					_updatedCount, _associateId, _groupId, _salutation, _department, _initials, 
					_gender, _businessIdx, _categoryIdx, _tzLocationId, _sentInfo, _showContactTickets, 
					_ticketPriorityId, _supportLanguageId, _supportAssociateId, _dbiAgentId, 
					_dbiKey, _dbiLastSyncronized, _dbiLastModified, _blockEmarketing, _activeErpLinks, 
					_deletedDate, _createdByFormId, _modifiedByWorkflowId, _modifiedByWorkflowWhen, 
					_leadstatusId});	
		}
		
		/// <summary>
		/// Returns the FieldInfo object for the Person_Id field
		/// </summary>
		public Int32FieldInfo PersonId
		{
			// The property getters return the instances created in the constructor. They never
			// create new objects, so repeated calls yield the same FieldInfo.
			get { return _personId; }
		}		
		
		/// <summary>
		/// Returns the FieldInfo object for the Contact_Id field
		/// </summary>
		public Int32FieldInfo ContactId
		{
			get { return _contactId; }
		}		
		
		/// <summary>
		/// Returns the FieldInfo object for the Rank field
		/// </summary>
		public UInt16FieldInfo Rank
		{
			get { return _rank; }
		}		
		
		/// <summary>
		/// Returns the FieldInfo object for the Lastname field
		/// </summary>
		public StringFieldInfo Lastname
		{
			get { return _lastname; }
		}		
		
		/// <summary>
		/// Returns the FieldInfo object for the Firstname field
		/// </summary>
		public StringFieldInfo Firstname
		{
			get { return _firstname; }
		}		
		
		/// <summary>
		/// Returns the FieldInfo object for the Mrmrs field
		/// </summary>
		public StringFieldInfo Mrmrs
		{
			get { return _mrmrs; }
		}		
		
		/// <summary>
		/// Returns the FieldInfo object for the Title field
		/// </summary>
		public StringFieldInfo Title
		{
			get { return _title; }
		}		
		
		/// <summary>
		/// Returns the FieldInfo object for the Text_Id field
		/// </summary>
		public Int32FieldInfo TextId
		{
			get { return _textId; }
		}		
		
		/// <summary>
		/// Returns the FieldInfo object for the Position_Idx field
		/// </summary>
		public Int32FieldInfo PositionIdx
		{
			get { return _positionIdx; }
		}		
		
		/// <summary>
		/// Returns the FieldInfo object for the Year_Of_Birth field
		/// </summary>
		public UInt16FieldInfo YearOfBirth
		{
			get { return _yearOfBirth; }
		}		
		
		/// <summary>
		/// Returns the FieldInfo object for the Month_Of_Birth field
		/// </summary>
		public UInt16FieldInfo MonthOfBirth
		{
			get { return _monthOfBirth; }
		}		
		
		/// <summary>
		/// Returns the FieldInfo object for the Day_Of_Birth field
		/// </summary>
		public UInt16FieldInfo DayOfBirth
		{
			get { return _dayOfBirth; }
		}		
		
		/// <summary>
		/// Returns the FieldInfo object for the Phone_Present field
		/// </summary>
		public UInt16FieldInfo PhonePresent
		{
			get { return _phonePresent; }
		}		
		
		/// <summary>
		/// Returns the FieldInfo object for the Userdef_Id field
		/// </summary>
		public Int32FieldInfo UserdefId
		{
			get { return _userdefId; }
		}		
		
		/// <summary>
		/// Returns the FieldInfo object for the Registered field
		/// </summary>
		public DateTimeFieldInfo Registered
		{
			get { return _registered; }
		}		
		
		/// <summary>
		/// Returns the FieldInfo object for the Registered_Associate_Id field
		/// </summary>
		public Int32FieldInfo RegisteredAssociateId
		{
			get { return _registeredAssociateId; }
		}		
		
		/// <summary>
		/// Returns the FieldInfo object for the Updated field
		/// </summary>
		public DateTimeFieldInfo Updated
		{
			get { return _updated; }
		}		
		
		/// <summary>
		/// Returns the FieldInfo object for the Updated_Associate_Id field
		/// </summary>
		public Int32FieldInfo UpdatedAssociateId
		{
			get { return _updatedAssociateId; }
		}		
		
		/// <summary>
		/// Returns the FieldInfo object for the Person_Number field
		/// </summary>
		public StringFieldInfo PersonNumber
		{
			get { return _personNumber; }
		}		
		
		/// <summary>
		/// Returns the FieldInfo object for the Kanalname field
		/// </summary>
		public StringFieldInfo Kanalname
		{
			get { return _kanalname; }
		}		
		
		/// <summary>
		/// Returns the FieldInfo object for the Kanafname field
		/// </summary>
		public StringFieldInfo Kanafname
		{
			get { return _kanafname; }
		}		
		
		/// <summary>
		/// Returns the FieldInfo object for the Post1 field
		/// </summary>
		public StringFieldInfo Post1
		{
			get { return _post1; }
		}		
		
		/// <summary>
		/// Returns the FieldInfo object for the Post2 field
		/// </summary>
		public StringFieldInfo Post2
		{
			get { return _post2; }
		}		
		
		/// <summary>
		/// Returns the FieldInfo object for the Post3 field
		/// </summary>
		public StringFieldInfo Post3
		{
			get { return _post3; }
		}		
		
		/// <summary>
		/// Returns the FieldInfo object for the Usepersonaddress field
		/// </summary>
		public UInt16FieldInfo Usepersonaddress
		{
			get { return _usepersonaddress; }
		}		
		
		/// <summary>
		/// Returns the FieldInfo object for the MiddleName field
		/// </summary>
		public StringFieldInfo MiddleName
		{
			get { return _middleName; }
		}		
		
		/// <summary>
		/// Returns the FieldInfo object for the Source field
		/// </summary>
		public UInt16FieldInfo Source
		{
			get { return _source; }
		}		
		
		/// <summary>
		/// Returns the FieldInfo object for the Nomailing field
		/// </summary>
		public UInt16FieldInfo Nomailing
		{
			get { return _nomailing; }
		}		
		
		/// <summary>
		/// Returns the FieldInfo object for the Country_Id field
		/// </summary>
		public Int32FieldInfo CountryId
		{
			get { return _countryId; }
		}		
		
		/// <summary>
		/// Returns the FieldInfo object for the Userdef2_Id field
		/// </summary>
		public Int32FieldInfo Userdef2Id
		{
			get { return _userdef2Id; }
		}		
		
		/// <summary>
		/// Returns the FieldInfo object for the Retired field
		/// </summary>
		public UInt16FieldInfo Retired
		{
			get { return _retired; }
		}		
		
		/// <summary>
		/// Returns the FieldInfo object for the ActiveInterests field
		/// </summary>
		public UInt16FieldInfo ActiveInterests
		{
			get { return _activeInterests; }
		}		
		
		/// <summary>
		/// Returns the FieldInfo object for the UpdatedCount field
		/// </summary>
		public UInt16FieldInfo UpdatedCount
		{
			get { return _updatedCount; }
		}		
		
		/// <summary>
		/// Returns the FieldInfo object for the Associate_Id field
		/// </summary>
		public Int32FieldInfo AssociateId
		{
			get { return _associateId; }
		}		
		
		/// <summary>
		/// Returns the FieldInfo object for the Group_Id field
		/// </summary>
		public Int32FieldInfo GroupId
		{
			get { return _groupId; }
		}		
		
		/// <summary>
		/// Returns the FieldInfo object for the Salutation field
		/// </summary>
		public StringFieldInfo Salutation
		{
			get { return _salutation; }
		}		
		
		/// <summary>
		/// Returns the FieldInfo object for the Department field
		/// </summary>
		public StringFieldInfo Department
		{
			get { return _department; }
		}		
		
		/// <summary>
		/// Returns the FieldInfo object for the Initials field
		/// </summary>
		public StringFieldInfo Initials
		{
			get { return _initials; }
		}		
		
		/// <summary>
		/// Returns the FieldInfo object for the Gender field
		/// </summary>
		public FieldInfo Gender
		{
			get { return _gender; }
		}		
		
		/// <summary>
		/// Returns the FieldInfo object for the Business_Idx field
		/// </summary>
		public Int32FieldInfo BusinessIdx
		{
			get { return _businessIdx; }
		}		
		
		/// <summary>
		/// Returns the FieldInfo object for the Category_Idx field
		/// </summary>
		public Int32FieldInfo CategoryIdx
		{
			get { return _categoryIdx; }
		}		
		
		/// <summary>
		/// Returns the FieldInfo object for the TzLocationId field
		/// </summary>
		public Int32FieldInfo TzLocationId
		{
			get { return _tzLocationId; }
		}		
		
		/// <summary>
		/// Returns the FieldInfo object for the SentInfo field
		/// </summary>
		public UInt16FieldInfo SentInfo
		{
			get { return _sentInfo; }
		}		
		
		/// <summary>
		/// Returns the FieldInfo object for the ShowContactTickets field
		/// </summary>
		public UInt16FieldInfo ShowContactTickets
		{
			get { return _showContactTickets; }
		}		
		
		/// <summary>
		/// Returns the FieldInfo object for the TicketPriorityId field
		/// </summary>
		public Int32FieldInfo TicketPriorityId
		{
			get { return _ticketPriorityId; }
		}		
		
		/// <summary>
		/// Returns the FieldInfo object for the SupportLanguageId field
		/// </summary>
		public Int32FieldInfo SupportLanguageId
		{
			get { return _supportLanguageId; }
		}		
		
		/// <summary>
		/// Returns the FieldInfo object for the SupportAssociateId field
		/// </summary>
		public Int32FieldInfo SupportAssociateId
		{
			get { return _supportAssociateId; }
		}		
		
		/// <summary>
		/// Returns the FieldInfo object for the Dbi_Agent_Id field
		/// </summary>
		public Int32FieldInfo DbiAgentId
		{
			get { return _dbiAgentId; }
		}		
		
		/// <summary>
		/// Returns the FieldInfo object for the Dbi_Key field
		/// </summary>
		public StringFieldInfo DbiKey
		{
			get { return _dbiKey; }
		}		
		
		/// <summary>
		/// Returns the FieldInfo object for the Dbi_Last_Syncronized field
		/// </summary>
		public DateTimeFieldInfo DbiLastSyncronized
		{
			get { return _dbiLastSyncronized; }
		}		
		
		/// <summary>
		/// Returns the FieldInfo object for the Dbi_Last_Modified field
		/// </summary>
		public DateTimeFieldInfo DbiLastModified
		{
			get { return _dbiLastModified; }
		}		
		
		/// <summary>
		/// Returns the FieldInfo object for the BlockEmarketing field
		/// </summary>
		public UInt16FieldInfo BlockEmarketing
		{
			get { return _blockEmarketing; }
		}		
		
		/// <summary>
		/// Returns the FieldInfo object for the ActiveErpLinks field
		/// </summary>
		public Int32FieldInfo ActiveErpLinks
		{
			get { return _activeErpLinks; }
		}		
		
		/// <summary>
		/// Returns the FieldInfo object for the DeletedDate field
		/// </summary>
		public DateTimeFieldInfo DeletedDate
		{
			get { return _deletedDate; }
		}		
		
		/// <summary>
		/// Returns the FieldInfo object for the Created_By_Form_Id field
		/// </summary>
		public Int32FieldInfo CreatedByFormId
		{
			get { return _createdByFormId; }
		}		
		
		/// <summary>
		/// Returns the FieldInfo object for the Modified_By_Workflow_Id field
		/// </summary>
		public Int32FieldInfo ModifiedByWorkflowId
		{
			get { return _modifiedByWorkflowId; }
		}		
		
		/// <summary>
		/// Returns the FieldInfo object for the Modified_By_Workflow_When field
		/// </summary>
		public DateTimeFieldInfo ModifiedByWorkflowWhen
		{
			get { return _modifiedByWorkflowWhen; }
		}		
		
		/// <summary>
		/// Returns the FieldInfo object for the Leadstatus_Id field
		/// </summary>
		public Int32FieldInfo LeadstatusId
		{
			get { return _leadstatusId; }
		}		
		
		/// <summary>
		/// Join the fields ContactId and Contact.ContactId
		/// </summary>
		public TargetedInnerJoin<ContactTableInfo> ContactId_InnerJoin_Contact
		{
			// Builds a fresh join on every read. It fetches the ContactTableInfo from TablesInfo
			// and compares contact_id to it, and as an inner join it drops person rows whose
			// contact_id has no matching contact row.
			get
			{
				ContactTableInfo contact = ZenreTix.Data.TablesInfo.GetContactTableInfo();
				return new TargetedInnerJoin<ContactTableInfo>(this.ContactId.Equal(contact.ContactId));
			}
		}
		
		/// <summary>
		/// Join the fields TextId and Text.TextId
		/// </summary>
		public TargetedInnerJoin<TextTableInfo> TextId_InnerJoin_Text
		{
			// Inner join on text_id. A person row with no matching text row is excluded from the
			// result.
			get
			{
				TextTableInfo text = ZenreTix.Data.TablesInfo.GetTextTableInfo();
				return new TargetedInnerJoin<TextTableInfo>(this.TextId.Equal(text.TextId));
			}
		}
		
		/// <summary>
		/// Join the fields PositionIdx and PersPos.PersPosId
		/// </summary>
		public TargetedInnerJoin<PersPosTableInfo> PositionIdx_InnerJoin_PersPos
		{
			// position_idx is compared with the PersPosId column, not a column named position_idx.
			// As an inner join, a person without a matching position row is excluded.
			get
			{
				PersPosTableInfo persPos = ZenreTix.Data.TablesInfo.GetPersPosTableInfo();
				return new TargetedInnerJoin<PersPosTableInfo>(this.PositionIdx.Equal(persPos.PersPosId));
			}
		}
		
		/// <summary>
		/// Join the fields UserdefId and UDPersonSmall.UdpersonSmallId
		/// </summary>
		public TargetedInnerJoin<UDPersonSmallTableInfo> UserdefId_InnerJoin_UDPersonSmall
		{
			// userdef_id links to the small user-defined table's primary key. An inner join
			// excludes persons lacking a row there.
			get
			{
				UDPersonSmallTableInfo uDPersonSmall = ZenreTix.Data.TablesInfo.GetUDPersonSmallTableInfo();
				return new TargetedInnerJoin<UDPersonSmallTableInfo>(this.UserdefId.Equal(uDPersonSmall.UdpersonSmallId));
			}
		}
		
		/// <summary>
		/// Join the fields RegisteredAssociateId and Associate.AssociateId
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
		{
			// This join and the two other Associate joins below share AssociateTableInfo but
			// compare different person columns: registered, updated and support associate.
			get
			{
				AssociateTableInfo associate = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(this.RegisteredAssociateId.Equal(associate.AssociateId));
			}
		}
		
		/// <summary>
		/// Join the fields UpdatedAssociateId and Associate.AssociateId
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
		{
			// Joins on the associate who last updated the row. It uses the same target table as
			// RegisteredAssociateId_InnerJoin_Associate.
			get
			{
				AssociateTableInfo associate = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(this.UpdatedAssociateId.Equal(associate.AssociateId));
			}
		}
		
		/// <summary>
		/// Join the fields CountryId and Country.CountryId
		/// </summary>
		public TargetedInnerJoin<CountryTableInfo> CountryId_InnerJoin_Country
		{
			// Inner join on country_id. Persons whose country_id has no country row drop out of
			// the result.
			get
			{
				CountryTableInfo country = ZenreTix.Data.TablesInfo.GetCountryTableInfo();
				return new TargetedInnerJoin<CountryTableInfo>(this.CountryId.Equal(country.CountryId));
			}
		}
		
		/// <summary>
		/// Join the fields Userdef2Id and UDPersonLarge.UdpersonLargeId
		/// </summary>
		public TargetedInnerJoin<UDPersonLargeTableInfo> Userdef2Id_InnerJoin_UDPersonLarge
		{
			// userdef2_id pairs with the large user-defined table. userdef_id pairs with the small
			// one above.
			get
			{
				UDPersonLargeTableInfo uDPersonLarge = ZenreTix.Data.TablesInfo.GetUDPersonLargeTableInfo();
				return new TargetedInnerJoin<UDPersonLargeTableInfo>(this.Userdef2Id.Equal(uDPersonLarge.UdpersonLargeId));
			}
		}
		
		/// <summary>
		/// Join the fields BusinessIdx and Business.BusinessId
		/// </summary>
		public TargetedInnerJoin<BusinessTableInfo> BusinessIdx_InnerJoin_Business
		{
			// The business_idx and category_idx columns are named with Idx but compare against the
			// BusinessId and CategoryId columns.
			get
			{
				BusinessTableInfo business = ZenreTix.Data.TablesInfo.GetBusinessTableInfo();
				return new TargetedInnerJoin<BusinessTableInfo>(this.BusinessIdx.Equal(business.BusinessId));
			}
		}
		
		/// <summary>
		/// Join the fields CategoryIdx and Category.CategoryId
		/// </summary>
		public TargetedInnerJoin<CategoryTableInfo> CategoryIdx_InnerJoin_Category
		{
			get
			{
				CategoryTableInfo category = ZenreTix.Data.TablesInfo.GetCategoryTableInfo();
				return new TargetedInnerJoin<CategoryTableInfo>(this.CategoryIdx.Equal(category.CategoryId));
			}
		}
		
		/// <summary>
		/// Join the fields TzLocationId and TZLocation.TZLocationId
		/// </summary>
		public TargetedInnerJoin<TZLocationTableInfo> TzLocationId_InnerJoin_TZLocation
		{
			get
			{
				// The target column is named TZLocationId, with different casing from this table's
				// tzLocationId.
				TZLocationTableInfo tZLocation = ZenreTix.Data.TablesInfo.GetTZLocationTableInfo();
				return new TargetedInnerJoin<TZLocationTableInfo>(this.TzLocationId.Equal(tZLocation.TZLocationId));
			}
		}
		
		/// <summary>
		/// Join the fields TicketPriorityId and TicketPriority.TicketPriorityId
		/// </summary>
		public TargetedInnerJoin<TicketPriorityTableInfo> TicketPriorityId_InnerJoin_TicketPriority
		{
			get
			{
				TicketPriorityTableInfo ticketPriority = ZenreTix.Data.TablesInfo.GetTicketPriorityTableInfo();
				return new TargetedInnerJoin<TicketPriorityTableInfo>(this.TicketPriorityId.Equal(ticketPriority.TicketPriorityId));
			}
		}
		
		/// <summary>
		/// Join the fields SupportLanguageId and CustLang.CustLangId
		/// </summary>
		public TargetedInnerJoin<CustLangTableInfo> SupportLanguageId_InnerJoin_CustLang
		{
			get
			{
				// supportLanguageId compares against CustLangId in CustLang.
				CustLangTableInfo custLang = ZenreTix.Data.TablesInfo.GetCustLangTableInfo();
				return new TargetedInnerJoin<CustLangTableInfo>(this.SupportLanguageId.Equal(custLang.CustLangId));
			}
		}
		
		/// <summary>
		/// Join the fields SupportAssociateId and Associate.AssociateId
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> SupportAssociateId_InnerJoin_Associate
		{
			get
			{
				// This is the third join to Associate, this time via supportAssociateId. Combining
				// it in one query with another Associate join puts the same table in the query
				// twice.
				AssociateTableInfo associate = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(this.SupportAssociateId.Equal(associate.AssociateId));
			}
		}
		
		/// <summary>
		/// Join the fields DbiAgentId and DbiAgent.DbiAgentId
		/// </summary>
		public TargetedInnerJoin<DbiAgentTableInfo> DbiAgentId_InnerJoin_DbiAgent
		{
			get
			{
				// Inner join on dbi_agent_id. Persons whose dbi_agent_id has no matching DbiAgent
				// row drop out of the result.
				DbiAgentTableInfo dbiAgent = ZenreTix.Data.TablesInfo.GetDbiAgentTableInfo();
				return new TargetedInnerJoin<DbiAgentTableInfo>(this.DbiAgentId.Equal(dbiAgent.DbiAgentId));
			}
		}
		
		/// <summary>
		/// Join the fields CreatedByFormId and Form.FormId
		/// </summary>
		public TargetedInnerJoin<FormTableInfo> CreatedByFormId_InnerJoin_Form
		{
			get
			{
				// Inner join on created_by_form_id to Form.FormId. Persons whose
				// created_by_form_id has no matching Form row drop out of the result.
				FormTableInfo form = ZenreTix.Data.TablesInfo.GetFormTableInfo();
				return new TargetedInnerJoin<FormTableInfo>(this.CreatedByFormId.Equal(form.FormId));
			}
		}
		
		/// <summary>
		/// Join the fields ModifiedByWorkflowId and Workflow.WorkflowId
		/// </summary>
		public TargetedInnerJoin<WorkflowTableInfo> ModifiedByWorkflowId_InnerJoin_Workflow
		{
			get
			{
				// Inner join on modified_by_workflow_id to Workflow.WorkflowId. Persons whose
				// modified_by_workflow_id has no matching Workflow row drop out of the result.
				WorkflowTableInfo workflow = ZenreTix.Data.TablesInfo.GetWorkflowTableInfo();
				return new TargetedInnerJoin<WorkflowTableInfo>(this.ModifiedByWorkflowId.Equal(workflow.WorkflowId));
			}
		}
		
		/// <summary>
		/// Join the fields LeadstatusId and Leadstatus.LeadstatusId
		/// </summary>
		public TargetedInnerJoin<LeadstatusTableInfo> LeadstatusId_InnerJoin_Leadstatus
		{
			get
			{
				// Inner join on leadstatus_id. Persons whose leadstatus_id has no matching
				// Leadstatus row drop out of the result.
				LeadstatusTableInfo leadstatus = ZenreTix.Data.TablesInfo.GetLeadstatusTableInfo();
				return new TargetedInnerJoin<LeadstatusTableInfo>(this.LeadstatusId.Equal(leadstatus.LeadstatusId));
			}
		}
		
		/// <summary>
		/// Left outer join between fields PersonId and Associate.PersonId
		/// </summary>
		public TargetedLeftOuterJoin<AssociateTableInfo> LeftOuterJoin_Associate_PersonId
		{
			// The left outer joins from here on go the other way: another table's column points at
			// person_id. Every person row is kept. A person with no match gets nulls for the
			// joined columns, and a person with several matches appears once per matching row.
			get
			{
				AssociateTableInfo associate = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();
				return new TargetedLeftOuterJoin<AssociateTableInfo>(this.PersonId.Equal(associate.PersonId));
			}
		}
		
		/// <summary>
		/// Left outer join between fields PersonId and Contact.SupportPersonId
		/// </summary>
		public TargetedLeftOuterJoin<ContactTableInfo> LeftOuterJoin_Contact_SupportPersonId
		{
			// Matches contacts whose SupportPersonId is this person, which is a different relation
			// from this table's own contact_id.
			get
			{
				ContactTableInfo contact = ZenreTix.Data.TablesInfo.GetContactTableInfo();
				return new TargetedLeftOuterJoin<ContactTableInfo>(this.PersonId.Equal(contact.SupportPersonId));
			}
		}
		
		/// <summary>
		/// Left outer join between fields PersonId and Appointment.PersonId
		/// </summary>
		public TargetedLeftOuterJoin<AppointmentTableInfo> LeftOuterJoin_Appointment_PersonId
		{
			get
			{
				// Appointment has two person columns. This join uses PersonId, and the next one
				// uses InvitedPersonId.
				AppointmentTableInfo appointment = ZenreTix.Data.TablesInfo.GetAppointmentTableInfo();
				return new TargetedLeftOuterJoin<AppointmentTableInfo>(this.PersonId.Equal(appointment.PersonId));
			}
		}
		
		/// <summary>
		/// Left outer join between fields PersonId and Appointment.InvitedPersonId
		/// </summary>
		public TargetedLeftOuterJoin<AppointmentTableInfo> LeftOuterJoin_Appointment_InvitedPersonId
		{
			get
			{
				// Uses InvitedPersonId, so it matches appointments the person is invited to, not
				// the appointment's own PersonId.
				AppointmentTableInfo appointment = ZenreTix.Data.TablesInfo.GetAppointmentTableInfo();
				return new TargetedLeftOuterJoin<AppointmentTableInfo>(this.PersonId.Equal(appointment.InvitedPersonId));
			}
		}
		
		/// <summary>
		/// Left outer join between fields PersonId and ProjectMember.PersonId
		/// </summary>
		public TargetedLeftOuterJoin<ProjectMemberTableInfo> LeftOuterJoin_ProjectMember_PersonId
		{
			get
			{
				ProjectMemberTableInfo projectMember = ZenreTix.Data.TablesInfo.GetProjectMemberTableInfo();
				return new TargetedLeftOuterJoin<ProjectMemberTableInfo>(this.PersonId.Equal(projectMember.PersonId));
			}
		}
		
		/// <summary>
		/// Left outer join between fields PersonId and Sale.PersonId
		/// </summary>
		public TargetedLeftOuterJoin<SaleTableInfo> LeftOuterJoin_Sale_PersonId
		{
			get
			{
				SaleTableInfo sale = ZenreTix.Data.TablesInfo.GetSaleTableInfo();
				return new TargetedLeftOuterJoin<SaleTableInfo>(this.PersonId.Equal(sale.PersonId));
			}
		}
		
		/// <summary>
		/// Left outer join between fields PersonId and PersonInterest.PersonId
		/// </summary>
		public TargetedLeftOuterJoin<PersonInterestTableInfo> LeftOuterJoin_PersonInterest_PersonId
		{
			get
			{
				PersonInterestTableInfo personInterest = ZenreTix.Data.TablesInfo.GetPersonInterestTableInfo();
				return new TargetedLeftOuterJoin<PersonInterestTableInfo>(this.PersonId.Equal(personInterest.PersonId));
			}
		}
		
		/// <summary>
		/// Left outer join between fields PersonId and SelectionMember.PersonId
		/// </summary>
		public TargetedLeftOuterJoin<SelectionMemberTableInfo> LeftOuterJoin_SelectionMember_PersonId
		{
			get
			{
				SelectionMemberTableInfo selectionMember = ZenreTix.Data.TablesInfo.GetSelectionMemberTableInfo();
				return new TargetedLeftOuterJoin<SelectionMemberTableInfo>(this.PersonId.Equal(selectionMember.PersonId));
			}
		}
		
		/// <summary>
		/// Left outer join between fields PersonId and URL.PersonId
		/// </summary>
		public TargetedLeftOuterJoin<URLTableInfo> LeftOuterJoin_URL_PersonId
		{
			get
			{
				URLTableInfo uRL = ZenreTix.Data.TablesInfo.GetURLTableInfo();
				return new TargetedLeftOuterJoin<URLTableInfo>(this.PersonId.Equal(uRL.PersonId));
			}
		}
		
		/// <summary>
		/// Left outer join between fields PersonId and Email.PersonId
		/// </summary>
		public TargetedLeftOuterJoin<EmailTableInfo> LeftOuterJoin_Email_PersonId
		{
			get
			{
				EmailTableInfo email = ZenreTix.Data.TablesInfo.GetEmailTableInfo();
				return new TargetedLeftOuterJoin<EmailTableInfo>(this.PersonId.Equal(email.PersonId));
			}
		}
		
		/// <summary>
		/// Left outer join between fields PersonId and SaleStakeholder.PersonId
		/// </summary>
		public TargetedLeftOuterJoin<SaleStakeholderTableInfo> LeftOuterJoin_SaleStakeholder_PersonId
		{
			get
			{
				SaleStakeholderTableInfo saleStakeholder = ZenreTix.Data.TablesInfo.GetSaleStakeholderTableInfo();
				return new TargetedLeftOuterJoin<SaleStakeholderTableInfo>(this.PersonId.Equal(saleStakeholder.PersonId));
			}
		}
		
		/// <summary>
		/// Left outer join between fields PersonId and SaleHist.PersonId
		/// </summary>
		public TargetedLeftOuterJoin<SaleHistTableInfo> LeftOuterJoin_SaleHist_PersonId
		{
			get
			{
				SaleHistTableInfo saleHist = ZenreTix.Data.TablesInfo.GetSaleHistTableInfo();
				return new TargetedLeftOuterJoin<SaleHistTableInfo>(this.PersonId.Equal(saleHist.PersonId));
			}
		}
		
		/// <summary>
		/// Left outer join between fields PersonId and CounterValue.PersonId
		/// </summary>
		public TargetedLeftOuterJoin<CounterValueTableInfo> LeftOuterJoin_CounterValue_PersonId
		{
			get
			{
				CounterValueTableInfo counterValue = ZenreTix.Data.TablesInfo.GetCounterValueTableInfo();
				return new TargetedLeftOuterJoin<CounterValueTableInfo>(this.PersonId.Equal(counterValue.PersonId));
			}
		}
		
		/// <summary>
		/// Left outer join between fields PersonId and StatusValue.PersonId
		/// </summary>
		public TargetedLeftOuterJoin<StatusValueTableInfo> LeftOuterJoin_StatusValue_PersonId
		{
			get
			{
				StatusValueTableInfo statusValue = ZenreTix.Data.TablesInfo.GetStatusValueTableInfo();
				return new TargetedLeftOuterJoin<StatusValueTableInfo>(this.PersonId.Equal(statusValue.PersonId));
			}
		}
		
		/// <summary>
		/// Left outer join between fields PersonId and Credentials.PersonId
		/// </summary>
		public TargetedLeftOuterJoin<CredentialsTableInfo> LeftOuterJoin_Credentials_PersonId
		{
			get
			{
				CredentialsTableInfo credentials = ZenreTix.Data.TablesInfo.GetCredentialsTableInfo();
				return new TargetedLeftOuterJoin<CredentialsTableInfo>(this.PersonId.Equal(credentials.PersonId));
			}
		}
		
		/// <summary>
		/// Left outer join between fields PersonId and EjMessage.CustomerId
		/// </summary>
		public TargetedLeftOuterJoin<EjMessageTableInfo> LeftOuterJoin_EjMessage_CustomerId
		{
			get
			{
				// From here several tables name their column CustomerId or CustId, but they are
				// still compared with person_id.
				EjMessageTableInfo ejMessage = ZenreTix.Data.TablesInfo.GetEjMessageTableInfo();
				return new TargetedLeftOuterJoin<EjMessageTableInfo>(this.PersonId.Equal(ejMessage.CustomerId));
			}
		}
		
		/// <summary>
		/// Left outer join between fields PersonId and MessageCustomers.CustomerId
		/// </summary>
		public TargetedLeftOuterJoin<MessageCustomersTableInfo> LeftOuterJoin_MessageCustomers_CustomerId
		{
			get
			{
				MessageCustomersTableInfo messageCustomers = ZenreTix.Data.TablesInfo.GetMessageCustomersTableInfo();
				return new TargetedLeftOuterJoin<MessageCustomersTableInfo>(this.PersonId.Equal(messageCustomers.CustomerId));
			}
		}
		
		/// <summary>
		/// Left outer join between fields PersonId and Ticket.CustId
		/// </summary>
		public TargetedLeftOuterJoin<TicketTableInfo> LeftOuterJoin_Ticket_CustId
		{
			get
			{
				// Ticket's column is CustId, not CustomerId.
				TicketTableInfo ticket = ZenreTix.Data.TablesInfo.GetTicketTableInfo();
				return new TargetedLeftOuterJoin<TicketTableInfo>(this.PersonId.Equal(ticket.CustId));
			}
		}
		
		/// <summary>
		/// Left outer join between fields PersonId and TicketCustomers.CustomerId
		/// </summary>
		public TargetedLeftOuterJoin<TicketCustomersTableInfo> LeftOuterJoin_TicketCustomers_CustomerId
		{
			get
			{
				TicketCustomersTableInfo ticketCustomers = ZenreTix.Data.TablesInfo.GetTicketCustomersTableInfo();
				return new TargetedLeftOuterJoin<TicketCustomersTableInfo>(this.PersonId.Equal(ticketCustomers.CustomerId));
			}
		}
		
		/// <summary>
		/// Left outer join between fields PersonId and Invoice.CustomerId
		/// </summary>
		public TargetedLeftOuterJoin<InvoiceTableInfo> LeftOuterJoin_Invoice_CustomerId
		{
			get
			{
				InvoiceTableInfo invoice = ZenreTix.Data.TablesInfo.GetInvoiceTableInfo();
				return new TargetedLeftOuterJoin<InvoiceTableInfo>(this.PersonId.Equal(invoice.CustomerId));
			}
		}
		
		/// <summary>
		/// Left outer join between fields PersonId and InvoiceSum.CustomerId
		/// </summary>
		public TargetedLeftOuterJoin<InvoiceSumTableInfo> LeftOuterJoin_InvoiceSum_CustomerId
		{
			get
			{
				InvoiceSumTableInfo invoiceSum = ZenreTix.Data.TablesInfo.GetInvoiceSumTableInfo();
				return new TargetedLeftOuterJoin<InvoiceSumTableInfo>(this.PersonId.Equal(invoiceSum.CustomerId));
			}
		}
		
		/// <summary>
		/// Left outer join between fields PersonId and TicketLogAction.CustomerId
		/// </summary>
		public TargetedLeftOuterJoin<TicketLogActionTableInfo> LeftOuterJoin_TicketLogAction_CustomerId
		{
			get
			{
				TicketLogActionTableInfo ticketLogAction = ZenreTix.Data.TablesInfo.GetTicketLogActionTableInfo();
				return new TargetedLeftOuterJoin<TicketLogActionTableInfo>(this.PersonId.Equal(ticketLogAction.CustomerId));
			}
		}
		
		/// <summary>
		/// Left outer join between fields PersonId and KbEntryComment.CustomerId
		/// </summary>
		public TargetedLeftOuterJoin<KbEntryCommentTableInfo> LeftOuterJoin_KbEntryComment_CustomerId
		{
			get
			{
				KbEntryCommentTableInfo kbEntryComment = ZenreTix.Data.TablesInfo.GetKbEntryCommentTableInfo();
				return new TargetedLeftOuterJoin<KbEntryCommentTableInfo>(this.PersonId.Equal(kbEntryComment.CustomerId));
			}
		}
		
		/// <summary>
		/// Left outer join between fields PersonId and LoginCustomer.CustomerId
		/// </summary>
		public TargetedLeftOuterJoin<LoginCustomerTableInfo> LeftOuterJoin_LoginCustomer_CustomerId
		{
			get
			{
				LoginCustomerTableInfo loginCustomer = ZenreTix.Data.TablesInfo.GetLoginCustomerTableInfo();
				return new TargetedLeftOuterJoin<LoginCustomerTableInfo>(this.PersonId.Equal(loginCustomer.CustomerId));
			}
		}
		
		/// <summary>
		/// Left outer join between fields PersonId and Notify.PersonId
		/// </summary>
		public TargetedLeftOuterJoin<NotifyTableInfo> LeftOuterJoin_Notify_PersonId
		{
			get
			{
				NotifyTableInfo notify = ZenreTix.Data.TablesInfo.GetNotifyTableInfo();
				return new TargetedLeftOuterJoin<NotifyTableInfo>(this.PersonId.Equal(notify.PersonId));
			}
		}
		
		/// <summary>
		/// Left outer join between fields PersonId and ChatSession.CustomerId
		/// </summary>
		public TargetedLeftOuterJoin<ChatSessionTableInfo> LeftOuterJoin_ChatSession_CustomerId
		{
			get
			{
				ChatSessionTableInfo chatSession = ZenreTix.Data.TablesInfo.GetChatSessionTableInfo();
				return new TargetedLeftOuterJoin<ChatSessionTableInfo>(this.PersonId.Equal(chatSession.CustomerId));
			}
		}
		
		/// <summary>
		/// Left outer join between fields PersonId and SLinkCustomer.CustomerId
		/// </summary>
		public TargetedLeftOuterJoin<SLinkCustomerTableInfo> LeftOuterJoin_SLinkCustomer_CustomerId
		{
			get
			{
				SLinkCustomerTableInfo sLinkCustomer = ZenreTix.Data.TablesInfo.GetSLinkCustomerTableInfo();
				return new TargetedLeftOuterJoin<SLinkCustomerTableInfo>(this.PersonId.Equal(sLinkCustomer.CustomerId));
			}
		}
		
		/// <summary>
		/// Left outer join between fields PersonId and SBounceShipment.CustomerId
		/// </summary>
		public TargetedLeftOuterJoin<SBounceShipmentTableInfo> LeftOuterJoin_SBounceShipment_CustomerId
		{
			get
			{
				SBounceShipmentTableInfo sBounceShipment = ZenreTix.Data.TablesInfo.GetSBounceShipmentTableInfo();
				return new TargetedLeftOuterJoin<SBounceShipmentTableInfo>(this.PersonId.Equal(sBounceShipment.CustomerId));
			}
		}
		
		/// <summary>
		/// Left outer join between fields PersonId and SListCustomer.CustomerId
		/// </summary>
		public TargetedLeftOuterJoin<SListCustomerTableInfo> LeftOuterJoin_SListCustomer_CustomerId
		{
			get
			{
				SListCustomerTableInfo sListCustomer = ZenreTix.Data.TablesInfo.GetSListCustomerTableInfo();
				return new TargetedLeftOuterJoin<SListCustomerTableInfo>(this.PersonId.Equal(sListCustomer.CustomerId));
			}
		}
		
		/// <summary>
		/// Left outer join between fields PersonId and SShipmentAddr.CustomerId
		/// </summary>
		public TargetedLeftOuterJoin<SShipmentAddrTableInfo> LeftOuterJoin_SShipmentAddr_CustomerId
		{
			get
			{
				SShipmentAddrTableInfo sShipmentAddr = ZenreTix.Data.TablesInfo.GetSShipmentAddrTableInfo();
				return new TargetedLeftOuterJoin<SShipmentAddrTableInfo>(this.PersonId.Equal(sShipmentAddr.CustomerId));
			}
		}
		
		/// <summary>
		/// Left outer join between fields PersonId and Sms.CustomerId
		/// </summary>
		public TargetedLeftOuterJoin<SmsTableInfo> LeftOuterJoin_Sms_CustomerId
		{
			get
			{
				SmsTableInfo sms = ZenreTix.Data.TablesInfo.GetSmsTableInfo();
				return new TargetedLeftOuterJoin<SmsTableInfo>(this.PersonId.Equal(sms.CustomerId));
			}
		}
		
		/// <summary>
		/// Left outer join between fields PersonId and UserCandidate.PersonId
		/// </summary>
		public TargetedLeftOuterJoin<UserCandidateTableInfo> LeftOuterJoin_UserCandidate_PersonId
		{
			get
			{
				UserCandidateTableInfo userCandidate = ZenreTix.Data.TablesInfo.GetUserCandidateTableInfo();
				return new TargetedLeftOuterJoin<UserCandidateTableInfo>(this.PersonId.Equal(userCandidate.PersonId));
			}
		}
		
		/// <summary>
		/// Left outer join between fields PersonId and SSentMessage.CustomerId
		/// </summary>
		public TargetedLeftOuterJoin<SSentMessageTableInfo> LeftOuterJoin_SSentMessage_CustomerId
		{
			get
			{
				SSentMessageTableInfo sSentMessage = ZenreTix.Data.TablesInfo.GetSSentMessageTableInfo();
				return new TargetedLeftOuterJoin<SSentMessageTableInfo>(this.PersonId.Equal(sSentMessage.CustomerId));
			}
		}
		
		/// <summary>
		/// Left outer join between fields PersonId and ConsentPerson.PersonId
		/// </summary>
		public TargetedLeftOuterJoin<ConsentPersonTableInfo> LeftOuterJoin_ConsentPerson_PersonId
		{
			get
			{
				ConsentPersonTableInfo consentPerson = ZenreTix.Data.TablesInfo.GetConsentPersonTableInfo();
				return new TargetedLeftOuterJoin<ConsentPersonTableInfo>(this.PersonId.Equal(consentPerson.PersonId));
			}
		}
		
		/// <summary>
		/// Left outer join between fields PersonId and FormSubmission.PersonId
		/// </summary>
		public TargetedLeftOuterJoin<FormSubmissionTableInfo> LeftOuterJoin_FormSubmission_PersonId
		{
			get
			{
				FormSubmissionTableInfo formSubmission = ZenreTix.Data.TablesInfo.GetFormSubmissionTableInfo();
				return new TargetedLeftOuterJoin<FormSubmissionTableInfo>(this.PersonId.Equal(formSubmission.PersonId));
			}
		}
		
		/// <summary>
		/// Left outer join between fields PersonId and EmailItem.PersonId
		/// </summary>
		public TargetedLeftOuterJoin<EmailItemTableInfo> LeftOuterJoin_EmailItem_PersonId
		{
			get
			{
				EmailItemTableInfo emailItem = ZenreTix.Data.TablesInfo.GetEmailItemTableInfo();
				return new TargetedLeftOuterJoin<EmailItemTableInfo>(this.PersonId.Equal(emailItem.PersonId));
			}
		}
		
		/// <summary>
		/// Left outer join between fields PersonId and ShipmentTypeReservation.PersonId
		/// </summary>
		public TargetedLeftOuterJoin<ShipmentTypeReservationTableInfo> LeftOuterJoin_ShipmentTypeReservation_PersonId
		{
			get
			{
				ShipmentTypeReservationTableInfo shipmentTypeReservation = ZenreTix.Data.TablesInfo.GetShipmentTypeReservationTableInfo();
				return new TargetedLeftOuterJoin<ShipmentTypeReservationTableInfo>(this.PersonId.Equal(shipmentTypeReservation.PersonId));
			}
		}
		
		/// <summary>
		/// Left outer join between fields PersonId and TemporaryKey.PersonId
		/// </summary>
		public TargetedLeftOuterJoin<TemporaryKeyTableInfo> LeftOuterJoin_TemporaryKey_PersonId
		{
			get
			{
				TemporaryKeyTableInfo temporaryKey = ZenreTix.Data.TablesInfo.GetTemporaryKeyTableInfo();
				return new TargetedLeftOuterJoin<TemporaryKeyTableInfo>(this.PersonId.Equal(temporaryKey.PersonId));
			}
		}
		
		/// <summary>
		/// Left outer join between fields PersonId and WorkflowInstance.PersonId
		/// </summary>
		public TargetedLeftOuterJoin<WorkflowInstanceTableInfo> LeftOuterJoin_WorkflowInstance_PersonId
		{
			get
			{
				WorkflowInstanceTableInfo workflowInstance = ZenreTix.Data.TablesInfo.GetWorkflowInstanceTableInfo();
				return new TargetedLeftOuterJoin<WorkflowInstanceTableInfo>(this.PersonId.Equal(workflowInstance.PersonId));
			}
		}
		
		/// <summary>
		/// Left outer join between fields PersonId and UtmParameters.CreatedPersonId
		/// </summary>
		public TargetedLeftOuterJoin<UtmParametersTableInfo> LeftOuterJoin_UtmParameters_CreatedPersonId
		{
			get
			{
				// The target column is CreatedPersonId, not PersonId.
				UtmParametersTableInfo utmParameters = ZenreTix.Data.TablesInfo.GetUtmParametersTableInfo();
				return new TargetedLeftOuterJoin<UtmParametersTableInfo>(this.PersonId.Equal(utmParameters.CreatedPersonId));
			}
		}
		
		/// <summary>
		/// Returns an sql restriction matching the index section where ContactId is a certain value.
		/// </summary>
		public Restriction IdxContactId(int contactId)
		{
			// A contactId of 0 is not special-cased. It produces contact_id = 0 and matches only
			// rows actually holding 0.
			return this.ContactId.Equal(S.Parameter(contactId));
		}
	}
}
