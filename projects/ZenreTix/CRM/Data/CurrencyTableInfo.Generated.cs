using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data
{
	/// <summary>
	/// A TableInfo for accessing the <see cref="Currency"/> table.
	/// </summary>
	[DatabaseTable("Currency")]
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class CurrencyTableInfo : TableInfo
	{
		#region field info declarations
		/// <summary>
		/// The column name here starts with a capital letter, unlike the other tables. It is used
		/// exactly as written in both the attribute and the constructor.
		/// </summary>
		[DatabaseField("Currency_id")]
		readonly Int32FieldInfo _currencyId;
		[DatabaseField("name")]
		readonly StringFieldInfo _name;
		[DatabaseField("rank")]
		readonly UInt16FieldInfo _rank;
		[DatabaseField("tooltip")]
		readonly StringFieldInfo _tooltip;
		/// <summary>
		/// The deleted column is a number and not a bool, so filters have to compare it against
		/// integer values.
		/// </summary>
		[DatabaseField("deleted")]
		readonly UInt16FieldInfo _deleted;
		/// <summary>
		/// The rate and units columns are doubles, so amounts worked out from them are subject to
		/// floating-point rounding.
		/// </summary>
		[DatabaseField("rate")]
		readonly DoubleFieldInfo _rate;
		[DatabaseField("units")]
		readonly DoubleFieldInfo _units;
		[DatabaseField("registered")]
		readonly DateTimeFieldInfo _registered;
		[DatabaseField("registered_associate_id")]
		readonly Int32FieldInfo _registeredAssociateId;
		[DatabaseField("updated")]
		readonly DateTimeFieldInfo _updated;
		[DatabaseField("updated_associate_id")]
		readonly Int32FieldInfo _updatedAssociateId;
		[DatabaseField("updatedCount")]
		readonly UInt16FieldInfo _updatedCount;
		[DatabaseField("isoCode")]
		readonly StringFieldInfo _isoCode;
		#endregion

		/// <summary>
		/// This is filled the first time Definition is read, using the dictionary of the database
		/// that is current at that moment.
		/// </summary>
		ZenreTix.Data.Dictionary.SoTable _definition;

		/// <summary>
		/// The name of the table in the database schema.
		/// </summary>
		public const string DictionaryTableName = "Currency";        
		/// <summary>
		/// The table number in the database schema.
		/// </summary>
		public int DictionaryTableNumber { get { return Definition.TableNumber; } }
        
        /// <summary>
		/// Gets the <see cref="SoTable" />.
		/// </summary>
		[System.Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static new ZenreTix.Data.Dictionary.SoTable RuntimeDefinition { get { return ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; } }
		/// <summary>
		/// Gets the dictionary table definition for this table.
		/// </summary>
		public override ZenreTix.Data.Dictionary.SoTable Definition
		{
			// The null check runs outside the lock, so concurrent first reads may fetch the
			// definition more than once. Every fetch stores the same dictionary entry.
			get
			{
				if (_definition == null)
				{
					lock (_defLock)
					{
						// If the dictionary returns null, the field stays null and the next read
						// looks it up again.
						_definition = ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
					}
				}
				return _definition;
			}
		}

		/// <summary>
		/// This lock belongs to the instance and guards only this table's definition lookup.
		/// </summary>
		private object _defLock = new object();
		#region constructor

		internal CurrencyTableInfo()
			: base("Currency")
		{
			_currencyId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "Currency_id");
			_name = new StringFieldInfo(this, ZenreTix.Data.FieldDataType.String, "name");
			_rank = new UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.UInt16, "rank");
			_tooltip = new StringFieldInfo(this, ZenreTix.Data.FieldDataType.String, "tooltip");
			_deleted = new UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.UInt16, "deleted");
			_rate = new DoubleFieldInfo(this, ZenreTix.Data.FieldDataType.Double, "rate");
			_units = new DoubleFieldInfo(this, ZenreTix.Data.FieldDataType.Double, "units");
			_registered = new DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "registered");
			_registeredAssociateId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "registered_associate_id");
			_updated = new DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "updated");
			_updatedAssociateId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "updated_associate_id");
			_updatedCount = new UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.UInt16, "updatedCount");
			_isoCode = new StringFieldInfo(this, ZenreTix.Data.FieldDataType.String, "isoCode");

			// There are thirteen fields, and the order matches the declarations above. Adding a
			// column means creating the field and also listing it here.
			RegisterFields(_currencyId, _name, _rank, _tooltip, _deleted, _rate, _units, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount, _isoCode);
		}
		#endregion

		/// <summary>
		/// The <see cref="Int32FieldInfo"/> for the CurrencyId field.
		/// </summary>
		public Int32FieldInfo CurrencyId { get { return _currencyId; } }

		/// <summary>
		/// The <see cref="StringFieldInfo"/> for the Name field.
		/// </summary>
		public StringFieldInfo Name { get { return _name; } }

		/// <summary>
		/// The <see cref="UInt16FieldInfo"/> for the Rank field.
		/// </summary>
		public UInt16FieldInfo Rank { get { return _rank; } }

		/// <summary>
		/// The <see cref="StringFieldInfo"/> for the Tooltip field.
		/// </summary>
		public StringFieldInfo Tooltip { get { return _tooltip; } }

		/// <summary>
		/// The <see cref="UInt16FieldInfo"/> for the Deleted field.
		/// </summary>
		public UInt16FieldInfo Deleted { get { return _deleted; } }

		/// <summary>
		/// The <see cref="DoubleFieldInfo"/> for the Rate field.
		/// </summary>
		public DoubleFieldInfo Rate { get { return _rate; } }

		/// <summary>
		/// The <see cref="DoubleFieldInfo"/> for the Units field.
		/// </summary>
		public DoubleFieldInfo Units { get { return _units; } }

		/// <summary>
		/// The <see cref="DateTimeFieldInfo"/> for the Registered field.
		/// </summary>
		public DateTimeFieldInfo Registered { get { return _registered; } }

		/// <summary>
		/// The <see cref="Int32FieldInfo"/> for the RegisteredAssociateId field.
		/// </summary>
		public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }

		/// <summary>
		/// The <see cref="DateTimeFieldInfo"/> for the Updated field.
		/// </summary>
		public DateTimeFieldInfo Updated { get { return _updated; } }

		/// <summary>
		/// The <see cref="Int32FieldInfo"/> for the UpdatedAssociateId field.
		/// </summary>
		public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }

		/// <summary>
		/// The <see cref="UInt16FieldInfo"/> for the UpdatedCount field.
		/// </summary>
		public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }

		/// <summary>
		/// The <see cref="StringFieldInfo"/> for the IsoCode field.
		/// </summary>
		public StringFieldInfo IsoCode { get { return _isoCode; } }

		/// <summary>
		/// Returns an inner join with the <see cref="AssociateTableInfo">Associate</see> table, using the <see cref="RegisteredAssociateId" /> field information as join key columns.
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
		{
			get
			{
				var info = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();
				// This inner join drops any currency row whose registered_associate_id has no
				// matching Associate.
				return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(info.AssociateId));
			}
		}

		/// <summary>
		/// Returns an inner join with the <see cref="AssociateTableInfo">Associate</see> table, using the <see cref="UpdatedAssociateId" /> field information as join key columns.
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
		{
			get
			{
				var info = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(info.AssociateId));
			}
		}

		/// <summary>
		/// Returns a left outer join with the <see cref="SaleTableInfo">Sale</see> table, using the <see cref="CurrencyId" /> field information as join key columns.
		/// </summary>
		public TargetedLeftOuterJoin<SaleTableInfo> LeftOuterJoin_Sale_CurrencyId
		{
			// The joins from here on are left outer joins from Currency. A currency with no
			// related rows is still returned, with null partner columns.
			get
			{
				var info = ZenreTix.Data.TablesInfo.GetSaleTableInfo();
				// This join is keyed on the Sale table's CurrencyId, so a currency used by several
				// sales yields one row for each sale.
				return new TargetedLeftOuterJoin<SaleTableInfo>(CurrencyId.Equal(info.CurrencyId));
			}
		}

		/// <summary>
		/// Returns a left outer join with the <see cref="CountryTableInfo">Country</see> table, using the <see cref="CurrencyId" /> field information as join key columns.
		/// </summary>
		public TargetedLeftOuterJoin<CountryTableInfo> LeftOuterJoin_Country_CurrencyId
		{
			get
			{
				var info = ZenreTix.Data.TablesInfo.GetCountryTableInfo();
				// Each partner table is fetched from TablesInfo on every read, and every read
				// builds a new join object.
				return new TargetedLeftOuterJoin<CountryTableInfo>(CurrencyId.Equal(info.CurrencyId));
			}
		}

		/// <summary>
		/// Returns a left outer join with the <see cref="CurrencyGroupLinkTableInfo">CurrencyGroupLink</see> table, using the <see cref="CurrencyId" /> field information as join key columns.
		/// </summary>
		public TargetedLeftOuterJoin<CurrencyGroupLinkTableInfo> LeftOuterJoin_CurrencyGroupLink_CurrencyId
		{
			get
			{
				var info = ZenreTix.Data.TablesInfo.GetCurrencyGroupLinkTableInfo();
				return new TargetedLeftOuterJoin<CurrencyGroupLinkTableInfo>(CurrencyId.Equal(info.CurrencyId));
			}
		}

		/// <summary>
		/// Returns a left outer join with the <see cref="CurrencyHeadingLinkTableInfo">CurrencyHeadingLink</see> table, using the <see cref="CurrencyId" /> field information as join key columns.
		/// </summary>
		public TargetedLeftOuterJoin<CurrencyHeadingLinkTableInfo> LeftOuterJoin_CurrencyHeadingLink_CurrencyId
		{
			get
			{
				var info = ZenreTix.Data.TablesInfo.GetCurrencyHeadingLinkTableInfo();
				return new TargetedLeftOuterJoin<CurrencyHeadingLinkTableInfo>(CurrencyId.Equal(info.CurrencyId));
			}
		}

		/// <summary>
		/// Returns a left outer join with the <see cref="PriceListTableInfo">PriceList</see> table, using the <see cref="CurrencyId" /> field information as join key columns.
		/// </summary>
		public TargetedLeftOuterJoin<PriceListTableInfo> LeftOuterJoin_PriceList_CurrencyId
		{
			get
			{
				var info = ZenreTix.Data.TablesInfo.GetPriceListTableInfo();
				return new TargetedLeftOuterJoin<PriceListTableInfo>(CurrencyId.Equal(info.CurrencyId));
			}
		}

		/// <summary>
		/// Returns a left outer join with the <see cref="SaleHistTableInfo">SaleHist</see> table, using the <see cref="CurrencyId" /> field information as join key columns.
		/// </summary>
		public TargetedLeftOuterJoin<SaleHistTableInfo> LeftOuterJoin_SaleHist_CurrencyId
		{
			get
			{
				var info = ZenreTix.Data.TablesInfo.GetSaleHistTableInfo();
				return new TargetedLeftOuterJoin<SaleHistTableInfo>(CurrencyId.Equal(info.CurrencyId));
			}
		}

		/// <summary>
		/// Returns a left outer join with the <see cref="AmountClassTableInfo">AmountClass</see> table, using the <see cref="CurrencyId" /> field information as join key columns.
		/// </summary>
		public TargetedLeftOuterJoin<AmountClassTableInfo> LeftOuterJoin_AmountClass_CurrencyId
		{
			get
			{
				var info = ZenreTix.Data.TablesInfo.GetAmountClassTableInfo();
				// These joins fan out like the Sale join: one currency row is repeated once for
				// each matching row in the partner table.
				return new TargetedLeftOuterJoin<AmountClassTableInfo>(CurrencyId.Equal(info.CurrencyId));
			}
		}

		/// <summary>
		/// Returns a left outer join with the <see cref="TargetAssignmentInfoTableInfo">TargetAssignmentInfo</see> table, using the <see cref="CurrencyId" /> field information as join key columns.
		/// </summary>
		public TargetedLeftOuterJoin<TargetAssignmentInfoTableInfo> LeftOuterJoin_TargetAssignmentInfo_CurrencyId
		{
			get
			{
				var info = ZenreTix.Data.TablesInfo.GetTargetAssignmentInfoTableInfo();
				return new TargetedLeftOuterJoin<TargetAssignmentInfoTableInfo>(CurrencyId.Equal(info.CurrencyId));
			}
		}
	}
}
