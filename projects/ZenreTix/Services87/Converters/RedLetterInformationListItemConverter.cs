/*
 * Converts red-letter list items between the CRM.Services and Services87 models, singly or as
 * arrays. Each item carries a Date and two nested objects, RedLetterInformation and
 * RedLetterDetails. The nested objects go through their own converters, and the Carrier step runs
 * once the item is built. Only the outbound direction changes the Kind of the Date.
 */
using System;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services87.Converters
{
    public static class RedLetterInformationListItemConverter
    {
		public static ZenreTix.Services87.RedLetterInformationListItem ToServices87(this ZenreTix.CRM.Services.RedLetterInformationListItem source)
		{
			if (source is null)
			{
				return null;
			}

			// SpecifyKind keeps the ticks and changes only the Kind, so the outbound Date is
			// always labelled Unspecified. For example, a Utc value reading 09:00 still reads
			// 09:00 but is no longer marked Utc.
			var result = new ZenreTix.Services87.RedLetterInformationListItem
			{
				Date = DateTime.SpecifyKind(source.Date, DateTimeKind.Unspecified), 
				RedLetterInformation = source.RedLetterInformation.ToServices87(), 
				RedLetterDetails = source.RedLetterDetails.ToServices87()
			};

			((ZenreTix.CRM.Services.Carrier)source).ToServices87((ZenreTix.Services87.Carrier)result);
			return result;
		}

		public static ZenreTix.CRM.Services.RedLetterInformationListItem FromServices87(this ZenreTix.Services87.RedLetterInformationListItem source)
		{
			if (source is null)
			{
				return null;
			}

			// Date is copied back with whatever Kind it arrives with. The nested members are
			// converted before the Carrier step runs against the finished result.
			var result = new ZenreTix.CRM.Services.RedLetterInformationListItem
			{
				Date = source.Date, 
				RedLetterInformation = source.RedLetterInformation.FromServices87(), 
				RedLetterDetails = source.RedLetterDetails.FromServices87()
			};

			((ZenreTix.Services87.Carrier)source).FromServices87((ZenreTix.CRM.Services.Carrier)result);
			return result;
		}

		public static ZenreTix.Services87.RedLetterInformationListItem[] ToServices87(this ZenreTix.CRM.Services.RedLetterInformationListItem[] source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new ZenreTix.Services87.RedLetterInformationListItem[source.Length];
			// The output keeps the input's length and order. Null elements pass through as null
			// because the single-item method returns null for them.
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].ToServices87();
			}
			return result;
		}

		public static ZenreTix.CRM.Services.RedLetterInformationListItem[] FromServices87(this ZenreTix.Services87.RedLetterInformationListItem[] source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new ZenreTix.CRM.Services.RedLetterInformationListItem[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices87();
			}
			return result;
		}
	}
}
