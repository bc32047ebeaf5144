/*
 * Maps a day item between the CRM services model and the Services87 model, in both directions, for
 * one item or a whole array. Each single-item method copies the date and hands the activity and
 * red-letter summaries to their own converters. It then passes the source and the new object to
 * CustomConverters. The array methods only loop over the single-item methods.
 */
namespace ZenreTix.Services87.Converters
{
	using System;

	public static class DayInformationListItemConverter
	{
		/// <summary>
		/// In this direction, SpecifyKind marks Date as DateTimeKind.Unspecified. The ticks and
		/// clock time stay the same and only any Utc or Local marking is dropped. FromServices87
		/// copies Date back unchanged.
		/// </summary>
		public static DayInformationListItem ToServices87(this ZenreTix.CRM.Services.DayInformationListItem source)
		{
			if(source == null)
				return null;

			var destination = new DayInformationListItem
			{
				ActivityInformation = ActivitySummaryConverter.ToServices87(source.ActivityInformation),
				RedLetterInformation = RedLetterSummaryConverter.ToServices87(source.RedLetterInformation),
				Date = System.DateTime.SpecifyKind(source.Date, System.DateTimeKind.Unspecified)
			};
			// This runs after the initializer, so it sees every mapped property already filled in.
			// Anything it sets replaces the copies above.
			CustomConverters.ToServices87(source, destination);

			return destination;
		}

		public static ZenreTix.CRM.Services.DayInformationListItem FromServices87(this DayInformationListItem source)
		{
			if(source == null)
				return null;

			var destination = new ZenreTix.CRM.Services.DayInformationListItem
			{
				ActivityInformation = ActivitySummaryConverter.FromServices87(source.ActivityInformation),
				RedLetterInformation = RedLetterSummaryConverter.FromServices87(source.RedLetterInformation),
				Date = source.Date
			};
			CustomConverters.FromServices87(source, destination);

			return destination;
		}

		/// <summary>
		/// A null array gives null. Otherwise the result has the same length and order, and a null
		/// element stays null: three items with the middle one null map to three items with the
		/// middle one null.
		/// </summary>
		public static DayInformationListItem[] ToServices87(this ZenreTix.CRM.Services.DayInformationListItem[] source)
		{
			if(source == null)
				return null;

			var destination = new DayInformationListItem[source.Length];
			for(var i = 0;i < source.Length;i++)
				destination[i] = ToServices87(source[i]);

			return destination;
		}

		public static ZenreTix.CRM.Services.DayInformationListItem[] FromServices87(this DayInformationListItem[] source)
		{
			if(source == null)
				return null;

			var destination = new ZenreTix.CRM.Services.DayInformationListItem[source.Length];
			for(var i = 0;i < source.Length;i++)
				destination[i] = FromServices87(source[i]);

			return destination;
		}
	}
}
