/*
 * Describes the TZLocation table to the ZenreTix.Data.SQL layer with readonly typed field objects
 * that the constructor builds and registers, a lazily cached dictionary definition, and join
 * properties. There are two kinds of join. The inner joins go outward: this table's countryId and
 * associate id columns are matched to the key of Country or Associate. The left outer joins go
 * inward: this table's TZLocation_id is matched against a location column on each of twelve other
 * tables. Every join property builds a new join object on each read from the field objects that
 * TablesInfo returns.
 */
namespace ZenreTix.CRM.Data
{
	using System;
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;

	using ZenreTix.Data;
	using ZenreTix.Data.Provider;
	using Dict = ZenreTix.Data.Dictionary;
	using OldSql = ZenreTix.Data.SQL;
	 
	/// <summary>
	/// The table name appears as three separate literals: in this attribute, in the base
	/// constructor call and in DictionaryTableName. Renaming the table means changing each one.
	/// </summary>
	[ZenreTix.Data.SQL.DatabaseTable("TZLocation")]
	[ExcludeFromCodeCoverage]
	public class TZLocationTableInfo : OldSql.TableInfo
	{ 
		[OldSql.DatabaseField("TZLocation_id")]
		private readonly OldSql.Int32FieldInfo _tZLocationId;
		[OldSql.DatabaseField("countryId")]
		private readonly OldSql.Int32FieldInfo _countryId;
		[OldSql.DatabaseField("locationCode")]
		private readonly OldSql.StringFieldInfo _locationCode;
		[OldSql.DatabaseField("groupName")]
		private readonly OldSql.StringFieldInfo _groupName;
		[OldSql.DatabaseField("regionName")]
		private readonly OldSql.StringFieldInfo _regionName;
		[OldSql.DatabaseField("cities")]
		private readonly OldSql.StringFieldInfo _cities;
		[OldSql.DatabaseField("shortName")]
		private readonly OldSql.StringFieldInfo _shortName;
		[OldSql.DatabaseField("description")]
		private readonly OldSql.StringFieldInfo _description;
		[OldSql.DatabaseField("isBuiltIn")]
		private readonly OldSql.UInt16FieldInfo _isBuiltIn;
		[OldSql.DatabaseField("isActive")]
		private readonly OldSql.UInt16FieldInfo _isActive;
		/// <summary>
		/// The column is isDeleted, but the field and its property drop the prefix and are called
		/// _deleted and Deleted. The column name is carried by the attribute and the constructor
		/// string, not by the member name.
		/// </summary>
		[OldSql.DatabaseField("isDeleted")]
		private readonly OldSql.UInt16FieldInfo _deleted;
		[OldSql.DatabaseField("registered")]
		private readonly OldSql.DateTimeFieldInfo _registered;
		[OldSql.DatabaseField("registered_associate_id")]
		private readonly OldSql.Int32FieldInfo _registeredAssociateId;
		[OldSql.DatabaseField("updated")]
		private readonly OldSql.DateTimeFieldInfo _updated;
		[OldSql.DatabaseField("updated_associate_id")]
		private readonly OldSql.Int32FieldInfo _updatedAssociateId;
		[OldSql.DatabaseField("updatedCount")]
		private readonly OldSql.UInt16FieldInfo _updatedCount;
		 
		/// <summary>
		/// Holds the cached dictionary lookup and stays null until Definition is first read. If the
		/// lookup returns null, the cache stays null and every later read repeats the lookup.
		/// </summary>
		private Dict.SoTable _definition;

		public const string DictionaryTableName = "TZLocation";
		/// <summary>
		/// Reads through Definition, so the first access here also runs and caches the dictionary
		/// lookup.
		/// </summary>
		public int DictionaryTableNumber
		{
		  get { return Definition.TableNumber; }
		}
		 
		/// <summary>
		/// The Obsolete attribute has error set to true, so any compiled reference to this property
		/// fails to build. Unlike Definition, it would look the table up on every read and cache
		/// nothing.
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static Dict.SoTable RuntimeDefinition
		{
			get
			{
			   return ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
			}
		}

		/// <summary>
		/// The null test runs outside the lock, so the lock only orders the assignment itself. Once
		/// a non-null value is cached, later reads skip both the lock and the lookup.
		/// </summary>
		public override Dict.SoTable Definition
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
												 
				return _definition;
			}
		}
		 
		
		/// <summary>
		/// This lock object is per instance, so it only orders lookups made through one
		/// TZLocationTableInfo. It is created by a field initializer, which runs before the
		/// constructor body.
		/// </summary>
		object _defLock = new object();

		/// <summary>
		/// The constructor is internal, so only code in this assembly can create the table info.
		/// The base receives the same table name as the attribute.
		/// </summary>
		internal TZLocationTableInfo() : base("TZLocation")
		{
			// Int32 columns use FieldDataType 5, strings 13, UInt16 7 and DateTime 15. Unlike
			// TZDstRule, this table has no Int16 column.
			_tZLocationId = new OldSql.Int32FieldInfo(this,(FieldDataType)5, "TZLocation_id");
			_countryId = new OldSql.Int32FieldInfo(this,(FieldDataType)5, "countryId");
			_locationCode = new OldSql.StringFieldInfo(this,(FieldDataType)13, "locationCode");
			_groupName = new OldSql.StringFieldInfo(this,(FieldDataType)13, "groupName");
			_regionName = new OldSql.StringFieldInfo(this,(FieldDataType)13, "regionName");
			_cities = new OldSql.StringFieldInfo(this,(FieldDataType)13, "cities");
			_shortName = new OldSql.StringFieldInfo(this,(FieldDataType)13, "shortName");
			_description = new OldSql.StringFieldInfo(this,(FieldDataType)13, "description");
			_isBuiltIn = new OldSql.UInt16FieldInfo(this,(FieldDataType)7, "isBuiltIn");
			_isActive = new OldSql.UInt16FieldInfo(this,(FieldDataType)7, "isActive");
			_deleted = new OldSql.UInt16FieldInfo(this,(FieldDataType)7, "isDeleted");
			_registered = new OldSql.DateTimeFieldInfo(this,(FieldDataType)15, "registered");
			_registeredAssociateId = new OldSql.Int32FieldInfo(this,(FieldDataType)5, "registered_associate_id");
			_updated = new OldSql.DateTimeFieldInfo(this,(FieldDataType)15, "updated");
			_updatedAssociateId = new OldSql.Int32FieldInfo(this,(FieldDataType)5, "updated_associate_id");
			_updatedCount = new OldSql.UInt16FieldInfo(this,(FieldDataType)7, "updatedCount");

			// Registers all sixteen fields with the base TableInfo, in declaration order. Adding a
			// column means adding its field here as well as creating it above.
			this.RegisterFields(
			    _tZLocationId, 
				_countryId, 
				_locationCode, 
				_groupName, 
				_regionName, 
				_cities, 
				_shortName, 
				_description, 
				_isBuiltIn, 
				_isActive, 
				_deleted, 
				_registered, 
				_registeredAssociateId, 
				_updated, 
				_updatedAssociateId, 
				_updatedCount);
		}
		 
		/// <summary>
		/// Every property returns the readonly field object built in the constructor, so conditions
		/// built from it refer to this table instance.
		/// </summary>
		public OldSql.Int32FieldInfo TZLocationId { get { return _tZLocationId; } }
		
		public OldSql.Int32FieldInfo CountryId { get { return _countryId; } }
		
		public OldSql.StringFieldInfo LocationCode { get { return _locationCode; } }
		
		public OldSql.StringFieldInfo GroupName { get { return _groupName; } }
		
		public OldSql.StringFieldInfo RegionName { get { return _regionName; } }
		
		public OldSql.StringFieldInfo Cities { get { return _cities; } }
		
		public OldSql.StringFieldInfo ShortName { get { return _shortName; } }
		
		public OldSql.StringFieldInfo Description { get { return _description; } }
		
		public OldSql.UInt16FieldInfo IsBuiltIn { get { return _isBuiltIn; } }
		
		public OldSql.UInt16FieldInfo IsActive { get { return _isActive; } }
		
		public OldSql.UInt16FieldInfo Deleted { get { return _deleted; } }
		
		public OldSql.DateTimeFieldInfo Registered { get { return _registered; } }
		
		public OldSql.Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }
		
		public OldSql.DateTimeFieldInfo Updated { get { return _updated; } }
		
		public OldSql.Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }
		
		public OldSql.UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }
		 
		/// <summary>
		/// This is an inner join going outward: this table's countryId is set equal to Country's
		/// CountryId key.
		/// </summary>
		public OldSql.TargetedInnerJoin<CountryTableInfo> CountryId_InnerJoin_Country
		{
			get 
			{
				var right = TablesInfo.GetCountryTableInfo();
				return new OldSql.TargetedInnerJoin<CountryTableInfo>(this.CountryId.Equal(right.CountryId));
			}
		}
		/// <summary>
		/// Matches registered_associate_id to Associate's key. The next property does the same with
		/// updated_associate_id, so each of the two columns has its own join.
		/// </summary>
		public OldSql.TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
		{
			get 
			{
				var right = TablesInfo.GetAssociateTableInfo();
				return new OldSql.TargetedInnerJoin<AssociateTableInfo>(this.RegisteredAssociateId.Equal(right.AssociateId));
			}
		}
		public OldSql.TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
		{
			get 
			{
				var right = TablesInfo.GetAssociateTableInfo();
				return new OldSql.TargetedInnerJoin<AssociateTableInfo>(this.UpdatedAssociateId.Equal(right.AssociateId));
			}
		}
		/// <summary>
		/// This is the first of the twelve left outer joins. Each one sets this table's
		/// TZLocation_id equal to a location column on another table, fetched from TablesInfo. Most
		/// of these right-hand properties are spelled TzLocationId, while TZStdRule and TZDstRule
		/// use TZLocationId.
		/// </summary>
		public OldSql.TargetedLeftOuterJoin<AssociateTableInfo> LeftOuterJoin_Associate_TzLocationId
		{
			get 
			{
				var right = TablesInfo.GetAssociateTableInfo();
				return new OldSql.TargetedLeftOuterJoin<AssociateTableInfo>(this.TZLocationId.Equal(right.TzLocationId));
			}
		}
		public OldSql.TargetedLeftOuterJoin<ContactTableInfo> LeftOuterJoin_Contact_TzLocationId
		{
			get 
			{
				var right = TablesInfo.GetContactTableInfo();
				return new OldSql.TargetedLeftOuterJoin<ContactTableInfo>(this.TZLocationId.Equal(right.TzLocationId));
			}
		}
		public OldSql.TargetedLeftOuterJoin<PersonTableInfo> LeftOuterJoin_Person_TzLocationId
		{
			get 
			{
				var right = TablesInfo.GetPersonTableInfo();
				return new OldSql.TargetedLeftOuterJoin<PersonTableInfo>(this.TZLocationId.Equal(right.TzLocationId));
			}
		}
		/// <summary>
		/// Appointment is matched through its PreferredTZLocation column rather than a TzLocationId
		/// column.
		/// </summary>
		public OldSql.TargetedLeftOuterJoin<AppointmentTableInfo> LeftOuterJoin_Appointment_PreferredTZLocation
		{
			get 
			{
				var right = TablesInfo.GetAppointmentTableInfo();
				return new OldSql.TargetedLeftOuterJoin<AppointmentTableInfo>(this.TZLocationId.Equal(right.PreferredTZLocation));
			}
		}
		public OldSql.TargetedLeftOuterJoin<ProjectTableInfo> LeftOuterJoin_Project_TzLocationId
		{
			get 
			{
				var right = TablesInfo.GetProjectTableInfo();
				return new OldSql.TargetedLeftOuterJoin<ProjectTableInfo>(this.TZLocationId.Equal(right.TzLocationId));
			}
		}
		/// <summary>
		/// Country is joined in both directions. CountryId_InnerJoin_Country matches this table's
		/// countryId to Country's key, while this property matches Country's TzLocationId back to
		/// this table's key.
		/// </summary>
		public OldSql.TargetedLeftOuterJoin<CountryTableInfo> LeftOuterJoin_Country_TzLocationId
		{
			get 
			{
				var right = TablesInfo.GetCountryTableInfo();
				return new OldSql.TargetedLeftOuterJoin<CountryTableInfo>(this.TZLocationId.Equal(right.TzLocationId));
			}
		}
		public OldSql.TargetedLeftOuterJoin<DiaryViewTableInfo> LeftOuterJoin_DiaryView_TzLocationId
		{
			get 
			{
				var right = TablesInfo.GetDiaryViewTableInfo();
				return new OldSql.TargetedLeftOuterJoin<DiaryViewTableInfo>(this.TZLocationId.Equal(right.TzLocationId));
			}
		}
		/// <summary>
		/// The right-hand column here is spelled TZLocationId, and the TZDstRule join below uses
		/// the same spelling.
		/// </summary>
		public OldSql.TargetedLeftOuterJoin<TZStdRuleTableInfo> LeftOuterJoin_TZStdRule_TZLocationId
		{
			get 
			{
				var right = TablesInfo.GetTZStdRuleTableInfo();
				return new OldSql.TargetedLeftOuterJoin<TZStdRuleTableInfo>(this.TZLocationId.Equal(right.TZLocationId));
			}
		}
		/// <summary>
		/// This pairs the same two columns as TZDstRuleTableInfo.TZLocationId_InnerJoin_TZLocation,
		/// but from the location side and as a left outer join instead of an inner join.
		/// </summary>
		public OldSql.TargetedLeftOuterJoin<TZDstRuleTableInfo> LeftOuterJoin_TZDstRule_TZLocationId
		{
			get 
			{
				var right = TablesInfo.GetTZDstRuleTableInfo();
				return new OldSql.TargetedLeftOuterJoin<TZDstRuleTableInfo>(this.TZLocationId.Equal(right.TZLocationId));
			}
		}
		public OldSql.TargetedLeftOuterJoin<BaseTZLocationTableInfo> LeftOuterJoin_BaseTZLocation_TZLocationId
		{
			get 
			{
				var right = TablesInfo.GetBaseTZLocationTableInfo();
				return new OldSql.TargetedLeftOuterJoin<BaseTZLocationTableInfo>(this.TZLocationId.Equal(right.TZLocationId));
			}
		}
		public OldSql.TargetedLeftOuterJoin<ChatTopicTableInfo> LeftOuterJoin_ChatTopic_TzLocationId
		{
			get 
			{
				var right = TablesInfo.GetChatTopicTableInfo();
				return new OldSql.TargetedLeftOuterJoin<ChatTopicTableInfo>(this.TZLocationId.Equal(right.TzLocationId));
			}
		}
		/// <summary>
		/// Workflow follows the same steps as the others: fetch the table info from TablesInfo,
		/// compare its TzLocationId with Equal, and wrap the condition in the join type. A new
		/// related table is added the same way.
		/// </summary>
		public OldSql.TargetedLeftOuterJoin<WorkflowTableInfo> LeftOuterJoin_Workflow_TzLocationId
		{
			get 
			{
				var right = TablesInfo.GetWorkflowTableInfo();
				return new OldSql.TargetedLeftOuterJoin<WorkflowTableInfo>(this.TZLocationId.Equal(right.TzLocationId));
			}
		}
	}
}
