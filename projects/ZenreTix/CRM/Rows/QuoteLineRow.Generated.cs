/*
 * Holds one row of the QuoteLine table as two parallel sets of fields: persisted values as last
 * read from or saved to the database, and current values that callers edit. Rows come from
 * CreateNew, from GetFromReader, or from an index object such as IdxQuoteLineId or CustomSearch,
 * whose ToQuoteLineRow methods build a row bound to that index and then load it. Every property
 * read and write is checked against field rights held in _sentries, and a setter acts only when
 * the value really changes. Before a save, current values are compared with persisted ones to
 * build the field-value pairs: every field for a new row, only changed fields otherwise. After a
 * successful save, OnSavedAsync copies current into persisted, which makes the row clean again.
 */
namespace ZenreTix.CRM.Rows {
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Diagnostics.CodeAnalysis;
    using Zomp.SyncMethodGenerator;
    using ZenreTix.Exceptions;
    using ZenreTix.Logging;
    using ZenreTix.Data;
    using Sql = ZenreTix.Data.SQL;
    using ZenreTix.Data.SQL;
    using ZenreTix.Data.SQL.Functions;
    using ZenreTix.Data.SQL.Statements;
    using ZenreTix.Data.SQL.Clauses;
    using ZenreTix.CRM.Data;
    using ZenreTix.CRM.Security;
    using ZenreTix.Data.Schema;
    using ZenreTix.Entities;
    using ZenreTix.Factory;
    using ZenreTix.CentralSystem;
    
    /// <summary>
    /// Provides access to a single row in the <see cref="ZenreTix.CRM.QuoteLine"/> table.
    /// </summary>
    [ExcludeFromCodeCoverage]    public partial class QuoteLineRow : TableRowBase
    {
        #region Private
        /// <summary>
        /// Describes the QuoteLine table and supplies the FieldInfo for each column, so rights
        /// lookups, query parameters and reader access all key on it. The constructor sets it from
        /// the index or from the shared table info, and OnLoad replaces it with the table info the
        /// reader was read with.
        /// </summary>
        private QuoteLineTableInfo _tableInfo;
        #endregion
        #region Protected
        /// <summary>
        /// The persisted set mirrors the database row as last loaded by OnLoad or confirmed by
        /// OnSavedAsync. Its starting values are empty strings, zeros, DateTime.MinValue and the
        /// enum defaults. GetPersistedFieldValue returns these same defaults for a field the caller
        /// may not read, so a default here and a hidden value look alike.
        /// </summary>
        protected string _persistedERPQuoteLineKey = string.Empty;
        /// <summary>
        /// IsNew is true exactly while this is 0, so a zero here makes the row count as never
        /// saved. SetRowAsNew writes 0 back into it. OnLoad fills it from the reader, and
        /// OnSavedAsync fills it from the current key.
        /// </summary>
        protected int _persistedQuoteLineId = 0;
        protected int _persistedQuoteAlternativeId = 0;
        protected string _persistedERPProductKey = string.Empty;
        /// <summary>
        /// Kept as the enum in memory but read and written as a short. OnLoad unboxes the column as
        /// a short before converting it, and InnerFieldValuePairs casts it back to short.
        /// </summary>
        protected QuoteStatus _persistedStatus = default(QuoteStatus);
        protected string _persistedReason = string.Empty;
        protected double _persistedQuantity = 0;
        protected double _persistedDeliveredQuantity = 0;
        protected int _persistedRank = 0;
        protected string _persistedName = string.Empty;
        protected string _persistedDescription = string.Empty;
        protected string _persistedCode = string.Empty;
        protected string _persistedQuantityUnit = string.Empty;
        protected string _persistedPriceUnit = string.Empty;
        /// <summary>
        /// A short rather than a bool, so any short value can be held. It is sent as a short
        /// parameter with the extra true argument, like the other short-valued fields.
        /// </summary>
        protected short _persistedIsSubscription = 0;
        protected string _persistedSubscriptionUnit = string.Empty;
        protected double _persistedSubscriptionQuantity = 0;
        /// <summary>
        /// DateTime.MinValue is the "no date" default for this and for Registered and Updated. The
        /// getters also return it when read right is missing.
        /// </summary>
        protected DateTime _persistedSubscriptionStart = DateTime.MinValue;
        protected string _persistedItemNumber = string.Empty;
        protected string _persistedUrl = string.Empty;
        protected string _persistedProductCategoryKey = string.Empty;
        protected string _persistedProductFamilyKey = string.Empty;
        protected string _persistedProductTypeKey = string.Empty;
        protected string _persistedSupplier = string.Empty;
        protected string _persistedSupplierCode = string.Empty;
        protected string _persistedVATInfo = string.Empty;
        protected double _persistedVAT = 0;
        protected double _persistedUnitCost = 0;
        protected double _persistedUnitMinimumPrice = 0;
        protected double _persistedUnitListPrice = 0;
        protected string _persistedExtraInfo = string.Empty;
        protected double _persistedERPDiscountPercent = 0;
        protected double _persistedERPDiscountAmount = 0;
        protected double _persistedDiscountPercent = 0;
        protected double _persistedDiscountAmount = 0;
        /// <summary>
        /// Like Status, this enum is unboxed through short in OnLoad and written as a short in
        /// InnerFieldValuePairs.
        /// </summary>
        protected ValueOverride _persistedUserValueOverride = default(ValueOverride);
        protected double _persistedEarningPercent = 0;
        protected double _persistedEarningAmount = 0;
        protected double _persistedTotalPrice = 0;
        protected string _persistedRights = string.Empty;
        protected string _persistedRule = string.Empty;
        protected string _persistedExtraField1 = string.Empty;
        protected string _persistedExtraField2 = string.Empty;
        protected string _persistedExtraField3 = string.Empty;
        protected string _persistedExtraField4 = string.Empty;
        protected string _persistedExtraField5 = string.Empty;
        protected DateTime _persistedRegistered = DateTime.MinValue;
        protected int _persistedRegisteredAssociateId = 0;
        protected DateTime _persistedUpdated = DateTime.MinValue;
        protected int _persistedUpdatedAssociateId = 0;
        /// <summary>
        /// A short, so it cannot hold values above 32767. Nothing in this class increments it.
        /// </summary>
        protected short _persistedUpdatedCount = 0;

        /// <summary>
        /// The current set is what the public properties read and write. Reset copies the persisted
        /// set into it. IsDirty and InnerFieldValuePairs compare each field with its persisted
        /// twin, so the two sets must hold the same fields with the same meaning.
        /// </summary>
        protected string _currentERPQuoteLineKey = string.Empty;
        /// <summary>
        /// There is no public setter for this field. In this class it changes through
        /// SetPrimaryKey, IdxQuoteLineId.UpdateRow, SetRowAsNew, Reset and Validate. For a new row
        /// it is included in the saved values as it stands. For an existing row it must equal the
        /// persisted key, or building the update values throws.
        /// </summary>
        protected int _currentQuoteLineId = 0;
        protected int _currentQuoteAlternativeId = 0;
        protected string _currentERPProductKey = string.Empty;
        /// <summary>
        /// Compared with _persistedStatus by enum value in IsDirty and InnerFieldValuePairs. It is
        /// validated by reference in Validate like every other current field.
        /// </summary>
        protected QuoteStatus _currentStatus = default(QuoteStatus);
        protected string _currentReason = string.Empty;
        protected double _currentQuantity = 0;
        protected double _currentDeliveredQuantity = 0;
        protected int _currentRank = 0;
        protected string _currentName = string.Empty;
        protected string _currentDescription = string.Empty;
        protected string _currentCode = string.Empty;
        protected string _currentQuantityUnit = string.Empty;
        protected string _currentPriceUnit = string.Empty;
        /// <summary>
        /// Held as a short to match the column. Any short value can be stored, and it is compared
        /// numerically with the persisted value.
        /// </summary>
        protected short _currentIsSubscription = 0;
        protected string _currentSubscriptionUnit = string.Empty;
        protected double _currentSubscriptionQuantity = 0;
        /// <summary>
        /// DateTime inequality compares ticks and ignores Kind. A value that differs from the
        /// persisted one only in Kind therefore does not make the row dirty.
        /// </summary>
        protected DateTime _currentSubscriptionStart = DateTime.MinValue;
        protected string _currentItemNumber = string.Empty;
        protected string _currentUrl = string.Empty;
        protected string _currentProductCategoryKey = string.Empty;
        protected string _currentProductFamilyKey = string.Empty;
        protected string _currentProductTypeKey = string.Empty;
        protected string _currentSupplier = string.Empty;
        protected string _currentSupplierCode = string.Empty;
        protected string _currentVATInfo = string.Empty;
        protected double _currentVAT = 0;
        protected double _currentUnitCost = 0;
        protected double _currentUnitMinimumPrice = 0;
        protected double _currentUnitListPrice = 0;
        protected string _currentExtraInfo = string.Empty;
        protected double _currentERPDiscountPercent = 0;
        protected double _currentERPDiscountAmount = 0;
        protected double _currentDiscountPercent = 0;
        protected double _currentDiscountAmount = 0;
        protected ValueOverride _currentUserValueOverride = default(ValueOverride);
        protected double _currentEarningPercent = 0;
        protected double _currentEarningAmount = 0;
        protected double _currentTotalPrice = 0;
        protected string _currentRights = string.Empty;
        protected string _currentRule = string.Empty;
        protected string _currentExtraField1 = string.Empty;
        protected string _currentExtraField2 = string.Empty;
        protected string _currentExtraField3 = string.Empty;
        protected string _currentExtraField4 = string.Empty;
        protected string _currentExtraField5 = string.Empty;
        protected DateTime _currentRegistered = DateTime.MinValue;
        protected int _currentRegisteredAssociateId = 0;
        protected DateTime _currentUpdated = DateTime.MinValue;
        protected int _currentUpdatedAssociateId = 0;
        /// <summary>
        /// Changes only when set through its property, by name, or by Reset and Validate. A save
        /// does not increment it.
        /// </summary>
        protected short _currentUpdatedCount = 0;
        #endregion
        #region Constructors
        /// <summary>
        /// An index passed in, when present, supplies the table info. Otherwise the shared
        /// QuoteLine table info is used. Because the constructor is protected internal, outside
        /// callers get rows through CreateNew, GetFromReader or an index's ToQuoteLineRow methods.
        /// </summary>
        internal protected QuoteLineRow(QuoteLineRowIdxBase idx)
            : base(idx)
        {
            // Initialize TableInfo first, needed by the rest of the class
            if (idx != null)
            {
                // Reusing the index's table info means the row holds the same FieldInfo instances
                // the index used. GetPersistedFieldValue relies on that: for a loaded row it
                // matches fields by reference against TableInfo.
                _tableInfo = idx.TableInfo;
            }
            else
            {
                _tableInfo = TablesInfo.GetQuoteLineTableInfo();
            }
            // The sentry is built from the table info chosen above and added to _sentries. That
            // collection answers every FieldRight lookup made by the properties, CanReadPersisted
            // and SetRowAsNew.
            Sentry sentry = Sentry.CreateSentry(_tableInfo);
            _sentries.Add(sentry);
        }

        /// <summary>
        /// Instantiates a new <see cref="QuoteLineRow"/> object.
        /// </summary>
        /// <returns>New instance of <see cref="QuoteLineRow"/></returns>
        public static QuoteLineRow CreateNew()
        {
            // Unlike the index methods, this call passes no index to the factory. The fields start
            // at their declared defaults, so the persisted key is 0 and IsNew is true.
            QuoteLineRow row = (QuoteLineRow)ClassFactory.Create(typeof(QuoteLineRow));
            // Registers the new row with its sentries through AddLookup before returning it.
            // GetFromReader builds its rows through this method, so rows read from a reader get
            // the same registration.
            row.Sentries.AddLookup(row);
            return row;
        }

        /// <summary>
        /// Instantiates a new <see cref="QuoteLineRow"/> object and reads contents from the provided datareader.
        /// </summary>
        /// <param name="reader">Database reader from which data is extracted</param>
        /// <param name="tableInfo">Provides table information</param>
        /// <returns>New instance of <see cref="QuoteLineRow"/></returns>
        public static QuoteLineRow GetFromReader(SoDataReader reader, QuoteLineTableInfo tableInfo)
        {
            QuoteLineRow row = QuoteLineRow.CreateNew();
            // When the key column is null, the row is returned unloaded: it is a new empty row
            // with IsNew true. Without this check the null would reach an exact cast to int, and
            // unboxing null into int throws. Any non-null key, including 0, goes through Load.
            if (reader[tableInfo.QuoteLineId] != null)
            {
                row.Load(reader, tableInfo);
            }
            return row;
        }

        /// <summary>
        /// Provides access to a single row in the QuoteLine table using a custom-compiled query
        /// </summary>
        /// <param name="query"><see cref="CustomSearch"/> query</param>
        /// <param name="cancellationToken">A cancellation token. Optional.</param>
        /// <returns>New instance of <see cref="QuoteLineRow"/></returns>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<QuoteLineRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            // Loading is delegated to the search object. The row returned is bound to that
            // CustomSearch, whose UpdateRow pushes no values into it, so only what the load reads
            // ends up in the row.
            return await query.ToQuoteLineRowAsync(cancellationToken);
        }

        /// <summary>
        /// Provides access to a single row in the QuoteLine table using the primary key.
        /// </summary>
        /// <param name="quoteLineId"></param>
        /// <param name="cancellationToken">A cancellation token. Optional.</param>
        /// <returns>New instance of <see cref="QuoteLineRow"/></returns>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<QuoteLineRow> GetFromIdxQuoteLineIdAsync(int quoteLineId, CancellationToken cancellationToken = default)
        {
            // Wraps the key in an index whose restriction compares QuoteLineId with that value,
            // then loads through it. Example: GetFromIdxQuoteLineIdAsync(42) builds
            // IdxQuoteLineId(42), whose InnerRestriction is QuoteLineId equal to a parameter
            // holding 42.
            IdxQuoteLineId idx = new IdxQuoteLineId(quoteLineId);
            return await idx.ToQuoteLineRowAsync(cancellationToken);
        }

        #endregion
        /// <inheritdoc/>
        public override TableInfo TableInfo
        {
            get
            {
                // Returns the same object as QuoteLineTableInfo, typed as the base TableInfo for
                // code written against TableRowBase.
                return _tableInfo;
            }
        }
        /// <summary>
        /// Provides easy access to the object that describes the table of the row.
        /// </summary>
        public QuoteLineTableInfo QuoteLineTableInfo
        {
            get
            {
                // Gives typed access to the column descriptors, for callers that need fields such
                // as QuoteLineId or Quantity without casting TableInfo.
                return _tableInfo;
            }
        }

        #region Public Methods
        /// <inheritdoc/>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            // Passes this row and the chosen strategy to RowDefaulter, which decides which fields
            // receive defaults. Any field it sets through the properties is subject to the usual
            // write-right demand.
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }
        /// <summary>
        /// Provides a diagnostic string describing the state of the object.
        /// </summary>
        /// <returns>A string describing the row and its non-empty text fields</returns>
        public override string ToString()
        {
            #region Code
            // Builds a debug text from the New and Dirty flags, the key, and every non-empty text
            // field, each followed by a comma and a space. Example: a row from CreateNew with Name
            // set to Widget gives "QuoteLine [New] [Dirty] (0) Widget, ". The row is dirty because
            // setting Name makes the current value differ from the persisted one.
            string strDescription = "QuoteLine ";
            if (this.IsNew)
            {
                strDescription += "[New] ";
            }
            if (this.IsDirty)
            {
                strDescription += "[Dirty] ";
            }

            // QuoteLineId is read through its property, which has no rights check. The text fields
            // below are read from their backing fields directly, so this text shows values that
            // the property getters would replace with string.Empty when read right is missing.
            strDescription += "(" + this.QuoteLineId.ToString() + ") ";
            // Only string fields are listed, in declaration order. Numbers, dates and the two
            // enums are left out, and the separator after the last value is kept.
            if (_currentERPQuoteLineKey != string.Empty)
            {
                strDescription += _currentERPQuoteLineKey + ", ";
            }
            if (_currentERPProductKey != string.Empty)
            {
                strDescription += _currentERPProductKey + ", ";
            }
            if (_currentReason != string.Empty)
            {
                strDescription += _currentReason + ", ";
            }
            if (_currentName != string.Empty)
            {
                strDescription += _currentName + ", ";
            }
            if (_currentDescription != string.Empty)
            {
                strDescription += _currentDescription + ", ";
            }
            if (_currentCode != string.Empty)
            {
                strDescription += _currentCode + ", ";
            }
            if (_currentQuantityUnit != string.Empty)
            {
                strDescription += _currentQuantityUnit + ", ";
            }
            if (_currentPriceUnit != string.Empty)
            {
                strDescription += _currentPriceUnit + ", ";
            }
            if (_currentSubscriptionUnit != string.Empty)
            {
                strDescription += _currentSubscriptionUnit + ", ";
            }
            if (_currentItemNumber != string.Empty)
            {
                strDescription += _currentItemNumber + ", ";
            }
            if (_currentUrl != string.Empty)
            {
                strDescription += _currentUrl + ", ";
            }
            if (_currentProductCategoryKey != string.Empty)
            {
                strDescription += _currentProductCategoryKey + ", ";
            }
            if (_currentProductFamilyKey != string.Empty)
            {
                strDescription += _currentProductFamilyKey + ", ";
            }
            if (_currentProductTypeKey != string.Empty)
            {
                strDescription += _currentProductTypeKey + ", ";
            }
            if (_currentSupplier != string.Empty)
            {
                strDescription += _currentSupplier + ", ";
            }
            if (_currentSupplierCode != string.Empty)
            {
                strDescription += _currentSupplierCode + ", ";
            }
            if (_currentVATInfo != string.Empty)
            {
                strDescription += _currentVATInfo + ", ";
            }
            if (_currentExtraInfo != string.Empty)
            {
                strDescription += _currentExtraInfo + ", ";
            }
            if (_currentRights != string.Empty)
            {
                strDescription += _currentRights + ", ";
            }
            if (_currentRule != string.Empty)
            {
                strDescription += _currentRule + ", ";
            }
            if (_currentExtraField1 != string.Empty)
            {
                strDescription += _currentExtraField1 + ", ";
            }
            if (_currentExtraField2 != string.Empty)
            {
                strDescription += _currentExtraField2 + ", ";
            }
            if (_currentExtraField3 != string.Empty)
            {
                strDescription += _currentExtraField3 + ", ";
            }
            if (_currentExtraField4 != string.Empty)
            {
                strDescription += _currentExtraField4 + ", ";
            }
            if (_currentExtraField5 != string.Empty)
            {
                strDescription += _currentExtraField5 + ", ";
            }
            return strDescription;
            #endregion
        }

        /// <summary>
        /// Gets or sets a field value by its name. Case and underscores in the name are ignored.
        /// </summary>
        /// <param name="fieldName">Name of the field</param>
        public override object this[string fieldName]
        {
            get
            {
                // The name is lower-cased with the invariant culture and stripped of underscores
                // before matching. So ERP_Quote_Line_Key, erpquotelinekey and ERPQUOTELINEKEY all
                // reach the same case. A null name throws NullReferenceException from
                // ToLowerInvariant.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    // Each case reads through the public property, so the read-right check and its
                    // default apply here too. An empty string or 0 returned by this indexer may be
                    // a hidden value rather than a stored one.
                    case "quotelineid": return QuoteLineId;
                    case "erpquotelinekey": return ERPQuoteLineKey;
                    case "quotealternativeid": return QuoteAlternativeId;
                    case "erpproductkey": return ERPProductKey;
                    case "status": return Status;
                    case "reason": return Reason;
                    case "quantity": return Quantity;
                    case "deliveredquantity": return DeliveredQuantity;
                    case "rank": return Rank;
                    case "name": return Name;
                    case "description": return Description;
                    case "code": return Code;
                    case "quantityunit": return QuantityUnit;
                    case "priceunit": return PriceUnit;
                    case "issubscription": return IsSubscription;
                    case "subscriptionunit": return SubscriptionUnit;
                    case "subscriptionquantity": return SubscriptionQuantity;
                    case "subscriptionstart": return SubscriptionStart;
                    case "itemnumber": return ItemNumber;
                    case "url": return Url;
                    case "productcategorykey": return ProductCategoryKey;
                    case "productfamilykey": return ProductFamilyKey;
                    case "producttypekey": return ProductTypeKey;
                    case "supplier": return Supplier;
                    case "suppliercode": return SupplierCode;
                    case "vatinfo": return VATInfo;
                    case "vat": return VAT;
                    case "unitcost": return UnitCost;
                    case "unitminimumprice": return UnitMinimumPrice;
                    case "unitlistprice": return UnitListPrice;
                    case "extrainfo": return ExtraInfo;
                    case "erpdiscountpercent": return ERPDiscountPercent;
                    case "erpdiscountamount": return ERPDiscountAmount;
                    case "discountpercent": return DiscountPercent;
                    case "discountamount": return DiscountAmount;
                    case "uservalueoverride": return UserValueOverride;
                    case "earningpercent": return EarningPercent;
                    case "earningamount": return EarningAmount;
                    case "totalprice": return TotalPrice;
                    case "rights": return Rights;
                    case "rule": return Rule;
                    case "extrafield1": return ExtraField1;
                    case "extrafield2": return ExtraField2;
                    case "extrafield3": return ExtraField3;
                    case "extrafield4": return ExtraField4;
                    case "extrafield5": return ExtraField5;
                    case "registered": return Registered;
                    case "registeredassociateid": return RegisteredAssociateId;
                    case "updated": return Updated;
                    case "updatedassociateid": return UpdatedAssociateId;
                    case "updatedcount": return UpdatedCount;
                    default:
                        // An unknown name throws instead of returning null, so a misspelt field
                        // name is reported at the point of the call.
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            set
            {
                // Values are unboxed with exact casts, so the boxed type must match the field.
                // Passing a boxed int 3 for quantity throws InvalidCastException because Quantity
                // is a double, while 3.0 works. A null value throws for value-type fields and is
                // stored as null for string fields.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "quotelineid":
                        // The key cannot be assigned by name. It changes through SetPrimaryKey, an
                        // index's UpdateRow, or SetRowAsNew.
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    // Each assignment goes through the public property. A write right is therefore
                    // demanded only when the new value differs from the current one, and
                    // QuoteAlternativeId also triggers its ClearRights call.
                    case "erpquotelinekey": ERPQuoteLineKey = (string)value; break;
                    case "quotealternativeid": QuoteAlternativeId = (int)value; break;
                    case "erpproductkey": ERPProductKey = (string)value; break;
                    case "status": Status = (QuoteStatus)value; break;
                    case "reason": Reason = (string)value; break;
                    case "quantity": Quantity = (double)value; break;
                    case "deliveredquantity": DeliveredQuantity = (double)value; break;
                    case "rank": Rank = (int)value; break;
                    case "name": Name = (string)value; break;
                    case "description": Description = (string)value; break;
                    case "code": Code = (string)value; break;
                    case "quantityunit": QuantityUnit = (string)value; break;
                    case "priceunit": PriceUnit = (string)value; break;
                    case "issubscription": IsSubscription = (short)value; break;
                    case "subscriptionunit": SubscriptionUnit = (string)value; break;
                    case "subscriptionquantity": SubscriptionQuantity = (double)value; break;
                    case "subscriptionstart": SubscriptionStart = (DateTime)value; break;
                    case "itemnumber": ItemNumber = (string)value; break;
                    case "url": Url = (string)value; break;
                    case "productcategorykey": ProductCategoryKey = (string)value; break;
                    case "productfamilykey": ProductFamilyKey = (string)value; break;
                    case "producttypekey": ProductTypeKey = (string)value; break;
                    case "supplier": Supplier = (string)value; break;
                    case "suppliercode": SupplierCode = (string)value; break;
                    case "vatinfo": VATInfo = (string)value; break;
                    case "vat": VAT = (double)value; break;
                    case "unitcost": UnitCost = (double)value; break;
                    case "unitminimumprice": UnitMinimumPrice = (double)value; break;
                    case "unitlistprice": UnitListPrice = (double)value; break;
                    case "extrainfo": ExtraInfo = (string)value; break;
                    case "erpdiscountpercent": ERPDiscountPercent = (double)value; break;
                    case "erpdiscountamount": ERPDiscountAmount = (double)value; break;
                    case "discountpercent": DiscountPercent = (double)value; break;
                    case "discountamount": DiscountAmount = (double)value; break;
                    case "uservalueoverride": UserValueOverride = (ValueOverride)value; break;
                    case "earningpercent": EarningPercent = (double)value; break;
                    case "earningamount": EarningAmount = (double)value; break;
                    case "totalprice": TotalPrice = (double)value; break;
                    case "rights": Rights = (string)value; break;
                    case "rule": Rule = (string)value; break;
                    case "extrafield1": ExtraField1 = (string)value; break;
                    case "extrafield2": ExtraField2 = (string)value; break;
                    case "extrafield3": ExtraField3 = (string)value; break;
                    case "extrafield4": ExtraField4 = (string)value; break;
                    case "extrafield5": ExtraField5 = (string)value; break;
                    case "registered": Registered = (DateTime)value; break;
                    case "registeredassociateid": RegisteredAssociateId = (int)value; break;
                    case "updated": Updated = (DateTime)value; break;
                    case "updatedassociateid": UpdatedAssociateId = (int)value; break;
                    case "updatedcount": UpdatedCount = (short)value; break;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <inheritdoc/>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // The field must belong to this table. For a row that is not new, it must be the very
            // TableInfo instance the row holds. For a new row, any table info that IsSameTable
            // accepts will do. Fields that fail both tests get null rather than an exception.
            if ((ReferenceEquals(field.Parent, TableInfo) && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                // Matching uses the field's Name, normalised the same way as the indexer:
                // lower-cased invariantly with underscores removed.
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    // Values come from the persisted set, not the current one, and are returned
                    // boxed. A field the caller cannot read returns its type's default, such as 0
                    // for an int, 0d for a double or (short)0 for a short. The typed literals keep
                    // the boxed type the same whichever branch is taken.
                    case "quotelineid": return CanReadPersisted(_tableInfo.QuoteLineId) ? _persistedQuoteLineId : 0;
                    case "erpquotelinekey": return CanReadPersisted(_tableInfo.ERPQuoteLineKey) ? _persistedERPQuoteLineKey : string.Empty;
                    case "quotealternativeid": return CanReadPersisted(_tableInfo.QuoteAlternativeId) ? _persistedQuoteAlternativeId : 0;
                    case "erpproductkey": return CanReadPersisted(_tableInfo.ERPProductKey) ? _persistedERPProductKey : string.Empty;
                    case "status": return CanReadPersisted(_tableInfo.Status) ? _persistedStatus : default(QuoteStatus);
                    case "reason": return CanReadPersisted(_tableInfo.Reason) ? _persistedReason : string.Empty;
                    case "quantity": return CanReadPersisted(_tableInfo.Quantity) ? _persistedQuantity : 0d;
                    case "deliveredquantity": return CanReadPersisted(_tableInfo.DeliveredQuantity) ? _persistedDeliveredQuantity : 0d;
                    case "rank": return CanReadPersisted(_tableInfo.Rank) ? _persistedRank : 0;
                    case "name": return CanReadPersisted(_tableInfo.Name) ? _persistedName : string.Empty;
                    case "description": return CanReadPersisted(_tableInfo.Description) ? _persistedDescription : string.Empty;
                    case "code": return CanReadPersisted(_tableInfo.Code) ? _persistedCode : string.Empty;
                    case "quantityunit": return CanReadPersisted(_tableInfo.QuantityUnit) ? _persistedQuantityUnit : string.Empty;
                    case "priceunit": return CanReadPersisted(_tableInfo.PriceUnit) ? _persistedPriceUnit : string.Empty;
                    case "issubscription": return CanReadPersisted(_tableInfo.IsSubscription) ? _persistedIsSubscription : (short)0;
                    case "subscriptionunit": return CanReadPersisted(_tableInfo.SubscriptionUnit) ? _persistedSubscriptionUnit : string.Empty;
                    case "subscriptionquantity": return CanReadPersisted(_tableInfo.SubscriptionQuantity) ? _persistedSubscriptionQuantity : 0d;
                    case "subscriptionstart": return CanReadPersisted(_tableInfo.SubscriptionStart) ? _persistedSubscriptionStart : DateTime.MinValue;
                    case "itemnumber": return CanReadPersisted(_tableInfo.ItemNumber) ? _persistedItemNumber : string.Empty;
                    case "url": return CanReadPersisted(_tableInfo.Url) ? _persistedUrl : string.Empty;
                    case "productcategorykey": return CanReadPersisted(_tableInfo.ProductCategoryKey) ? _persistedProductCategoryKey : string.Empty;
                    case "productfamilykey": return CanReadPersisted(_tableInfo.ProductFamilyKey) ? _persistedProductFamilyKey : string.Empty;
                    case "producttypekey": return CanReadPersisted(_tableInfo.ProductTypeKey) ? _persistedProductTypeKey : string.Empty;
                    case "supplier": return CanReadPersisted(_tableInfo.Supplier) ? _persistedSupplier : string.Empty;
                    case "suppliercode": return CanReadPersisted(_tableInfo.SupplierCode) ? _persistedSupplierCode : string.Empty;
                    case "vatinfo": return CanReadPersisted(_tableInfo.VATInfo) ? _persistedVATInfo : string.Empty;
                    case "vat": return CanReadPersisted(_tableInfo.VAT) ? _persistedVAT : 0d;
                    case "unitcost": return CanReadPersisted(_tableInfo.UnitCost) ? _persistedUnitCost : 0d;
                    case "unitminimumprice": return CanReadPersisted(_tableInfo.UnitMinimumPrice) ? _persistedUnitMinimumPrice : 0d;
                    case "unitlistprice": return CanReadPersisted(_tableInfo.UnitListPrice) ? _persistedUnitListPrice : 0d;
                    case "extrainfo": return CanReadPersisted(_tableInfo.ExtraInfo) ? _persistedExtraInfo : string.Empty;
                    case "erpdiscountpercent": return CanReadPersisted(_tableInfo.ERPDiscountPercent) ? _persistedERPDiscountPercent : 0d;
                    case "erpdiscountamount": return CanReadPersisted(_tableInfo.ERPDiscountAmount) ? _persistedERPDiscountAmount : 0d;
                    case "discountpercent": return CanReadPersisted(_tableInfo.DiscountPercent) ? _persistedDiscountPercent : 0d;
                    case "discountamount": return CanReadPersisted(_tableInfo.DiscountAmount) ? _persistedDiscountAmount : 0d;
                    case "uservalueoverride": return CanReadPersisted(_tableInfo.UserValueOverride) ? _persistedUserValueOverride : default(ValueOverride);
                    case "earningpercent": return CanReadPersisted(_tableInfo.EarningPercent) ? _persistedEarningPercent : 0d;
                    case "earningamount": return CanReadPersisted(_tableInfo.EarningAmount) ? _persistedEarningAmount : 0d;
                    case "totalprice": return CanReadPersisted(_tableInfo.TotalPrice) ? _persistedTotalPrice : 0d;
                    case "rights": return CanReadPersisted(_tableInfo.Rights) ? _persistedRights : string.Empty;
                    case "rule": return CanReadPersisted(_tableInfo.Rule) ? _persistedRule : string.Empty;
                    case "extrafield1": return CanReadPersisted(_tableInfo.ExtraField1) ? _persistedExtraField1 : string.Empty;
                    case "extrafield2": return CanReadPersisted(_tableInfo.ExtraField2) ? _persistedExtraField2 : string.Empty;
                    case "extrafield3": return CanReadPersisted(_tableInfo.ExtraField3) ? _persistedExtraField3 : string.Empty;
                    case "extrafield4": return CanReadPersisted(_tableInfo.ExtraField4) ? _persistedExtraField4 : string.Empty;
                    case "extrafield5": return CanReadPersisted(_tableInfo.ExtraField5) ? _persistedExtraField5 : string.Empty;
                    case "registered": return CanReadPersisted(_tableInfo.Registered) ? _persistedRegistered : DateTime.MinValue;
                    case "registeredassociateid": return CanReadPersisted(_tableInfo.RegisteredAssociateId) ? _persistedRegisteredAssociateId : 0;
                    case "updated": return CanReadPersisted(_tableInfo.Updated) ? _persistedUpdated : DateTime.MinValue;
                    case "updatedassociateid": return CanReadPersisted(_tableInfo.UpdatedAssociateId) ? _persistedUpdatedAssociateId : 0;
                    case "updatedcount": return CanReadPersisted(_tableInfo.UpdatedCount) ? _persistedUpdatedCount : (short)0;
                    default:
                        // Unlike IsPersistedFieldValueKnown, an unknown name on a matching table
                        // throws here.
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            // Reached when the table test above fails. Null means this row does not answer for
            // that field.
            return null;
        }

        /// <inheritdoc/>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            // Uses the same table test as GetPersistedFieldValue. The answer says whether that
            // method would return the stored persisted value rather than a default.
            if ((ReferenceEquals(field.Parent, TableInfo) && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    // True whenever the persisted value may be read. It does not tell whether the
                    // row was ever loaded: a new row with read right also answers true, and its
                    // persisted values are just the defaults.
                    case "quotelineid": return CanReadPersisted(_tableInfo.QuoteLineId);
                    case "erpquotelinekey": return CanReadPersisted(_tableInfo.ERPQuoteLineKey);
                    case "quotealternativeid": return CanReadPersisted(_tableInfo.QuoteAlternativeId);
                    case "erpproductkey": return CanReadPersisted(_tableInfo.ERPProductKey);
                    case "status": return CanReadPersisted(_tableInfo.Status);
                    case "reason": return CanReadPersisted(_tableInfo.Reason);
                    case "quantity": return CanReadPersisted(_tableInfo.Quantity);
                    case "deliveredquantity": return CanReadPersisted(_tableInfo.DeliveredQuantity);
                    case "rank": return CanReadPersisted(_tableInfo.Rank);
                    case "name": return CanReadPersisted(_tableInfo.Name);
                    case "description": return CanReadPersisted(_tableInfo.Description);
                    case "code": return CanReadPersisted(_tableInfo.Code);
                    case "quantityunit": return CanReadPersisted(_tableInfo.QuantityUnit);
                    case "priceunit": return CanReadPersisted(_tableInfo.PriceUnit);
                    case "issubscription": return CanReadPersisted(_tableInfo.IsSubscription);
                    case "subscriptionunit": return CanReadPersisted(_tableInfo.SubscriptionUnit);
                    case "subscriptionquantity": return CanReadPersisted(_tableInfo.SubscriptionQuantity);
                    case "subscriptionstart": return CanReadPersisted(_tableInfo.SubscriptionStart);
                    case "itemnumber": return CanReadPersisted(_tableInfo.ItemNumber);
                    case "url": return CanReadPersisted(_tableInfo.Url);
                    case "productcategorykey": return CanReadPersisted(_tableInfo.ProductCategoryKey);
                    case "productfamilykey": return CanReadPersisted(_tableInfo.ProductFamilyKey);
                    case "producttypekey": return CanReadPersisted(_tableInfo.ProductTypeKey);
                    case "supplier": return CanReadPersisted(_tableInfo.Supplier);
                    case "suppliercode": return CanReadPersisted(_tableInfo.SupplierCode);
                    case "vatinfo": return CanReadPersisted(_tableInfo.VATInfo);
                    case "vat": return CanReadPersisted(_tableInfo.VAT);
                    case "unitcost": return CanReadPersisted(_tableInfo.UnitCost);
                    case "unitminimumprice": return CanReadPersisted(_tableInfo.UnitMinimumPrice);
                    case "unitlistprice": return CanReadPersisted(_tableInfo.UnitListPrice);
                    case "extrainfo": return CanReadPersisted(_tableInfo.ExtraInfo);
                    case "erpdiscountpercent": return CanReadPersisted(_tableInfo.ERPDiscountPercent);
                    case "erpdiscountamount": return CanReadPersisted(_tableInfo.ERPDiscountAmount);
                    case "discountpercent": return CanReadPersisted(_tableInfo.DiscountPercent);
                    case "discountamount": return CanReadPersisted(_tableInfo.DiscountAmount);
                    case "uservalueoverride": return CanReadPersisted(_tableInfo.UserValueOverride);
                    case "earningpercent": return CanReadPersisted(_tableInfo.EarningPercent);
                    case "earningamount": return CanReadPersisted(_tableInfo.EarningAmount);
                    case "totalprice": return CanReadPersisted(_tableInfo.TotalPrice);
                    case "rights": return CanReadPersisted(_tableInfo.Rights);
                    case "rule": return CanReadPersisted(_tableInfo.Rule);
                    case "extrafield1": return CanReadPersisted(_tableInfo.ExtraField1);
                    case "extrafield2": return CanReadPersisted(_tableInfo.ExtraField2);
                    case "extrafield3": return CanReadPersisted(_tableInfo.ExtraField3);
                    case "extrafield4": return CanReadPersisted(_tableInfo.ExtraField4);
                    case "extrafield5": return CanReadPersisted(_tableInfo.ExtraField5);
                    case "registered": return CanReadPersisted(_tableInfo.Registered);
                    case "registeredassociateid": return CanReadPersisted(_tableInfo.RegisteredAssociateId);
                    case "updated": return CanReadPersisted(_tableInfo.Updated);
                    case "updatedassociateid": return CanReadPersisted(_tableInfo.UpdatedAssociateId);
                    case "updatedcount": return CanReadPersisted(_tableInfo.UpdatedCount);
                }
            }
            // Unknown names and fields from other tables both end here with false, so neither case
            // throws in this method.
            return false;
        }
        #endregion
        #region Properties
        #endregion
        #region Inner class implementations
        /// <inheritdoc/>
        protected override void InternalSetValue(string fieldName, object value)
        {
            // Uses the same name normalising, exact casts and key rule as the indexer setter, so
            // the same InvalidCastException and SoException cases apply. It is the protected route
            // for setting values by name.
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "quotelineid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "erpquotelinekey": ERPQuoteLineKey = (string)value; break;
                case "quotealternativeid": QuoteAlternativeId = (int)value; break;
                case "erpproductkey": ERPProductKey = (string)value; break;
                case "status": Status = (QuoteStatus)value; break;
                case "reason": Reason = (string)value; break;
                case "quantity": Quantity = (double)value; break;
                case "deliveredquantity": DeliveredQuantity = (double)value; break;
                case "rank": Rank = (int)value; break;
                case "name": Name = (string)value; break;
                case "description": Description = (string)value; break;
                case "code": Code = (string)value; break;
                case "quantityunit": QuantityUnit = (string)value; break;
                case "priceunit": PriceUnit = (string)value; break;
                case "issubscription": IsSubscription = (short)value; break;
                case "subscriptionunit": SubscriptionUnit = (string)value; break;
                case "subscriptionquantity": SubscriptionQuantity = (double)value; break;
                case "subscriptionstart": SubscriptionStart = (DateTime)value; break;
                case "itemnumber": ItemNumber = (string)value; break;
                case "url": Url = (string)value; break;
                case "productcategorykey": ProductCategoryKey = (string)value; break;
                case "productfamilykey": ProductFamilyKey = (string)value; break;
                case "producttypekey": ProductTypeKey = (string)value; break;
                case "supplier": Supplier = (string)value; break;
                case "suppliercode": SupplierCode = (string)value; break;
                case "vatinfo": VATInfo = (string)value; break;
                case "vat": VAT = (double)value; break;
                case "unitcost": UnitCost = (double)value; break;
                case "unitminimumprice": UnitMinimumPrice = (double)value; break;
                case "unitlistprice": UnitListPrice = (double)value; break;
                case "extrainfo": ExtraInfo = (string)value; break;
                case "erpdiscountpercent": ERPDiscountPercent = (double)value; break;
                case "erpdiscountamount": ERPDiscountAmount = (double)value; break;
                case "discountpercent": DiscountPercent = (double)value; break;
                case "discountamount": DiscountAmount = (double)value; break;
                case "uservalueoverride": UserValueOverride = (ValueOverride)value; break;
                case "earningpercent": EarningPercent = (double)value; break;
                case "earningamount": EarningAmount = (double)value; break;
                case "totalprice": TotalPrice = (double)value; break;
                case "rights": Rights = (string)value; break;
                case "rule": Rule = (string)value; break;
                case "extrafield1": ExtraField1 = (string)value; break;
                case "extrafield2": ExtraField2 = (string)value; break;
                case "extrafield3": ExtraField3 = (string)value; break;
                case "extrafield4": ExtraField4 = (string)value; break;
                case "extrafield5": ExtraField5 = (string)value; break;
                case "registered": Registered = (DateTime)value; break;
                case "registeredassociateid": RegisteredAssociateId = (int)value; break;
                case "updated": Updated = (DateTime)value; break;
                case "updatedassociateid": UpdatedAssociateId = (int)value; break;
                case "updatedcount": UpdatedCount = (short)value; break;
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// Checks read right only. Unlike the property getters it does not consult IsSaving, so
        /// persisted values stay replaced by defaults during a save when read right is missing.
        /// </summary>
        private bool CanReadPersisted(FieldInfo field)
        {
            return _sentries.FieldRight(field).CanDo(EFieldRight.Read);
        }

        /// <inheritdoc/>
        protected override Parameter InnerPrimaryKeyValue
        {
            get
            {
                // The current key, not the persisted one, becomes the parameter. Convert.ToInt32
                // returns an int unchanged. For a row passed through SetRowAsNew the value is -1.
                return S.Parameter(Convert.ToInt32(_currentQuoteLineId));
            }
        }
        /// <inheritdoc/>
        protected override FieldInfo InnerPrimaryKey
        {
            get
            {
                // Tells the base class which column is the key: the QuoteLineId descriptor of the
                // row's own table info.
                return _tableInfo.QuoteLineId;
            }
        }
        /// <inheritdoc/>
        public override bool IsNew
        {
            get
            {
                // Depends on the persisted key only. A row whose current key was set by an index
                // or by SetPrimaryKey, but never loaded or saved, still counts as new.
                return (_persistedQuoteLineId == 0);
            }
        }
        /// <inheritdoc/>
        public override void SetRowAsNew()
        {
            // Write right on the key is demanded first. If the demand throws, neither key field
            // has been changed.
            _sentries.FieldRight(_tableInfo.QuoteLineId).DemandRight(EFieldRight.Write);
            // A persisted key of 0 makes IsNew true. Because the current key of -1 differs from
            // it, IsDirty becomes true, and building values for a new row puts -1 in the key's
            // pair.
            _persistedQuoteLineId = 0;
            _currentQuoteLineId = -1;
        }
        /// <inheritdoc/>
        public override bool IsDirty
        {
            get
            {
                #region Code
                // Compares each current field with its persisted twin, starting with the key, and
                // stops at the first difference. Strings compare by content, so changing "a" to
                // "A" and back to "a" leaves the row clean. DateTime compares ticks only, so a
                // change of Kind alone does not count.
                return (_currentQuoteLineId != _persistedQuoteLineId
                        || _currentERPQuoteLineKey != _persistedERPQuoteLineKey
                        || _currentQuoteAlternativeId != _persistedQuoteAlternativeId
                        || _currentERPProductKey != _persistedERPProductKey
                        || _currentStatus != _persistedStatus
                        || _currentReason != _persistedReason
                        || _currentQuantity != _persistedQuantity
                        || _currentDeliveredQuantity != _persistedDeliveredQuantity
                        || _currentRank != _persistedRank
                        || _currentName != _persistedName
                        || _currentDescription != _persistedDescription
                        || _currentCode != _persistedCode
                        || _currentQuantityUnit != _persistedQuantityUnit
                        || _currentPriceUnit != _persistedPriceUnit
                        || _currentIsSubscription != _persistedIsSubscription
                        || _currentSubscriptionUnit != _persistedSubscriptionUnit
                        || _currentSubscriptionQuantity != _persistedSubscriptionQuantity
                        || _currentSubscriptionStart != _persistedSubscriptionStart
                        || _currentItemNumber != _persistedItemNumber
                        || _currentUrl != _persistedUrl
                        || _currentProductCategoryKey != _persistedProductCategoryKey
                        || _currentProductFamilyKey != _persistedProductFamilyKey
                        || _currentProductTypeKey != _persistedProductTypeKey
                        || _currentSupplier != _persistedSupplier
                        || _currentSupplierCode != _persistedSupplierCode
                        || _currentVATInfo != _persistedVATInfo
                        || _currentVAT != _persistedVAT
                        || _currentUnitCost != _persistedUnitCost
                        || _currentUnitMinimumPrice != _persistedUnitMinimumPrice
                        || _currentUnitListPrice != _persistedUnitListPrice
                        || _currentExtraInfo != _persistedExtraInfo
                        || _currentERPDiscountPercent != _persistedERPDiscountPercent
                        || _currentERPDiscountAmount != _persistedERPDiscountAmount
                        || _currentDiscountPercent != _persistedDiscountPercent
                        || _currentDiscountAmount != _persistedDiscountAmount
                        || _currentUserValueOverride != _persistedUserValueOverride
                        || _currentEarningPercent != _persistedEarningPercent
                        || _currentEarningAmount != _persistedEarningAmount
                        || _currentTotalPrice != _persistedTotalPrice
                        || _currentRights != _persistedRights
                        || _currentRule != _persistedRule
                        || _currentExtraField1 != _persistedExtraField1
                        || _currentExtraField2 != _persistedExtraField2
                        || _currentExtraField3 != _persistedExtraField3
                        || _currentExtraField4 != _persistedExtraField4
                        || _currentExtraField5 != _persistedExtraField5
                        || _currentRegistered != _persistedRegistered
                        || _currentRegisteredAssociateId != _persistedRegisteredAssociateId
                        || _currentUpdated != _persistedUpdated
                        || _currentUpdatedAssociateId != _persistedUpdatedAssociateId
                        || _currentUpdatedCount != _persistedUpdatedCount
           );
                #endregion
            }
        }

        /// <inheritdoc/>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                #region Code
                // A new collection is built on every read, so each caller gets the differences as
                // they stand at that moment.
                ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();

                // A new row sends every field, default or not, including the current key, because
                // there is no stored row to compare against.
                if (this.IsNew)
                {
                    // The key goes in as held: 0 for a row from CreateNew, -1 after SetRowAsNew,
                    // or whatever SetPrimaryKey or an index's UpdateRow wrote.
                    fieldValuePairs[_tableInfo.QuoteLineId] = S.Parameter(_currentQuoteLineId);
                    fieldValuePairs[_tableInfo.ERPQuoteLineKey] = S.Parameter(_currentERPQuoteLineKey);
                    fieldValuePairs[_tableInfo.QuoteAlternativeId] = S.Parameter(_currentQuoteAlternativeId);
                    fieldValuePairs[_tableInfo.ERPProductKey] = S.Parameter(_currentERPProductKey);
                    // The enum is cast to short for the column. Every short-valued field (Status,
                    // IsSubscription, UserValueOverride and UpdatedCount) is passed with the extra
                    // true argument, and no other field gets it.
                    fieldValuePairs[_tableInfo.Status] = S.Parameter((short)_currentStatus, true);
                    fieldValuePairs[_tableInfo.Reason] = S.Parameter(_currentReason);
                    fieldValuePairs[_tableInfo.Quantity] = S.Parameter(_currentQuantity);
                    fieldValuePairs[_tableInfo.DeliveredQuantity] = S.Parameter(_currentDeliveredQuantity);
                    fieldValuePairs[_tableInfo.Rank] = S.Parameter(_currentRank);
                    fieldValuePairs[_tableInfo.Name] = S.Parameter(_currentName);
                    fieldValuePairs[_tableInfo.Description] = S.Parameter(_currentDescription);
                    fieldValuePairs[_tableInfo.Code] = S.Parameter(_currentCode);
                    fieldValuePairs[_tableInfo.QuantityUnit] = S.Parameter(_currentQuantityUnit);
                    fieldValuePairs[_tableInfo.PriceUnit] = S.Parameter(_currentPriceUnit);
                    fieldValuePairs[_tableInfo.IsSubscription] = S.Parameter(_currentIsSubscription, true);
                    fieldValuePairs[_tableInfo.SubscriptionUnit] = S.Parameter(_currentSubscriptionUnit);
                    fieldValuePairs[_tableInfo.SubscriptionQuantity] = S.Parameter(_currentSubscriptionQuantity);
                    fieldValuePairs[_tableInfo.SubscriptionStart] = S.Parameter(_currentSubscriptionStart);
                    fieldValuePairs[_tableInfo.ItemNumber] = S.Parameter(_currentItemNumber);
                    fieldValuePairs[_tableInfo.Url] = S.Parameter(_currentUrl);
                    fieldValuePairs[_tableInfo.ProductCategoryKey] = S.Parameter(_currentProductCategoryKey);
                    fieldValuePairs[_tableInfo.ProductFamilyKey] = S.Parameter(_currentProductFamilyKey);
                    fieldValuePairs[_tableInfo.ProductTypeKey] = S.Parameter(_currentProductTypeKey);
                    fieldValuePairs[_tableInfo.Supplier] = S.Parameter(_currentSupplier);
                    fieldValuePairs[_tableInfo.SupplierCode] = S.Parameter(_currentSupplierCode);
                    fieldValuePairs[_tableInfo.VATInfo] = S.Parameter(_currentVATInfo);
                    fieldValuePairs[_tableInfo.VAT] = S.Parameter(_currentVAT);
                    fieldValuePairs[_tableInfo.UnitCost] = S.Parameter(_currentUnitCost);
                    fieldValuePairs[_tableInfo.UnitMinimumPrice] = S.Parameter(_currentUnitMinimumPrice);
                    fieldValuePairs[_tableInfo.UnitListPrice] = S.Parameter(_currentUnitListPrice);
                    fieldValuePairs[_tableInfo.ExtraInfo] = S.Parameter(_currentExtraInfo);
                    fieldValuePairs[_tableInfo.ERPDiscountPercent] = S.Parameter(_currentERPDiscountPercent);
                    fieldValuePairs[_tableInfo.ERPDiscountAmount] = S.Parameter(_currentERPDiscountAmount);
                    fieldValuePairs[_tableInfo.DiscountPercent] = S.Parameter(_currentDiscountPercent);
                    fieldValuePairs[_tableInfo.DiscountAmount] = S.Parameter(_currentDiscountAmount);
                    fieldValuePairs[_tableInfo.UserValueOverride] = S.Parameter((short)_currentUserValueOverride, true);
                    fieldValuePairs[_tableInfo.EarningPercent] = S.Parameter(_currentEarningPercent);
                    fieldValuePairs[_tableInfo.EarningAmount] = S.Parameter(_currentEarningAmount);
                    fieldValuePairs[_tableInfo.TotalPrice] = S.Parameter(_currentTotalPrice);
                    fieldValuePairs[_tableInfo.Rights] = S.Parameter(_currentRights);
                    fieldValuePairs[_tableInfo.Rule] = S.Parameter(_currentRule);
                    fieldValuePairs[_tableInfo.ExtraField1] = S.Parameter(_currentExtraField1);
                    fieldValuePairs[_tableInfo.ExtraField2] = S.Parameter(_currentExtraField2);
                    fieldValuePairs[_tableInfo.ExtraField3] = S.Parameter(_currentExtraField3);
                    fieldValuePairs[_tableInfo.ExtraField4] = S.Parameter(_currentExtraField4);
                    fieldValuePairs[_tableInfo.ExtraField5] = S.Parameter(_currentExtraField5);
                    fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                }
                else
                {

                    // For an existing row the key must not have changed. If current and persisted
                    // keys differ, building the values throws before any field is collected.
                    // Example: a loaded row with key 7 whose current key was set to 9 by
                    // SetPrimaryKey throws here.
                    if (_currentQuoteLineId != _persistedQuoteLineId)
                    {
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. QuoteLine.QuoteLineId) should be the same for an SQL UPDATE command!", true);
                    }
                    // From here on, only fields whose current value differs from the persisted one
                    // are added. Example: load a row with Quantity 2 and set it to 3, and the
                    // collection holds just Quantity with 3. A row with no changes yields an empty
                    // collection.
                    if (_currentERPQuoteLineKey != _persistedERPQuoteLineKey)
                    {
                        fieldValuePairs[_tableInfo.ERPQuoteLineKey] = S.Parameter(_currentERPQuoteLineKey);
                    }
                    if (_currentQuoteAlternativeId != _persistedQuoteAlternativeId)
                    {
                        fieldValuePairs[_tableInfo.QuoteAlternativeId] = S.Parameter(_currentQuoteAlternativeId);
                    }
                    if (_currentERPProductKey != _persistedERPProductKey)
                    {
                        fieldValuePairs[_tableInfo.ERPProductKey] = S.Parameter(_currentERPProductKey);
                    }
                    // The enum comparison is on the enum value. A change is sent as a short with
                    // the true flag, matching the new-row branch.
                    if (_currentStatus != _persistedStatus)
                    {
                        fieldValuePairs[_tableInfo.Status] = S.Parameter((short)_currentStatus, true);
                    }
                    if (_currentReason != _persistedReason)
                    {
                        fieldValuePairs[_tableInfo.Reason] = S.Parameter(_currentReason);
                    }
                    if (_currentQuantity != _persistedQuantity)
                    {
                        fieldValuePairs[_tableInfo.Quantity] = S.Parameter(_currentQuantity);
                    }
                    if (_currentDeliveredQuantity != _persistedDeliveredQuantity)
                    {
                        fieldValuePairs[_tableInfo.DeliveredQuantity] = S.Parameter(_currentDeliveredQuantity);
                    }
                    if (_currentRank != _persistedRank)
                    {
                        fieldValuePairs[_tableInfo.Rank] = S.Parameter(_currentRank);
                    }
                    if (_currentName != _persistedName)
                    {
                        fieldValuePairs[_tableInfo.Name] = S.Parameter(_currentName);
                    }
                    if (_currentDescription != _persistedDescription)
                    {
                        fieldValuePairs[_tableInfo.Description] = S.Parameter(_currentDescription);
                    }
                    if (_currentCode != _persistedCode)
                    {
                        fieldValuePairs[_tableInfo.Code] = S.Parameter(_currentCode);
                    }
                    if (_currentQuantityUnit != _persistedQuantityUnit)
                    {
                        fieldValuePairs[_tableInfo.QuantityUnit] = S.Parameter(_currentQuantityUnit);
                    }
                    if (_currentPriceUnit != _persistedPriceUnit)
                    {
                        fieldValuePairs[_tableInfo.PriceUnit] = S.Parameter(_currentPriceUnit);
                    }
                    if (_currentIsSubscription != _persistedIsSubscription)
                    {
                        fieldValuePairs[_tableInfo.IsSubscription] = S.Parameter(_currentIsSubscription, true);
                    }
                    if (_currentSubscriptionUnit != _persistedSubscriptionUnit)
                    {
                        fieldValuePairs[_tableInfo.SubscriptionUnit] = S.Parameter(_currentSubscriptionUnit);
                    }
                    if (_currentSubscriptionQuantity != _persistedSubscriptionQuantity)
                    {
                        fieldValuePairs[_tableInfo.SubscriptionQuantity] = S.Parameter(_currentSubscriptionQuantity);
                    }
                    // Because DateTime inequality ignores Kind, a start date that differs only in
                    // Kind is not sent.
                    if (_currentSubscriptionStart != _persistedSubscriptionStart)
                    {
                        fieldValuePairs[_tableInfo.SubscriptionStart] = S.Parameter(_currentSubscriptionStart);
                    }
                    if (_currentItemNumber != _persistedItemNumber)
                    {
                        fieldValuePairs[_tableInfo.ItemNumber] = S.Parameter(_currentItemNumber);
                    }
                    if (_currentUrl != _persistedUrl)
                    {
                        fieldValuePairs[_tableInfo.Url] = S.Parameter(_currentUrl);
                    }
                    if (_currentProductCategoryKey != _persistedProductCategoryKey)
                    {
                        fieldValuePairs[_tableInfo.ProductCategoryKey] = S.Parameter(_currentProductCategoryKey);
                    }
                    if (_currentProductFamilyKey != _persistedProductFamilyKey)
                    {
                        fieldValuePairs[_tableInfo.ProductFamilyKey] = S.Parameter(_currentProductFamilyKey);
                    }
                    if (_currentProductTypeKey != _persistedProductTypeKey)
                    {
                        fieldValuePairs[_tableInfo.ProductTypeKey] = S.Parameter(_currentProductTypeKey);
                    }
                    if (_currentSupplier != _persistedSupplier)
                    {
                        fieldValuePairs[_tableInfo.Supplier] = S.Parameter(_currentSupplier);
                    }
                    if (_currentSupplierCode != _persistedSupplierCode)
                    {
                        fieldValuePairs[_tableInfo.SupplierCode] = S.Parameter(_currentSupplierCode);
                    }
                    if (_currentVATInfo != _persistedVATInfo)
                    {
                        fieldValuePairs[_tableInfo.VATInfo] = S.Parameter(_currentVATInfo);
                    }
                    if (_currentVAT != _persistedVAT)
                    {
                        fieldValuePairs[_tableInfo.VAT] = S.Parameter(_currentVAT);
                    }
                    if (_currentUnitCost != _persistedUnitCost)
                    {
                        fieldValuePairs[_tableInfo.UnitCost] = S.Parameter(_currentUnitCost);
                    }
                    if (_currentUnitMinimumPrice != _persistedUnitMinimumPrice)
                    {
                        fieldValuePairs[_tableInfo.UnitMinimumPrice] = S.Parameter(_currentUnitMinimumPrice);
                    }
                    if (_currentUnitListPrice != _persistedUnitListPrice)
                    {
                        fieldValuePairs[_tableInfo.UnitListPrice] = S.Parameter(_currentUnitListPrice);
                    }
                    if (_currentExtraInfo != _persistedExtraInfo)
                    {
                        fieldValuePairs[_tableInfo.ExtraInfo] = S.Parameter(_currentExtraInfo);
                    }
                    if (_currentERPDiscountPercent != _persistedERPDiscountPercent)
                    {
                        fieldValuePairs[_tableInfo.ERPDiscountPercent] = S.Parameter(_currentERPDiscountPercent);
                    }
                    if (_currentERPDiscountAmount != _persistedERPDiscountAmount)
                    {
                        fieldValuePairs[_tableInfo.ERPDiscountAmount] = S.Parameter(_currentERPDiscountAmount);
                    }
                    if (_currentDiscountPercent != _persistedDiscountPercent)
                    {
                        fieldValuePairs[_tableInfo.DiscountPercent] = S.Parameter(_currentDiscountPercent);
                    }
                    if (_currentDiscountAmount != _persistedDiscountAmount)
                    {
                        fieldValuePairs[_tableInfo.DiscountAmount] = S.Parameter(_currentDiscountAmount);
                    }
                    if (_currentUserValueOverride != _persistedUserValueOverride)
                    {
                        fieldValuePairs[_tableInfo.UserValueOverride] = S.Parameter((short)_currentUserValueOverride, true);
                    }
                    if (_currentEarningPercent != _persistedEarningPercent)
                    {
                        fieldValuePairs[_tableInfo.EarningPercent] = S.Parameter(_currentEarningPercent);
                    }
                    if (_currentEarningAmount != _persistedEarningAmount)
                    {
                        fieldValuePairs[_tableInfo.EarningAmount] = S.Parameter(_currentEarningAmount);
                    }
                    if (_currentTotalPrice != _persistedTotalPrice)
                    {
                        fieldValuePairs[_tableInfo.TotalPrice] = S.Parameter(_currentTotalPrice);
                    }
                    if (_currentRights != _persistedRights)
                    {
                        fieldValuePairs[_tableInfo.Rights] = S.Parameter(_currentRights);
                    }
                    if (_currentRule != _persistedRule)
                    {
                        fieldValuePairs[_tableInfo.Rule] = S.Parameter(_currentRule);
                    }
                    if (_currentExtraField1 != _persistedExtraField1)
                    {
                        fieldValuePairs[_tableInfo.ExtraField1] = S.Parameter(_currentExtraField1);
                    }
                    if (_currentExtraField2 != _persistedExtraField2)
                    {
                        fieldValuePairs[_tableInfo.ExtraField2] = S.Parameter(_currentExtraField2);
                    }
                    if (_currentExtraField3 != _persistedExtraField3)
                    {
                        fieldValuePairs[_tableInfo.ExtraField3] = S.Parameter(_currentExtraField3);
                    }
                    if (_currentExtraField4 != _persistedExtraField4)
                    {
                        fieldValuePairs[_tableInfo.ExtraField4] = S.Parameter(_currentExtraField4);
                    }
                    if (_currentExtraField5 != _persistedExtraField5)
                    {
                        fieldValuePairs[_tableInfo.ExtraField5] = S.Parameter(_currentExtraField5);
                    }
                    if (_currentRegistered != _persistedRegistered)
                    {
                        fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    }
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                    {
                        fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    }
                    if (_currentUpdated != _persistedUpdated)
                    {
                        fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    }
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                    {
                        fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    }
                    // The update count is sent only if it was changed in memory. Nothing in this
                    // method or class adds to it before a save.
                    if (_currentUpdatedCount != _persistedUpdatedCount)
                    {
                        fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                    }
                }

                return fieldValuePairs;
                #endregion
            }
        }
        #endregion
        #region Public properties implementation
        /// <summary>
        /// Gets the unique ID for a quote line.
        /// </summary>
        public virtual int QuoteLineId
        {
            get
            {
                // Returned without any rights check, unlike every other property in this class.
                // ToString and the indexer get the key through it.
                return _currentQuoteLineId;
            }
        }
        /// <summary>
        /// Gets or sets the ERP id of the QuoteLine.
        /// </summary>
        public virtual string ERPQuoteLineKey
        {
            get
            {
                // While the row is saving, the read check is skipped and the real value is
                // returned. Otherwise a caller without read right gets string.Empty, which looks
                // the same as an empty stored key.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.ERPQuoteLineKey).CanDo(EFieldRight.Read))
                {
                    return string.Empty;
                }

                return _currentERPQuoteLineKey;
            }

            set
            {
                #region Code
                // A write right is demanded only when the value changes. Assigning the same text
                // again needs no right and does not affect IsDirty. Null differs from
                // string.Empty, so assigning null to an empty key counts as a change.
                if (_currentERPQuoteLineKey != value)
                {
                    // The demand comes before the assignment. If the caller lacks write right, the
                    // exception leaves the old value in place.
                    _sentries.FieldRight(_tableInfo.ERPQuoteLineKey).DemandRight(EFieldRight.Write);
                    _currentERPQuoteLineKey = value;
                }
                #endregion
            }
        }
        /// <summary>
        /// Quote alternative id.
        /// </summary>
        public virtual int QuoteAlternativeId
        {
            get
            {
                // Without read right this returns 0, the same as the default for a row that was
                // never loaded.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.QuoteAlternativeId).CanDo(EFieldRight.Read))
                {
                    return 0;
                }

                return _currentQuoteAlternativeId;
            }

            set
            {
                #region Code
                // Assigning the id the field already holds skips the write demand, the assignment
                // and the ClearRights call below.
                if (_currentQuoteAlternativeId != value)
                {
                    _sentries.FieldRight(_tableInfo.QuoteAlternativeId).DemandRight(EFieldRight.Write);
                    _currentQuoteAlternativeId = value;
					// After the new id is stored, ClearRights is called on the sentries. This is
					// the only property setter in the class that does so, and it runs only on a
					// real change, not when the value comes through Validate or Reset.
					_sentries.ClearRights();
                }
                #endregion
            }
        }
        /// <summary>
        /// Gets or sets the ERP key that refers to a row in the table Product
        /// </summary>
        public virtual string ERPProductKey
        {
            get
            {
                // Hidden values come back as string.Empty, so a missing right cannot be told apart
                // from a line with no product key.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.ERPProductKey).CanDo(EFieldRight.Read))
                {
                    return string.Empty;
                }

                return _currentERPProductKey;
            }

            set
            {
                #region Code
                // The key is stored as given. This class does not check that it refers to an
                // existing product.
                if (_currentERPProductKey != value)
                {
                    _sentries.FieldRight(_tableInfo.ERPProductKey).DemandRight(EFieldRight.Write);
                    _currentERPProductKey = value;
                }
                #endregion
            }
        }
        /// <summary>
        /// The status on the quote line (is it ordered).
        /// </summary>
        public virtual QuoteStatus Status
        {
            get
            {
                // With no read right and no save in progress, the getter returns
                // default(QuoteStatus), the enum's zero value.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.Status).CanDo(EFieldRight.Read))
                {
                    return default(QuoteStatus);
                }

                return _currentStatus;
            }

            set
            {
                #region Code
                // Enum values compare by their underlying number. Any value of the type can be
                // stored, including one with no name in QuoteStatus, and it is cast to short when
                // saved.
                if (_currentStatus != value)
                {
                    _sentries.FieldRight(_tableInfo.Status).DemandRight(EFieldRight.Write);
                    _currentStatus = value;
                }
                #endregion
            }
        }
        /// <summary>
        /// If the quote line is not ordered, you can enter a reason here.
        /// Example: Price too high
        /// </summary>
        public virtual string Reason
        {
            get
            {
                // With no read right and no save in progress, the getter returns string.Empty, but
                // the stored text remains in the backing field, where ToString still finds it.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.Reason).CanDo(EFieldRight.Read))
                {
                    return string.Empty;
                }

                return _currentReason;
            }

            set
            {
                #region Code
                // String comparison is by exact content, so a change of letter case alone counts
                // as a change and demands write right.
                if (_currentReason != value)
                {
                    _sentries.FieldRight(_tableInfo.Reason).DemandRight(EFieldRight.Write);
                    _currentReason = value;
                }
                #endregion
            }
        }
        /// <summary>
        /// The quantity.
        /// </summary>
        public virtual double Quantity
        {
            get
            {
                // Hidden quantities read as 0, which is indistinguishable from a stored zero.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.Quantity).CanDo(EFieldRight.Read))
                {
                    return 0;
                }

                return _currentQuantity;
            }

            set
            {
                #region Code
                // Doubles compare by value. Setting 2.0 on a field holding 2 is no change, and
                // -0.0 equals 0.0, so assigning it to a zero field demands nothing. NaN compares
                // unequal to itself, so assigning NaN takes the write branch even when NaN is
                // already held.
                if (_currentQuantity != value)
                {
                    _sentries.FieldRight(_tableInfo.Quantity).DemandRight(EFieldRight.Write);
                    _currentQuantity = value;
                }
                #endregion
            }
        }
        /// <summary>
        /// How much is already delivered.
        /// </summary>
        public virtual double DeliveredQuantity
        {
            get
            {
                // Hidden values read as 0.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.DeliveredQuantity).CanDo(EFieldRight.Read))
                {
                    return 0;
                }

                return _currentDeliveredQuantity;
            }

            set
            {
                #region Code
                // No relation to Quantity is enforced here: a delivered amount above the ordered
                // quantity is stored as given.
                if (_currentDeliveredQuantity != value)
                {
                    _sentries.FieldRight(_tableInfo.DeliveredQuantity).DemandRight(EFieldRight.Write);
                    _currentDeliveredQuantity = value;
                }
                #endregion
            }
        }
        /// <summary>
        /// Sort order of the quote line.
        /// </summary>
        public virtual int Rank
        {
            get
            {
                // Without read right the getter returns 0.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read))
                {
                    return 0;
                }

                return _currentRank;
            }

            set
            {
                #region Code
                // Any int is accepted, negative values included. Equal ranks on different lines
                // are not checked in this class.
                if (_currentRank != value)
                {
                    _sentries.FieldRight(_tableInfo.Rank).DemandRight(EFieldRight.Write);
                    _currentRank = value;
                }
                #endregion
            }
        }
        /// <summary>
        /// Name of the quote line.
        /// </summary>
        public virtual string Name
        {
            get
            {
                // A caller without read right sees an empty name here, while ToString still shows
                // the real one because it reads the backing field.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read))
                {
                    return string.Empty;
                }

                return _currentName;
            }

            set
            {
                #region Code
                // A write right is needed only when the name actually changes. The assignment is
                // then picked up by IsDirty and by the update values.
                if (_currentName != value)
                {
                    _sentries.FieldRight(_tableInfo.Name).DemandRight(EFieldRight.Write);
                    _currentName = value;
                }
                #endregion
            }
        }
        /// <summary>
        /// Description of the quote line.
        /// </summary>
        public virtual string Description
        {
            get
            {
                // Returns string.Empty when the field may not be read outside a save.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read))
                {
                    return string.Empty;
                }

                return _currentDescription;
            }

            set
            {
                #region Code
                // Changing the description makes IsDirty true. Setting it back to the loaded text
                // removes that difference again, since the comparison is with the persisted value.
                if (_currentDescription != value)
                {
                    _sentries.FieldRight(_tableInfo.Description).DemandRight(EFieldRight.Write);
                    _currentDescription = value;
                }
                #endregion
            }
        }
        /// <summary>
        /// Product code.
        /// </summary>
        public virtual string Code
        {
            get
            {
                // Follows the same read rule as the other text fields.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.Code).CanDo(EFieldRight.Read))
                {
                    return string.Empty;
                }

                return _currentCode;
            }

            set
            {
                #region Code
                // Stored without trimming or checks. Validate passes the backing field by
                // reference, so a RowValidator may still change it before saving.
                if (_currentCode != value)
                {
                    _sentries.FieldRight(_tableInfo.Code).DemandRight(EFieldRight.Write);
                    _currentCode = value;
                }
                #endregion
            }
        }
        /// <summary>
        /// Unit for quantity.
        /// </summary>
        public virtual string QuantityUnit
        {
            get
            {
                // A hidden unit reads as string.Empty.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.QuantityUnit).CanDo(EFieldRight.Read))
                {
                    return string.Empty;
                }

                return _currentQuantityUnit;
            }

            set
            {
                #region Code
                // Only a real change demands write right and marks the row dirty.
                if (_currentQuantityUnit != value)
                {
                    _sentries.FieldRight(_tableInfo.QuantityUnit).DemandRight(EFieldRight.Write);
                    _currentQuantityUnit = value;
                }
                #endregion
            }
        }
        /// <summary>
        /// Unit for price.
        /// </summary>
        public virtual string PriceUnit
        {
            get
            {
                // A hidden unit reads as string.Empty.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.PriceUnit).CanDo(EFieldRight.Read))
                {
                    return string.Empty;
                }

                return _currentPriceUnit;
            }

            set
            {
                #region Code
                // A write right is demanded only when the new unit differs from the current one.
                if (_currentPriceUnit != value)
                {
                    _sentries.FieldRight(_tableInfo.PriceUnit).DemandRight(EFieldRight.Write);
                    _currentPriceUnit = value;
                }
                #endregion
            }
        }
        /// <summary>
        /// Is it a subscription?
        /// </summary>
        public virtual short IsSubscription
        {
            get
            {
                // Returns 0 when the field cannot be read outside a save.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.IsSubscription).CanDo(EFieldRight.Read))
                {
                    return 0;
                }

                return _currentIsSubscription;
            }

            set
            {
                #region Code
                // Values other than 0 and 1 are accepted and compared as numbers. The short is
                // sent with the true flag when saved.
                if (_currentIsSubscription != value)
                {
                    _sentries.FieldRight(_tableInfo.IsSubscription).DemandRight(EFieldRight.Write);
                    _currentIsSubscription = value;
                }
                #endregion
            }
        }
        /// <summary>
        /// How do we count the subscriptions?
        /// </summary>
        public virtual string SubscriptionUnit
        {
            get
            {
                // Hidden values read as string.Empty.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.SubscriptionUnit).CanDo(EFieldRight.Read))
                {
                    return string.Empty;
                }

                return _currentSubscriptionUnit;
            }

            set
            {
                #region Code
                // Stored as given. Nothing here ties it to IsSubscription or SubscriptionQuantity.
                if (_currentSubscriptionUnit != value)
                {
                    _sentries.FieldRight(_tableInfo.SubscriptionUnit).DemandRight(EFieldRight.Write);
                    _currentSubscriptionUnit = value;
                }
                #endregion
            }
        }
        /// <summary>
        /// Quantity of subscriptions.
        /// </summary>
        public virtual double SubscriptionQuantity
        {
            get
            {
                // Hidden values read as 0.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.SubscriptionQuantity).CanDo(EFieldRight.Read))
                {
                    return 0;
                }

                return _currentSubscriptionQuantity;
            }

            set
            {
                #region Code
                // Compared as a double, so 1 and 1.0 are the same value and assigning one over the
                // other is no change.
                if (_currentSubscriptionQuantity != value)
                {
                    _sentries.FieldRight(_tableInfo.SubscriptionQuantity).DemandRight(EFieldRight.Write);
                    _currentSubscriptionQuantity = value;
                }
                #endregion
            }
        }
        /// <summary>
        /// Start date for the subscription.
        /// </summary>
        public virtual DateTime SubscriptionStart
        {
            get
            {
                // Hidden dates read as DateTime.MinValue, the same as an unset start date.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.SubscriptionStart).CanDo(EFieldRight.Read))
                {
                    return DateTime.MinValue;
                }

                return _currentSubscriptionStart;
            }

            set
            {
                #region Code
                // DateTime inequality compares ticks and ignores Kind. Assigning the same moment
                // with a different Kind is not a change and needs no write right.
                if (_currentSubscriptionStart != value)
                {
                    _sentries.FieldRight(_tableInfo.SubscriptionStart).DemandRight(EFieldRight.Write);
                    _currentSubscriptionStart = value;
                }
                #endregion
            }
        }
        /// <summary>
        /// The item number of the product in the pricelist.
        /// </summary>
        public virtual string ItemNumber
        {
            get
            {
                // Hidden values read as string.Empty.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.ItemNumber).CanDo(EFieldRight.Read))
                {
                    return string.Empty;
                }

                return _currentItemNumber;
            }

            set
            {
                #region Code
                // Only a real change demands write right.
                if (_currentItemNumber != value)
                {
                    _sentries.FieldRight(_tableInfo.ItemNumber).DemandRight(EFieldRight.Write);
                    _currentItemNumber = value;
                }
                #endregion
            }
        }
        /// <summary>
        /// Url to detailed information.
        /// </summary>
        public virtual string Url
        {
            get
            {
                // Hidden values read as string.Empty.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.Url).CanDo(EFieldRight.Read))
                {
                    return string.Empty;
                }

                return _currentUrl;
            }

            set
            {
                #region Code
                // The text is stored as given. This class does not check its format.
                if (_currentUrl != value)
                {
                    _sentries.FieldRight(_tableInfo.Url).DemandRight(EFieldRight.Write);
                    _currentUrl = value;
                }
                #endregion
            }
        }
        /// <summary>
        /// Id in Productcategory
        /// </summary>
        public virtual string ProductCategoryKey
        {
            get
            {
                // Hidden values read as string.Empty.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.ProductCategoryKey).CanDo(EFieldRight.Read))
                {
                    return string.Empty;
                }

                return _currentProductCategoryKey;
            }

            set
            {
                #region Code
                // The key is stored as given. No lookup against a category table happens here.
                if (_currentProductCategoryKey != value)
                {
                    _sentries.FieldRight(_tableInfo.ProductCategoryKey).DemandRight(EFieldRight.Write);
                    _currentProductCategoryKey = value;
                }
                #endregion
            }
        }
        /// <summary>
        /// Id in ProductFamily.
        /// </summary>
        public virtual string ProductFamilyKey
        {
            get
            {
                // Hidden values read as string.Empty.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.ProductFamilyKey).CanDo(EFieldRight.Read))
                {
                    return string.Empty;
                }

                return _currentProductFamilyKey;
            }

            set
            {
                #region Code
                // Only a real change demands write right and makes the row dirty.
                if (_currentProductFamilyKey != value)
                {
                    _sentries.FieldRight(_tableInfo.ProductFamilyKey).DemandRight(EFieldRight.Write);
                    _currentProductFamilyKey = value;
                }
                #endregion
            }
        }
        /// <summary>
        /// Id in ProductType.
        /// </summary>
        public virtual string ProductTypeKey
        {
            get
            {
                // Hidden values read as string.Empty.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.ProductTypeKey).CanDo(EFieldRight.Read))
                {
                    return string.Empty;
                }

                return _currentProductTypeKey;
            }

            set
            {
                #region Code
                // Stored as given, with no lookup against a product type.
                if (_currentProductTypeKey != value)
                {
                    _sentries.FieldRight(_tableInfo.ProductTypeKey).DemandRight(EFieldRight.Write);
                    _currentProductTypeKey = value;
                }
                #endregion
            }
        }
        /// <summary>
        /// Name of supplier.
        /// </summary>
        public virtual string Supplier
        {
            get
            {
                // Hidden values read as string.Empty.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.Supplier).CanDo(EFieldRight.Read))
                {
                    return string.Empty;
                }

                return _currentSupplier;
            }

            set
            {
                #region Code
                // A write right is demanded only when the supplier text changes.
                if (_currentSupplier != value)
                {
                    _sentries.FieldRight(_tableInfo.Supplier).DemandRight(EFieldRight.Write);
                    _currentSupplier = value;
                }
                #endregion
            }
        }
        /// <summary>
        /// Supplier code.
        /// </summary>
        public virtual string SupplierCode
        {
            get
            {
                // Hidden values read as string.Empty.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.SupplierCode).CanDo(EFieldRight.Read))
                {
                    return string.Empty;
                }

                return _currentSupplierCode;
            }

            set
            {
                #region Code
                // Only a real change demands write right.
                if (_currentSupplierCode != value)
                {
                    _sentries.FieldRight(_tableInfo.SupplierCode).DemandRight(EFieldRight.Write);
                    _currentSupplierCode = value;
                }
                #endregion
            }
        }
        /// <summary>
        /// VAT info
        /// </summary>
        public virtual string VATInfo
        {
            get
            {
                // Hidden values read as string.Empty.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.VATInfo).CanDo(EFieldRight.Read))
                {
                    return string.Empty;
                }

                return _currentVATInfo;
            }

            set
            {
                #region Code
                // Kept separate from VAT: changing this text does not touch the numeric rate.
                if (_currentVATInfo != value)
                {
                    _sentries.FieldRight(_tableInfo.VATInfo).DemandRight(EFieldRight.Write);
                    _currentVATInfo = value;
                }
                #endregion
            }
        }
        /// <summary>
        /// VAT percent.
        /// </summary>
        public virtual double VAT
        {
            get
            {
                // Hidden values read as 0, the same as a zero rate.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.VAT).CanDo(EFieldRight.Read))
                {
                    return 0;
                }

                return _currentVAT;
            }

            set
            {
                #region Code
                // Any double is accepted with no range check, so a value such as 250 is stored as
                // given.
                if (_currentVAT != value)
                {
                    _sentries.FieldRight(_tableInfo.VAT).DemandRight(EFieldRight.Write);
                    _currentVAT = value;
                }
                #endregion
            }
        }
        /// <summary>
        /// Cost per unit.
        /// </summary>
        public virtual double UnitCost
        {
            get
            {
                // Hidden values read as 0.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.UnitCost).CanDo(EFieldRight.Read))
                {
                    return 0;
                }

                return _currentUnitCost;
            }

            set
            {
                #region Code
                // Changing the cost does not recompute EarningAmount, EarningPercent or TotalPrice
                // in this class. Each is a separate field with its own right.
                if (_currentUnitCost != value)
                {
                    _sentries.FieldRight(_tableInfo.UnitCost).DemandRight(EFieldRight.Write);
                    _currentUnitCost = value;
                }
                #endregion
            }
        }
        /// <summary>
        /// Minimum price per unit.
        /// </summary>
        public virtual double UnitMinimumPrice
        {
            get
            {
                // Hidden values read as 0.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.UnitMinimumPrice).CanDo(EFieldRight.Read))
                {
                    return 0;
                }

                return _currentUnitMinimumPrice;
            }

            set
            {
                #region Code
                // Not compared with UnitListPrice or TotalPrice here. Each price field is set on
                // its own.
                if (_currentUnitMinimumPrice != value)
                {
                    _sentries.FieldRight(_tableInfo.UnitMinimumPrice).DemandRight(EFieldRight.Write);
                    _currentUnitMinimumPrice = value;
                }
                #endregion
            }
        }
        /// <summary>
        /// List price per unit.
        /// </summary>
        public virtual double UnitListPrice
        {
            get
            {
                // Hidden values read as 0.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.UnitListPrice).CanDo(EFieldRight.Read))
                {
                    return 0;
                }

                return _currentUnitListPrice;
            }

            set
            {
                #region Code
                // Only a real change demands write right. No other price is recomputed from it
                // here.
                if (_currentUnitListPrice != value)
                {
                    _sentries.FieldRight(_tableInfo.UnitListPrice).DemandRight(EFieldRight.Write);
                    _currentUnitListPrice = value;
                }
                #endregion
            }
        }
        /// <summary>
        /// Boxed productinfo used in connection with ordering.
        /// </summary>
        public virtual string ExtraInfo
        {
            get
            {
                // Hidden values read as string.Empty.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.ExtraInfo).CanDo(EFieldRight.Read))
                {
                    return string.Empty;
                }

                return _currentExtraInfo;
            }

            set
            {
                #region Code
                // Stored as given. The text is not parsed or checked in this class.
                if (_currentExtraInfo != value)
                {
                    _sentries.FieldRight(_tableInfo.ExtraInfo).DemandRight(EFieldRight.Write);
                    _currentExtraInfo = value;
                }
                #endregion
            }
        }
        /// <summary>
        /// discountpercent sent from ErpIntegrator. We calculate our own discountpercent, but keep this in order to reconcile prices.
        /// </summary>
        public virtual double ERPDiscountPercent
        {
            get
            {
                // Hidden values read as 0.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.ERPDiscountPercent).CanDo(EFieldRight.Read))
                {
                    return 0;
                }

                return _currentERPDiscountPercent;
            }

            set
            {
                #region Code
                // Setting this leaves DiscountPercent unchanged. The two are separate fields, each
                // with its own right.
                if (_currentERPDiscountPercent != value)
                {
                    _sentries.FieldRight(_tableInfo.ERPDiscountPercent).DemandRight(EFieldRight.Write);
                    _currentERPDiscountPercent = value;
                }
                #endregion
            }
        }
        /// <summary>
        /// discountamount sent from ErpIntegrator. We calculate our own discountamount, but keep this in order to reconcile prices.
        /// </summary>
        public virtual double ERPDiscountAmount
        {
            get
            {
                // Hidden values read as 0.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.ERPDiscountAmount).CanDo(EFieldRight.Read))
                {
                    return 0;
                }

                return _currentERPDiscountAmount;
            }

            set
            {
                #region Code
                // Independent of DiscountAmount: only this field's value and dirty state change.
                if (_currentERPDiscountAmount != value)
                {
                    _sentries.FieldRight(_tableInfo.ERPDiscountAmount).DemandRight(EFieldRight.Write);
                    _currentERPDiscountAmount = value;
                }
                #endregion
            }
        }
        /// <summary>
        /// Discount %.
        /// </summary>
        public virtual double DiscountPercent
        {
            get
            {
                // Hidden values read as 0.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.DiscountPercent).CanDo(EFieldRight.Read))
                {
                    return 0;
                }

                return _currentDiscountPercent;
            }

            set
            {
                #region Code
                // Changing the percentage does not recompute DiscountAmount or TotalPrice in this
                // class.
                if (_currentDiscountPercent != value)
                {
                    _sentries.FieldRight(_tableInfo.DiscountPercent).DemandRight(EFieldRight.Write);
                    _currentDiscountPercent = value;
                }
                #endregion
            }
        }
        /// <summary>
        /// Discount amount.
        /// </summary>
        public virtual double DiscountAmount
        {
            get
            {
                // Hidden values read as 0.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.DiscountAmount).CanDo(EFieldRight.Read))
                {
                    return 0;
                }

                return _currentDiscountAmount;
            }

            set
            {
                #region Code
                // Only a real change demands write right. The related percentage and total stay as
                // they are.
                if (_currentDiscountAmount != value)
                {
                    _sentries.FieldRight(_tableInfo.DiscountAmount).DemandRight(EFieldRight.Write);
                    _currentDiscountAmount = value;
                }
                #endregion
            }
        }
        /// <summary>
        /// Shows if the pricing is auto calculated or user override or inherited from the From price table
        /// </summary>
        public virtual ValueOverride UserValueOverride
        {
            get
            {
                // Without read right this returns default(ValueOverride), the enum's zero value.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.UserValueOverride).CanDo(EFieldRight.Read))
                {
                    return default(ValueOverride);
                }

                return _currentUserValueOverride;
            }

            set
            {
                #region Code
                // Compared by enum value. A change is later written as a short with the true flag,
                // like Status.
                if (_currentUserValueOverride != value)
                {
                    _sentries.FieldRight(_tableInfo.UserValueOverride).DemandRight(EFieldRight.Write);
                    _currentUserValueOverride = value;
                }
                #endregion
            }
        }
        /// <summary>
        /// Earning %.
        /// </summary>
        public virtual double EarningPercent
        {
            get
            {
                // Hidden values read as 0.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.EarningPercent).CanDo(EFieldRight.Read))
                {
                    return 0;
                }

                return _currentEarningPercent;
            }

            set
            {
                #region Code
                // Stored as given. Nothing here derives it from cost or price.
                if (_currentEarningPercent != value)
                {
                    _sentries.FieldRight(_tableInfo.EarningPercent).DemandRight(EFieldRight.Write);
                    _currentEarningPercent = value;
                }
                #endregion
            }
        }
        /// <summary>
        /// Earning amount.
        /// </summary>
        public virtual double EarningAmount
        {
            get
            {
                // Hidden values read as 0.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.EarningAmount).CanDo(EFieldRight.Read))
                {
                    return 0;
                }

                return _currentEarningAmount;
            }

            set
            {
                #region Code
                // Only a real change demands write right. EarningPercent is not adjusted to match.
                if (_currentEarningAmount != value)
                {
                    _sentries.FieldRight(_tableInfo.EarningAmount).DemandRight(EFieldRight.Write);
                    _currentEarningAmount = value;
                }
                #endregion
            }
        }
        /// <summary>
        /// Total price.
        /// </summary>
        public virtual double TotalPrice
        {
            get
            {
                // Hidden totals read as 0, the same as a zero total.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.TotalPrice).CanDo(EFieldRight.Read))
                {
                    return 0;
                }

                return _currentTotalPrice;
            }

            set
            {
                #region Code
                // The total is stored as set. It is not derived here from quantity, prices or
                // discounts.
                if (_currentTotalPrice != value)
                {
                    _sentries.FieldRight(_tableInfo.TotalPrice).DemandRight(EFieldRight.Write);
                    _currentTotalPrice = value;
                }
                #endregion
            }
        }
        /// <summary>
        /// Access rights for the quote line.
        /// </summary>
        public virtual string Rights
        {
            get
            {
                // Hidden values read as string.Empty.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.Rights).CanDo(EFieldRight.Read))
                {
                    return string.Empty;
                }

                return _currentRights;
            }

            set
            {
                #region Code
                // A write right on this field is demanded like any other. The text is stored
                // without interpretation here.
                if (_currentRights != value)
                {
                    _sentries.FieldRight(_tableInfo.Rights).DemandRight(EFieldRight.Write);
                    _currentRights = value;
                }
                #endregion
            }
        }
        /// <summary>
        /// Rule for the quote line.
        /// </summary>
        public virtual string Rule
        {
            get
            {
                // Hidden values read as string.Empty.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.Rule).CanDo(EFieldRight.Read))
                {
                    return string.Empty;
                }

                return _currentRule;
            }

            set
            {
                #region Code
                // Only a real change demands write right.
                if (_currentRule != value)
                {
                    _sentries.FieldRight(_tableInfo.Rule).DemandRight(EFieldRight.Write);
                    _currentRule = value;
                }
                #endregion
            }
        }
        /// <summary>
        /// Extra field 1.
        /// </summary>
        public virtual string ExtraField1
        {
            get
            {
                // Each extra field follows the text-field rule: hidden values read as string.Empty
                // outside a save.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.ExtraField1).CanDo(EFieldRight.Read))
                {
                    return string.Empty;
                }

                return _currentExtraField1;
            }

            set
            {
                #region Code
                // Stored as given. Only a change demands write right.
                if (_currentExtraField1 != value)
                {
                    _sentries.FieldRight(_tableInfo.ExtraField1).DemandRight(EFieldRight.Write);
                    _currentExtraField1 = value;
                }
                #endregion
            }
        }
        /// <summary>
        /// Extra field 2.
        /// </summary>
        public virtual string ExtraField2
        {
            get
            {
                // Hidden values read as string.Empty.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.ExtraField2).CanDo(EFieldRight.Read))
                {
                    return string.Empty;
                }

                return _currentExtraField2;
            }

            set
            {
                #region Code
                // Only a real change demands write right.
                if (_currentExtraField2 != value)
                {
                    _sentries.FieldRight(_tableInfo.ExtraField2).DemandRight(EFieldRight.Write);
                    _currentExtraField2 = value;
                }
                #endregion
            }
        }
        /// <summary>
        /// Extra field 3.
        /// </summary>
        public virtual string ExtraField3
        {
            get
            {
                // Hidden values read as string.Empty.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.ExtraField3).CanDo(EFieldRight.Read))
                {
                    return string.Empty;
                }

                return _currentExtraField3;
            }

            set
            {
                #region Code
                // Only a real change demands write right.
                if (_currentExtraField3 != value)
                {
                    _sentries.FieldRight(_tableInfo.ExtraField3).DemandRight(EFieldRight.Write);
                    _currentExtraField3 = value;
                }
                #endregion
            }
        }
        /// <summary>
        /// Extra field 4.
        /// </summary>
        public virtual string ExtraField4
        {
            get
            {
                // Hidden values read as string.Empty.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.ExtraField4).CanDo(EFieldRight.Read))
                {
                    return string.Empty;
                }

                return _currentExtraField4;
            }

            set
            {
                #region Code
                // Only a real change demands write right.
                if (_currentExtraField4 != value)
                {
                    _sentries.FieldRight(_tableInfo.ExtraField4).DemandRight(EFieldRight.Write);
                    _currentExtraField4 = value;
                }
                #endregion
            }
        }
        /// <summary>
        /// Extra field 5.
        /// </summary>
        public virtual string ExtraField5
        {
            get
            {
                // Hidden values read as string.Empty.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.ExtraField5).CanDo(EFieldRight.Read))
                {
                    return string.Empty;
                }

                return _currentExtraField5;
            }

            set
            {
                #region Code
                // Only a real change demands write right. Like the other text fields, its current
                // value is listed by ToString when non-empty.
                if (_currentExtraField5 != value)
                {
                    _sentries.FieldRight(_tableInfo.ExtraField5).DemandRight(EFieldRight.Write);
                    _currentExtraField5 = value;
                }
                #endregion
            }
        }
        /// <summary>
        /// Date where the quote line was registered.
        /// </summary>
        public virtual DateTime Registered
        {
            get
            {
                // Hidden dates read as DateTime.MinValue.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read))
                {
                    return DateTime.MinValue;
                }

                return _currentRegistered;
            }

            set
            {
                #region Code
                // Can be changed like any other field when write right is granted. This class does
                // not set it on insert.
                if (_currentRegistered != value)
                {
                    _sentries.FieldRight(_tableInfo.Registered).DemandRight(EFieldRight.Write);
                    _currentRegistered = value;
                }
                #endregion
            }
        }
        /// <summary>
        /// Record associate responsible for the quote line's creation.
        /// </summary>
        public virtual int RegisteredAssociateId
        {
            get
            {
                // Hidden values read as 0.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read))
                {
                    return 0;
                }

                return _currentRegisteredAssociateId;
            }

            set
            {
                #region Code
                // Stored as given. It is not checked against any associate.
                if (_currentRegisteredAssociateId != value)
                {
                    _sentries.FieldRight(_tableInfo.RegisteredAssociateId).DemandRight(EFieldRight.Write);
                    _currentRegisteredAssociateId = value;
                }
                #endregion
            }
        }
        /// <summary>
        /// This field is automatically updated when the quote line is modified.
        /// </summary>
        public virtual DateTime Updated
        {
            get
            {
                // Hidden dates read as DateTime.MinValue.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read))
                {
                    return DateTime.MinValue;
                }

                return _currentUpdated;
            }

            set
            {
                #region Code
                // In this class the current value changes through this setter, the by-name
                // setters, Reset and Validate. No code here stamps it during a save.
                if (_currentUpdated != value)
                {
                    _sentries.FieldRight(_tableInfo.Updated).DemandRight(EFieldRight.Write);
                    _currentUpdated = value;
                }
                #endregion
            }
        }
        /// <summary>
        /// Associate responsible for the last update to this table.
        /// </summary>
        public virtual int UpdatedAssociateId
        {
            get
            {
                // Hidden values read as 0.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read))
                {
                    return 0;
                }

                return _currentUpdatedAssociateId;
            }

            set
            {
                #region Code
                // Only a real change demands write right. Nothing here fills it in during a save.
                if (_currentUpdatedAssociateId != value)
                {
                    _sentries.FieldRight(_tableInfo.UpdatedAssociateId).DemandRight(EFieldRight.Write);
                    _currentUpdatedAssociateId = value;
                }
                #endregion
            }
        }
        /// <summary>
        /// The number of times the row has been updated.
        /// </summary>
        public virtual short UpdatedCount
        {
            get
            {
                // Hidden values read as 0.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read))
                {
                    return 0;
                }

                return _currentUpdatedCount;
            }

            set
            {
                #region Code
                // A short, so values range from -32768 to 32767. The setter stores the value as
                // given.
                if (_currentUpdatedCount != value)
                {
                    _sentries.FieldRight(_tableInfo.UpdatedCount).DemandRight(EFieldRight.Write);
                    _currentUpdatedCount = value;
                }
                #endregion
            }
        }
        #endregion
        #region Protected methods
        /// <inheritdoc/>
        protected override void Reset()
        {
            #region Code
            // Discards unsaved edits by copying each persisted value over its current twin, key
            // included, so IsDirty becomes false. The backing fields are written directly, so no
            // rights are demanded and the QuoteAlternativeId ClearRights call does not run.
            _currentQuoteLineId = _persistedQuoteLineId;
            _currentERPQuoteLineKey = _persistedERPQuoteLineKey;
            _currentQuoteAlternativeId = _persistedQuoteAlternativeId;
            _currentERPProductKey = _persistedERPProductKey;
            _currentStatus = _persistedStatus;
            _currentReason = _persistedReason;
            _currentQuantity = _persistedQuantity;
            _currentDeliveredQuantity = _persistedDeliveredQuantity;
            _currentRank = _persistedRank;
            _currentName = _persistedName;
            _currentDescription = _persistedDescription;
            _currentCode = _persistedCode;
            _currentQuantityUnit = _persistedQuantityUnit;
            _currentPriceUnit = _persistedPriceUnit;
            _currentIsSubscription = _persistedIsSubscription;
            _currentSubscriptionUnit = _persistedSubscriptionUnit;
            _currentSubscriptionQuantity = _persistedSubscriptionQuantity;
            _currentSubscriptionStart = _persistedSubscriptionStart;
            _currentItemNumber = _persistedItemNumber;
            _currentUrl = _persistedUrl;
            _currentProductCategoryKey = _persistedProductCategoryKey;
            _currentProductFamilyKey = _persistedProductFamilyKey;
            _currentProductTypeKey = _persistedProductTypeKey;
            _currentSupplier = _persistedSupplier;
            _currentSupplierCode = _persistedSupplierCode;
            _currentVATInfo = _persistedVATInfo;
            _currentVAT = _persistedVAT;
            _currentUnitCost = _persistedUnitCost;
            _currentUnitMinimumPrice = _persistedUnitMinimumPrice;
            _currentUnitListPrice = _persistedUnitListPrice;
            _currentExtraInfo = _persistedExtraInfo;
            _currentERPDiscountPercent = _persistedERPDiscountPercent;
            _currentERPDiscountAmount = _persistedERPDiscountAmount;
            _currentDiscountPercent = _persistedDiscountPercent;
            _currentDiscountAmount = _persistedDiscountAmount;
            _currentUserValueOverride = _persistedUserValueOverride;
            _currentEarningPercent = _persistedEarningPercent;
            _currentEarningAmount = _persistedEarningAmount;
            _currentTotalPrice = _persistedTotalPrice;
            _currentRights = _persistedRights;
            _currentRule = _persistedRule;
            _currentExtraField1 = _persistedExtraField1;
            _currentExtraField2 = _persistedExtraField2;
            _currentExtraField3 = _persistedExtraField3;
            _currentExtraField4 = _persistedExtraField4;
            _currentExtraField5 = _persistedExtraField5;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
            #endregion
        }
        /// <inheritdoc/>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            #region Code
            // The table info passed in replaces the one chosen at construction. It must be a
            // QuoteLineTableInfo, or the cast throws.
            _tableInfo = (QuoteLineTableInfo)tableInfo;
            // Each column is unboxed with an exact cast, so the reader must supply exactly the
            // type declared here (int, string, double, short or DateTime). A null or differently
            // typed column throws at its line.
            _persistedQuoteLineId = (int)reader[_tableInfo.QuoteLineId];
            _persistedERPQuoteLineKey = (string)reader[_tableInfo.ERPQuoteLineKey];
            _persistedQuoteAlternativeId = (int)reader[_tableInfo.QuoteAlternativeId];
            _persistedERPProductKey = (string)reader[_tableInfo.ERPProductKey];
            // The status column is unboxed as a short and then converted to the enum.
            // UserValueOverride is read the same way below.
            _persistedStatus = (QuoteStatus)(short)reader[_tableInfo.Status];
            _persistedReason = (string)reader[_tableInfo.Reason];
            _persistedQuantity = (double)reader[_tableInfo.Quantity];
            _persistedDeliveredQuantity = (double)reader[_tableInfo.DeliveredQuantity];
            _persistedRank = (int)reader[_tableInfo.Rank];
            _persistedName = (string)reader[_tableInfo.Name];
            _persistedDescription = (string)reader[_tableInfo.Description];
            _persistedCode = (string)reader[_tableInfo.Code];
            _persistedQuantityUnit = (string)reader[_tableInfo.QuantityUnit];
            _persistedPriceUnit = (string)reader[_tableInfo.PriceUnit];
            _persistedIsSubscription = (short)reader[_tableInfo.IsSubscription];
            _persistedSubscriptionUnit = (string)reader[_tableInfo.SubscriptionUnit];
            _persistedSubscriptionQuantity = (double)reader[_tableInfo.SubscriptionQuantity];
            _persistedSubscriptionStart = (DateTime)reader[_tableInfo.SubscriptionStart];
            _persistedItemNumber = (string)reader[_tableInfo.ItemNumber];
            _persistedUrl = (string)reader[_tableInfo.Url];
            _persistedProductCategoryKey = (string)reader[_tableInfo.ProductCategoryKey];
            _persistedProductFamilyKey = (string)reader[_tableInfo.ProductFamilyKey];
            _persistedProductTypeKey = (string)reader[_tableInfo.ProductTypeKey];
            _persistedSupplier = (string)reader[_tableInfo.Supplier];
            _persistedSupplierCode = (string)reader[_tableInfo.SupplierCode];
            _persistedVATInfo = (string)reader[_tableInfo.VATInfo];
            _persistedVAT = (double)reader[_tableInfo.VAT];
            _persistedUnitCost = (double)reader[_tableInfo.UnitCost];
            _persistedUnitMinimumPrice = (double)reader[_tableInfo.UnitMinimumPrice];
            _persistedUnitListPrice = (double)reader[_tableInfo.UnitListPrice];
            _persistedExtraInfo = (string)reader[_tableInfo.ExtraInfo];
            _persistedERPDiscountPercent = (double)reader[_tableInfo.ERPDiscountPercent];
            _persistedERPDiscountAmount = (double)reader[_tableInfo.ERPDiscountAmount];
            _persistedDiscountPercent = (double)reader[_tableInfo.DiscountPercent];
            _persistedDiscountAmount = (double)reader[_tableInfo.DiscountAmount];
            _persistedUserValueOverride = (ValueOverride)(short)reader[_tableInfo.UserValueOverride];
            _persistedEarningPercent = (double)reader[_tableInfo.EarningPercent];
            _persistedEarningAmount = (double)reader[_tableInfo.EarningAmount];
            _persistedTotalPrice = (double)reader[_tableInfo.TotalPrice];
            _persistedRights = (string)reader[_tableInfo.Rights];
            _persistedRule = (string)reader[_tableInfo.Rule];
            _persistedExtraField1 = (string)reader[_tableInfo.ExtraField1];
            _persistedExtraField2 = (string)reader[_tableInfo.ExtraField2];
            _persistedExtraField3 = (string)reader[_tableInfo.ExtraField3];
            _persistedExtraField4 = (string)reader[_tableInfo.ExtraField4];
            _persistedExtraField5 = (string)reader[_tableInfo.ExtraField5];
            _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
            // Reset copies the freshly loaded values into the current set. After a load, IsDirty
            // is false and any earlier edits are gone, and IsNew is false whenever the loaded key
            // is non-zero.
            Reset();
            #endregion
        }

        /// <inheritdoc/>
        protected override void SetPrimaryKey(int primaryKey)
        {
            // Only the current key changes. The persisted key, and therefore IsNew, stays as it
            // was until OnSavedAsync copies current into persisted.
            _currentQuoteLineId = primaryKey;
        }

        /// <inheritdoc/>
        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            // Delegates the save unchanged to the base class.
            await base.OnSaveAsync(batchSave);
        }

        /// <inheritdoc/>
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            #region Code
            // On failure the persisted set is left alone. The row then stays dirty, and building
            // values again produces the same differences.
            if (bSucceeded)
            {
                // The copy runs for an unset SqlType or an update. Any other SqlType leaves the
                // persisted values as they were, so the row keeps reporting its changes.
                if (this.SqlType == default(SqlType) || this.SqlType == SqlType.IsUpdate)
                {
                    // After this block IsDirty is false, and IsNew is false for any non-zero key.
                    // A new row whose key came from SetPrimaryKey stops being new here.
                    _persistedQuoteLineId = _currentQuoteLineId;
                    _persistedERPQuoteLineKey = _currentERPQuoteLineKey;
                    _persistedQuoteAlternativeId = _currentQuoteAlternativeId;
                    _persistedERPProductKey = _currentERPProductKey;
                    _persistedStatus = _currentStatus;
                    _persistedReason = _currentReason;
                    _persistedQuantity = _currentQuantity;
                    _persistedDeliveredQuantity = _currentDeliveredQuantity;
                    _persistedRank = _currentRank;
                    _persistedName = _currentName;
                    _persistedDescription = _currentDescription;
                    _persistedCode = _currentCode;
                    _persistedQuantityUnit = _currentQuantityUnit;
                    _persistedPriceUnit = _currentPriceUnit;
                    _persistedIsSubscription = _currentIsSubscription;
                    _persistedSubscriptionUnit = _currentSubscriptionUnit;
                    _persistedSubscriptionQuantity = _currentSubscriptionQuantity;
                    _persistedSubscriptionStart = _currentSubscriptionStart;
                    _persistedItemNumber = _currentItemNumber;
                    _persistedUrl = _currentUrl;
                    _persistedProductCategoryKey = _currentProductCategoryKey;
                    _persistedProductFamilyKey = _currentProductFamilyKey;
                    _persistedProductTypeKey = _currentProductTypeKey;
                    _persistedSupplier = _currentSupplier;
                    _persistedSupplierCode = _currentSupplierCode;
                    _persistedVATInfo = _currentVATInfo;
                    _persistedVAT = _currentVAT;
                    _persistedUnitCost = _currentUnitCost;
                    _persistedUnitMinimumPrice = _currentUnitMinimumPrice;
                    _persistedUnitListPrice = _currentUnitListPrice;
                    _persistedExtraInfo = _currentExtraInfo;
                    _persistedERPDiscountPercent = _currentERPDiscountPercent;
                    _persistedERPDiscountAmount = _currentERPDiscountAmount;
                    _persistedDiscountPercent = _currentDiscountPercent;
                    _persistedDiscountAmount = _currentDiscountAmount;
                    _persistedUserValueOverride = _currentUserValueOverride;
                    _persistedEarningPercent = _currentEarningPercent;
                    _persistedEarningAmount = _currentEarningAmount;
                    _persistedTotalPrice = _currentTotalPrice;
                    _persistedRights = _currentRights;
                    _persistedRule = _currentRule;
                    _persistedExtraField1 = _currentExtraField1;
                    _persistedExtraField2 = _currentExtraField2;
                    _persistedExtraField3 = _currentExtraField3;
                    _persistedExtraField4 = _currentExtraField4;
                    _persistedExtraField5 = _currentExtraField5;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;
                }
            }
            // The base handler runs after the persisted values are updated, whether or not the
            // save succeeded.
            await base.OnSavedAsync(bSucceeded);
            #endregion
        }

        /// <inheritdoc/>
        public override void Validate(RowValidator rowValidator)
        {
            #region Code
            // Each current field is passed by reference, so the validator can rewrite values in
            // place. Such changes bypass the property setters: no write right is demanded and no
            // ClearRights call happens for QuoteAlternativeId.
            rowValidator.ValidateField(ref _currentQuoteLineId, _tableInfo.QuoteLineId);
            rowValidator.ValidateField(ref _currentERPQuoteLineKey, _tableInfo.ERPQuoteLineKey);
            rowValidator.ValidateField(ref _currentQuoteAlternativeId, _tableInfo.QuoteAlternativeId);
            rowValidator.ValidateField(ref _currentERPProductKey, _tableInfo.ERPProductKey);
            rowValidator.ValidateField(ref _currentStatus, _tableInfo.Status);
            rowValidator.ValidateField(ref _currentReason, _tableInfo.Reason);
            rowValidator.ValidateField(ref _currentQuantity, _tableInfo.Quantity);
            rowValidator.ValidateField(ref _currentDeliveredQuantity, _tableInfo.DeliveredQuantity);
            rowValidator.ValidateField(ref _currentRank, _tableInfo.Rank);
            rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
            rowValidator.ValidateField(ref _currentDescription, _tableInfo.Description);
            rowValidator.ValidateField(ref _currentCode, _tableInfo.Code);
            rowValidator.ValidateField(ref _currentQuantityUnit, _tableInfo.QuantityUnit);
            rowValidator.ValidateField(ref _currentPriceUnit, _tableInfo.PriceUnit);
            rowValidator.ValidateField(ref _currentIsSubscription, _tableInfo.IsSubscription);
            rowValidator.ValidateField(ref _currentSubscriptionUnit, _tableInfo.SubscriptionUnit);
            rowValidator.ValidateField(ref _currentSubscriptionQuantity, _tableInfo.SubscriptionQuantity);
            rowValidator.ValidateField(ref _currentSubscriptionStart, _tableInfo.SubscriptionStart);
            rowValidator.ValidateField(ref _currentItemNumber, _tableInfo.ItemNumber);
            rowValidator.ValidateField(ref _currentUrl, _tableInfo.Url);
            rowValidator.ValidateField(ref _currentProductCategoryKey, _tableInfo.ProductCategoryKey);
            rowValidator.ValidateField(ref _currentProductFamilyKey, _tableInfo.ProductFamilyKey);
            rowValidator.ValidateField(ref _currentProductTypeKey, _tableInfo.ProductTypeKey);
            rowValidator.ValidateField(ref _currentSupplier, _tableInfo.Supplier);
            rowValidator.ValidateField(ref _currentSupplierCode, _tableInfo.SupplierCode);
            rowValidator.ValidateField(ref _currentVATInfo, _tableInfo.VATInfo);
            rowValidator.ValidateField(ref _currentVAT, _tableInfo.VAT);
            rowValidator.ValidateField(ref _currentUnitCost, _tableInfo.UnitCost);
            rowValidator.ValidateField(ref _currentUnitMinimumPrice, _tableInfo.UnitMinimumPrice);
            rowValidator.ValidateField(ref _currentUnitListPrice, _tableInfo.UnitListPrice);
            rowValidator.ValidateField(ref _currentExtraInfo, _tableInfo.ExtraInfo);
            rowValidator.ValidateField(ref _currentERPDiscountPercent, _tableInfo.ERPDiscountPercent);
            rowValidator.ValidateField(ref _currentERPDiscountAmount, _tableInfo.ERPDiscountAmount);
            rowValidator.ValidateField(ref _currentDiscountPercent, _tableInfo.DiscountPercent);
            rowValidator.ValidateField(ref _currentDiscountAmount, _tableInfo.DiscountAmount);
            rowValidator.ValidateField(ref _currentUserValueOverride, _tableInfo.UserValueOverride);
            rowValidator.ValidateField(ref _currentEarningPercent, _tableInfo.EarningPercent);
            rowValidator.ValidateField(ref _currentEarningAmount, _tableInfo.EarningAmount);
            rowValidator.ValidateField(ref _currentTotalPrice, _tableInfo.TotalPrice);
            rowValidator.ValidateField(ref _currentRights, _tableInfo.Rights);
            rowValidator.ValidateField(ref _currentRule, _tableInfo.Rule);
            rowValidator.ValidateField(ref _currentExtraField1, _tableInfo.ExtraField1);
            rowValidator.ValidateField(ref _currentExtraField2, _tableInfo.ExtraField2);
            rowValidator.ValidateField(ref _currentExtraField3, _tableInfo.ExtraField3);
            rowValidator.ValidateField(ref _currentExtraField4, _tableInfo.ExtraField4);
            rowValidator.ValidateField(ref _currentExtraField5, _tableInfo.ExtraField5);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
            #endregion
        }
        #endregion

        /// <summary>
        /// Blocking counterpart of GetFromCustomSearchAsync. It loads through the search object's
        /// synchronous ToQuoteLineRow.
        /// </summary>
        public static QuoteLineRow GetFromCustomSearch(CustomSearch query)
        {
            return query.ToQuoteLineRow();
        }
        /// <summary>
        /// A common base class for QuoteLine indeces.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract partial class QuoteLineRowIdxBase : IdxBase<QuoteLineTableInfo>
        {
            /// <summary>
            /// Converting an index to a row runs a database load. So an assignment such as
            /// QuoteLineRow row = new IdxQuoteLineId(5) reads from the database at that point.
            /// </summary>
            public static implicit operator QuoteLineRow(QuoteLineRowIdxBase pThis)
            {
                return pThis.ToQuoteLineRow();
            }

            /// <summary>
            /// Converting an index to the rows collection calls ToQuoteLineRows, which loads rows
            /// through this index.
            /// </summary>
            public static implicit operator QuoteLineRows(QuoteLineRowIdxBase pThis)
            {
                return pThis.ToQuoteLineRows();
            }

            /// <summary>
            /// Default constructor.
            /// </summary>
            protected QuoteLineRowIdxBase()
                : base(TablesInfo.GetQuoteLineTableInfo())
            { }

            [Obsolete("Use the inherited TableInfo property instead.")]
            public QuoteLineTableInfo QuoteLineTableInfo
            {
                get
                {
                    // Returns the inherited TableInfo, so both names give the same object.
                    return this.TableInfo;
                }
            }
            /// <summary>
            /// Private interface, will likely be removed.
            /// </summary>
            /// <param name="cancellationToken">A cancellation token. Optional.</param>
            /// <returns><see cref="QuoteLineRow"/></returns>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<QuoteLineRow> ToQuoteLineRowAsync(CancellationToken cancellationToken = default)
            {
                // Forwards with a null handler, keeping one loading path for both overloads.
                return await ToQuoteLineRowAsync(null, cancellationToken);
            }

            /// <summary>
            /// Private interface, will likely be removed.
            /// </summary>
            /// <param name="handler">Gives the caller the ability to be notified when a row has been loaded or updated. This allows updating the index.</param>
            /// <param name="cancellationToken">A cancellation token. Optional.</param>
            /// <returns><see cref="QuoteLineRow"/></returns>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<QuoteLineRow> ToQuoteLineRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                // The index itself is passed to the factory, so the row is built with this index
                // and takes the index's table info through its constructor.
                QuoteLineRow row = (QuoteLineRow)ClassFactory.Create(typeof(QuoteLineRow), this);
                // The row is returned only after the awaited load completes. The optional handler
                // is passed through so the caller can react to the load.
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            /// <inheritdoc cref="ToQuoteLineRowAsync(CancellationToken)"/>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<QuoteLineRows> ToQuoteLineRowsAsync(CancellationToken cancellationToken = default)
            {
                // Forwards with a null handler factory.
                return await ToQuoteLineRowsAsync(null, cancellationToken);
            }

            /// <inheritdoc cref="ToQuoteLineRowAsync(ITableRowLoadHandler, CancellationToken)"/>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<QuoteLineRows> ToQuoteLineRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                // The collection is bound to this index. RowsLoadAsync fills it, passing along the
                // optional handler factory.
                QuoteLineRows rows = new QuoteLineRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }

            /// <inheritdoc cref="ToQuoteLineRowAsync(CancellationToken)"/>
            public QuoteLineRow ToQuoteLineRow()
            {
                // Blocking form, forwarding with a null handler.
                return ToQuoteLineRow(null);
            }

            /// <inheritdoc cref="ToQuoteLineRowAsync(ITableRowLoadHandler, CancellationToken)"/>
            public QuoteLineRow ToQuoteLineRow(ITableRowLoadHandler handler)
            {
                // Same construction as the async version: the factory is given this index, and the
                // load then runs synchronously.
                QuoteLineRow row = (QuoteLineRow)ClassFactory.Create(typeof(QuoteLineRow), this);
                row.RowLoad(handler);
                return row;
            }

            /// <inheritdoc cref="ToQuoteLineRowAsync(CancellationToken)"/>
            public QuoteLineRows ToQuoteLineRows()
            {
                // Blocking form, forwarding with a null handler factory.
                return ToQuoteLineRows(null);
            }

            /// <inheritdoc cref="ToQuoteLineRowAsync(ITableRowLoadHandler, CancellationToken)"/>
            public QuoteLineRows ToQuoteLineRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                QuoteLineRows rows = new QuoteLineRows(this);
                // Loads synchronously into a collection bound to this index.
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
        }

        /// <summary>
        /// An index for the QuoteLine table.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class QuoteLineRowIdx : QuoteLineRowIdxBase
        {
            /// <summary>
            /// Default constructor.
            /// </summary>
            protected QuoteLineRowIdx()
            { }
        }

        /// <summary>
        /// Index for getting a row using the primary key.
        /// <para>
        /// The primary key also has a unique index.
        /// </para>
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxQuoteLineId : QuoteLineRowIdx
        {
            /// <summary>
            /// The key this index looks for, fixed at construction. It feeds both InnerRestriction
            /// and UpdateRow.
            /// </summary>
            private int _quoteLineId;
            /// <summary>
            /// Index for getting a row using the primary key.
            /// </summary>
            /// <param name = "quoteLineId">QuoteLineId</param>
            public IdxQuoteLineId(int quoteLineId)
            {
                _quoteLineId = quoteLineId;
            }

            /// <inheritdoc/>
            public override void UpdateRow(TableRowBase baseRow)
            {
                QuoteLineRow row = (QuoteLineRow)baseRow;
                // Writes the index key straight into the row's current key, bypassing rights
                // checks. The persisted key is not touched, so this step alone leaves IsNew as it
                // was.
                row._currentQuoteLineId = _quoteLineId;
            }

            /// <inheritdoc/>
            protected override Restriction InnerRestriction
            {
                get
                {
                    // With _quoteLineId 42, the restriction compares QuoteLineId with a parameter
                    // holding 42.
                    return TableInfo.QuoteLineId.Equal(S.Parameter(_quoteLineId));
                }
            }
        }

        /// <summary>
        /// Custom search class. Use it to construct a query used to read from the database.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : QuoteLineRowIdx
        {
            /// <summary>
            /// Starts as null. The Restriction setter, RestrictionAnd and RestrictionOr all write
            /// it, and InnerRestriction passes it on as it stands.
            /// </summary>
            private Restriction _restriction;
            /// <summary>
            /// Created once in the constructor and not replaced anywhere in this class. Callers add
            /// sort steps to it through the OrderBy getter.
            /// </summary>
            private OrderBy _orderBy;

            /// <summary>
            /// Constructor.
            /// </summary>
            public CustomSearch()
            {
                // Creating the ordering up front lets callers use OrderBy.Ascending or
                // OrderBy.Descending at once, without checking for null.
                _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
            }

            /// <inheritdoc/>
            public override void UpdateRow(TableRowBase row)
            {
            }

            /// <inheritdoc/>
            protected override Restriction InnerRestriction
            {
                get
                {
                    // Returns null until a restriction is set or added.
                    return _restriction;
                }
            }

            /// <inheritdoc/>
            protected override OrderBy InnerOrderBy
            {
                get
                {
                    // The same instance the public OrderBy property exposes, so sort steps added
                    // by callers reach the query.
                    return _orderBy;
                }
            }

            /// <summary>
            /// The WHERE clause. One ore more logical operations, chained with
            /// <see cref="Restriction.And">And</see>,
            /// <see cref="RestrictionAnd">RestrictionAnd</see>,
            /// <see cref="Restriction.Or">Or</see> and/or
            /// <see cref="RestrictionOr">RestrictionOr</see>.
            /// </summary>
            /// <example>
            /// <para>To get all users named "Bob":</para>
            /// <code>this.Restriction = TablesInfo.GetUserTableInfo().FirstName.Equal(S.Parameter("Bob"))</code>
            /// <para>Combining restrictions:</para>
            /// <code>
            /// this.Restriction = TablesInfo.GetUserTableInfo().FirstName.Equal(S.Parameter("Bob"));
            /// this.RestrictionAnd(TablesInfo.GetUserTableInfo().LastName.Like(S.Parameter("S%")));
            /// </code>
            /// </example>
            public Restriction Restriction
            {
                get
				{
					return _restriction;
				}
				set
				{
					// Replaces any restriction built so far, including parts added with
					// RestrictionAnd or RestrictionOr. Assigning null clears it.
					_restriction = value;
				}
            }

            /// <summary>
            /// The ORDER BY clause. One or more sort instructions.
            /// </summary>
            /// <example>
            /// <para>To sort contacts by company name in descending order:</para>
            /// <code>this.OrderBy.Descending(TablesInfo.GetContactTableInfo().ContactName)</code>
            /// <para>Any combination of ascending and descnending sorting can be used:</para>
            /// <code>
            /// this.OrderBy.Descending(TablesInfo.GetContactTableInfo().ContactName);
            /// this.OrderBy.Ascending(TablesInfo.GetPersonTableInfo().Name);
            /// </code>
            /// </example>
            public OrderBy OrderBy
            {
                get
                {
                    // There is no setter: sort steps are added to the returned object, not
                    // assigned.
                    return _orderBy;
                }
            }

            /// <summary>
            /// Extends the WHERE clause (see also <see cref="RestrictionOr">RestrictionOr</see>)
            /// </summary>
            /// <param name="rightHandSide">The restriction to add to the WHERE clause</param>
            /// <example>
            /// <code>
            /// this.Restriction = table.FirstName.Equal("Bob")
            /// this.RestrictionAnd(table.LastName.Equal("S"));
            /// </code>
            /// </example>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // When no restriction exists yet, the right-hand side becomes the whole
                // restriction instead of being combined with null.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    // Combines with everything built so far, so grouping follows call order.
                    // Example: Restriction = A, then RestrictionOr(B), then RestrictionAnd(C)
                    // gives A.Or(B).And(C), with the And applied to the result of the Or.
                    _restriction = _restriction.And(rightHandSide);
                }
            }

            /// <summary>
            /// Extends the WHERE clause (see also <see cref="RestrictionAnd">RestrictionAnd</see>)
            /// </summary>
            /// <param name="rightHandSide">The restriction to add to the WHERE clause</param>
            /// <example>
            /// <code>
            /// this.Restriction = table.FirstName.Equal("Bob")
            /// this.RestrictionOr(table.LastName.Equal("S"));
            /// </code>
            /// </example>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // When no restriction exists yet, the right-hand side becomes the whole
                // restriction.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    // Wraps everything built so far. Example: Restriction = A, then
                    // RestrictionAnd(B), then RestrictionOr(C) gives A.And(B).Or(C), with C joined
                    // to the combined A and B rather than to B alone.
                    _restriction = _restriction.Or(rightHandSide);
                }
            }
        }
    }
}
