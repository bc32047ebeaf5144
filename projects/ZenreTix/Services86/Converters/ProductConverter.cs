/*
 * Converts product records between the CRM.Services and Services86 models in both directions.
 * Almost every member is assigned straight across, from keys and prices to the five extra fields
 * and InStock. Only ExtraInfo goes through its own conversion extension. RawExtraInfo is copied
 * beside it without parsing, so the two are not reconciled here. CustomConverters then receives
 * both objects and can override any assigned value. The array overloads build an array of the same
 * length and convert each element in place.
 */
namespace ZenreTix.Services86.Converters
{
    public static class ProductConverter
	{

		public static Product ToServices86(this ZenreTix.CRM.Services.Product source)
		{
			if (source == null)
				return null;

			var target = new Product()
			{
				ProductId = source.ProductId,
				ERPProductKey = source.ERPProductKey,
				ERPPriceListKey = source.ERPPriceListKey,
				Name = source.Name,
				Description = source.Description,
				Code = source.Code,
				PriceUnit = source.PriceUnit,
				QuantityUnit = source.QuantityUnit,
				IsSubscription = source.IsSubscription,
				SubscriptionUnit = source.SubscriptionUnit,
				DefaultSubscriptionQuantity = source.DefaultSubscriptionQuantity,
				ItemNumber = source.ItemNumber,
				Url = source.Url,
				ProductCategoryKey = source.ProductCategoryKey,
				ProductFamilyKey = source.ProductFamilyKey,
				ProductTypeKey = source.ProductTypeKey,
				VAT = source.VAT,
				VATInfo = source.VATInfo,
				UnitCost = source.UnitCost,
				UnitMinimumPrice = source.UnitMinimumPrice,
				UnitListPrice = source.UnitListPrice,
				InAssortment = source.InAssortment,
				Supplier = source.Supplier,
				SupplierCode = source.SupplierCode,
				Rights = source.Rights,
				Rule = source.Rule,
				ExtraInfo = source.ExtraInfo.ToServices86(), 
				RawExtraInfo = source.RawExtraInfo,
				ExtraField1 = source.ExtraField1,
				ExtraField2 = source.ExtraField2,
				ExtraField3 = source.ExtraField3,
				ExtraField4 = source.ExtraField4,
				ExtraField5 = source.ExtraField5,
				InStock = source.InStock,
			};
			// Runs after the initializer, so any value it sets replaces the straight copy.
			CustomConverters.ToServices86(source, target);

			return target;

		}

		public static ZenreTix.CRM.Services.Product FromServices86(this Product source)
		{
			if (source == null)
				return null;

			// This mirrors ToServices86 with the same member list in the same order; a member
			// added to one direction but not the other is lost on a round trip.
			var target = new ZenreTix.CRM.Services.Product()
			{
				ProductId = source.ProductId,
				ERPProductKey = source.ERPProductKey,
				ERPPriceListKey = source.ERPPriceListKey,
				Name = source.Name,
				Description = source.Description,
				Code = source.Code,
				PriceUnit = source.PriceUnit,
				QuantityUnit = source.QuantityUnit,
				IsSubscription = source.IsSubscription,
				SubscriptionUnit = source.SubscriptionUnit,
				DefaultSubscriptionQuantity = source.DefaultSubscriptionQuantity,
				ItemNumber = source.ItemNumber,
				Url = source.Url,
				ProductCategoryKey = source.ProductCategoryKey,
				ProductFamilyKey = source.ProductFamilyKey,
				ProductTypeKey = source.ProductTypeKey,
				VAT = source.VAT,
				VATInfo = source.VATInfo,
				UnitCost = source.UnitCost,
				UnitMinimumPrice = source.UnitMinimumPrice,
				UnitListPrice = source.UnitListPrice,
				InAssortment = source.InAssortment,
				Supplier = source.Supplier,
				SupplierCode = source.SupplierCode,
				Rights = source.Rights,
				Rule = source.Rule,
				ExtraInfo = source.ExtraInfo.FromServices86(),
				RawExtraInfo = source.RawExtraInfo,
				ExtraField1 = source.ExtraField1,
				ExtraField2 = source.ExtraField2,
				ExtraField3 = source.ExtraField3,
				ExtraField4 = source.ExtraField4,
				ExtraField5 = source.ExtraField5,
				InStock = source.InStock,
			};
			CustomConverters.FromServices86(source, target);

			return target;

		}

		public static Product[] ToServices86(this ZenreTix.CRM.Services.Product[] source)
		{
			if (source == null)
				return null;

			// Each slot is filled by the single-product overload, so a null entry stays null at
			// the same index; for example, [p, null] yields [p', null].
			var target = new Product[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				target[i] = ToServices86(source[i]);
			}
			return target;

		}

		public static ZenreTix.CRM.Services.Product[] FromServices86(this Product[] source)
		{
			if (source == null)
				return null;

			var target = new ZenreTix.CRM.Services.Product[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				target[i] = FromServices86(source[i]);
			}
			return target;

		}


	}
}
