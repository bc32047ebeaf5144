#pragma warning disable CS0649
namespace ZenreTix.CRM.Data
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	using ZenreTix.Data;
	using ZenreTix.Data.Dictionary;
	using ZenreTix.Data.SQL;

	/// <summary>
	/// Information about the QuoteLine table
	/// </summary>
	[DatabaseTable("QuoteLine")]
	[ExcludeFromCodeCoverage]
	public class QuoteLineTableInfo : TableInfo
	{
		[DatabaseField("quoteline_id")] readonly Int32FieldInfo _quoteLineId;
		[DatabaseField("ERPQuoteLineKey")] readonly StringFieldInfo _eRPQuoteLineKey;
		[DatabaseField("QuoteAlternativeId")] readonly Int32FieldInfo _quoteAlternativeId;
		[DatabaseField("ERPProductKey")] readonly StringFieldInfo _eRPProductKey;
		[DatabaseField("Status")] readonly QuoteStatusFieldInfo _status;
		[DatabaseField("Reason")] readonly StringFieldInfo _reason;
		[DatabaseField("Quantity")] readonly DoubleFieldInfo _quantity;
		[DatabaseField("DeliveredQuantity")] readonly DoubleFieldInfo _deliveredQuantity;
		[DatabaseField("Rank")] readonly Int32FieldInfo _rank;
		[DatabaseField("Name")] readonly StringFieldInfo _name;
		[DatabaseField("Description")] readonly StringFieldInfo _description;
		[DatabaseField("Code")] readonly StringFieldInfo _code;
		[DatabaseField("QuantityUnit")] readonly StringFieldInfo _quantityUnit;
		[DatabaseField("PriceUnit")] readonly StringFieldInfo _priceUnit;
		[DatabaseField("IsSubscription")] readonly UInt16FieldInfo _isSubscription;
		[DatabaseField("SubscriptionUnit")] readonly StringFieldInfo _subscriptionUnit;
		[DatabaseField("SubscriptionQuantity")] readonly DoubleFieldInfo _subscriptionQuantity;
		[DatabaseField("SubscriptionStart")] readonly DateTimeFieldInfo _subscriptionStart;
		[DatabaseField("ItemNumber")] readonly StringFieldInfo _itemNumber;
		[DatabaseField("Url")] readonly StringFieldInfo _url;
		[DatabaseField("ProductCategoryKey")] readonly StringFieldInfo _productCategoryKey;
		[DatabaseField("ProductFamilyKey")] readonly StringFieldInfo _productFamilyKey;
		[DatabaseField("ProductTypeKey")] readonly StringFieldInfo _productTypeKey;
		[DatabaseField("Supplier")] readonly StringFieldInfo _supplier;
		[DatabaseField("SupplierCode")] readonly StringFieldInfo _supplierCode;
		[DatabaseField("VATInfo")] readonly StringFieldInfo _vATInfo;
		[DatabaseField("VAT")] readonly DoubleFieldInfo _vAT;
		[DatabaseField("UnitCost")] readonly DoubleFieldInfo _unitCost;
		[DatabaseField("UnitMinimumPrice")] readonly DoubleFieldInfo _unitMinimumPrice;
		[DatabaseField("UnitListPrice")] readonly DoubleFieldInfo _unitListPrice;
		[DatabaseField("ExtraInfo")] readonly StringFieldInfo _extraInfo;
		[DatabaseField("ERPDiscountPercent")] readonly DoubleFieldInfo _eRPDiscountPercent;
		[DatabaseField("ERPDiscountAmount")] readonly DoubleFieldInfo _eRPDiscountAmount;
		[DatabaseField("DiscountPercent")] readonly DoubleFieldInfo _discountPercent;
		[DatabaseField("DiscountAmount")] readonly DoubleFieldInfo _discountAmount;
		[DatabaseField("UserValueOverride")] readonly ValueOverrideFieldInfo _userValueOverride;
		[DatabaseField("EarningPercent")] readonly DoubleFieldInfo _earningPercent;
		[DatabaseField("EarningAmount")] readonly DoubleFieldInfo _earningAmount;
		[DatabaseField("TotalPrice")] readonly DoubleFieldInfo _totalPrice;
		[DatabaseField("Rights")] readonly StringFieldInfo _rights;
		[DatabaseField("Rule")] readonly StringFieldInfo _rule;
		[DatabaseField("extraField1")] readonly StringFieldInfo _extraField1;
		[DatabaseField("extraField2")] readonly StringFieldInfo _extraField2;
		[DatabaseField("extraField3")] readonly StringFieldInfo _extraField3;
		[DatabaseField("extraField4")] readonly StringFieldInfo _extraField4;
		[DatabaseField("extraField5")] readonly StringFieldInfo _extraField5;
		[DatabaseField("registered")] readonly DateTimeFieldInfo _registered;
		[DatabaseField("registered_associate_id")] readonly Int32FieldInfo _registeredAssociateId;
		[DatabaseField("updated")] readonly DateTimeFieldInfo _updated;
		[DatabaseField("updated_associate_id")] readonly Int32FieldInfo _updatedAssociateId;
		[DatabaseField("updatedCount")] readonly UInt16FieldInfo _updatedCount;

		/// <summary>
		/// Cached dictionary entry for the QuoteLine table; stays null until Definition is first
		/// read, then holds the SoTable from the dictionary current at that moment.
		/// </summary>
		SoTable _definition;

		/// <summary>
		/// Name of this table as it will appear in the dictionary.
		/// </summary>
		public const string DictionaryTableName = "QuoteLine";

		/// <summary>
		/// Table number of this table as it appears in the dictionary.
		/// </summary>
		public int DictionaryTableNumber
		{
			get
			{
				// Reading this loads the dictionary through Definition, so it needs a current
				// database even though the name is constant.
				return Definition.TableNumber;
			}
		}

		/// <summary>
		/// Use the <see cref="Definition"/> property instead.
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static SoTable RuntimeDefinition
		{
			get
			{
				// Looks the table up again on every read, with no caching; the Obsolete attribute
				// passes true, so any use of this property fails to compile.
				return QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
			}
		}

		/// <summary>
		/// The <see cref="SoTable">dictionary object</see> that underlies this <see cref="TableInfo"/> instance.
		/// </summary>
		/// <remarks>
		/// The dictionary is loaded the first time this property is read.
		/// </remarks>
		public override SoTable Definition
		{
			get
			{
				// Only the first read goes to the dictionary; once set, the cached table is
				// returned even if QuadaDor.GetCurrent() later returns another database.
				if (_definition == null)
				{
					// The null test sits outside the lock and is not repeated inside, so two
					// threads that both see null each do the lookup; both write the same
					// dictionary entry, so the lock only keeps the writes apart.
					lock (_defLock)
					{
						_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
					}
				}
				return _definition;
			}
		}
		/// <summary>
		/// The lock object is per instance, so separate QuoteLineTableInfo instances never block
		/// each other while loading their definitions.
		/// </summary>
		object _defLock = new();

		/// <summary>
		/// Constructor.
		/// </summary>
		internal QuoteLineTableInfo() : base("QuoteLine")
		{
			// Each column name passed here must match the name in the DatabaseField attribute on
			// the field it is stored in, or the typed field and its attribute name different
			// columns.
			_quoteLineId = new Int32FieldInfo(this, FieldDataType.Int32, "quoteline_id");
			_eRPQuoteLineKey = new StringFieldInfo(this, FieldDataType.Text, "ERPQuoteLineKey");
			_quoteAlternativeId = new Int32FieldInfo(this, FieldDataType.Int32, "QuoteAlternativeId");
			_eRPProductKey = new StringFieldInfo(this, FieldDataType.Text, "ERPProductKey");
			// Status and UserValueOverride are UInt16 columns wrapped in their own field-info
			// types instead of UInt16FieldInfo.
			_status = new QuoteStatusFieldInfo(this, FieldDataType.UInt16, "Status");
			_reason = new StringFieldInfo(this, FieldDataType.Text, "Reason");
			// Decimal columns are exposed as DoubleFieldInfo, so quantities and amounts reach C#
			// as double values, not System.Decimal.
			_quantity = new DoubleFieldInfo(this, FieldDataType.Decimal, "Quantity");
			_deliveredQuantity = new DoubleFieldInfo(this, FieldDataType.Decimal, "DeliveredQuantity");
			// Rank is stored as Int16 but exposed through Int32FieldInfo; values written through
			// it must fit in the Int16 range of -32768 to 32767.
			_rank = new Int32FieldInfo(this, FieldDataType.Int16, "Rank");
			_name = new StringFieldInfo(this, FieldDataType.Text, "Name");
			_description = new StringFieldInfo(this, FieldDataType.Text, "Description");
			_code = new StringFieldInfo(this, FieldDataType.Text, "Code");
			_quantityUnit = new StringFieldInfo(this, FieldDataType.Text, "QuantityUnit");
			_priceUnit = new StringFieldInfo(this, FieldDataType.Text, "PriceUnit");
			// IsSubscription is a UInt16 column, not a boolean, so filters compare it with numbers
			// such as 0 and 1 rather than true and false.
			_isSubscription = new UInt16FieldInfo(this, FieldDataType.UInt16, "IsSubscription");
			_subscriptionUnit = new StringFieldInfo(this, FieldDataType.Text, "SubscriptionUnit");
			_subscriptionQuantity = new DoubleFieldInfo(this, FieldDataType.Decimal, "SubscriptionQuantity");
			// SubscriptionStart uses the Time data type while registered and updated use DateTime,
			// even though all three are exposed through DateTimeFieldInfo.
			_subscriptionStart = new DateTimeFieldInfo(this, FieldDataType.Time, "SubscriptionStart");
			_itemNumber = new StringFieldInfo(this, FieldDataType.Text, "ItemNumber");
			_url = new StringFieldInfo(this, FieldDataType.Text, "Url");
			_productCategoryKey = new StringFieldInfo(this, FieldDataType.Text, "ProductCategoryKey");
			_productFamilyKey = new StringFieldInfo(this, FieldDataType.Text, "ProductFamilyKey");
			_productTypeKey = new StringFieldInfo(this, FieldDataType.Text, "ProductTypeKey");
			_supplier = new StringFieldInfo(this, FieldDataType.Text, "Supplier");
			_supplierCode = new StringFieldInfo(this, FieldDataType.Text, "SupplierCode");
			_vATInfo = new StringFieldInfo(this, FieldDataType.Text, "VATInfo");
			_vAT = new DoubleFieldInfo(this, FieldDataType.Decimal, "VAT");
			_unitCost = new DoubleFieldInfo(this, FieldDataType.Decimal, "UnitCost");
			_unitMinimumPrice = new DoubleFieldInfo(this, FieldDataType.Decimal, "UnitMinimumPrice");
			_unitListPrice = new DoubleFieldInfo(this, FieldDataType.Decimal, "UnitListPrice");
			// ExtraInfo is the only Memo column; every other string column is Text.
			_extraInfo = new StringFieldInfo(this, FieldDataType.Memo, "ExtraInfo");
			_eRPDiscountPercent = new DoubleFieldInfo(this, FieldDataType.Decimal, "ERPDiscountPercent");
			_eRPDiscountAmount = new DoubleFieldInfo(this, FieldDataType.Decimal, "ERPDiscountAmount");
			_discountPercent = new DoubleFieldInfo(this, FieldDataType.Decimal, "DiscountPercent");
			_discountAmount = new DoubleFieldInfo(this, FieldDataType.Decimal, "DiscountAmount");
			_userValueOverride = new ValueOverrideFieldInfo(this, FieldDataType.UInt16, "UserValueOverride");
			_earningPercent = new DoubleFieldInfo(this, FieldDataType.Decimal, "EarningPercent");
			_earningAmount = new DoubleFieldInfo(this, FieldDataType.Decimal, "EarningAmount");
			_totalPrice = new DoubleFieldInfo(this, FieldDataType.Decimal, "TotalPrice");
			_rights = new StringFieldInfo(this, FieldDataType.Text, "Rights");
			_rule = new StringFieldInfo(this, FieldDataType.Text, "Rule");
			_extraField1 = new StringFieldInfo(this, FieldDataType.Text, "extraField1");
			_extraField2 = new StringFieldInfo(this, FieldDataType.Text, "extraField2");
			_extraField3 = new StringFieldInfo(this, FieldDataType.Text, "extraField3");
			_extraField4 = new StringFieldInfo(this, FieldDataType.Text, "extraField4");
			_extraField5 = new StringFieldInfo(this, FieldDataType.Text, "extraField5");
			_registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
			_registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id");
			_updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
			_updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
			_updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount");

			// The position of each field in this array is its field index, as the trailing
			// comments show: quoteline_id is 0 and updatedCount is 50, giving 51 fields. Inserting
			// or moving an entry shifts every later index, so new fields belong at the end and the
			// numbers in the comments must be kept in step.
			RegisterFields(new FieldInfo[] {
				_quoteLineId,    // 0
				_eRPQuoteLineKey,    // 1
				_quoteAlternativeId,    // 2
				_eRPProductKey,    // 3
				_status,    // 4
				_reason,    // 5
				_quantity,    // 6
				_deliveredQuantity,    // 7
				_rank,    // 8
				_name,    // 9
				_description,    // 10
				_code,    // 11
				_quantityUnit,    // 12
				_priceUnit,    // 13
				_isSubscription,    // 14
				_subscriptionUnit,    // 15
				_subscriptionQuantity,    // 16
				_subscriptionStart,    // 17
				_itemNumber,    // 18
				_url,    // 19
				_productCategoryKey,    // 20
				_productFamilyKey,    // 21
				_productTypeKey,    // 22
				_supplier,    // 23
				_supplierCode,    // 24
				_vATInfo,    // 25
				_vAT,    // 26
				_unitCost,    // 27
				_unitMinimumPrice,    // 28
				_unitListPrice,    // 29
				_extraInfo,    // 30
				_eRPDiscountPercent,    // 31
				_eRPDiscountAmount,    // 32
				_discountPercent,    // 33
				_discountAmount,    // 34
				_userValueOverride,    // 35
				_earningPercent,    // 36
				_earningAmount,    // 37
				_totalPrice,    // 38
				_rights,    // 39
				_rule,    // 40
				_extraField1,    // 41
				_extraField2,    // 42
				_extraField3,    // 43
				_extraField4,    // 44
				_extraField5,    // 45
				_registered,    // 46
				_registeredAssociateId,    // 47
				_updated,    // 48
				_updatedAssociateId,    // 49
				_updatedCount,    // 50
			});

		}

		/// <summary>
		/// Field QuoteLineId
		/// </summary>
		public Int32FieldInfo QuoteLineId
		{
			get { return _quoteLineId; }
		}

		/// <summary>
		/// Field ERPQuoteLineKey
		/// </summary>
		public StringFieldInfo ERPQuoteLineKey
		{
			get { return _eRPQuoteLineKey; }
		}

		/// <summary>
		/// Field QuoteAlternativeId
		/// </summary>
		public Int32FieldInfo QuoteAlternativeId
		{
			get { return _quoteAlternativeId; }
		}

		/// <summary>
		/// Field ERPProductKey
		/// </summary>
		public StringFieldInfo ERPProductKey
		{
			get { return _eRPProductKey; }
		}

		/// <summary>
		/// Field Status
		/// </summary>
		public QuoteStatusFieldInfo Status
		{
			get { return _status; }
		}

		/// <summary>
		/// Field Reason
		/// </summary>
		public StringFieldInfo Reason
		{
			get { return _reason; }
		}

		/// <summary>
		/// Field Quantity
		/// </summary>
		public DoubleFieldInfo Quantity
		{
			get { return _quantity; }
		}

		/// <summary>
		/// Field DeliveredQuantity
		/// </summary>
		public DoubleFieldInfo DeliveredQuantity
		{
			get { return _deliveredQuantity; }
		}

		/// <summary>
		/// Field Rank
		/// </summary>
		public Int32FieldInfo Rank
		{
			get { return _rank; }
		}

		/// <summary>
		/// Field Name
		/// </summary>
		public StringFieldInfo Name
		{
			get { return _name; }
		}

		/// <summary>
		/// Field Description
		/// </summary>
		public StringFieldInfo Description
		{
			get { return _description; }
		}

		/// <summary>
		/// Field Code
		/// </summary>
		public StringFieldInfo Code
		{
			get { return _code; }
		}

		/// <summary>
		/// Field QuantityUnit
		/// </summary>
		public StringFieldInfo QuantityUnit
		{
			get { return _quantityUnit; }
		}

		/// <summary>
		/// Field PriceUnit
		/// </summary>
		public StringFieldInfo PriceUnit
		{
			get { return _priceUnit; }
		}

		/// <summary>
		/// Field IsSubscription
		/// </summary>
		public UInt16FieldInfo IsSubscription
		{
			get { return _isSubscription; }
		}

		/// <summary>
		/// Field SubscriptionUnit
		/// </summary>
		public StringFieldInfo SubscriptionUnit
		{
			get { return _subscriptionUnit; }
		}

		/// <summary>
		/// Field SubscriptionQuantity
		/// </summary>
		public DoubleFieldInfo SubscriptionQuantity
		{
			get { return _subscriptionQuantity; }
		}

		/// <summary>
		/// Field SubscriptionStart
		/// </summary>
		public DateTimeFieldInfo SubscriptionStart
		{
			get { return _subscriptionStart; }
		}

		/// <summary>
		/// Field ItemNumber
		/// </summary>
		public StringFieldInfo ItemNumber
		{
			get { return _itemNumber; }
		}

		/// <summary>
		/// Field Url
		/// </summary>
		public StringFieldInfo Url
		{
			get { return _url; }
		}

		/// <summary>
		/// Field ProductCategoryKey
		/// </summary>
		public StringFieldInfo ProductCategoryKey
		{
			get { return _productCategoryKey; }
		}

		/// <summary>
		/// Field ProductFamilyKey
		/// </summary>
		public StringFieldInfo ProductFamilyKey
		{
			get { return _productFamilyKey; }
		}

		/// <summary>
		/// Field ProductTypeKey
		/// </summary>
		public StringFieldInfo ProductTypeKey
		{
			get { return _productTypeKey; }
		}

		/// <summary>
		/// Field Supplier
		/// </summary>
		public StringFieldInfo Supplier
		{
			get { return _supplier; }
		}

		/// <summary>
		/// Field SupplierCode
		/// </summary>
		public StringFieldInfo SupplierCode
		{
			get { return _supplierCode; }
		}

		/// <summary>
		/// Field VATInfo
		/// </summary>
		public StringFieldInfo VATInfo
		{
			get { return _vATInfo; }
		}

		/// <summary>
		/// Field VAT
		/// </summary>
		public DoubleFieldInfo VAT
		{
			get { return _vAT; }
		}

		/// <summary>
		/// Field UnitCost
		/// </summary>
		public DoubleFieldInfo UnitCost
		{
			get { return _unitCost; }
		}

		/// <summary>
		/// Field UnitMinimumPrice
		/// </summary>
		public DoubleFieldInfo UnitMinimumPrice
		{
			get { return _unitMinimumPrice; }
		}

		/// <summary>
		/// Field UnitListPrice
		/// </summary>
		public DoubleFieldInfo UnitListPrice
		{
			get { return _unitListPrice; }
		}

		/// <summary>
		/// Field ExtraInfo
		/// </summary>
		public StringFieldInfo ExtraInfo
		{
			get { return _extraInfo; }
		}

		/// <summary>
		/// Field ERPDiscountPercent
		/// </summary>
		public DoubleFieldInfo ERPDiscountPercent
		{
			get { return _eRPDiscountPercent; }
		}

		/// <summary>
		/// Field ERPDiscountAmount
		/// </summary>
		public DoubleFieldInfo ERPDiscountAmount
		{
			get { return _eRPDiscountAmount; }
		}

		/// <summary>
		/// Field DiscountPercent
		/// </summary>
		public DoubleFieldInfo DiscountPercent
		{
			get { return _discountPercent; }
		}

		/// <summary>
		/// Field DiscountAmount
		/// </summary>
		public DoubleFieldInfo DiscountAmount
		{
			get { return _discountAmount; }
		}

		/// <summary>
		/// Field UserValueOverride
		/// </summary>
		public ValueOverrideFieldInfo UserValueOverride
		{
			get { return _userValueOverride; }
		}

		/// <summary>
		/// Field EarningPercent
		/// </summary>
		public DoubleFieldInfo EarningPercent
		{
			get { return _earningPercent; }
		}

		/// <summary>
		/// Field EarningAmount
		/// </summary>
		public DoubleFieldInfo EarningAmount
		{
			get { return _earningAmount; }
		}

		/// <summary>
		/// Field TotalPrice
		/// </summary>
		public DoubleFieldInfo TotalPrice
		{
			get { return _totalPrice; }
		}

		/// <summary>
		/// Field Rights
		/// </summary>
		public StringFieldInfo Rights
		{
			get { return _rights; }
		}

		/// <summary>
		/// Field Rule
		/// </summary>
		public StringFieldInfo Rule
		{
			get { return _rule; }
		}

		/// <summary>
		/// Field ExtraField1
		/// </summary>
		public StringFieldInfo ExtraField1
		{
			get { return _extraField1; }
		}

		/// <summary>
		/// Field ExtraField2
		/// </summary>
		public StringFieldInfo ExtraField2
		{
			get { return _extraField2; }
		}

		/// <summary>
		/// Field ExtraField3
		/// </summary>
		public StringFieldInfo ExtraField3
		{
			get { return _extraField3; }
		}

		/// <summary>
		/// Field ExtraField4
		/// </summary>
		public StringFieldInfo ExtraField4
		{
			get { return _extraField4; }
		}

		/// <summary>
		/// Field ExtraField5
		/// </summary>
		public StringFieldInfo ExtraField5
		{
			get { return _extraField5; }
		}

		/// <summary>
		/// Field Registered
		/// </summary>
		public DateTimeFieldInfo Registered
		{
			get { return _registered; }
		}

		/// <summary>
		/// Field RegisteredAssociateId
		/// </summary>
		public Int32FieldInfo RegisteredAssociateId
		{
			get { return _registeredAssociateId; }
		}

		/// <summary>
		/// Field Updated
		/// </summary>
		public DateTimeFieldInfo Updated
		{
			get { return _updated; }
		}

		/// <summary>
		/// Field UpdatedAssociateId
		/// </summary>
		public Int32FieldInfo UpdatedAssociateId
		{
			get { return _updatedAssociateId; }
		}

		/// <summary>
		/// Field UpdatedCount
		/// </summary>
		public UInt16FieldInfo UpdatedCount
		{
			get { return _updatedCount; }
		}

        /// <summary>
        /// Represents the join between this table's <code>QuoteAlternativeId</code> and the link target table's primary key.
        /// This target table is the one identified by the foreign key QuoteAlternativeId.
        /// </summary>
        public TargetedInnerJoin<QuoteAlternativeTableInfo> QuoteAlternativeId_InnerJoin_QuoteAlternative
        {
            get 
            {
                var quoteAlternative = TablesInfo.GetQuoteAlternativeTableInfo();
                // Builds a new join object on every read, matching QuoteAlternativeId against the
                // QuoteAlternative table's QuoteAlternativeId. Being an inner join, it leaves out
                // quote lines whose QuoteAlternativeId has no matching row.
                return new TargetedInnerJoin<QuoteAlternativeTableInfo>(QuoteAlternativeId.Equal(quoteAlternative.QuoteAlternativeId));
            }
        }

        /// <summary>
        /// Represents the join between this table's <code>RegisteredAssociateId</code> and the link target table's primary key.
        /// This target table is the one identified by the foreign key RegisteredAssociateId.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get 
            {
                var associate = TablesInfo.GetAssociateTableInfo();
                // RegisteredAssociateId is matched against AssociateId, so the joined Associate
                // row is the one that created the line; a line whose registered_associate_id
                // matches no associate is left out of the result.
                return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(associate.AssociateId));
            }
        }

        /// <summary>
        /// Represents the join between this table's <code>UpdatedAssociateId</code> and the link target table's primary key.
        /// This target table is the one identified by the foreign key UpdatedAssociateId.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get 
            {
                var associate = TablesInfo.GetAssociateTableInfo();
                // Joins the same Associate table as RegisteredAssociateId_InnerJoin_Associate but
                // through updated_associate_id; using both in one query joins the Associate table
                // twice, once for each role.
                return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(associate.AssociateId));
            }
        }
    }
}
