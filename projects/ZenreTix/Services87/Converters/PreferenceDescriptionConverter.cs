/*
 * Maps preference descriptions between the CRM.Services and Services87 models, singly or as
 * arrays. ValueType, MaxLevel, SysMaxLevel and AccessFlags go through their own types' converters
 * while the other members are copied by name, and each single-item method ends with a
 * CustomConverters hook that receives both source and result.
 */
using System;
using System.Linq;
using ZenreTix.Services87;

namespace ZenreTix.Services87.Converters
{
	/// <summary>
	/// Converts from and to ZenreTix.Services87.PreferenceDescription
	/// </summary>
	public static class PreferenceDescriptionConverter
	{
		/// <summary>
		/// Convert from ZenreTix.CRM.Services.PreferenceDescription to ZenreTix.Services87.PreferenceDescription
		/// </summary>
		/// <param name="source">The instance to convert.</param>
		/// <returns>The converted instance.</returns>
		static public ZenreTix.Services87.PreferenceDescription ToServices87(this ZenreTix.CRM.Services.PreferenceDescription source)
		{
			// Null input returns null rather than throwing.
			if (source == null) { return null; }

			// MinLevel is copied directly while MaxLevel and SysMaxLevel are converted, so
			// MinLevel must already be assignable as is between the two classes; a change to the
			// type of either side's MinLevel would need a conversion here.
			var result = new ZenreTix.Services87.PreferenceDescription
			{
				PrefDescId = source.PrefDescId,
				Section = source.Section,
				Key = source.Key,
				Name = source.Name,
				ValueType = (source.ValueType.ToServices87()),
				MaxLevel = (source.MaxLevel.ToServices87()),
				SysMaxLevel = (source.SysMaxLevel.ToServices87()),
				AccessFlags = (source.AccessFlags.ToServices87()),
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
			// Called after the initializer, so changes it makes to result are kept.
			CustomConverters.ToServices87(source, result);
			return result;
		}

		/// <summary>
		/// Convert from ZenreTix.Services87.PreferenceDescription to ZenreTix.CRM.Services.PreferenceDescription
		/// </summary>
		/// <param name="source">The instance to convert.</param>
		/// <returns>The converted instance.</returns>
		static public ZenreTix.CRM.Services.PreferenceDescription FromServices87(this ZenreTix.Services87.PreferenceDescription source)
		{
			if (source == null) { return null; }

			// This list mirrors the inbound one member for member, including the same four
			// converted members.
			var result = new ZenreTix.CRM.Services.PreferenceDescription
			{
				PrefDescId = source.PrefDescId,
				Section = source.Section,
				Key = source.Key,
				Name = source.Name,
				ValueType = (source.ValueType.FromServices87()),
				MaxLevel = (source.MaxLevel.FromServices87()),
				SysMaxLevel = (source.SysMaxLevel.FromServices87()),
				AccessFlags = (source.AccessFlags.FromServices87()),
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
			CustomConverters.FromServices87(source, result);
			return result;
		}

		/// <summary>
		/// Convert from ZenreTix.CRM.Services.PreferenceDescription[] to ZenreTix.Services87.PreferenceDescription[]
		/// </summary>
		/// <param name="source">The instance to convert.</param>
		/// <returns>The converted instance.</returns>
		static public ZenreTix.Services87.PreferenceDescription[] ToServices87(this ZenreTix.CRM.Services.PreferenceDescription[] source)
		{
			// A null array gives null; an empty array gives a new empty array.
			if (source == null) { return null; }
			ZenreTix.Services87.PreferenceDescription[] result = new ZenreTix.Services87.PreferenceDescription[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				// Each element is converted in order by the single-item overload, so a null entry
				// stays null: [d0, null, d2] becomes [d0', null, d2'].
				result[i] = source[i].ToServices87();
			}
			return result;
		}

		/// <summary>
		/// Convert from ZenreTix.Services87.PreferenceDescription[] to ZenreTix.CRM.Services.PreferenceDescription[]
		/// </summary>
		/// <param name="source">The instance to convert.</param>
		/// <returns>The converted instance.</returns>
		static public ZenreTix.CRM.Services.PreferenceDescription[] FromServices87(this ZenreTix.Services87.PreferenceDescription[] source)
		{
			if (source == null) { return null; }
			ZenreTix.CRM.Services.PreferenceDescription[] result = new ZenreTix.CRM.Services.PreferenceDescription[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				// Outbound counterpart keeping length, order and null entries.
				result[i] = source[i].FromServices87();
			}
			return result;
		}
	}
}
