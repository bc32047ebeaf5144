/*
 * Describes the CounterValue table to a query layer: each column is a field-info object built in
 * the constructor, registered with the base TableInfo and exposed through a read-only property.
 * Definition reads the table's dictionary entry from QuadaDor.GetCurrent() on first use and caches
 * it per instance; DictionaryTableNumber depends on that lookup. Reference properties build inner
 * joins from a column here to the matching key column of a table fetched from TablesInfo. Index
 * methods return Restrictions that compare one or two columns against parameter values.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Dictionary;

namespace ZenreTix.CRM.Data
{
	[DatabaseTable("CounterValue")]
	[ExcludeFromCodeCoverage]
	public class CounterValueTableInfo : TableInfo
	{
		/// <summary>
		/// This is the dictionary key used by Definition and RuntimeDefinition; the DatabaseTable
		/// attribute and the base constructor argument name the same table with the same text.
		/// </summary>
		public const string DictionaryTableName = "CounterValue";
		/// <summary>
		/// Instance property, so reading it forces the Definition lookup and needs a current
		/// dictionary from QuadaDor.
		/// </summary>
		public int DictionaryTableNumber
		{
			get { return Definition.TableNumber; }
		}

		/// <summary>
		/// The true argument makes any reference to this property a compile error, so callers must
		/// use Definition or DictionaryTableNumber.
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static SoTable RuntimeDefinition
		{
			get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
		}

		/// <summary>
		/// Cache for Definition; null means the dictionary has not been asked yet for this
		/// instance.
		/// </summary>
		SoTable _definition = null;
		public override SoTable Definition
		{
			get
			{
				// Only reads that find the cache empty go to the dictionary; later reads return
				// the stored table. The check is outside the lock, so concurrent first reads can
				// each take the lock in turn and repeat the lookup.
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

		/// <summary>
		/// Per-instance lock used only by Definition; field initializers run before the constructor
		/// body, so it exists before any property can be read.
		/// </summary>
		private Object _defLock = new Object();

		

		#region Fields

		/// <summary>
		/// Each attribute carries the column name, and it matches the name passed to the field-info
		/// constructor below.
		/// </summary>
		[DatabaseField("CounterValue_id")]
		readonly private Int32FieldInfo _counterValueId;
		[DatabaseField("contact_id")]
		readonly private Int32FieldInfo _contactId;
		[DatabaseField("person_id")]
		readonly private Int32FieldInfo _personId;
		[DatabaseField("project_id")]
		readonly private Int32FieldInfo _projectId;
		[DatabaseField("extra1_id")]
		readonly private Int32FieldInfo _extra1Id;
		[DatabaseField("extra2_id")]
		readonly private Int32FieldInfo _extra2Id;
		[DatabaseField("record_type")]
		readonly private FieldInfo _recordType;
		[DatabaseField("direction")]
		readonly private FieldInfo _direction;
		[DatabaseField("intent_id")]
		readonly private Int32FieldInfo _intentId;
		[DatabaseField("sale_status")]
		readonly private SaleStatusFieldInfo _saleStatus;
		[DatabaseField("amountClassId")]
		readonly private Int32FieldInfo _amountClassId;
		[DatabaseField("totalReg")]
		readonly private FieldInfo _totalReg;
		[DatabaseField("totalRegInPeriod")]
		readonly private FieldInfo _totalRegInPeriod;
		[DatabaseField("notCompleted")]
		readonly private FieldInfo _notCompleted;
		[DatabaseField("notCompletedInPeriod")]
		readonly private FieldInfo _notCompletedInPeriod;
		[DatabaseField("lastRegistered")]
		readonly private DateTimeFieldInfo _lastRegistered;
		[DatabaseField("lastCompleted")]
		readonly private DateTimeFieldInfo _lastCompleted;
		[DatabaseField("lastDoBy")]
		readonly private DateTimeFieldInfo _lastDoBy;
		[DatabaseField("extra1_count")]
		readonly private FieldInfo _extra1Count;
		[DatabaseField("extra2_count")]
		readonly private FieldInfo _extra2Count;
		[DatabaseField("extra3_count")]
		readonly private FieldInfo _extra3Count;
		[DatabaseField("extra4_count")]
		readonly private FieldInfo _extra4Count;
		[DatabaseField("registered")]
		readonly private DateTimeFieldInfo _registered;
		[DatabaseField("registered_associate_id")]
		readonly private Int32FieldInfo _registeredAssociateId;
		[DatabaseField("updated")]
		readonly private DateTimeFieldInfo _updated;
		[DatabaseField("updated_associate_id")]
		readonly private Int32FieldInfo _updatedAssociateId;
		[DatabaseField("updatedCount")]
		readonly private UInt16FieldInfo _updatedCount;

		#endregion

		#region Constructors

		internal CounterValueTableInfo()
			: base("CounterValue")
		{

			// Every field is created with this table as its owner, a storage type and its column
			// name; the property getters below return these same instances on every read.
			_counterValueId= new Int32FieldInfo(this, FieldDataType.Int, "CounterValue_id"); 
			_contactId= new Int32FieldInfo(this, FieldDataType.Int, "contact_id"); 
			_personId= new Int32FieldInfo(this, FieldDataType.Int, "person_id"); 
			_projectId= new Int32FieldInfo(this, FieldDataType.Int, "project_id"); 
			_extra1Id= new Int32FieldInfo(this, FieldDataType.Int, "extra1_id"); 
			_extra2Id= new Int32FieldInfo(this, FieldDataType.Int, "extra2_id"); 
			// record_type and direction are stored as Char, yet IdxRecordType and
			// IdxRecordTypeDirection accept Int16 values for them.
			_recordType= new FieldInfo(this, FieldDataType.Char, "record_type"); 
			_direction= new FieldInfo(this, FieldDataType.Char, "direction"); 
			_intentId= new Int32FieldInfo(this, FieldDataType.Int, "intent_id"); 
			// sale_status gets its own field-info type, which IdxSaleStatus compares against a
			// SaleStatus value rather than a raw number.
			_saleStatus= new SaleStatusFieldInfo(this, FieldDataType.Char, "sale_status"); 
			_amountClassId= new Int32FieldInfo(this, FieldDataType.Int, "amountClassId"); 
			// The two totals and two not-completed amounts, like the four extra counts below, are
			// typed as Money.
			_totalReg= new FieldInfo(this, FieldDataType.Money, "totalReg"); 
			_totalRegInPeriod= new FieldInfo(this, FieldDataType.Money, "totalRegInPeriod"); 
			_notCompleted= new FieldInfo(this, FieldDataType.Money, "notCompleted"); 
			_notCompletedInPeriod= new FieldInfo(this, FieldDataType.Money, "notCompletedInPeriod"); 
			// The last* timestamps use plain Datetime, while registered and updated further down
			// use DatetimeTZ.
			_lastRegistered= new DateTimeFieldInfo(this, FieldDataType.Datetime, "lastRegistered"); 
			_lastCompleted= new DateTimeFieldInfo(this, FieldDataType.Datetime, "lastCompleted"); 
			_lastDoBy= new DateTimeFieldInfo(this, FieldDataType.Datetime, "lastDoBy"); 
			_extra1Count= new FieldInfo(this, FieldDataType.Money, "extra1_count"); 
			_extra2Count= new FieldInfo(this, FieldDataType.Money, "extra2_count"); 
			_extra3Count= new FieldInfo(this, FieldDataType.Money, "extra3_count"); 
			_extra4Count= new FieldInfo(this, FieldDataType.Money, "extra4_count"); 
			_registered= new DateTimeFieldInfo(this, FieldDataType.DatetimeTZ, "registered"); 
			_registeredAssociateId= new Int32FieldInfo(this, FieldDataType.Int, "registered_associate_id"); 
			_updated= new DateTimeFieldInfo(this, FieldDataType.DatetimeTZ, "updated"); 
			_updatedAssociateId= new Int32FieldInfo(this, FieldDataType.Int, "updated_associate_id"); 
			// updatedCount is the only UShort column.
			_updatedCount= new UInt16FieldInfo(this, FieldDataType.UShort, "updatedCount"); 

			// Registers all 27 fields in the order they are declared; a column constructed above
			// but left out of this array would not be registered with the base class.
			RegisterFields(new FieldInfo[]
			               	{
			               		_counterValueId, _contactId, _personId, _projectId, _extra1Id, _extra2Id, _recordType, _direction, _intentId, _saleStatus, _amountClassId, _totalReg, _totalRegInPeriod, _notCompleted, _notCompletedInPeriod, _lastRegistered, _lastCompleted, _lastDoBy, _extra1Count, _extra2Count, _extra3Count, _extra4Count, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount
			               	});
		}

		#endregion

		#region Fields

		/// <summary>
		/// Getter returns the field built in the constructor, so repeated reads give the same
		/// object.
		/// </summary>
		public Int32FieldInfo CounterValueId
		{
			get
			{
				return _counterValueId;
			}
		}

		public Int32FieldInfo ContactId
		{
			get
			{
				return _contactId;
			}
		}

		public Int32FieldInfo PersonId
		{
			get
			{
				return _personId;
			}
		}

		public Int32FieldInfo ProjectId
		{
			get
			{
				return _projectId;
			}
		}

		public Int32FieldInfo Extra1Id
		{
			get
			{
				return _extra1Id;
			}
		}

		public Int32FieldInfo Extra2Id
		{
			get
			{
				return _extra2Id;
			}
		}

		public FieldInfo RecordType
		{
			get
			{
				return _recordType;
			}
		}

		public FieldInfo Direction
		{
			get
			{
				return _direction;
			}
		}

		public Int32FieldInfo IntentId
		{
			get
			{
				return _intentId;
			}
		}

		public SaleStatusFieldInfo SaleStatus
		{
			get
			{
				return _saleStatus;
			}
		}

		public Int32FieldInfo AmountClassId
		{
			get
			{
				return _amountClassId;
			}
		}

		public FieldInfo TotalReg
		{
			get
			{
				return _totalReg;
			}
		}

		public FieldInfo TotalRegInPeriod
		{
			get
			{
				return _totalRegInPeriod;
			}
		}

		public FieldInfo NotCompleted
		{
			get
			{
				return _notCompleted;
			}
		}

		public FieldInfo NotCompletedInPeriod
		{
			get
			{
				return _notCompletedInPeriod;
			}
		}

		public DateTimeFieldInfo LastRegistered
		{
			get
			{
				return _lastRegistered;
			}
		}

		public DateTimeFieldInfo LastCompleted
		{
			get
			{
				return _lastCompleted;
			}
		}

		public DateTimeFieldInfo LastDoBy
		{
			get
			{
				return _lastDoBy;
			}
		}

		public FieldInfo Extra1Count
		{
			get
			{
				return _extra1Count;
			}
		}

		public FieldInfo Extra2Count
		{
			get
			{
				return _extra2Count;
			}
		}

		public FieldInfo Extra3Count
		{
			get
			{
				return _extra3Count;
			}
		}

		public FieldInfo Extra4Count
		{
			get
			{
				return _extra4Count;
			}
		}

		public DateTimeFieldInfo Registered
		{
			get
			{
				return _registered;
			}
		}

		public Int32FieldInfo RegisteredAssociateId
		{
			get
			{
				return _registeredAssociateId;
			}
		}

		public DateTimeFieldInfo Updated
		{
			get
			{
				return _updated;
			}
		}

		public Int32FieldInfo UpdatedAssociateId
		{
			get
			{
				return _updatedAssociateId;
			}
		}

		public UInt16FieldInfo UpdatedCount
		{
			get
			{
				return _updatedCount;
			}
		}

		#endregion

		#region References

		/// <summary>
		/// Gets TargetedInnerJoin for table: Contact
		/// </summary>
		public TargetedInnerJoin<ContactTableInfo> ContactId_InnerJoin_Contact
		{
			get
			{    
				// A Contact table description is fetched on each read, and the join condition is
				// this table's contact_id equal to Contact's ContactId; each read builds a new
				// join object.
				ContactTableInfo tableInfo = TablesInfo.GetContactTableInfo(); 
				
				return new TargetedInnerJoin<ContactTableInfo>(ContactId.Equal(tableInfo.ContactId));
			}
		}
		/// <summary>
		/// Gets TargetedInnerJoin for table: Person
		/// </summary>
		public TargetedInnerJoin<PersonTableInfo> PersonId_InnerJoin_Person
		{
			get
			{    
				// Same pattern as the Contact join: person_id here matched against Person's
				// PersonId.
				PersonTableInfo tableInfo = TablesInfo.GetPersonTableInfo(); 
				
				return new TargetedInnerJoin<PersonTableInfo>(PersonId.Equal(tableInfo.PersonId));
			}
		}
		/// <summary>
		/// Gets TargetedInnerJoin for table: Project
		/// </summary>
		public TargetedInnerJoin<ProjectTableInfo> ProjectId_InnerJoin_Project
		{
			get
			{    
				// project_id here matched against Project's ProjectId.
				ProjectTableInfo tableInfo = TablesInfo.GetProjectTableInfo(); 
				
				return new TargetedInnerJoin<ProjectTableInfo>(ProjectId.Equal(tableInfo.ProjectId));
			}
		}
		/// <summary>
		/// Gets TargetedInnerJoin for table: Intent
		/// </summary>
		public TargetedInnerJoin<IntentTableInfo> IntentId_InnerJoin_Intent
		{
			get
			{    
				// intent_id here matched against Intent's IntentId.
				IntentTableInfo tableInfo = TablesInfo.GetIntentTableInfo(); 
				
				return new TargetedInnerJoin<IntentTableInfo>(IntentId.Equal(tableInfo.IntentId));
			}
		}
		/// <summary>
		/// Gets TargetedInnerJoin for table: AmountClass
		/// </summary>
		public TargetedInnerJoin<AmountClassTableInfo> AmountClassId_InnerJoin_AmountClass
		{
			get
			{    
				// amountClassId here matched against AmountClass's AmountClassId.
				AmountClassTableInfo tableInfo = TablesInfo.GetAmountClassTableInfo(); 
				
				return new TargetedInnerJoin<AmountClassTableInfo>(AmountClassId.Equal(tableInfo.AmountClassId));
			}
		}
		/// <summary>
		/// Gets TargetedInnerJoin for table: Associate
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
		{
			get
			{    
				// RegisteredAssociateId and UpdatedAssociateId both join Associate, each through
				// its own column, so each property yields a condition on a different column of
				// this table.
				AssociateTableInfo tableInfo = TablesInfo.GetAssociateTableInfo(); 
				
				return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(tableInfo.AssociateId));
			}
		}
		/// <summary>
		/// Gets TargetedInnerJoin for table: Associate
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
		{
			get
			{    
				// Same target table as the join above, but keyed on updated_associate_id.
				AssociateTableInfo tableInfo = TablesInfo.GetAssociateTableInfo(); 
				
				return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(tableInfo.AssociateId));
			}
		}
		#endregion

		#region Indexes

		/// <summary>
		/// Each index method builds an equality condition against a value wrapped by S.Parameter.
		/// </summary>
		public Restriction IdxContactId(Int32 contactId)
		{
			// For example, IdxContactId(42) gives contact_id = 42 as a parameter.
			return ContactId.Equal(S.Parameter(contactId));
		}

		public Restriction IdxProjectId(Int32 projectId)
		{
			// Same shape as IdxContactId, on project_id.
			return ProjectId.Equal(S.Parameter(projectId));
		}

		/// <summary>
		/// The two Char-column helpers pass an extra true to S.Parameter, which the Int32 helpers
		/// do not.
		/// </summary>
		public Restriction IdxRecordType(Int16 recordType)
		{
			return RecordType.Equal(S.Parameter(recordType, true));
		}

		public Restriction IdxRecordTypeDirection(Int16 recordType, Int16 direction)
		{
			// The two conditions are joined with And, so both must hold; IdxRecordTypeDirection(1,
			// 2) keeps only rows whose record_type equals 1 and direction equals 2.
			return RecordType.Equal(S.Parameter(recordType, true)).And(Direction.Equal(S.Parameter(direction, true)));
		}

		public Restriction IdxSaleStatus(SaleStatus saleStatus)
		{
			// In the body, SaleStatus is this class's property, compared with the saleStatus
			// argument.
			return SaleStatus.Equal(S.Parameter(saleStatus));
		}

		#endregion
	}

	
} 
