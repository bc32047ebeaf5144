/*
 * Describes the SOROperators table to the query layer in the same way as the other table
 * descriptors. Eleven columns are built as typed field descriptors in the constructor, registered
 * with the base class and exposed through properties. The dictionary definition is resolved by
 * name on first read and then cached per instance. Join properties link the two associate id
 * columns to Associate with inner joins, and link the table's own id to SORCriteria with a left
 * outer join.
 */
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.Functions;

namespace ZenreTix.CRM.Data
{
	[DatabaseTable("SOROperators")]
	public class SOROperatorsTableInfo : TableInfo
	{
		[DatabaseField("SOROperators_id")]
		private readonly Int32FieldInfo _sOROperatorsId;
		[DatabaseField("operatorType")]
		private readonly StringFieldInfo _operatorType;
		[DatabaseField("description")]
		private readonly StringFieldInfo _description;
		/// <summary>
		/// descriptionResId is built as a plain FieldInfo with tDouble, unlike the string and id
		/// columns around it.
		/// </summary>
		[DatabaseField("descriptionResId")]
		private readonly FieldInfo _descriptionResId;
		[DatabaseField("operator1")]
		private readonly StringFieldInfo _operator1;
		[DatabaseField("operator2")]
		private readonly StringFieldInfo _operator2;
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
		public const string DictionaryTableName = "SOROperators";
		public int DictionaryTableNumber
		{
			get
			{
				return Definition.TableNumber;
			}
		}
		/// <summary>
		/// Any reference to this property is a compile error, because the Obsolete attribute's
		/// error flag is true.
		/// </summary>
		[System.Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static SoTable RuntimeDefinition
		{
			get
			{
				return QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
			}
		}
		private SoTable _definition;
		private object _defLock = new object();
		/// <summary>
		/// A read while _definition is null looks the table up in the current QuadaDor dictionary
		/// and stores the result. The lookup repeats only while the stored value stays null.
		/// </summary>
		public override SoTable Definition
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
		internal SOROperatorsTableInfo() : base("SOROperators")
		{
			_sOROperatorsId = new Int32FieldInfo(this, FieldDataType.tRecordId, "SOROperators_id");
			_operatorType = new StringFieldInfo(this, FieldDataType.tString, "operatorType");
			_description = new StringFieldInfo(this, FieldDataType.tString, "description");
			_descriptionResId = new FieldInfo(this, FieldDataType.tDouble, "descriptionResId");
			_operator1 = new StringFieldInfo(this, FieldDataType.tString, "operator1");
			_operator2 = new StringFieldInfo(this, FieldDataType.tString, "operator2");
			_registered = new DateTimeFieldInfo(this, FieldDataType.tDateTime, "registered");
			_registeredAssociateId = new Int32FieldInfo(this, FieldDataType.tRecordId, "registered_associate_id");
			_updated = new DateTimeFieldInfo(this, FieldDataType.tDateTime, "updated");
			_updatedAssociateId = new Int32FieldInfo(this, FieldDataType.tRecordId, "updated_associate_id");
			_updatedCount = new UInt16FieldInfo(this, FieldDataType.tUShort, "updatedCount");
			// Registers all 11 descriptors in declaration order. A new column goes into the field
			// list, the constructor and this array alike.
			RegisterFields(new FieldInfo[] { _sOROperatorsId, _operatorType, _description, _descriptionResId, _operator1, _operator2, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount });
		}
		public Int32FieldInfo SOROperatorsId
		{
			get
			{
				return _sOROperatorsId;
			}
		}
		public StringFieldInfo OperatorType
		{
			get
			{
				return _operatorType;
			}
		}
		public StringFieldInfo Description
		{
			get
			{
				return _description;
			}
		}
		public FieldInfo DescriptionResId
		{
			get
			{
				return _descriptionResId;
			}
		}
		public StringFieldInfo Operator1
		{
			get
			{
				return _operator1;
			}
		}
		public StringFieldInfo Operator2
		{
			get
			{
				return _operator2;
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
		/// <summary>
		/// Each read fetches the Associate descriptor and builds a fresh inner-join condition on
		/// registered_associate_id; the next property does the same on updated_associate_id.
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
		{
			get
			{
				AssociateTableInfo linkTable = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(linkTable.AssociateId));
			}
		}
		public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
		{
			get
			{
				AssociateTableInfo linkTable = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(linkTable.AssociateId));
			}
		}
		/// <summary>
		/// A left outer join keyed on this table's id, so every operator row is kept. An operator
		/// with id 4 pairs with each SORCriteria row whose SOROperatorsId is 4, or with no criteria
		/// row if none refers to it.
		/// </summary>
		public TargetedLeftOuterJoin<SORCriteriaTableInfo> LeftOuterJoin_SORCriteria_SOROperatorsId
		{
			get
			{
				SORCriteriaTableInfo linkTable = TablesInfo.GetSORCriteriaTableInfo();
				return new TargetedLeftOuterJoin<SORCriteriaTableInfo>(SOROperatorsId.Equal(linkTable.SOROperatorsId));
			}
		}
	}
}
