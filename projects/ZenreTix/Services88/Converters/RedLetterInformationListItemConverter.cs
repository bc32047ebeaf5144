/*
 * Converts red-letter list items, each a date with its information and details, between the CRM
 * and Services88 models. The details go through the RedLetterDetails converter and the information
 * through its own extension. After the initializer, each single-object method calls the
 * two-argument overload of the same name with the new target, and the array methods repeat the
 * single-object conversion for each element.
 */
using System;

using ZenreTix.CRM.Services;

using System.CodeDom.Compiler;
using ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
	public static class RedLetterInformationListItemConverter
	{
		public static RedLetterInformationListItem ToServices88(this ZenreTix.CRM.Services.RedLetterInformationListItem source)
		{
			if (source == null) return null;

			// Outbound, Date passes through SpecifyKind with Unspecified, keeping its ticks but
			// dropping the Utc or Local flag; a null RedLetterDetails becomes null through that
			// converter's guard.
			RedLetterInformationListItem target = new RedLetterInformationListItem
			{
				Date = DateTime.SpecifyKind(source.Date, DateTimeKind.Unspecified),
				RedLetterInformation = source.RedLetterInformation.ToServices88(),
				RedLetterDetails = source.RedLetterDetails.ToServices88()
			};

			// Runs once the nested parts are converted, so the overload receives a fully filled
			// target.
			source.ToServices88(target);

			return target;
		}

		public static ZenreTix.CRM.Services.RedLetterInformationListItem FromServices88(this RedLetterInformationListItem source)
		{
			if (source == null) return null;

			// Inbound, Date is copied with its incoming Kind left as it is.
			ZenreTix.CRM.Services.RedLetterInformationListItem target = new ZenreTix.CRM.Services.RedLetterInformationListItem
			{
				Date = source.Date,
				RedLetterInformation = source.RedLetterInformation.FromServices88(),
				RedLetterDetails = source.RedLetterDetails.FromServices88()
			};

			source.FromServices88(target);

			return target;
		}

		public static RedLetterInformationListItem[] ToServices88(this ZenreTix.CRM.Services.RedLetterInformationListItem[] source)
		{
			if (source == null) return null;

			// An empty source gives an empty array, not null.
			RedLetterInformationListItem[] target = new RedLetterInformationListItem[source.Length];

			for (int index = 0; index < source.Length; index++)
			{
				target[index] = source[index].ToServices88();
			}

			return target;
		}

		public static ZenreTix.CRM.Services.RedLetterInformationListItem[] FromServices88(this RedLetterInformationListItem[] source)
		{
			if (source == null) return null;

			ZenreTix.CRM.Services.RedLetterInformationListItem[] target = new ZenreTix.CRM.Services.RedLetterInformationListItem[source.Length];

			for (int index = 0; index < source.Length; index++)
			{
				target[index] = source[index].FromServices88();
			}

			return target;
		}
	}
}
