/*
 * Describes the Product table to the query layer. The constructor creates one typed field object
 * per column, passing the column name and a FieldDataType code, then registers all of them with
 * the TableInfo base. Read-only properties hand those same field instances to callers building
 * queries. Join properties combine a field with the matching key on the PriceList or Associate
 * table info to form inner-join conditions. The table's dictionary definition is fetched lazily
 * from the current QuadaDor by the DictionaryTableName constant and cached in the instance.
 */
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;


// This is generated code. Do not change anything

namespace ZenreTix.CRM.Data
{
	[ExcludeFromCodeCoverage, DatabaseTable("Product")]
	public class ProductTableInfo : TableInfo
	{
		/// <summary>
		/// Primary lookup column for the row. The field class chosen for each column (Int32,
		/// String, Double, UInt16, DateTime) fixes which typed comparisons the returned field
		/// object offers to queries.
		/// </summary>
		[DatabaseField("product_id")]
		private readonly Int32FieldInfo _productId;
		[DatabaseField("ERPProductKey")]
		private readonly StringFieldInfo _eRPProductKey;
		/// <summary>
		/// The only column here with a join property of its own, PriceListId_InnerJoin_PriceList.
		/// The string key columns such as ERPProductKey or ProductCategoryKey get no join property
		/// in this class.
		/// </summary>
		[DatabaseField("PriceListId")]
		private readonly Int32FieldInfo _priceListId;
		[DatabaseField("Name")]
		private readonly StringFieldInfo _name;
		[DatabaseField("Description")]
		private readonly StringFieldInfo _description;
		[DatabaseField("Code")]
		private readonly StringFieldInfo _code;
		[DatabaseField("QuantityUnit")]
		private readonly StringFieldInfo _quantityUnit;
		[DatabaseField("PriceUnit")]
		private readonly StringFieldInfo _priceUnit;
		/// <summary>
		/// IsSubscription and InAssortment are declared as UInt16FieldInfo, the same field class
		/// used for updatedCount, not as a separate boolean field type.
		/// </summary>
		[DatabaseField("IsSubscription")]
		private readonly UInt16FieldInfo _isSubscription;
		[DatabaseField("SubscriptionUnit")]
		private readonly StringFieldInfo _subscriptionUnit;
		/// <summary>
		/// The quantity, VAT and price columns all use DoubleFieldInfo, so comparisons on them are
		/// built from double values.
		/// </summary>
		[DatabaseField("DefaultSubscriptionQuantity")]
		private readonly DoubleFieldInfo _defaultSubscriptionQuantity;
		[DatabaseField("ItemNumber")]
		private readonly StringFieldInfo _itemNumber;
		[DatabaseField("Url")]
		private readonly StringFieldInfo _url;
		[DatabaseField("ProductCategoryKey")]
		private readonly StringFieldInfo _productCategoryKey;
		[DatabaseField("ProductFamilyKey")]
		private readonly StringFieldInfo _productFamilyKey;
		[DatabaseField("ProductTypeKey")]
		private readonly StringFieldInfo _productTypeKey;
		[DatabaseField("VATInfo")]
		private readonly StringFieldInfo _vATInfo;
		[DatabaseField("VAT")]
		private readonly DoubleFieldInfo _vAT;
		[DatabaseField("UnitCost")]
		private readonly DoubleFieldInfo _unitCost;
		[DatabaseField("UnitMinimumPrice")]
		private readonly DoubleFieldInfo _unitMinimumPrice;
		[DatabaseField("UnitListPrice")]
		private readonly DoubleFieldInfo _unitListPrice;
		[DatabaseField("ExtraInfo")]
		private readonly StringFieldInfo _extraInfo;
		[DatabaseField("InAssortment")]
		private readonly UInt16FieldInfo _inAssortment;
		[DatabaseField("Supplier")]
		private readonly StringFieldInfo _supplier;
		[DatabaseField("SupplierCode")]
		private readonly StringFieldInfo _supplierCode;
		[DatabaseField("Rights")]
		private readonly StringFieldInfo _rights;
		[DatabaseField("Rule")]
		private readonly StringFieldInfo _rule;
		/// <summary>
		/// The five extraField columns are ordinary string fields with lowercase column names,
		/// while their properties start with an upper-case letter (ExtraField1 and so on).
		/// </summary>
		[DatabaseField("extraField1")]
		private readonly StringFieldInfo _extraField1;
		[DatabaseField("extraField2")]
		private readonly StringFieldInfo _extraField2;
		[DatabaseField("extraField3")]
		private readonly StringFieldInfo _extraField3;
		[DatabaseField("extraField4")]
		private readonly StringFieldInfo _extraField4;
		[DatabaseField("extraField5")]
		private readonly StringFieldInfo _extraField5;
		/// <summary>
		/// These five audit columns have the same names and field classes as in ProbHeadingLink.
		/// Both associate ids here also get an inner join to Associate.
		/// </summary>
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
		/// Null until Definition is first read. A null lookup result is retried on the next read.
		/// </summary>
		private SoTable _definition;
		
		public const string DictionaryTableName = "Product";
		
		/// <summary>
		/// Reads through Definition, so it triggers the dictionary lookup on first use.
		/// </summary>
		public int DictionaryTableNumber
		{
			get { return Definition.TableNumber; }
		}
		
		/// <summary>
		/// Referencing it is a compile error because the Obsolete attribute's error flag is true.
		/// If it were reachable, it would repeat the lookup on every read instead of caching.
		/// </summary>
		[System.Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static SoTable RuntimeDefinition
		{
			get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
		}
		
		public override SoTable Definition
		{
			get
			{
				// After the first successful lookup, this check skips the lock entirely and
				// returns the cached entry.
				if (_definition == null)
				{
					lock (_defLock)
					{
						// Looks up the table by DictionaryTableName in the dictionary of whatever
						// QuadaDor instance is current at the time of the first read.
						_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
					}
				}
				return _definition;
			}
		}

		/// <summary>
		/// Set by a field initializer, which C# runs before the base constructor, so the lock
		/// object is never null when Definition runs.
		/// </summary>
		private object _defLock = new object();
		
		/// <summary>
		/// Internal, so instances come from inside this assembly, for example through the
		/// TablesInfo getters used by the join properties. The base name matches
		/// DictionaryTableName.
		/// </summary>
		internal ProductTableInfo() : base("Product")
		{
			// Column names passed here repeat those in the DatabaseField attributes above and
			// match them field for field. Renaming a column means editing both places.
			_productId = new Int32FieldInfo(this, (FieldDataType)5, "product_id");
			_eRPProductKey = new StringFieldInfo(this, (FieldDataType)13, "ERPProductKey");
			_priceListId = new Int32FieldInfo(this, (FieldDataType)5, "PriceListId");
			_name = new StringFieldInfo(this, (FieldDataType)13, "Name");
			_description = new StringFieldInfo(this, (FieldDataType)13, "Description");
			_code = new StringFieldInfo(this, (FieldDataType)13, "Code");
			_quantityUnit = new StringFieldInfo(this, (FieldDataType)13, "QuantityUnit");
			_priceUnit = new StringFieldInfo(this, (FieldDataType)13, "PriceUnit");
			// Every UInt16FieldInfo in this constructor gets the same FieldDataType code.
			// Likewise, every Int32FieldInfo shares one code, and so do every DoubleFieldInfo and
			// every DateTimeFieldInfo.
			_isSubscription = new UInt16FieldInfo(this, (FieldDataType)7, "IsSubscription");
			_subscriptionUnit = new StringFieldInfo(this, (FieldDataType)13, "SubscriptionUnit");
			_defaultSubscriptionQuantity = new DoubleFieldInfo(this, (FieldDataType)3, "DefaultSubscriptionQuantity");
			_itemNumber = new StringFieldInfo(this, (FieldDataType)13, "ItemNumber");
			_url = new StringFieldInfo(this, (FieldDataType)13, "Url");
			_productCategoryKey = new StringFieldInfo(this, (FieldDataType)13, "ProductCategoryKey");
			_productFamilyKey = new StringFieldInfo(this, (FieldDataType)13, "ProductFamilyKey");
			_productTypeKey = new StringFieldInfo(this, (FieldDataType)13, "ProductTypeKey");
			_vATInfo = new StringFieldInfo(this, (FieldDataType)13, "VATInfo");
			_vAT = new DoubleFieldInfo(this, (FieldDataType)3, "VAT");
			_unitCost = new DoubleFieldInfo(this, (FieldDataType)3, "UnitCost");
			_unitMinimumPrice = new DoubleFieldInfo(this, (FieldDataType)3, "UnitMinimumPrice");
			_unitListPrice = new DoubleFieldInfo(this, (FieldDataType)3, "UnitListPrice");
			// ExtraInfo is the one StringFieldInfo created with a different FieldDataType code
			// from all the other string columns. The code is passed through unchanged to the field
			// object.
			_extraInfo = new StringFieldInfo(this, (FieldDataType)12, "ExtraInfo");
			_inAssortment = new UInt16FieldInfo(this, (FieldDataType)7, "InAssortment");
			_supplier = new StringFieldInfo(this, (FieldDataType)13, "Supplier");
			_supplierCode = new StringFieldInfo(this, (FieldDataType)13, "SupplierCode");
			_rights = new StringFieldInfo(this, (FieldDataType)13, "Rights");
			_rule = new StringFieldInfo(this, (FieldDataType)13, "Rule");
			_extraField1 = new StringFieldInfo(this, (FieldDataType)13, "extraField1");
			_extraField2 = new StringFieldInfo(this, (FieldDataType)13, "extraField2");
			_extraField3 = new StringFieldInfo(this, (FieldDataType)13, "extraField3");
			_extraField4 = new StringFieldInfo(this, (FieldDataType)13, "extraField4");
			_extraField5 = new StringFieldInfo(this, (FieldDataType)13, "extraField5");
			_registered = new DateTimeFieldInfo(this, (FieldDataType)15, "registered");
			_registeredAssociateId = new Int32FieldInfo(this, (FieldDataType)5, "registered_associate_id");
			_updated = new DateTimeFieldInfo(this, (FieldDataType)15, "updated");
			_updatedAssociateId = new Int32FieldInfo(this, (FieldDataType)5, "updated_associate_id");
			_updatedCount = new UInt16FieldInfo(this, (FieldDataType)7, "updatedCount");
			// The array lists every field declared at the top of the class, in the same order.
			RegisterFields(new FieldInfo[] { _productId, _eRPProductKey, _priceListId, _name, _description, _code, _quantityUnit, _priceUnit, _isSubscription, _subscriptionUnit, _defaultSubscriptionQuantity, _itemNumber, _url, _productCategoryKey, _productFamilyKey, _productTypeKey, _vATInfo, _vAT, _unitCost, _unitMinimumPrice, _unitListPrice, _extraInfo, _inAssortment, _supplier, _supplierCode, _rights, _rule, _extraField1, _extraField2, _extraField3, _extraField4, _extraField5, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount });
		}
		/// <summary>
		/// Each property returns the field instance built in the constructor, so repeated reads
		/// give the same object, and conditions such as ProductId.Equal(...) start from it.
		/// </summary>
		public Int32FieldInfo ProductId
		{
			get { return _productId; }
		}
		public StringFieldInfo ERPProductKey
		{
			get { return _eRPProductKey; }
		}
		public Int32FieldInfo PriceListId
		{
			get { return _priceListId; }
		}
		public StringFieldInfo Name
		{
			get { return _name; }
		}
		public StringFieldInfo Description
		{
			get { return _description; }
		}
		public StringFieldInfo Code
		{
			get { return _code; }
		}
		public StringFieldInfo QuantityUnit
		{
			get { return _quantityUnit; }
		}
		public StringFieldInfo PriceUnit
		{
			get { return _priceUnit; }
		}
		public UInt16FieldInfo IsSubscription
		{
			get { return _isSubscription; }
		}
		public StringFieldInfo SubscriptionUnit
		{
			get { return _subscriptionUnit; }
		}
		public DoubleFieldInfo DefaultSubscriptionQuantity
		{
			get { return _defaultSubscriptionQuantity; }
		}
		public StringFieldInfo ItemNumber
		{
			get { return _itemNumber; }
		}
		public StringFieldInfo Url
		{
			get { return _url; }
		}
		public StringFieldInfo ProductCategoryKey
		{
			get { return _productCategoryKey; }
		}
		public StringFieldInfo ProductFamilyKey
		{
			get { return _productFamilyKey; }
		}
		public StringFieldInfo ProductTypeKey
		{
			get { return _productTypeKey; }
		}
		public StringFieldInfo VATInfo
		{
			get { return _vATInfo; }
		}
		public DoubleFieldInfo VAT
		{
			get { return _vAT; }
		}
		public DoubleFieldInfo UnitCost
		{
			get { return _unitCost; }
		}
		public DoubleFieldInfo UnitMinimumPrice
		{
			get { return _unitMinimumPrice; }
		}
		public DoubleFieldInfo UnitListPrice
		{
			get { return _unitListPrice; }
		}
		public StringFieldInfo ExtraInfo
		{
			get { return _extraInfo; }
		}
		public UInt16FieldInfo InAssortment
		{
			get { return _inAssortment; }
		}
		public StringFieldInfo Supplier
		{
			get { return _supplier; }
		}
		public StringFieldInfo SupplierCode
		{
			get { return _supplierCode; }
		}
		public StringFieldInfo Rights
		{
			get { return _rights; }
		}
		public StringFieldInfo Rule
		{
			get { return _rule; }
		}
		public StringFieldInfo ExtraField1
		{
			get { return _extraField1; }
		}
		public StringFieldInfo ExtraField2
		{
			get { return _extraField2; }
		}
		public StringFieldInfo ExtraField3
		{
			get { return _extraField3; }
		}
		public StringFieldInfo ExtraField4
		{
			get { return _extraField4; }
		}
		public StringFieldInfo ExtraField5
		{
			get { return _extraField5; }
		}
		public DateTimeFieldInfo Registered
		{
			get { return _registered; }
		}
		public Int32FieldInfo RegisteredAssociateId
		{
			get { return _registeredAssociateId; }
		}
		public DateTimeFieldInfo Updated
		{
			get { return _updated; }
		}
		public Int32FieldInfo UpdatedAssociateId
		{
			get { return _updatedAssociateId; }
		}
		public UInt16FieldInfo UpdatedCount
		{
			get { return _updatedCount; }
		}
		/// <summary>
		/// Fetches the PriceList table info from TablesInfo on each read and builds a fresh join.
		/// Its condition equates this table's PriceListId with the PriceList table's PriceListId.
		/// </summary>
		public TargetedInnerJoin<PriceListTableInfo> PriceListId_InnerJoin_PriceList
		{
			get
			{
				PriceListTableInfo t = TablesInfo.GetPriceListTableInfo();
				return new TargetedInnerJoin<PriceListTableInfo>(PriceListId.Equal(t.PriceListId));
			}
		}

		/// <summary>
		/// Joins on registered_associate_id against AssociateId in the Associate table info,
		/// building a new join object on every read.
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
		{
			get
			{
				AssociateTableInfo t = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(t.AssociateId));
			}
		}

		/// <summary>
		/// Same target and key column as the join above, but the condition uses
		/// updated_associate_id as the source column instead of registered_associate_id.
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
		{
			get
			{
				AssociateTableInfo t = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(t.AssociateId));
			}
		}

	}
}
