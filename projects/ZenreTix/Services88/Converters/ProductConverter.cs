/*
 * Maps a product both ways between the CRM services entity and the Services88 data contract,
 * copying each listed property by name and sending ExtraInfo through
 * ProductExtraDataFieldConverter. Once the properties are copied, each single-item method hands
 * both the source and the filled result to CustomConverters, which can change the result before it
 * is returned. The array methods convert item by item through the single-item methods, so the null
 * handling and the custom step apply to every element.
 */
using System;

namespace ZenreTix.Services88.Converters
{
	/// <summary>
	/// Converter for products based on different versions of the interface.
	/// </summary>
	public static class ProductConverter
	{
		/// <summary>
		/// Converts the source assembler entity to a data contract.
		/// </summary>
		/// <param name="source">The source.</param>
		public static Product ToServices88(this ZenreTix.CRM.Services.Product source)
		{
			// The cast to object makes this a reference check, so no equality operator overload on
			// the type is used; a null input gives null, not an empty product.
			if ((object)source == null)
			{
				return null;
			}

			var result = new Product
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
				ExtraInfo = ProductExtraDataFieldConverter.ToServices88(source.ExtraInfo),
				RawExtraInfo = source.RawExtraInfo,
				ExtraField1 = source.ExtraField1,
				ExtraField2 = source.ExtraField2,
				ExtraField3 = source.ExtraField3,
				ExtraField4 = source.ExtraField4,
				ExtraField5 = source.ExtraField5,
				InStock = source.InStock
			};

			// This runs after the initializer, so the custom step sees every copied property and
			// can overwrite any of them.
			CustomConverters.ToServices88(source, result);

			return result;
		}

		/// <summary>
		/// Converts the source data contract to the assembler entities.
		/// </summary>
		/// <param name="source">The source.</param>
		public static ZenreTix.CRM.Services.Product FromServices88(this Product source)
		{
			if ((object)source == null)
			{
				return null;
			}

			// This mirrors the outgoing mapping; a property added to only one initializer stays
			// unset in the other direction unless CustomConverters sets it.
			var result = new ZenreTix.CRM.Services.Product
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
				ExtraInfo = ProductExtraDataFieldConverter.FromServices88(source.ExtraInfo),
				RawExtraInfo = source.RawExtraInfo,
				ExtraField1 = source.ExtraField1,
				ExtraField2 = source.ExtraField2,
				ExtraField3 = source.ExtraField3,
				ExtraField4 = source.ExtraField4,
				ExtraField5 = source.ExtraField5,
				InStock = source.InStock
			};

			// This is the same hook as the outgoing direction, called with the contract as source
			// and the entity as target.
			CustomConverters.FromServices88(source, result);

			return result;
		}

		/// <summary>
		/// Converts the source assembler entity to a data contract.
		/// </summary>
		/// <param name="source">The source.</param>
		public static Product[] ToServices88(this ZenreTix.CRM.Services.Product[] source)
		{
			// A null array maps to null, and an empty array maps to an empty array of the target
			// type.
			if (source == null)
			{
				return null;
			}

			var target = new Product[source.Length];
			for (var i=0; i<source.Length; i++)
			{
				// Extension methods are static, so a null element does not throw here; the
				// single-item method returns null and that slot stays null, keeping the source's
				// length and order. For example, [p, null] gives [converted p, null].
				target[i] = source[i].ToServices88();
			}

			return target;
		}

		/// <summary>
		/// Converts the source data contract to the assembler entities.
		/// </summary>
		/// <param name="source">The source.</param>
		public static ZenreTix.CRM.Services.Product[] FromServices88(this Product[] source)
		{
			if (source == null)
			{
				return null;
			}

			var target = new ZenreTix.CRM.Services.Product[source.Length];
			for (var i=0; i<source.Length; i++)
			{
				// Each element follows the same rule as the outgoing array, so nulls pass through
				// in place.
				target[i] = source[i].FromServices88();
			}

			return target;
		}
	}
}
