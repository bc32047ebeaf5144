/*
 * Builds the archive-list columns for quote lines and fills their rows. At construction it drops
 * every column that the quote line configuration table marks as not in use, and it hides the four
 * computed total columns. InnerModifyQuery then maps table fields to columns. For columns that are
 * calculated, it adds the raw fields they need to the query. InnerPopulateRowFromReader later
 * reads those same fields back to compute subscription prices, unit labels, costs, discounts and
 * VAT, so both methods must guard each calculated column with matching WantColumn checks. The
 * quote alternative join created in the first method is stored in a field and read by the second.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;
using Select = ZenreTix.Data.SQL.Select;

namespace ZenreTix.CRM.ArchiveLists
{
	/// <summary>
	/// Abstract base for quote line lists. Subclasses choose a Features combination, which only
	/// decides whether the sale id column is forced into the desired columns.
	/// </summary>
	public abstract class QuoteLineExtenderBase : TableExtenderBase<QuoteLineTableInfo>
	{
		/// <summary>
		/// Column-name constants whose strings equal the names given to the matching column
		/// definitions below, for example ColumnRank and _colRank.
		/// </summary>
		public const string ColumnQuantityUnit = "quantityUnit";
		public const string ColumnPriceUnit = "priceUnit";
		public const string ColumnSubscriptionUnit = "subscriptionUnit";
		public const string ColumnIsSubscription = "isSubscription";
		public const string ColumnVatInfo = "vatInfo";

		public const string ColumnProductCategoryKey = "productCategoryKey";
		public const string ColumnProductFamilyKey = "productFamilyKey";
		public const string ColumnProductTypeKey = "productTypeKey";

		public const string ColumnRank = "rank";
		public const string ColumnName = "name";
		public const string ColumnCode = "code";

		/// <summary>
		/// These four strings equal the literal names used for the computed total columns defined
		/// near the end of the field list.
		/// </summary>
		public const string ColumnQuotelineSubTotal = "subTotal";
		public const string ColumnQuotelineTotalPriceWithAlternativeDiscount = "totalPriceWithAlternativeDiscount";
		public const string ColumnQuotelineTotalPriceIncVAT = "totalPriceIncVAT";
		public const string ColumnQuotelineVATAmount = "vatAmount";

		/// <summary>
		/// Set once in the constructor. When true, SetDesiredColumns always appends the sale id
		/// column path.
		/// </summary>
		private readonly bool _isDynamicSelectionOrFind;
		/// <summary>
		/// Assigned in InnerModifyQuery only when a VAT or alternative-discount column is wanted.
		/// InnerPopulateRowFromReader reads it only under the same condition, so it is set whenever
		/// it is used there.
		/// </summary>
		private QuoteAlternativeTableInfo _alternativeForDiscount;
		protected ArchiveColumnInfo _colQuoteLineId = new ArchiveColumnInfo("quoteLineId", "[SR_QUOTE_QUOTELINE_QUOTELINEID]", "[SR_QUOTE_QUOTELINE_QUOTELINEID_TOOLTIP]", "int", true, true, "5c", "int");
		protected ArchiveColumnInfo _colQuoteAlternativeId = new ArchiveColumnInfo("quoteAlternativeId", "[SR_QUOTE_QUOTELINE_QUOTEALTERNATIVEID]", "[SR_QUOTE_QUOTELINE_QUOTEALTERNATIVEID_TOOLTIP]", "int", true, true, "5c", "int");
		protected ArchiveColumnInfo _colERPProductKey = ArchiveColumnInfo.StringColumn("erpProductKey", "[SR_QUOTE_QUOTELINE_PRODUCTKEY]", "10c");
		protected ArchiveColumnInfo _colRank = ArchiveColumnInfo.IntColumn(ColumnRank, "[SR_QUOTE_QUOTELINE_RANK]", "4c");
		protected ArchiveColumnInfo _colQuantity = ArchiveColumnInfo.DecimalColumn("quantity", "[SR_QUOTE_QUOTELINE_QUANTITY]", "7c");
		protected ArchiveColumnInfo _colDeliveredQuantity = ArchiveColumnInfo.DecimalColumn("deliveredQuantity", "[SR_QUOTE_QUOTELINE_DELIVEREDQUANTITY]", "7c");
		protected ArchiveColumnInfo _colName = ArchiveColumnInfo.StringColumn(ColumnName, "[SR_QUOTE_QUOTELINE_NAME]", "15%");
		protected ArchiveColumnInfo _colDescription = ArchiveColumnInfo.StringColumn("description", "[SR_QUOTE_QUOTELINE_DESCRIPTION]", "25%");
		protected ArchiveColumnInfo _colCode = ArchiveColumnInfo.StringColumn(ColumnCode, "[SR_QUOTE_QUOTELINE_CODE]", "8%");
		protected ArchiveColumnInfo _colQuantityUnit = ArchiveColumnInfo.StringColumn(ColumnQuantityUnit, "[SR_QUOTE_QUOTELINE_UNIT]", "10c");
		protected ArchiveColumnInfo _colPriceUnit = ArchiveColumnInfo.StringColumn(ColumnPriceUnit, "[SR_QUOTE_QUOTELINE_PRICEUNIT]", "10c");
		protected ArchiveColumnInfo _colItemNumber = ArchiveColumnInfo.StringColumn("itemNumber", "[SR_QUOTE_QUOTELINE_ITEMNUMBER]", "5%");
		protected ArchiveColumnInfo _colURL = ArchiveColumnInfo.StringColumn("url", "[SR_QUOTE_QUOTELINE_URL]", "12%");
		protected ArchiveColumnInfo _colSubscriptionUnit = ArchiveColumnInfo.StringColumn(ColumnSubscriptionUnit, "[SR_QUOTE_QUOTELINE_SUBSCRIPTIONUNIT]", "10c");
		protected ArchiveColumnInfo _colIsSubscription = ArchiveColumnInfo.CheckBoxColumn(ColumnIsSubscription, "[SR_QUOTE_QUOTELINE_ISSUBSCRIPTION]", "4c");
		protected ArchiveColumnInfo _colSubscriptionStart = ArchiveColumnInfo.DateColumn("subscriptionStart", "[SR_QUOTE_QUOTELINE_SUBSCRIPTIONSTART]", "10c");
		protected ArchiveColumnInfo _colSubscriptionQuantity = ArchiveColumnInfo.DecimalColumn("subscriptionQuantity", "[SR_QUOTE_QUOTELINE_SUBSCRIPTIONQUANTITY]", "12c");
		/// <summary>
		/// Has no table field of its own. The value is list price times subscription quantity for
		/// subscription lines, otherwise the plain list price.
		/// </summary>
		protected ArchiveColumnInfo _colUnitListPriceSubscriptionQuantity = new ArchiveColumnInfo("UnitListPriceSubscriptionQuantity", "[SR_SUBSCRIPTIONLISTPRICE]", "[SR_SUBSCRIPTIONLISTPRICE_TOOLTIP]", "decimal", false, true, "12c");  //calculated field
		/// <summary>
		/// Built per row as the price unit, followed by " / " and the subscription unit when the
		/// line is a subscription.
		/// </summary>
		protected ArchiveColumnInfo _colPriceUnitSubscriptionUnit = new ArchiveColumnInfo("PriceUnitSubscriptionUnit", "[SR_PRICESUBUNIT]", "[SR_PRICESUBUNIT_TOOLTIP]", "string", false, true, "10%"); //calculated field
		/// <summary>
		/// Built per row as the price unit, followed by " @ ", the subscription quantity and the
		/// subscription unit when the line is a subscription.
		/// </summary>
		protected ArchiveColumnInfo _colPriceUnitSubscriptionQuantityUnit = new ArchiveColumnInfo("PriceUnitSubscriptionQuantityUnit", "[SR_EXPANDEDUNIT]", "[SR_EXPANDEDUNIT_TOOLTIP]", "string", false, true, "10%"); //calculated field
		protected ArchiveColumnInfo _colVATInfo = ArchiveColumnInfo.StringColumn(ColumnVatInfo, "[SR_QUOTE_QUOTELINE_VATINFO]", "10%");
		protected ArchiveColumnInfo _colVAT = ArchiveColumnInfo.DecimalColumn("vat", "[SR_QUOTE_QUOTELINE_VAT]", "8c");
		protected ArchiveColumnInfo _colCost = ArchiveColumnInfo.DecimalColumn("unitCost", "[SR_QUOTE_QUOTELINE_UNITCOST]", "8c");
		protected ArchiveColumnInfo _colMinimumPrice = ArchiveColumnInfo.DecimalColumn("unitMinimumPrice", "[SR_QUOTE_QUOTELINE_UNITMINIMUMPRICE]", "8c");
		protected ArchiveColumnInfo _colListPrice = ArchiveColumnInfo.DecimalColumn("unitListPrice", "[SR_QUOTE_QUOTELINE_UNITLISTPRICE]", "8c");
		protected ArchiveColumnInfo _colTotalPrice = ArchiveColumnInfo.DecimalColumn("totalPrice", "[SR_QUOTE_QUOTELINE_TOTALPRICE]", "8c");
		/// <summary>
		/// Computed per row as Quantity times UnitCost. InnerModifyQuery adds both fields to the
		/// query when this column is wanted.
		/// </summary>
		protected ArchiveColumnInfo _colTotalCost = new ArchiveColumnInfo("totalCost", "[SR_QUOTE_QUOTEALTERNATIVE_TOTALCOST]", "", "decimal", false, true, "8c", "decimal");//calculated field
		protected ArchiveColumnInfo _colThumbnail = new ArchiveColumnInfo("quoteLineThumbnail", "[SR_QUOTE_QUOTELINE_THUMBNAIL]", "[SR_QUOTE_QUOTELINE_THUMBNAIL_TOOLTIP]", "image", false, true, "4c");
		/// <summary>
		/// Reads the same blob link type as the small thumbnail, but MapPictureBlob is called for
		/// it without the 22 by 22 size.
		/// </summary>
		protected ArchiveColumnInfo _colThumbnailLarge = new ArchiveColumnInfo("quoteLineThumbnailLarge", "[SR_QUOTE_QUOTELINE_THUMBNAIL]", "[SR_QUOTE_QUOTELINE_THUMBNAIL_TOOLTIP]", "image", false, false, "4c");
		protected ArchiveColumnInfo _colDiscountPercentSuggestedByConnector = ArchiveColumnInfo.DecimalColumn("erpDiscountPercent", "[SR_QUOTE_QUOTELINE_SYSTEMDISCOUNTPERCENT]", "8c");
		protected ArchiveColumnInfo _colDiscountAmountSuggestedByConnector = ArchiveColumnInfo.DecimalColumn("erpDiscountAmount", "[SR_QUOTE_QUOTELINE_SYSTEMDISCOUNTAMOUNT]", "8c");
		protected ArchiveColumnInfo _colDiscountAmount = ArchiveColumnInfo.DecimalColumn("discountAmount", "[SR_QUOTE_QUOTELINE_DISCOUNTAMOUNT]", "8c");
		protected ArchiveColumnInfo _colDiscountPercent = ArchiveColumnInfo.DecimalColumn("discountPercent", "[SR_QUOTE_QUOTELINE_DISCOUNTPERCENT]", "8c");
		protected ArchiveColumnInfo _colEarningAmount = ArchiveColumnInfo.DecimalColumn("earningAmount", "[SR_QUOTE_QUOTELINE_EARNINGAMOUNT]", "8c");
		protected ArchiveColumnInfo _colEarningPercent = ArchiveColumnInfo.DecimalColumn("earningPercent", "[SR_QUOTE_QUOTELINE_EARNINGPERCENT]", "8c");
		protected ArchiveColumnInfo _colSupplier = ArchiveColumnInfo.StringColumn("supplier", "[SR_QUOTE_QUOTELINE_SUPPLIER]", "6%");
		protected ArchiveColumnInfo _colSupplierCode = ArchiveColumnInfo.StringColumn("supplierCode", "[SR_QUOTE_QUOTELINE_SUPPLIERCODE]", "4%");
		protected ArchiveColumnInfo _colUpdatedBy = ArchiveColumnInfo.AssociateColumn("updatedBy", "[SR_UPDATEDASSOC]", "8c");
		protected ArchiveColumnInfo _colUpdatedByFullName = ArchiveColumnInfo.AssociateFullNameColumn("updatedByFullName", "[SR_UPDATEDASSOC]", "20%");
		protected ArchiveColumnInfo _colUpdatedDate = ArchiveColumnInfo.DateTimeColumn("updatedDate", "[SR_UPDATEDDATE]", "12c");
		protected ArchiveColumnInfo _colRegisteredBy = ArchiveColumnInfo.AssociateColumn("registeredBy", "[SR_REGISTEREDASSOC]", "8c");
		protected ArchiveColumnInfo _colRegisteredByFullName = ArchiveColumnInfo.AssociateFullNameColumn("registeredByFullName", "[SR_REGISTEREDASSOC]", "20%");
		protected ArchiveColumnInfo _colRegisteredDate = ArchiveColumnInfo.DateTimeColumn("registeredDate", "[SR_REGISTEREDDATE]", "12c");
		/// <summary>
		/// Category, family and type are list columns whose RestrictionListName is passed to
		/// MapSimpleListReturnField. Their link hints are replaced with the raw key in each row.
		/// </summary>
		protected ArchiveColumnInfo _colCategory = new ArchiveColumnInfo(ColumnProductCategoryKey, "[SR_QUOTE_QUOTELINE_PRODUCTCATEGORYKEY]", "[SR_QUOTE_QUOTELINE_PRODUCTCATEGORYKEY_TOOLTIP]", "string", false, true, "10%", "listExternal", "Erpproductcategory");
		protected ArchiveColumnInfo _colFamily = new ArchiveColumnInfo(ColumnProductFamilyKey, "[SR_QUOTE_QUOTELINE_PRODUCTFAMILYKEY]", "[SR_QUOTE_QUOTELINE_PRODUCTFAMILYKEY_TOOLTIP]", "string", false, true, "10%", "listExternal", "Erpproductfamily");
		protected ArchiveColumnInfo _colType = new ArchiveColumnInfo(ColumnProductTypeKey, "[SR_QUOTE_QUOTELINE_PRODUCTTYPEKEY]", "[SR_QUOTE_QUOTELINE_PRODUCTTYPEKEY_TOOLTIP]", "string", false, true, "10%", "listExternal", "Erpproducttype");
		/// <summary>
		/// Icon column. SetStatusColumn puts an icon name into DisplayValue and a resource tooltip
		/// into the cell, based on the quote status.
		/// </summary>
		protected ArchiveColumnInfo _colStatus = new ArchiveColumnInfo("status", "[SR_QUOTE_QUOTELINE_QUOTESTATUS]", "[SR_QUOTE_QUOTELINE_QUOTESTATUS_TOOLTIP]", "icon", true, true, "3c", "listAny", "QuoteLineStatus");
		protected ArchiveColumnInfo _colReason = ArchiveColumnInfo.StringColumn("reason", "[SR_QUOTE_QUOTELINE_QUOTEREASON]", "15%");
		protected ArchiveColumnInfo _colExtraField1 = ArchiveColumnInfo.StringColumn("extraField1", "[SR_QUOTE_QUOTELINE_EXTRAFIELD1]", "8%");
		protected ArchiveColumnInfo _colExtraField2 = ArchiveColumnInfo.StringColumn("extraField2", "[SR_QUOTE_QUOTELINE_EXTRAFIELD2]", "8%");
		protected ArchiveColumnInfo _colExtraField3 = ArchiveColumnInfo.StringColumn("extraField3", "[SR_QUOTE_QUOTELINE_EXTRAFIELD3]", "8%");
		protected ArchiveColumnInfo _colExtraField4 = ArchiveColumnInfo.StringColumn("extraField4", "[SR_QUOTE_QUOTELINE_EXTRAFIELD4]", "8%");
		protected ArchiveColumnInfo _colExtraField5 = ArchiveColumnInfo.StringColumn("extraField5", "[SR_QUOTE_QUOTELINE_EXTRAFIELD5]", "8%");
		/// <summary>
		/// The four total columns are computed from other fields and hidden by the constructor
		/// until a user chooses them.
		/// </summary>
		protected ArchiveColumnInfo _colQuotelineSubTotal = ArchiveColumnInfo.DecimalColumn("subTotal", "[SR_QUOTE_QUOTELINE_SUBTOTAL]", "12c");
		protected ArchiveColumnInfo _colQuotelineVATAmount = ArchiveColumnInfo.DecimalColumn("vatAmount", "[SR_QUOTE_QUOTELINE_VATAMNT]", "12c");
		protected ArchiveColumnInfo _colQuotelineTotalPriceIncVAT = ArchiveColumnInfo.DecimalColumn("totalPriceIncVAT", "[SR_QUOTE_QUOTELINE_TOTINCVAT]", "8c");
		protected ArchiveColumnInfo _colQuotelineTotalPriceWithAlternativeDiscount = ArchiveColumnInfo.DecimalColumn("totalPriceWithAlternativeDiscount", "[SR_QUOTE_QUOTELINE_TOTINCALTDIS]", "8c");

		/// <summary>
		/// Flag values are powers of two so they can be combined. Only DynamicSelection and Find
		/// are checked in this class.
		/// </summary>
		[Flags]
		public enum Features
		{
			None = 0,
			NormalGui = 1,
			DeepForDocument = 2,
			Selection = 4,
			DynamicSelection = 8,
			Find = 16,
		}

		protected QuoteLineExtenderBase(Features features)
		{
			// RemoveInvisibleFields runs a database query here, before the feature flags are
			// stored.
			SetIconHint("Products");
			RemoveInvisibleFields();

			_isDynamicSelectionOrFind = features.HasFlag(Features.DynamicSelection) || features.HasFlag(Features.Find);
			// Matches the icon name SetStatusColumn uses for OkWithInfo, so the heading shows the
			// same status icon.
			_colStatus.HeadingIconHint = "Quote_Status_OKWithInfo";
			// The chained assignment sets all four computed total columns to not visible.
			_colQuotelineSubTotal.IsVisible =
				_colQuotelineVATAmount.IsVisible =
					_colQuotelineTotalPriceIncVAT.IsVisible =
						_colQuotelineTotalPriceWithAlternativeDiscount.IsVisible = false;
		}

		/// <summary>
		/// Defaults to NormalGui, so SetDesiredColumns leaves the requested columns unchanged.
		/// </summary>
		protected QuoteLineExtenderBase() : this(Features.NormalGui) { }

		/// <summary>
		/// Reads field names from the quote line configuration table that start with "QuoteLine."
		/// and have InUse equal to 0. It strips that prefix and removes each remaining name from
		/// the available columns. For example, "QuoteLine.supplier" removes the "supplier" column.
		/// </summary>
		private void RemoveInvisibleFields()
		{
			var select = S.NewSelect("QL config");
			var configInfo = TablesInfo.GetQuoteLineConfigurationTableInfo();
			select.ReturnFields.Add(configInfo.FieldName);
			// The % wildcard in the LIKE pattern matches any suffix after the prefix.
			select.Restriction = configInfo.FieldName.Like(S.Parameter("QuoteLine.%")).And(configInfo.InUse.Equal(S.Parameter(0)));
			// Substring cuts off the ten characters of "QuoteLine.", leaving the bare column name.
			foreach (var fieldName in select.ExecuteReader(false).Select(r => r.GetString(configInfo.FieldName).Substring("QuoteLine.".Length)))
			{
				ColumnHelper.RemoveAvailableColumns(fieldName);
			}
		}

		/// <summary>
		/// Maps the id and the plain fields to their columns. For calculated columns it only adds
		/// the source fields to the query, because InnerPopulateRowFromReader computes their
		/// values.
		/// </summary>
		protected override void InnerModifyQuery()
		{
			MapIdField(_ourTable.QuoteLineId);
			MapSimpleReturnField(_ourTable.QuoteLineId, _colQuoteLineId);
			MapSimpleReturnField(_ourTable.ERPProductKey, _colERPProductKey);
			MapSimpleReturnField(_ourTable.QuoteAlternativeId, _colQuoteAlternativeId);
			MapSimpleReturnField(_ourTable.Rank, _colRank);
			MapSimpleReturnField(_ourTable.Name, _colName);
			MapSimpleReturnField(_ourTable.Description, _colDescription);
			MapSimpleReturnField(_ourTable.Code, _colCode);
			MapSimpleReturnField(_ourTable.Quantity, _colQuantity);
			MapSimpleReturnField(_ourTable.DeliveredQuantity, _colDeliveredQuantity);
			MapSimpleReturnField(_ourTable.QuantityUnit, _colQuantityUnit);
			MapSimpleReturnField(_ourTable.PriceUnit, _colPriceUnit);
			MapSimpleReturnField(_ourTable.ItemNumber, _colItemNumber);
			MapSimpleReturnField(_ourTable.Url, _colURL);
			MapSimpleReturnField(_ourTable.VATInfo, _colVATInfo);
			MapSimpleReturnField(_ourTable.VAT, _colVAT);
			MapSimpleReturnField(_ourTable.UnitCost, _colCost);
			MapSimpleReturnField(_ourTable.UnitListPrice, _colListPrice);
			MapSimpleReturnField(_ourTable.UnitMinimumPrice, _colMinimumPrice);
			MapSimpleReturnField(_ourTable.TotalPrice, _colTotalPrice);
			MapSimpleReturnField(_ourTable.Supplier, _colSupplier);
			MapSimpleReturnField(_ourTable.SupplierCode, _colSupplierCode);


			// Total cost has no field of its own, so both factors are fetched for the
			// multiplication done per row.
			if (WantColumnForAnything(_colTotalCost))
			{
				RootQuery.Query.ReturnFields.Add(_ourTable.UnitCost);
				RootQuery.Query.ReturnFields.Add(_ourTable.Quantity);
			}

			MapSimpleReturnField(_ourTable.ExtraField1, _colExtraField1);
			MapSimpleReturnField(_ourTable.ExtraField2, _colExtraField2);
			MapSimpleReturnField(_ourTable.ExtraField3, _colExtraField3);
			MapSimpleReturnField(_ourTable.ExtraField4, _colExtraField4);
			MapSimpleReturnField(_ourTable.ExtraField5, _colExtraField5);
			MapSimpleReturnField(_ourTable.IsSubscription, _colIsSubscription);
			MapSimpleReturnField(_ourTable.SubscriptionQuantity, _colSubscriptionQuantity);
			MapSimpleReturnField(_ourTable.SubscriptionStart, _colSubscriptionStart);
			MapSimpleReturnField(_ourTable.SubscriptionUnit, _colSubscriptionUnit);

			QuoteAlternativeId = _ourTable.QuoteAlternativeId;
			MapSimpleListReturnField(_ourTable.ProductCategoryKey, _colCategory.RestrictionListName, _colCategory);
			MapSimpleListReturnField(_ourTable.ProductFamilyKey, _colFamily.RestrictionListName, _colFamily);
			MapSimpleListReturnField(_ourTable.ProductTypeKey, _colType.RestrictionListName, _colType);
			// Always returned, whatever columns are wanted.
			RootQuery.Query.ReturnFields.Add(_ourTable.QuoteAlternativeId);
			// Each calculated column adds every field it reads in InnerPopulateRowFromReader.
			// Removing any of them would leave that computation without its source value.
			if (WantColumnForAnything(_colUnitListPriceSubscriptionQuantity))
				RootQuery.Query.ReturnFields.Add(_ourTable.IsSubscription, _ourTable.UnitListPrice, _ourTable.SubscriptionQuantity);
			if (WantColumnForAnything(_colPriceUnitSubscriptionUnit))
				RootQuery.Query.ReturnFields.Add(_ourTable.IsSubscription, _ourTable.PriceUnit, _ourTable.SubscriptionUnit, _ourTable.QuantityUnit);
			if (WantColumnForAnything(_colPriceUnitSubscriptionQuantityUnit))
				RootQuery.Query.ReturnFields.Add(_ourTable.IsSubscription, _ourTable.PriceUnit, _ourTable.SubscriptionUnit, _ourTable.QuantityUnit, _ourTable.SubscriptionQuantity);
			// Subtotal is computed as TotalPrice plus DiscountAmount, so both are fetched.
			if (WantColumnForAnything(_colQuotelineSubTotal))
				RootQuery.Query.ReturnFields.Add(_ourTable.TotalPrice, _ourTable.DiscountAmount);

			// Any one of the three discounted-total columns triggers the join to the quote
			// alternative. The alternative's DiscountPercent is needed by all three.
			if (WantColumnForAnything(_colQuotelineVATAmount, _colQuotelineTotalPriceIncVAT, _colQuotelineTotalPriceWithAlternativeDiscount))
			{
				_alternativeForDiscount = RootQuery.Query.JoinRestriction.AddJoin(_ourTable.QuoteAlternativeId_InnerJoin_QuoteAlternative); //DiscountPercent, TotalPrice
				RootQuery.Query.AddIgnoreAutoSentryTableInfo(_alternativeForDiscount);
				RootQuery.Query.ReturnFields.Add(_alternativeForDiscount.DiscountPercent, _ourTable.TotalPrice);
				// VAT is needed only for the VAT amount and the total including VAT, not for the
				// discounted total alone.
				if (WantColumnForAnything(_colQuotelineVATAmount, _colQuotelineTotalPriceIncVAT))
				{
					RootQuery.Query.ReturnFields.Add(_ourTable.VAT);
				}
			}

			// Quantity unit is fetched because the price unit cell falls back to it when empty.
			if (WantColumnForOutput(_colPriceUnit))
			{
				RootQuery.Query.ReturnFields.Add(_ourTable.QuantityUnit);
			}

			// The small thumbnail is requested at 22 by 22; the large one has no size given.
			MapPictureBlob(_ourTable.QuoteLineId, _colThumbnail, BlobLinkType.QuoteLineThumbnail, 22, 22);
			MapPictureBlob(_ourTable.QuoteLineId, _colThumbnailLarge, BlobLinkType.QuoteLineThumbnail);

			MapSimpleReturnField(_ourTable.ERPDiscountAmount, _colDiscountAmountSuggestedByConnector);
			MapSimpleReturnField(_ourTable.ERPDiscountPercent, _colDiscountPercentSuggestedByConnector);
			MapSimpleReturnField(_ourTable.DiscountAmount, _colDiscountAmount);
			MapSimpleReturnField(_ourTable.DiscountPercent, _colDiscountPercent);
			MapSimpleReturnField(_ourTable.EarningPercent, _colEarningPercent);
			MapSimpleReturnField(_ourTable.EarningAmount, _colEarningAmount);

			// Status and Reason are added directly because the status cell reads Reason for its
			// tooltip even when only the status column is wanted.
			RootQuery.Query.ReturnFields.Add(_ourTable.Status, _ourTable.Reason);
			MapSimpleReturnField(_ourTable.Reason, _colReason);
			MapSimpleListReturnField(_ourTable.Status, _colStatus.RestrictionListName, _colStatus);
			AddUpdatedByMapping(_colUpdatedBy, _ourTable.RegisteredAssociateId, _ourTable.UpdatedAssociateId);
			AddLastUpdatedMapping(_colUpdatedDate, _ourTable.Registered, _ourTable.Updated);
			AddRegisteredMapping(_colRegisteredBy, _ourTable.RegisteredAssociateId, _colRegisteredDate, _ourTable.Registered);
			// The updated-by full name column is mapped with both associate ids.
			// InnerPopulateRowFromReader passes the updated id first and the registered id second.
			MapAssociateField(_ourTable.RegisteredAssociateId, _colRegisteredByFullName, handledByBaseClass: false);
			MapAssociateField(_ourTable.RegisteredAssociateId, _colUpdatedByFullName, handledByBaseClass: false);
			MapAssociateField(_ourTable.UpdatedAssociateId, _colUpdatedByFullName, handledByBaseClass: false);
		}

		/// <summary>
		/// In dynamic selection or find mode, appends the sale id path when it is absent. For
		/// example, ["name"] becomes ["name", "alternative/version/quote/sale/saleId"]. An array
		/// that already holds it is passed on unchanged.
		/// </summary>
		public override void SetDesiredColumns(params string[] columnIds)
		{
			if (_isDynamicSelectionOrFind)
			{
				var columnIdList = new List<string>(columnIds);
				if (columnIdList.All(c => c != "alternative/version/quote/sale/saleId"))
				{
					columnIdList.Add("alternative/version/quote/sale/saleId");
					columnIds = columnIdList.ToArray();
				}
			}
			base.SetDesiredColumns(columnIds);
		}

		/// <summary>
		/// Adds no join. It returns the extended table itself; the cast throws if that table is not
		/// a QuoteLineTableInfo.
		/// </summary>
		protected override QuoteLineTableInfo SetJoin()
		{
			return (QuoteLineTableInfo)TableToExtend;
		}

		protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
		{
			// The base runs first, so cells it fills exist before the status, reason and price
			// unit steps below read or adjust them.
			base.InnerPopulateRowFromReader(reader, row);
			if (WantColumnForOutput(_colStatus))
			{
				using (reader.BeginIgnoreSentryCheck())
				{
					SetStatusColumn(_colStatus, _ourTable.Status[reader], _ourTable.Reason[reader], row);
				}
			}
			if (WantColumnForOutput(_colReason))
			{
				using (reader.BeginIgnoreSentryCheck())
				{
					SetReasonColumn(_colReason, _ourTable.Reason[reader], row);
				}
			}
			// The tooltip hint embeds the line id, for example "{quoteLine_id=42}" for id 42.
			if (WantColumnForOutput(_colThumbnail)) row.ColumnData[_colThumbnail.Name].TooltipHint = "{quoteLine_id=" + reader.GetInt32(_ourTable.QuoteLineId) + "}";

			if (WantColumnForOutput(_colPriceUnit))
			{
				// When the price unit is blank, the quantity unit is shown instead. This is why
				// InnerModifyQuery adds QuantityUnit when the price unit is output.
				if (string.IsNullOrWhiteSpace(row.ColumnData[_colPriceUnit.Name].DisplayValue))
				{
					row.AddOverlappingColumn(_colPriceUnit.Name, _ourTable.QuantityUnit[reader]);
				}
			}

			if (WantColumnForOutput(_colUnitListPriceSubscriptionQuantity))
			{
				// For a subscription line with list price 10 and subscription quantity 12, the
				// cell gets 120. A non-subscription line gets 10.
				if (_ourTable.IsSubscription[reader].ToBool())
				{
					row.AddOverlappingDoubleColumn(_colUnitListPriceSubscriptionQuantity.Name, _ourTable.UnitListPrice[reader] * _ourTable.SubscriptionQuantity[reader]);
				}
				else
				{
					row.AddOverlappingDoubleColumn(_colUnitListPriceSubscriptionQuantity.Name, _ourTable.UnitListPrice[reader]);
				}
			}
			if (WantColumnForOutput(_colPriceUnitSubscriptionUnit))
			{
				var priceUnit = _ourTable.PriceUnit[reader];
				// A blank price unit falls back to the quantity unit. A subscription line with
				// quantity unit "pcs" and subscription unit "month" shows "pcs / month".
				if (string.IsNullOrWhiteSpace(priceUnit)) //fallback to quantity unit
				{
					priceUnit = _ourTable.QuantityUnit[reader];
				}
				if (_ourTable.IsSubscription[reader].ToBool())
				{
					row.AddOverlappingColumn(_colPriceUnitSubscriptionUnit.Name, priceUnit + " / " + _ourTable.SubscriptionUnit[reader]);
				}
				else
				{
					row.AddOverlappingColumn(_colPriceUnitSubscriptionUnit.Name, priceUnit);
				}
			}

			if (WantColumnForOutput(_colPriceUnitSubscriptionQuantityUnit))
			{
				var priceUnit = _ourTable.PriceUnit[reader];
				// Uses the same fallback as above. The subscription quantity is formatted by
				// CultureDataFormatter before being placed between " @ " and the subscription
				// unit.
				if (string.IsNullOrWhiteSpace(priceUnit)) //fallback to quantity unit
				{
					priceUnit = _ourTable.QuantityUnit[reader];
				}
				if (_ourTable.IsSubscription[reader].ToBool()) //expanded price unit
				{
					row.AddOverlappingColumn(_colPriceUnitSubscriptionQuantityUnit.Name,
						 priceUnit + " @ " + CultureDataFormatter.EncodeDouble(_ourTable.SubscriptionQuantity[reader]) + " " + _ourTable.SubscriptionUnit[reader]);
				}
				else
				{
					row.AddOverlappingColumn(_colPriceUnitSubscriptionQuantityUnit.Name, priceUnit);
				}
			}

			// Example: quantity 3 and unit cost 20 give a total cost of 60.
			if (WantColumnForAnything(_colTotalCost)) row.AddOverlappingDoubleColumn(_colTotalCost.Name, _ourTable.Quantity[reader] * _ourTable.UnitCost[reader]);

			// Example: total price 90 and discount amount 10 give a subtotal of 100.
			if (WantColumnForAnything(_colQuotelineSubTotal))
				row.AddOverlappingDoubleColumn(_colQuotelineSubTotal.Name, _ourTable.TotalPrice[reader] + _ourTable.DiscountAmount[reader]);
			if (WantColumnForAnything(_colQuotelineVATAmount, _colQuotelineTotalPriceIncVAT, _colQuotelineTotalPriceWithAlternativeDiscount))
			{
				// Applies the alternative's discount percent to the line total. A total of 200
				// with a 10 percent alternative discount gives 200 × 0.9 = 180. With VAT 25, the
				// VAT amount is 45 and the total including VAT is 225.
				var quotelineTotalPriceWithAlternativesDiscount = _ourTable.TotalPrice[reader] * (1 - (_alternativeForDiscount.DiscountPercent[reader] / 100));
				if (WantColumnForAnything(_colQuotelineTotalPriceWithAlternativeDiscount))
				{
					row.AddOverlappingDoubleColumn(_colQuotelineTotalPriceWithAlternativeDiscount.Name, quotelineTotalPriceWithAlternativesDiscount);
				}
				if (WantColumnForAnything(_colQuotelineVATAmount, _colQuotelineTotalPriceIncVAT))
				{
					// VAT is taken on the alternative-discounted total, not on the raw line total.
					var vatAmount = quotelineTotalPriceWithAlternativesDiscount * _ourTable.VAT[reader] / 100;
					if (WantColumnForAnything(_colQuotelineVATAmount))
					{
						row.AddOverlappingDoubleColumn(_colQuotelineVATAmount.Name, vatAmount);
					}
					if (WantColumnForAnything(_colQuotelineTotalPriceIncVAT))
					{
						row.AddOverlappingDoubleColumn(_colQuotelineTotalPriceIncVAT.Name, quotelineTotalPriceWithAlternativesDiscount + vatAmount);
					}
				}
			}

			// The link hints for category, family and type are replaced with the row's raw key
			// values.
			if (WantColumnForOutput(_colCategory))
			{
				var value = reader.GetString(_ourTable.ProductCategoryKey);
				row.ReplaceLinkHint("productcategorykey", value);
			}
			if (WantColumnForOutput(_colFamily))
			{
				var value = reader.GetString(_ourTable.ProductFamilyKey);
				row.ReplaceLinkHint("productfamilykey", value);
			}
			if (WantColumnForOutput(_colType))
			{
				var value = reader.GetString(_ourTable.ProductTypeKey);
				row.ReplaceLinkHint("producttypekey", value);
			}

			// The updated-by and updated-date cells receive both the registered and the updated
			// values. The full-name cells use the registered id, and for updated-by also the
			// updated id.
			AddUpdatedBy(reader, row, _colUpdatedBy, _ourTable.RegisteredAssociateId, _ourTable.UpdatedAssociateId);
			AddUpdatedDate(reader, row, _colUpdatedDate, _ourTable.Registered, _ourTable.Updated);
			AddAssociateFullName(reader, row, _colRegisteredByFullName, _ourTable.RegisteredAssociateId);
			AddAssociateFullName(reader, row, _colUpdatedByFullName, _ourTable.UpdatedAssociateId, _ourTable.RegisteredAssociateId);
		}

		/// <summary>
		/// If the row has no reason cell yet, creates one with the reason as raw, display and
		/// tooltip value. If the cell exists, only its tooltip is replaced, so the existing display
		/// value stays.
		/// </summary>
		internal static void SetReasonColumn(ArchiveColumnInfo column, string reasonString, ArchiveRow row)
		{
			if (!row.ColumnData.TryGetValue(column.Name, out var cellData))
			{
				cellData = new ArchiveColumnData { RawValue = reasonString, DisplayValue = reasonString, TooltipHint = reasonString };
				row.ColumnData[column.Name] = cellData;
			}
			else
			{
				cellData.TooltipHint = reasonString;
			}
		}

		/// <summary>
		/// Creates the status cell when missing, with the status as an int raw value and empty
		/// texts. Warning, Error and OkWithInfo each set an icon name and a resource tooltip. Ok
		/// leaves the cell as it was.
		/// </summary>
		internal static void SetStatusColumn(ArchiveColumnInfo column, QuoteStatus status, string reason, ArchiveRow row)
		{
			if (!row.ColumnData.TryGetValue(column.Name, out var cellData))
			{
				cellData = new ArchiveColumnData { RawValue = (int)status, DisplayValue = string.Empty, TooltipHint = string.Empty };
				row.ColumnData[column.Name] = cellData;
			}

			switch (status)
			{
				case QuoteStatus.OkWithInfo:
					cellData.DisplayValue = "Quote_Status_OKWithInfo";
					cellData.TooltipHint = "[SR_QUOTE_QUOTELINE_RESPONSE_OKWITHINFO]";
					break;
				case QuoteStatus.Warning:
					cellData.DisplayValue = "Quote_Status_Warning";
					cellData.TooltipHint = "[SR_QUOTE_QUOTELINE_RESPONSE_WARNING]";
					break;
				case QuoteStatus.Error:
					cellData.DisplayValue = "Quote_Status_Error";
					cellData.TooltipHint = "[SR_QUOTE_QUOTELINE_RESPONSE_ERROR]";
					break;
				case QuoteStatus.Ok:
					break;
			}

			// Any status other than Ok gets a blank line and then the reason appended to its
			// tooltip. For example, Warning with reason "Price changed" ends as the warning
			// resource, two line breaks, then "Price changed".
			if (status != QuoteStatus.Ok)
			{
				cellData.TooltipHint += "\r\n\r\n" + reason;
			}
		}
	}
}
