/*
 * Converts price lists between the CRM.Services and Services86 models. Identifiers, texts,
 * currency and the active flag are copied directly. Toward Services86, ValidFrom and ValidTo have
 * their DateTimeKind reset to Unspecified. The reverse direction copies them untouched, so a round
 * trip does not restore an original Utc or Local kind. CustomConverters runs after each copy.
 */
using System;


namespace ZenreTix.Services86.Converters
{
    public static class PriceListConverter
	{

		public static PriceList ToServices86(this ZenreTix.CRM.Services.PriceList source)
		{
			if (source == null)
				return null;

			var target = new PriceList()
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
				IsActive = source.IsActive,
			};
			CustomConverters.ToServices86(source, target);

			return target;

		}

		public static ZenreTix.CRM.Services.PriceList FromServices86(this PriceList source)
		{
			if (source == null)
				return null;

			var target = new ZenreTix.CRM.Services.PriceList()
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
				IsActive = source.IsActive,
			};
			CustomConverters.FromServices86(source, target);

			return target;

		}

		public static PriceList[] ToServices86(this ZenreTix.CRM.Services.PriceList[] source)
		{
			if (source == null)
				return null;

			var target = new PriceList[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				target[i] = ToServices86(source[i]);
			}
			return target;

		}

		public static ZenreTix.CRM.Services.PriceList[] FromServices86(this PriceList[] source)
		{
			if (source == null)
				return null;

			var target = new ZenreTix.CRM.Services.PriceList[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				target[i] = FromServices86(source[i]);
			}
			return target;

		}


	}
}
