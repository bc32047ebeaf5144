using System;

namespace ZenreTix.Services88.Converters
{
	/// <summary>
	/// Converter for preferences based on different versions of the interface.
	/// </summary>
	public static class PreferenceConverter
	{
		/// <summary>
		/// Converts the source assembler entity to a data contract.
		/// </summary>
		/// <param name="source">The source.</param>
		public static Preference ToServices88(this ZenreTix.CRM.Services.Preference source)
		{
			if ((object)source == null)
			{
				return null;
			}

			// Enum-like members and the nested specification go through their own converters;
			// identifiers and display texts are copied unchanged.
			var result = new Preference
			{
				Level = PreferenceLevelConverter.ToServices88(source.Level),
				RawValue = source.RawValue,
				Specification = PreferenceSpecConverter.ToServices88(source.Specification),
				DisplayValue = source.DisplayValue,
				DisplayTooltip = source.DisplayTooltip,
				DisplayType = PrefDescValueTypeConverter.ToServices88(source.DisplayType),
				TabOrder = TabOrderConverter.ToServices88(source.TabOrder),
				TargetId = source.TargetId,
				PrefDescId = source.PrefDescId,
				TableName = source.TableName,
				UserPreferenceId = source.UserPreferenceId
			};

			// The hook runs after all members are set, so it may rely on or replace any of them.
			CustomConverters.ToServices88(source, result);

			return result;
		}

		/// <summary>
		/// Converts the source data contract to the assembler entities.
		/// </summary>
		/// <param name="source">The source.</param>
		public static ZenreTix.CRM.Services.Preference FromServices88(this Preference source)
		{
			if ((object)source == null)
			{
				return null;
			}

			// Mirror of the outbound mapping; a member added on one side must be added here too,
			// or it is dropped on a round trip.
			var result = new ZenreTix.CRM.Services.Preference
			{
				Level = PreferenceLevelConverter.FromServices88(source.Level),
				RawValue = source.RawValue,
				Specification = PreferenceSpecConverter.FromServices88(source.Specification),
				DisplayValue = source.DisplayValue,
				DisplayTooltip = source.DisplayTooltip,
				DisplayType = PrefDescValueTypeConverter.FromServices88(source.DisplayType),
				TabOrder = TabOrderConverter.FromServices88(source.TabOrder),
				TargetId = source.TargetId,
				PrefDescId = source.PrefDescId,
				TableName = source.TableName,
				UserPreferenceId = source.UserPreferenceId
			};

			// Custom handling runs last and can override the copied values.
			CustomConverters.FromServices88(source, result);

			return result;
		}

		/// <summary>
		/// Converts the source assembler entity to a data contract.
		/// </summary>
		/// <param name="source">The source.</param>
		public static Preference[] ToServices88(this ZenreTix.CRM.Services.Preference[] source)
		{
			if (source == null)
			{
				return null;
			}

			// Output has the input's length and order; null elements stay null.
			var target = new Preference[source.Length];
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
		public static ZenreTix.CRM.Services.Preference[] FromServices88(this Preference[] source)
		{
			if (source == null)
			{
				return null;
			}

			var target = new ZenreTix.CRM.Services.Preference[source.Length];
			for (var i=0; i<source.Length; i++)
			{
				target[i] = source[i].FromServices88();
			}

			return target;
		}
	}
}
