using System;

namespace ZenreTix.Services88.Converters
{
	/// <summary>
	/// Converter for price lists based on different versions of the interface.
	/// </summary>
	public static class PriceListConverter
	{
		/// <summary>
		/// Converts the source assembler entity to a data contract.
		/// </summary>
		/// <param name="source">The source.</param>
		public static PriceList ToServices88(this ZenreTix.CRM.Services.PriceList source)
		{
			if ((object)source == null)
			{
				return null;
			}

			// Validity dates are marked Unspecified on the way out, so the contract carries them
			// as plain calendar values without a time zone.
			var result = new PriceList
			{
				PriceListId = source.PriceListId,
				ERPPriceListKey = source.ERPPriceListKey,
				QuoteConnectionId = source.QuoteConnectionId,
				Name = source.Name,
				Description = source.Description,
				Currency = source.Currency,
				CurrencyName = source.CurrencyName,
				ValidFrom = DateTime.SpecifyKind(source.ValidFrom, DateTimeKind.Unspecified),
				ValidTo = DateTime.SpecifyKind(source.ValidTo, DateTimeKind.Unspecified),
				IsActive = source.IsActive
			};

			// The hook runs after the copy and sees the dates already relabelled.
			CustomConverters.ToServices88(source, result);

			return result;
		}

		/// <summary>
		/// Converts the source data contract to the assembler entities.
		/// </summary>
		/// <param name="source">The source.</param>
		public static ZenreTix.CRM.Services.PriceList FromServices88(this PriceList source)
		{
			if ((object)source == null)
			{
				return null;
			}

			// Inbound dates are assigned unchanged, keeping whatever kind the contract value
			// carries; only the outbound direction resets it.
			var result = new ZenreTix.CRM.Services.PriceList
			{
				PriceListId = source.PriceListId,
				ERPPriceListKey = source.ERPPriceListKey,
				QuoteConnectionId = source.QuoteConnectionId,
				Name = source.Name,
				Description = source.Description,
				Currency = source.Currency,
				CurrencyName = source.CurrencyName,
				ValidFrom = source.ValidFrom,
				ValidTo = source.ValidTo,
				IsActive = source.IsActive
			};

			// Custom handling runs last and can override any copied value.
			CustomConverters.FromServices88(source, result);

			return result;
		}

		/// <summary>
		/// Converts the source assembler entity to a data contract.
		/// </summary>
		/// <param name="source">The source.</param>
		public static PriceList[] ToServices88(this ZenreTix.CRM.Services.PriceList[] source)
		{
			if (source == null)
			{
				return null;
			}

			// Same length and order as the input; null elements stay null.
			var target = new PriceList[source.Length];
			for (var i=0; i<source.Length; i++)
			{
				target[i] = source[i].ToServices88();
			}

			return target;
		}

		/// <summary>
		/// Converts the source data contract to the assembler entities.
		/// </summary>
		/// <param name="source">The source.</param>
		public static ZenreTix.CRM.Services.PriceList[] FromServices88(this PriceList[] source)
		{
			if (source == null)
			{
				return null;
			}

			var target = new ZenreTix.CRM.Services.PriceList[source.Length];
			for (var i=0; i<source.Length; i++)
			{
				target[i] = source[i].FromServices88();
			}

			return target;
		}
	}
}
