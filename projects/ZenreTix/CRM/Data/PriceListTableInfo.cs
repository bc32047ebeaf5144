/*
 * Describes the PriceList database table to the query layer. It ties the table name to its
 * data-dictionary entry and builds a typed descriptor for each of the fifteen columns. It also
 * offers prepared joins and builds equality restrictions shaped like the table's indexes. The
 * constructor creates and registers all descriptors, and the join properties and Idx methods then
 * combine them with descriptors of other tables or with parameter values. Joins to
 * QuoteConnection, Currency and Associate are inner joins, while the join to Product is a left
 * outer join.
 */
namespace ZenreTix.CRM.Data
{
using System;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Dictionary;
using S = ZenreTix.Data.S;

	/// <summary>
	/// Class wrapping the PriceList table and all it's fields and prepared restrictions and joins.
	/// </summary>
	[DatabaseTable("PriceList")]
	[ExcludeFromCodeCoverage]
	public class PriceListTableInfo : TableInfo
	{
		/// <summary>Name of the table (and this class) in the data dictionary "runtime.xml".</summary>
		public const string DictionaryTableName = "PriceList";

		/// <summary>The number of this table in the data dictionary "runtime.xml". 
		/// <br/>This number is unique, but not constant. It could change if you merge your dictionary with another one.
		/// </summary>
		public int DictionaryTableNumber
		{
			// Reads through Definition, so the first call performs the dictionary lookup and
			// caches its result.
			get { return this.Definition.TableNumber; }
		}

		/// <summary>Gets the dictionary definition for this table from the current dictionary.</summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition
		{
			// Looks the table up again on every read with no caching; the Obsolete error flag
			// turns any use into a compile error.
			get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
		}


		#region DefinitionPropertyWithLazyLockInitializationSingleton

			/// <summary>
			/// Cached dictionary entry, null until Definition is first read.
			/// </summary>
			private SoTable _definition;
			/// <summary>
			/// Per-instance lock object held while _definition is assigned.
			/// </summary>
			private object _defLock = new object();
			/// <summary> Gets the data dictionary definition for this table.</summary>
			public override SoTable Definition
			{
				get
				{
					// After the first non-null lookup the cached entry is returned without
					// locking, even if the current dictionary changes later; a null result is
					// looked up again on the next read.
					if(_definition == null)
					{
						lock(_defLock)
						{
							_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
						}
					}
					return _definition;
				}
			}

		#endregion

		// --- Contructing TableInfo and FieldInfo's ---

		#region Constructor and FieldInfo's

			internal PriceListTableInfo()
				: base(DictionaryTableName)
			{
				// The column name here is pricelist_id in lower case and must stay equal to the
				// DatabaseField attribute on _priceListId.
				_priceListId = new Int32FieldInfo(this, FieldDataType.Int32, "pricelist_id");
				_eRPPriceListKey = new StringFieldInfo(this, FieldDataType.String, "ERPPriceListKey");
				_quoteConnectionId = new Int32FieldInfo(this, FieldDataType.Int32, "QuoteConnectionId");
				_name = new StringFieldInfo(this, FieldDataType.String, "Name");
				_description = new StringFieldInfo(this, FieldDataType.String, "Description");
				_currencyId = new Int32FieldInfo(this, FieldDataType.Int32, "CurrencyId");
				// ValidFrom and ValidTo use the DateTimeNoTime data type, whereas registered and
				// updated use full DateTime.
				_validFrom = new DateTimeFieldInfo(this, FieldDataType.DateTimeNoTime, "ValidFrom");
				_validTo = new DateTimeFieldInfo(this, FieldDataType.DateTimeNoTime, "ValidTo");
				// IsActive and IsERPCopy are 16-bit unsigned columns; IdxValidFromValidToIsActive
				// compares IsActive against a short argument.
				_isActive = new UInt16FieldInfo(this, FieldDataType.UInt16, "IsActive");
				_isERPCopy = new UInt16FieldInfo(this, FieldDataType.UInt16, "IsERPCopy");
				_registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
				_registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id");
				_updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
				_updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
				_updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount");
				// Every descriptor created above is registered here in one array; a new column
				// needs both an assignment and an entry in this list.
				RegisterFields(new FieldInfo[]{_priceListId, _eRPPriceListKey, _quoteConnectionId, _name, _description, _currencyId, _validFrom, _validTo, _isActive, _isERPCopy, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount});
			}

			[DatabaseField("pricelist_id")]
			private readonly Int32FieldInfo _priceListId;
			public Int32FieldInfo PriceListId { get { return _priceListId; } }

			[DatabaseField("ERPPriceListKey")]
			private readonly StringFieldInfo _eRPPriceListKey;
			public StringFieldInfo ERPPriceListKey { get { return _eRPPriceListKey; } }

			[DatabaseField("QuoteConnectionId")]
			private readonly Int32FieldInfo _quoteConnectionId;
			public Int32FieldInfo QuoteConnectionId { get { return _quoteConnectionId; } }

			[DatabaseField("Name")]
			private readonly StringFieldInfo _name;
			public StringFieldInfo Name { get { return _name; } }

			[DatabaseField("Description")]
			private readonly StringFieldInfo _description;
			public StringFieldInfo Description { get { return _description; } }

			[DatabaseField("CurrencyId")]
			private readonly Int32FieldInfo _currencyId;
			public Int32FieldInfo CurrencyId { get { return _currencyId; } }

			[DatabaseField("ValidFrom")]
			private readonly DateTimeFieldInfo _validFrom;
			public DateTimeFieldInfo ValidFrom { get { return _validFrom; } }

			[DatabaseField("ValidTo")]
			private readonly DateTimeFieldInfo _validTo;
			public DateTimeFieldInfo ValidTo { get { return _validTo; } }

			[DatabaseField("IsActive")]
			private readonly UInt16FieldInfo _isActive;
			public UInt16FieldInfo IsActive { get { return _isActive; } }

			[DatabaseField("IsERPCopy")]
			private readonly UInt16FieldInfo _isERPCopy;
			public UInt16FieldInfo IsERPCopy { get { return _isERPCopy; } }

			[DatabaseField("registered")]
			private readonly DateTimeFieldInfo _registered;
			public DateTimeFieldInfo Registered { get { return _registered; } }

			[DatabaseField("registered_associate_id")]
			private readonly Int32FieldInfo _registeredAssociateId;
			public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }

			[DatabaseField("updated")]
			private readonly DateTimeFieldInfo _updated;
			public DateTimeFieldInfo Updated { get { return _updated; } }

			[DatabaseField("updated_associate_id")]
			private readonly Int32FieldInfo _updatedAssociateId;
			public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }

			[DatabaseField("updatedCount")]
			private readonly UInt16FieldInfo _updatedCount;
			public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }

		#endregion

		#region Table Relations (JoinClause)

			/// <summary>Self Inner Join from QuoteConnectionId (PriceList) to QuoteConnectionId (QuoteConnection).</summary>
			public TargetedInnerJoin<QuoteConnectionTableInfo> QuoteConnectionId_InnerJoin_QuoteConnection
			{
				get
				{
					// Each read builds a new join from the QuoteConnection descriptor that
					// TablesInfo returns, so price lists without a matching QuoteConnection row
					// drop out of the inner join.
					var aliasedTarget = TablesInfo.GetQuoteConnectionTableInfo();
                    return new TargetedInnerJoin<QuoteConnectionTableInfo>(QuoteConnectionId.Equal(aliasedTarget.QuoteConnectionId));
				}
			}

			/// <summary>Self Inner Join from CurrencyId (PriceList) to CurrencyId (Currency).</summary>
			public TargetedInnerJoin<CurrencyTableInfo> CurrencyId_InnerJoin_Currency
			{
				get
				{
					var aliasedTarget = TablesInfo.GetCurrencyTableInfo();
                    // Joins on CurrencyId equality; as an inner join it removes price lists whose
                    // currency id has no Currency row.
                    return new TargetedInnerJoin<CurrencyTableInfo>(CurrencyId.Equal(aliasedTarget.CurrencyId));
				}
			}

			/// <summary>Self Inner Join from RegisteredAssociateId (PriceList) to AssociateId (Associate).</summary>
			public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
			{
				get
				{
					var aliasedTarget = TablesInfo.GetAssociateTableInfo();
                    // Registered and updated associate joins differ only in which id column is
                    // matched against AssociateId.
                    return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(aliasedTarget.AssociateId));
				}
			}

			/// <summary>Self Inner Join from UpdatedAssociateId (PriceList) to AssociateId (Associate).</summary>
			public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
			{
				get
				{
					var aliasedTarget = TablesInfo.GetAssociateTableInfo();
                    return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(aliasedTarget.AssociateId));
				}
			}

			/// <summary>Self Left Outer Join from PriceListId (PriceList) to PriceListId (Product).</summary>
			public TargetedLeftOuterJoin<ProductTableInfo> LeftOuterJoin_Product_PriceListId
			{
				get
				{
					var aliasedTarget = TablesInfo.GetProductTableInfo();
                    // As a left outer join on PriceListId, price lists with no Product still
                    // appear, with null Product columns, and a price list with several products
                    // yields one row per product.
                    return new TargetedLeftOuterJoin<ProductTableInfo>(PriceListId.Equal(aliasedTarget.PriceListId));
				}
			} 

		#endregion

		#region Private Indexes

			#region IdxValidFrom
				/// <summary>
				/// Matches ValidFrom exactly, not as a range: only rows whose ValidFrom equals the
				/// given value are selected.
				/// </summary>
				public Restriction IdxValidFrom(DateTime validFrom)
				{
					return ValidFrom.Equal(S.Parameter(validFrom)); 
				}
			#endregion IdxValidFrom

			#region IdxValidFromValidTo
				public Restriction IdxValidFromValidTo(DateTime validFrom, DateTime validTo)
				{
					// The two equalities are chained with And, so a row must match both dates.
					return ValidFrom.Equal(S.Parameter(validFrom)).
								 And(ValidTo.Equal(S.Parameter(validTo))); 
				}
			#endregion IdxValidFromValidTo

			#region IdxValidFromValidToIsActive
				public Restriction IdxValidFromValidToIsActive(DateTime validFrom, DateTime validTo, short isActive)
				{
					// Example: IdxValidFromValidToIsActive(from, to, 1) gives ValidFrom = from AND
					// ValidTo = to AND IsActive = 1; only the isActive parameter is built with the
					// extra true argument, the date parameters are not.
					return ValidFrom.Equal(S.Parameter(validFrom)).
								 And(ValidTo.Equal(S.Parameter(validTo))).
								 And(IsActive.Equal(S.Parameter(isActive,true))); 
				}
			#endregion IdxValidFromValidToIsActive

		#endregion Private Indexes
	}
}
