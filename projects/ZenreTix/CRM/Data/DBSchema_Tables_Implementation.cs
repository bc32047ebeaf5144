/*
 * Maps four database tables (CurrencyGroupLink, CurrencyHeadingLink, cust_category and
 * cust_config) onto typed field objects that query-building code uses to refer to columns. Each
 * class builds one field object per column in its constructor, hands them all to the TableInfo
 * base through RegisterFields, and exposes them through read-only properties. The Definition
 * property fetches the table's dictionary entry by name from QuadaDor.GetCurrent() the first time
 * it is read, then reuses it. Join properties pair a foreign-key column with the key field of
 * another table's info object, taken from TablesInfo, and wrap that equality in a new
 * TargetedInnerJoin on each read.
 */
namespace ZenreTix.CRM.Data
{
	using global::System;
	using global::System.Diagnostics;
	using global::System.Diagnostics.CodeAnalysis;
	using global::ZenreTix.Data;
	using global::ZenreTix.Data.Dictionary;
	using global::ZenreTix.Data.SQL;
	
	
	/// <summary>
	/// Provides Structured Query Language constructs for the database table: CurrencyGroupLink.<br />
	/// </summary>
	[DatabaseTable("CurrencyGroupLink")]
	[ExcludeFromCodeCoverage]
	public class CurrencyGroupLinkTableInfo : TableInfo
	{
		

		
		#region Fields
		
		/// <summary>
		/// The attribute and the constructor both name the column "currencygrouplink_id"; nothing
		/// shown keeps them in step, so a rename has to change both strings.
		/// </summary>
		[DatabaseField("currencygrouplink_id")]
		private readonly Int32FieldInfo _currencygrouplinkId;
		
		[DatabaseField("currency_id")]
		private readonly Int32FieldInfo _currencyId;
		
		/// <summary>
		/// group_id is matched against UserGroupTableInfo.UserGroupId by
		/// GroupId_InnerJoin_UserGroup, not against a table named after groups.
		/// </summary>
		[DatabaseField("group_id")]
		private readonly Int32FieldInfo _groupId;
		
		[DatabaseField("registered")]
		private readonly DateTimeFieldInfo _registered;
		
		/// <summary>
		/// registered_associate_id and updated_associate_id are each compared with
		/// AssociateTableInfo.AssociateId by their own join property, so a query can join Associate
		/// twice, once per role.
		/// </summary>
		[DatabaseField("registered_associate_id")]
		private readonly Int32FieldInfo _registeredAssociateId;
		
		[DatabaseField("updated")]
		private readonly DateTimeFieldInfo _updated;
		
		[DatabaseField("updated_associate_id")]
		private readonly Int32FieldInfo _updatedAssociateId;
		
		/// <summary>
		/// updatedCount is the only unsigned column here and uses UInt16FieldInfo, so its values
		/// run from 0 to 65535.
		/// </summary>
		[DatabaseField("updatedCount")]
		private readonly UInt16FieldInfo _updatedCount;
		
		/// <summary>
		/// Holds the dictionary definition; it stays null until Definition is first read and is
		/// then kept for the life of this instance.
		/// </summary>
		private SoTable _definition;
		#endregion
		
		#region Constants

		/// <summary>
		/// The dictionary name for this table.
		/// </summary>
		public const string DictionaryTableName = "CurrencyGroupLink";
		#endregion
		
		#region Properties // Static

		/// <summary>
		/// Gets the table number according to the dictionary for the
		/// table represented by this class.
		/// </summary>
		public int DictionaryTableNumber { get { return Definition.TableNumber; } }
		
		/// <summary>
		/// Use instance property Definition or static member DictionaryTableNumber
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static SoTable RuntimeDefinition { get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; } }
		#endregion
		
		#region Properties // Instance

		/// <summary>
		/// Gets the RuntimeDefinition object.
		/// </summary>
		public override SoTable Definition
		{
			get
			{
				// Once the cache is set, reads return it without taking the lock.
				if (_definition == null)
				{
					// The null test sits outside the lock, so callers that pass it together wait
					// on the lock and then each perform the lookup in turn, each storing its
					// result in the cache.
					lock (_defLock)
					{
						// The lookup uses the DictionaryTableName constant as the key into the
						// current QuadaDor's Dictionary; how an unknown name is handled depends on
						// that indexer.
						_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
					}
				}
				// If the lookup itself gave null, the cache stays null and the next read of
				// Definition tries the lookup again.
				return _definition;
			}
		}
		#endregion
		
		#region Constructor

		/// <summary>
		/// Field initializers run before the base constructor call, so this lock object already
		/// exists if Definition is reached while TableInfo's constructor is still running.
		/// </summary>
		private object _defLock = new object();
		/// <summary>
		/// Being internal, only code in this assembly can create the object; the base receives the
		/// same name later used as the dictionary key.
		/// </summary>
		internal CurrencyGroupLinkTableInfo() : base(DictionaryTableName)
		{
			// Each field object gets this table as its owner, a FieldDataType that matches its
			// field class, and the column name repeated from its attribute.
			_currencygrouplinkId = new Int32FieldInfo(this, FieldDataType.Int32, "currencygrouplink_id");
			_currencyId = new Int32FieldInfo(this, FieldDataType.Int32, "currency_id");
			_groupId = new Int32FieldInfo(this, FieldDataType.Int32, "group_id");
			_registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
			_registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id");
			_updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
			_updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
			// The FieldDataType here is UInt16, matching the UInt16FieldInfo class and the 0 to
			// 65535 range of updatedCount.
			_updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount");
			
			// Passes all eight field objects to the base in declaration order; adding a column
			// takes a field, a constructor line and an entry in this array.
			RegisterFields(new FieldInfo[] {
				_currencygrouplinkId,
				_currencyId,
				_groupId,
				_registered,
				_registeredAssociateId,
				_updated,
				_updatedAssociateId,
				_updatedCount});
		}
		#endregion
		
		#region Properties // Fields

		/// <summary>
		/// Each accessor returns the single field object built in the constructor, so repeated
		/// reads give the same instance; callers use methods such as Equal on it, as the join
		/// properties below do.
		/// </summary>
		public Int32FieldInfo CurrencygrouplinkId { get { return _currencygrouplinkId; } }
		public Int32FieldInfo CurrencyId { get { return _currencyId; } }
		public Int32FieldInfo GroupId { get { return _groupId; } }
		public DateTimeFieldInfo Registered { get { return _registered; } }
		public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }
		public DateTimeFieldInfo Updated { get { return _updated; } }
		public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }
		public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }
		#endregion
		
		#region Joins
		
		/// <summary>
		/// For creating innerjoin: <see cref="ZenreTix.Data.SQL.TargetedInnerJoin{,TTable3,,,,,,,,,}"/>.
		/// </summary>
		public TargetedInnerJoin<CurrencyTableInfo> CurrencyId_InnerJoin_Currency  { get { CurrencyTableInfo targetTable; targetTable = TablesInfo.GetCurrencyTableInfo(); return new TargetedInnerJoin<CurrencyTableInfo>(CurrencyId.Equal(targetTable.CurrencyId)); } }

		/// <summary>
		/// For creating innerjoin: <see cref="ZenreTix.Data.SQL.TargetedInnerJoin{,TTable3,,,,,,,,,}"/>.
		/// </summary>
		public TargetedInnerJoin<UserGroupTableInfo> GroupId_InnerJoin_UserGroup  { get { UserGroupTableInfo targetTable; targetTable = TablesInfo.GetUserGroupTableInfo(); return new TargetedInnerJoin<UserGroupTableInfo>(GroupId.Equal(targetTable.UserGroupId)); } }

		/// <summary>
		/// For creating innerjoin: <see cref="ZenreTix.Data.SQL.TargetedInnerJoin{,TTable3,,,,,,,,,}"/>.
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate  { get { AssociateTableInfo targetTable; targetTable = TablesInfo.GetAssociateTableInfo(); return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(targetTable.AssociateId)); } }

		/// <summary>
		/// For creating innerjoin: <see cref="ZenreTix.Data.SQL.TargetedInnerJoin{,TTable3,,,,,,,,,}"/>.
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate  { get { AssociateTableInfo targetTable; targetTable = TablesInfo.GetAssociateTableInfo(); return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(targetTable.AssociateId)); } }
		#endregion
	}
	
	
	/// <summary>
	/// Provides Structured Query Language constructs for the database table: CurrencyHeadingLink.<br />
	/// </summary>
	[DatabaseTable("CurrencyHeadingLink")]
	[ExcludeFromCodeCoverage]
	public class CurrencyHeadingLinkTableInfo : TableInfo
	{
		

		
		#region Fields
		
		/// <summary>
		/// Same column layout as CurrencyGroupLink except that heading_id takes the place of
		/// group_id.
		/// </summary>
		[DatabaseField("currencyheadinglink_id")]
		private readonly Int32FieldInfo _currencyheadinglinkId;
		
		[DatabaseField("currency_id")]
		private readonly Int32FieldInfo _currencyId;
		
		/// <summary>
		/// heading_id is joined to HeadingTableInfo.HeadingId by HeadingId_InnerJoin_Heading.
		/// </summary>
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
		
		/// <summary>
		/// Filled on the first read of Definition, keyed by "CurrencyHeadingLink".
		/// </summary>
		private SoTable _definition;
		#endregion
		
		#region Constants

		/// <summary>
		/// The dictionary name for this table.
		/// </summary>
		public const string DictionaryTableName = "CurrencyHeadingLink";
		#endregion
		
		#region Properties // Static

		/// <summary>
		/// Gets the table number according to the dictionary for the
		/// table represented by this class.
		/// </summary>
		public int DictionaryTableNumber { get { return Definition.TableNumber; } }
		
		/// <summary>
		/// Use instance property Definition or static member DictionaryTableNumber
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static SoTable RuntimeDefinition { get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; } }
		#endregion
		
		#region Properties // Instance

		/// <summary>
		/// Gets the RuntimeDefinition object.
		/// </summary>
		public override SoTable Definition
		{
			get
			{
				// Same caching as CurrencyGroupLinkTableInfo.Definition: a set cache skips both
				// the lock and the lookup.
				if (_definition == null)
				{
					lock (_defLock)
					{
						// Keyed by this class's own DictionaryTableName, so each table class
						// caches its own definition.
						_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
					}
				}
				return _definition;
			}
		}
		#endregion
		
		#region Constructor

		/// <summary>
		/// This lock object belongs to the instance, so two instances of this class do not wait on
		/// each other.
		/// </summary>
		private object _defLock = new object();
		internal CurrencyHeadingLinkTableInfo() : base(DictionaryTableName)
		{
			_currencyheadinglinkId = new Int32FieldInfo(this, FieldDataType.Int32, "currencyheadinglink_id");
			_currencyId = new Int32FieldInfo(this, FieldDataType.Int32, "currency_id");
			_headingId = new Int32FieldInfo(this, FieldDataType.Int32, "heading_id");
			_registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
			_registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id");
			_updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
			_updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
			_updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount");
			
			// Registers the eight field objects in the order they are declared.
			RegisterFields(new FieldInfo[] {
				_currencyheadinglinkId,
				_currencyId,
				_headingId,
				_registered,
				_registeredAssociateId,
				_updated,
				_updatedAssociateId,
				_updatedCount});
		}
		#endregion
		
		#region Properties // Fields

		/// <summary>
		/// The accessor name keeps the column's spelling, currencyheadinglink_id, with one capital
		/// letter.
		/// </summary>
		public Int32FieldInfo CurrencyheadinglinkId { get { return _currencyheadinglinkId; } }
		public Int32FieldInfo CurrencyId { get { return _currencyId; } }
		public Int32FieldInfo HeadingId { get { return _headingId; } }
		public DateTimeFieldInfo Registered { get { return _registered; } }
		public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }
		public DateTimeFieldInfo Updated { get { return _updated; } }
		public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }
		public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }
		#endregion
		
		#region Joins
		
		/// <summary>
		/// For creating innerjoin: <see cref="ZenreTix.Data.SQL.TargetedInnerJoin{,TTable3,,,,,,,,,}"/>.
		/// </summary>
		public TargetedInnerJoin<CurrencyTableInfo> CurrencyId_InnerJoin_Currency  { get { CurrencyTableInfo targetTable; targetTable = TablesInfo.GetCurrencyTableInfo(); return new TargetedInnerJoin<CurrencyTableInfo>(CurrencyId.Equal(targetTable.CurrencyId)); } }

		/// <summary>
		/// For creating innerjoin: <see cref="ZenreTix.Data.SQL.TargetedInnerJoin{,TTable3,,,,,,,,,}"/>.
		/// </summary>
		public TargetedInnerJoin<HeadingTableInfo> HeadingId_InnerJoin_Heading  { get { HeadingTableInfo targetTable; targetTable = TablesInfo.GetHeadingTableInfo(); return new TargetedInnerJoin<HeadingTableInfo>(HeadingId.Equal(targetTable.HeadingId)); } }

		/// <summary>
		/// For creating innerjoin: <see cref="ZenreTix.Data.SQL.TargetedInnerJoin{,TTable3,,,,,,,,,}"/>.
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate  { get { AssociateTableInfo targetTable; targetTable = TablesInfo.GetAssociateTableInfo(); return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(targetTable.AssociateId)); } }

		/// <summary>
		/// For creating innerjoin: <see cref="ZenreTix.Data.SQL.TargetedInnerJoin{,TTable3,,,,,,,,,}"/>.
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate  { get { AssociateTableInfo targetTable; targetTable = TablesInfo.GetAssociateTableInfo(); return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(targetTable.AssociateId)); } }
		#endregion
	}
	
	
	/// <summary>
	/// Provides Structured Query Language constructs for the database table: cust_category.<br />
	/// </summary>
	[DatabaseTable("cust_category")]
	[ExcludeFromCodeCoverage]
	public class CustCategoryTableInfo : TableInfo
	{
		

		
		#region Fields
		
		/// <summary>
		/// The column is named just "id", while the field and property are called CustCategoryId;
		/// other tables reach it through that property, as ParentId_InnerJoin_CustCategory does.
		/// </summary>
		[DatabaseField("id")]
		private readonly Int32FieldInfo _custCategoryId;
		
		/// <summary>
		/// name and fullname are both StringFieldInfo columns and are built with
		/// FieldDataType.String.
		/// </summary>
		[DatabaseField("name")]
		private readonly StringFieldInfo _name;
		
		/// <summary>
		/// language_id is compared with CustLangTableInfo.CustLangId by
		/// LanguageId_InnerJoin_CustLang.
		/// </summary>
		[DatabaseField("language_id")]
		private readonly Int32FieldInfo _languageId;
		
		/// <summary>
		/// category_id is compared with EjCategoryTableInfo.EjCategoryId, a different table from
		/// this one.
		/// </summary>
		[DatabaseField("category_id")]
		private readonly Int32FieldInfo _categoryId;
		
		/// <summary>
		/// parent_id points back into cust_category: ParentId_InnerJoin_CustCategory compares it
		/// with the "id" column of a CustCategoryTableInfo obtained from TablesInfo, so each use of
		/// that join links a row to its direct parent only.
		/// </summary>
		[DatabaseField("parent_id")]
		private readonly Int32FieldInfo _parentId;
		
		[DatabaseField("fullname")]
		private readonly StringFieldInfo _fullname;
		
		/// <summary>
		/// Filled on the first read of Definition, keyed by "cust_category".
		/// </summary>
		private SoTable _definition;
		#endregion
		
		#region Constants

		/// <summary>
		/// The dictionary name for this table.
		/// </summary>
		public const string DictionaryTableName = "cust_category";
		#endregion
		
		#region Properties // Static

		/// <summary>
		/// Gets the table number according to the dictionary for the
		/// table represented by this class.
		/// </summary>
		public int DictionaryTableNumber { get { return Definition.TableNumber; } }
		
		/// <summary>
		/// Use instance property Definition or static member DictionaryTableNumber
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static SoTable RuntimeDefinition { get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; } }
		#endregion
		
		#region Properties // Instance

		/// <summary>
		/// Gets the RuntimeDefinition object.
		/// </summary>
		public override SoTable Definition
		{
			get
			{
				if (_definition == null)
				{
					lock (_defLock)
					{
						// The key is the lower-case table name "cust_category", the same string
						// passed to the base constructor.
						_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
					}
				}
				return _definition;
			}
		}
		#endregion
		
		#region Constructor

		private object _defLock = new object();
		/// <summary>
		/// Unlike the link tables, this one has no registered, updated or updatedCount columns.
		/// </summary>
		internal CustCategoryTableInfo() : base(DictionaryTableName)
		{
			// The attribute and this constructor both use the column name "id", while the field is
			// named _custCategoryId.
			_custCategoryId = new Int32FieldInfo(this, FieldDataType.Int32, "id");
			_name = new StringFieldInfo(this, FieldDataType.String, "name");
			_languageId = new Int32FieldInfo(this, FieldDataType.Int32, "language_id");
			_categoryId = new Int32FieldInfo(this, FieldDataType.Int32, "category_id");
			_parentId = new Int32FieldInfo(this, FieldDataType.Int32, "parent_id");
			_fullname = new StringFieldInfo(this, FieldDataType.String, "fullname");
			
			// Registers six field objects, one per column, in declaration order.
			RegisterFields(new FieldInfo[] {
				_custCategoryId,
				_name,
				_languageId,
				_categoryId,
				_parentId,
				_fullname});
		}
		#endregion
		
		#region Properties // Fields

		/// <summary>
		/// Returns the field for the "id" column.
		/// </summary>
		public Int32FieldInfo CustCategoryId { get { return _custCategoryId; } }
		public StringFieldInfo Name { get { return _name; } }
		public Int32FieldInfo LanguageId { get { return _languageId; } }
		public Int32FieldInfo CategoryId { get { return _categoryId; } }
		public Int32FieldInfo ParentId { get { return _parentId; } }
		public StringFieldInfo Fullname { get { return _fullname; } }
		#endregion
		
		#region Joins
		
		/// <summary>
		/// For creating innerjoin: <see cref="ZenreTix.Data.SQL.TargetedInnerJoin{,TTable3,,,,,,,,,}"/>.
		/// </summary>
		public TargetedInnerJoin<CustLangTableInfo> LanguageId_InnerJoin_CustLang  { get { CustLangTableInfo targetTable; targetTable = TablesInfo.GetCustLangTableInfo(); return new TargetedInnerJoin<CustLangTableInfo>(LanguageId.Equal(targetTable.CustLangId)); } }

		/// <summary>
		/// For creating innerjoin: <see cref="ZenreTix.Data.SQL.TargetedInnerJoin{,TTable3,,,,,,,,,}"/>.
		/// </summary>
		public TargetedInnerJoin<EjCategoryTableInfo> CategoryId_InnerJoin_EjCategory  { get { EjCategoryTableInfo targetTable; targetTable = TablesInfo.GetEjCategoryTableInfo(); return new TargetedInnerJoin<EjCategoryTableInfo>(CategoryId.Equal(targetTable.EjCategoryId)); } }

		/// <summary>
		/// For creating innerjoin: <see cref="ZenreTix.Data.SQL.TargetedInnerJoin{,TTable3,,,,,,,,,}"/>.
		/// </summary>
		public TargetedInnerJoin<CustCategoryTableInfo> ParentId_InnerJoin_CustCategory  { get { CustCategoryTableInfo targetTable; targetTable = TablesInfo.GetCustCategoryTableInfo(); return new TargetedInnerJoin<CustCategoryTableInfo>(ParentId.Equal(targetTable.CustCategoryId)); } }
		#endregion
	}
	
	
	/// <summary>
	/// Provides Structured Query Language constructs for the database table: cust_config.<br />
	/// </summary>
	[DatabaseTable("cust_config")]
	[ExcludeFromCodeCoverage]
	public class CustConfigTableInfo : TableInfo
	{
		

		
		#region Fields
		
		/// <summary>
		/// The table's own key column, cust_config_id.
		/// </summary>
		[DatabaseField("cust_config_id")]
		private readonly Int32FieldInfo _custConfigId;
		
		/// <summary>
		/// type uses ConfigTypeFieldInfo rather than a plain integer field class, but the
		/// constructor gives it FieldDataType.UInt16.
		/// </summary>
		[DatabaseField("type")]
		private readonly ConfigTypeFieldInfo _type;
		
		/// <summary>
		/// config is read through StringFieldInfo even though the constructor declares its data
		/// type as BLOB.
		/// </summary>
		[DatabaseField("config")]
		private readonly StringFieldInfo _config;
		
		/// <summary>
		/// cust_lang_id is compared with CustLangTableInfo.CustLangId by
		/// CustLangId_InnerJoin_CustLang, as language_id is in cust_category.
		/// </summary>
		[DatabaseField("cust_lang_id")]
		private readonly Int32FieldInfo _custLangId;
		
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
		
		/// <summary>
		/// Filled on the first read of Definition, keyed by "cust_config".
		/// </summary>
		private SoTable _definition;
		#endregion
		
		#region Constants

		/// <summary>
		/// The dictionary name for this table.
		/// </summary>
		public const string DictionaryTableName = "cust_config";
		#endregion
		
		#region Properties // Static

		/// <summary>
		/// Gets the table number according to the dictionary for the
		/// table represented by this class.
		/// </summary>
		public int DictionaryTableNumber { get { return Definition.TableNumber; } }
		
		/// <summary>
		/// Use instance property Definition or static member DictionaryTableNumber
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static SoTable RuntimeDefinition { get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; } }
		#endregion
		
		#region Properties // Instance

		/// <summary>
		/// Gets the RuntimeDefinition object.
		/// </summary>
		public override SoTable Definition
		{
			get
			{
				// A cached definition is returned directly; only a null cache leads to the locked
				// lookup.
				if (_definition == null)
				{
					lock (_defLock)
					{
						// The lookup goes through QuadaDor.GetCurrent() at the moment of this
						// first read, so the result depends on which QuadaDor is current then.
						_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
					}
				}
				return _definition;
			}
		}
		#endregion
		
		#region Constructor

		private object _defLock = new object();
		/// <summary>
		/// The base receives "cust_config", the same string used as the dictionary key.
		/// </summary>
		internal CustConfigTableInfo() : base(DictionaryTableName)
		{
			_custConfigId = new Int32FieldInfo(this, FieldDataType.Int32, "cust_config_id");
			// This is the only field in this group whose field class and FieldDataType have
			// different names; the class is ConfigTypeFieldInfo and the data type is UInt16.
			_type = new ConfigTypeFieldInfo(this, FieldDataType.UInt16, "type");
			// Built as a StringFieldInfo with FieldDataType.BLOB; the constructor gives no length
			// or encoding for it.
			_config = new StringFieldInfo(this, FieldDataType.BLOB, "config");
			_custLangId = new Int32FieldInfo(this, FieldDataType.Int32, "cust_lang_id");
			_registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
			_registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id");
			_updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
			_updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
			_updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount");
			
			// Registers nine field objects in declaration order, with type and config between the
			// key and cust_lang_id.
			RegisterFields(new FieldInfo[] {
				_custConfigId,
				_type,
				_config,
				_custLangId,
				_registered,
				_registeredAssociateId,
				_updated,
				_updatedAssociateId,
				_updatedCount});
		}
		#endregion
		
		#region Properties // Fields

		/// <summary>
		/// The accessors below return the field objects built in the constructor, so query code
		/// reuses the same instances.
		/// </summary>
		public Int32FieldInfo CustConfigId { get { return _custConfigId; } }
		/// <summary>
		/// The property is named Type and returns a ConfigTypeFieldInfo; inside this class the name
		/// hides System.Type, so reflection types have to be written out in full.
		/// </summary>
		public ConfigTypeFieldInfo Type { get { return _type; } }
		/// <summary>
		/// Gives the BLOB column through the string field class.
		/// </summary>
		public StringFieldInfo Config { get { return _config; } }
		public Int32FieldInfo CustLangId { get { return _custLangId; } }
		public DateTimeFieldInfo Registered { get { return _registered; } }
		public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }
		public DateTimeFieldInfo Updated { get { return _updated; } }
		public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }
		/// <summary>
		/// Like the link tables, cust_config ends with the unsigned updatedCount column, limited to
		/// 0 to 65535.
		/// </summary>
		public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }
		#endregion
		
		#region Joins
		
		/// <summary>
		/// For creating innerjoin: <see cref="ZenreTix.Data.SQL.TargetedInnerJoin{,TTable3,,,,,,,,,}"/>.
		/// </summary>
		public TargetedInnerJoin<CustLangTableInfo> CustLangId_InnerJoin_CustLang  { get { CustLangTableInfo targetTable; targetTable = TablesInfo.GetCustLangTableInfo(); return new TargetedInnerJoin<CustLangTableInfo>(CustLangId.Equal(targetTable.CustLangId)); } }

		/// <summary>
		/// For creating innerjoin: <see cref="ZenreTix.Data.SQL.TargetedInnerJoin{,TTable3,,,,,,,,,}"/>.
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate  { get { AssociateTableInfo targetTable; targetTable = TablesInfo.GetAssociateTableInfo(); return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(targetTable.AssociateId)); } }

		/// <summary>
		/// For creating innerjoin: <see cref="ZenreTix.Data.SQL.TargetedInnerJoin{,TTable3,,,,,,,,,}"/>.
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate  { get { AssociateTableInfo targetTable; targetTable = TablesInfo.GetAssociateTableInfo(); return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(targetTable.AssociateId)); } }
		#endregion
	}
}
