using System;
using System.Linq;
using ZenreTix.Services87;

namespace ZenreTix.Services87.Converters
{
	/// <summary>
	/// Converts from and to ZenreTix.Services87.Preference
	/// </summary>
	public static class PreferenceConverter
	{
		/// <summary>
		/// Convert from ZenreTix.CRM.Services.Preference to ZenreTix.Services87.Preference
		/// </summary>
		/// <param name="source">The instance to convert.</param>
		/// <returns>The converted instance.</returns>
		static public ZenreTix.Services87.Preference ToServices87(this ZenreTix.CRM.Services.Preference source)
		{
			// A null preference maps to null.
			if (source == null) { return null; }

			// Level, Specification, DisplayType and TabOrder go through their own converters; the
			// other fields are copied as they are.
			var result = new ZenreTix.Services87.Preference
			{
				Level = (source.Level.ToServices87()),
				RawValue = source.RawValue,
				Specification = (source.Specification.ToServices87()),
				DisplayValue = source.DisplayValue,
				DisplayTooltip = source.DisplayTooltip,
				DisplayType = (source.DisplayType.ToServices87()),
				TabOrder = (source.TabOrder.ToServices87()),
				TargetId = source.TargetId,
				PrefDescId = source.PrefDescId,
				TableName = source.TableName,
				UserPreferenceId = source.UserPreferenceId
				};
			// Runs after the copy, so its writes take precedence.
			CustomConverters.ToServices87(source, result);
			return result;
		}

		/// <summary>
		/// Convert from ZenreTix.Services87.Preference to ZenreTix.CRM.Services.Preference
		/// </summary>
		/// <param name="source">The instance to convert.</param>
		/// <returns>The converted instance.</returns>
		static public ZenreTix.CRM.Services.Preference FromServices87(this ZenreTix.Services87.Preference source)
		{
			// A null preference from the contract stays null.
			if (source == null) { return null; }

			var result = new ZenreTix.CRM.Services.Preference
			{
				Level = (source.Level.FromServices87()),
				RawValue = source.RawValue,
				Specification = (source.Specification.FromServices87()),
				DisplayValue = source.DisplayValue,
				DisplayTooltip = source.DisplayTooltip,
				DisplayType = (source.DisplayType.FromServices87()),
				TabOrder = (source.TabOrder.FromServices87()),
				TargetId = source.TargetId,
				PrefDescId = source.PrefDescId,
				TableName = source.TableName,
				UserPreferenceId = source.UserPreferenceId
				};
			// Runs last, so values it sets are not overwritten.
			CustomConverters.FromServices87(source, result);
			return result;
		}

		/// <summary>
		/// Convert from ZenreTix.CRM.Services.Preference[] to ZenreTix.Services87.Preference[]
		/// </summary>
		/// <param name="source">The instance to convert.</param>
		/// <returns>The converted instance.</returns>
		static public ZenreTix.Services87.Preference[] ToServices87(this ZenreTix.CRM.Services.Preference[] source)
		{
			// Null stays null; length and order are kept, with null elements in place.
			if (source == null) { return null; }
			ZenreTix.Services87.Preference[] result = new ZenreTix.Services87.Preference[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].ToServices87();
			}
			return result;
		}

		/// <summary>
		/// Convert from ZenreTix.Services87.Preference[] to ZenreTix.CRM.Services.Preference[]
		/// </summary>
		/// <param name="source">The instance to convert.</param>
		/// <returns>The converted instance.</returns>
		static public ZenreTix.CRM.Services.Preference[] FromServices87(this ZenreTix.Services87.Preference[] source)
		{
			if (source == null) { return null; }
			ZenreTix.CRM.Services.Preference[] result = new ZenreTix.CRM.Services.Preference[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices87();
			}
			return result;
		}
	}
}
