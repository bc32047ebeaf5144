using System;

namespace ZenreTix.Services88.Converters
{
	/// <summary>
	/// Converter for preference descriptions based on different versions of the interface.
	/// </summary>
	public static class PreferenceDescriptionConverter
	{
		/// <summary>
		/// Converts the source assembler entity to a data contract.
		/// </summary>
		/// <param name="source">The source.</param>
		public static PreferenceDescription ToServices88(this ZenreTix.CRM.Services.PreferenceDescription source)
		{
			if ((object)source == null)
			{
				return null;
			}

			// MaxLevel and SysMaxLevel use the level converter, but MinLevel is copied directly,
			// so the three level members do not share one conversion path.
			var result = new PreferenceDescription
			{
				PrefDescId = source.PrefDescId,
				Section = source.Section,
				Key = source.Key,
				Name = source.Name,
				ValueType = PrefDescValueTypeConverter.ToServices88(source.ValueType),
				MaxLevel = PreferenceLevelConverter.ToServices88(source.MaxLevel),
				SysMaxLevel = PreferenceLevelConverter.ToServices88(source.SysMaxLevel),
				AccessFlags = PrefDescAccessFlagsConverter.ToServices88(source.AccessFlags),
				Description = source.Description,
				IsBuiltin = source.IsBuiltin,
				TableName = source.TableName,
				UserDefinedListId = source.UserDefinedListId,
				Rank = source.Rank,
				SubGroup = source.SubGroup,
				MinLevel = source.MinLevel,
				MaxValue = source.MaxValue,
				MinValue = source.MinValue,
				RequiredLicense = source.RequiredLicense
			};

			// Runs after the copy so custom adjustments win over the mapped values.
			CustomConverters.ToServices88(source, result);

			return result;
		}

		/// <summary>
		/// Converts the source data contract to the assembler entities.
		/// </summary>
		/// <param name="source">The source.</param>
		public static ZenreTix.CRM.Services.PreferenceDescription FromServices88(this PreferenceDescription source)
		{
			if ((object)source == null)
			{
				return null;
			}

			// Mirror of the outbound mapping, including the direct copy of MinLevel.
			var result = new ZenreTix.CRM.Services.PreferenceDescription
			{
				PrefDescId = source.PrefDescId,
				Section = source.Section,
				Key = source.Key,
				Name = source.Name,
				ValueType = PrefDescValueTypeConverter.FromServices88(source.ValueType),
				MaxLevel = PreferenceLevelConverter.FromServices88(source.MaxLevel),
				SysMaxLevel = PreferenceLevelConverter.FromServices88(source.SysMaxLevel),
				AccessFlags = PrefDescAccessFlagsConverter.FromServices88(source.AccessFlags),
				Description = source.Description,
				IsBuiltin = source.IsBuiltin,
				TableName = source.TableName,
				UserDefinedListId = source.UserDefinedListId,
				Rank = source.Rank,
				SubGroup = source.SubGroup,
				MinLevel = source.MinLevel,
				MaxValue = source.MaxValue,
				MinValue = source.MinValue,
				RequiredLicense = source.RequiredLicense
			};

			// Custom handling applies last in this direction as well.
			CustomConverters.FromServices88(source, result);

			return result;
		}

		/// <summary>
		/// Converts the source assembler entity to a data contract.
		/// </summary>
		/// <param name="source">The source.</param>
		public static PreferenceDescription[] ToServices88(this ZenreTix.CRM.Services.PreferenceDescription[] source)
		{
			if (source == null)
			{
				return null;
			}

			// Same length and order as the input; null elements map to null.
			var target = new PreferenceDescription[source.Length];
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
		public static ZenreTix.CRM.Services.PreferenceDescription[] FromServices88(this PreferenceDescription[] source)
		{
			if (source == null)
			{
				return null;
			}

			var target = new ZenreTix.CRM.Services.PreferenceDescription[source.Length];
			for (var i=0; i<source.Length; i++)
			{
				target[i] = source[i].FromServices88();
			}

			return target;
		}
	}
}
