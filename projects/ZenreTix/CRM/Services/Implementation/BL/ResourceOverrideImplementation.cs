/*
 * Stores and queries per-culture overrides of resource text, keyed by resource name and culture,
 * plus one preference switch, "ShowCustomFieldLabels" under "FieldLabels", that turns the feature
 * on or off. A culture with a hyphen such as "en-US" falls back to its two-letter language "en"
 * via CultureInfo.TwoLetterISOLanguageName. Queries retry with the language when nothing matched,
 * activation redirects to the language row when no specific row exists, deletion also removes the
 * language row, and setting a new specific row deletes the language row. The private preference
 * helpers read and write the switch as "1" or "0".
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;

namespace ZenreTix.CRM.Services.Implementation.BL;

public class ResourceOverrideImplementation
{
	public static void SetResourceSubstitution(string resourceName, string resourceValues, string culture, bool isActive)
	{
		ResourceOverrideRow fromIdxResourceNameCulture = ResourceOverrideRow.GetFromIdxResourceNameCulture(resourceName, culture);
		// Only when a new specific-culture row is created is the language row removed: first
		// setting "nb-NO" deletes an existing "nb" override, while updating an existing "nb-NO"
		// row leaves "nb" alone.
		if (((TableRowBase)(object)fromIdxResourceNameCulture).IsNew && culture != null && culture.Contains('-'))
		{
			CultureInfo cultureInfo = new CultureInfo(culture);
			((TableRowBase)(object)ResourceOverrideRow.GetFromIdxResourceNameCulture(resourceName, cultureInfo.TwoLetterISOLanguageName)).Delete();
		}
		fromIdxResourceNameCulture.ResourceValue = resourceValues;
		fromIdxResourceNameCulture.Culture = culture;
		fromIdxResourceNameCulture.IsActive = (short)(isActive ? 1 : 0);
		fromIdxResourceNameCulture.Save();
	}

	public static void DeleteResourceSubstitution(string resourceName, string culture)
	{
		// With a culture only that one row goes; with null or empty culture every row for the name
		// is deleted, across all cultures.
		if (!string.IsNullOrEmpty(culture))
		{
			ResourceOverrideRow.GetFromIdxResourceNameCulture(resourceName, culture).Delete();
		}
		else
		{
			ResourceOverrideRows.GetFromIdxResourceName(resourceName).Delete();
		}
		// For "de-AT" this recurses once with "de"; "de" has no '-', so the recursion stops there.
		if (culture != null && culture.Contains('-'))
		{
			CultureInfo cultureInfo = new CultureInfo(culture);
			DeleteResourceSubstitution(resourceName, cultureInfo.TwoLetterISOLanguageName);
		}
	}

	/// <summary>
	/// Three cases: an empty name flips the global switch, a name without culture sets every row of
	/// that name, and a name with culture updates that row or, when a hyphenated culture has no
	/// row, the language row.
	/// </summary>
	public static void ActivateResourceSubstitution(string resourceName, string culture, bool isActive)
	{
		if (string.IsNullOrEmpty(resourceName))
		{
			// Saved system-wide unless the current QuadaDor reports IsSatellite, in which case it
			// is saved at database level.
			PreferenceLevel level = ((!QuadaDor.GetCurrent().IsSatellite) ? PreferenceLevel.SystemWide : PreferenceLevel.Database);
			SetUserPreferenceBool("FieldLabels", "ShowCustomFieldLabels", isActive, level);
		}
		else if (string.IsNullOrEmpty(culture))
		{
			ResourceOverrideRows fromIdxResourceName = ResourceOverrideRows.GetFromIdxResourceName(resourceName);
			foreach (ResourceOverrideRow item in fromIdxResourceName)
			{
				item.IsActive = (short)(isActive ? 1 : 0);
			}
			fromIdxResourceName.Save();
		}
		else
		{
			ResourceOverrideRow fromIdxResourceNameCulture = ResourceOverrideRow.GetFromIdxResourceNameCulture(resourceName, culture);
			// For "fr-CA" with no row this recurses with "fr"; that call takes the else branch
			// even if "fr" has no row either, and saves the fetched "fr" row with the new flag.
			if (culture.Contains('-') && fromIdxResourceNameCulture.IsNew)
			{
				CultureInfo cultureInfo = new CultureInfo(culture);
				ActivateResourceSubstitution(resourceName, cultureInfo.TwoLetterISOLanguageName, isActive);
			}
			else
			{
				fromIdxResourceNameCulture.IsActive = (short)(isActive ? 1 : 0);
				fromIdxResourceNameCulture.Save();
			}
		}
	}

	public static ResourceOverride[] GetResourceSubstitutions(string[] resourceNames, string culture, bool activeOnly)
	{
		// Each filter is added only when given and they are ANDed, so no filters at all returns
		// every override row.
		ResourceOverrideRows.CustomSearch customSearch = new ResourceOverrideRows.CustomSearch();
		if (activeOnly)
		{
			customSearch.RestrictionAnd(((IdxBase<ResourceOverrideTableInfo>)(object)customSearch).TableInfo.IsActive.Equal(S.Parameter(1)));
		}
		if (!string.IsNullOrEmpty(culture))
		{
			customSearch.RestrictionAnd(((IdxBase<ResourceOverrideTableInfo>)(object)customSearch).TableInfo.Culture.Equal(S.Parameter(culture)));
		}
		if (!CollectionOps.IsNullOrEmpty<string>(resourceNames))
		{
			customSearch.RestrictionAnd(((IdxBase<ResourceOverrideTableInfo>)(object)customSearch).TableInfo.ResourceName.In(Argument.ToArgumentArray(resourceNames)));
		}
		ResourceOverrideRows resourceOverrideRows = customSearch.ToResourceOverrideRows();
		ResourceOverride[] array = new ResourceOverride[resourceOverrideRows.Count];
		for (int i = 0; i < resourceOverrideRows.Count; i++)
		{
			array[i] = new ResourceOverride
			{
				ResourceName = resourceOverrideRows[i].ResourceName,
				ResourceValue = resourceOverrideRows[i].ResourceValue,
				IsActive = resourceOverrideRows[i].IsActive != 0,
				Culture = resourceOverrideRows[i].Culture
			};
		}
		// The fallback runs only when the specific culture matched nothing: if "sv-SE" has one
		// override, "sv" overrides for other names are not added.
		if (array.Length == 0 && culture != null && culture.Contains('-'))
		{
			CultureInfo cultureInfo = new CultureInfo(culture);
			return GetResourceSubstitutions(resourceNames, cultureInfo.TwoLetterISOLanguageName, activeOnly);
		}
		return array;
	}

	/// <summary>
	/// With no names, returns a single element whose IsActive holds the global switch state and
	/// whose other fields are left unset; otherwise returns one element per matching row.
	/// </summary>
	public static ResourceOverride[] IsResourceSubstitutionActive(string[] resourceNames, string culture)
	{
		if (CollectionOps.IsNullOrEmpty<string>(resourceNames))
		{
			return new ResourceOverride[1]
			{
				new ResourceOverride
				{
					IsActive = GetUserPreferenceBool("FieldLabels", "ShowCustomFieldLabels")
				}
			};
		}
		Select select = S.NewSelect("IsResourceSubtitutionActive");
		ResourceOverrideTableInfo roInfo = TablesInfo.GetResourceOverrideTableInfo();
		select.ReturnFields.Add(new Argument[3] { roInfo.ResourceName, roInfo.IsActive, roInfo.Culture });
		if (!string.IsNullOrEmpty(culture))
		{
			select.RestrictionAnd(roInfo.Culture.Equal(S.Parameter(culture)));
		}
		select.RestrictionAnd(roInfo.ResourceName.In(Argument.ToArgumentArray(resourceNames)));
		// Projects each record directly instead of loading full rows; IsActive is read as Int16
		// and nonzero means active.
		ResourceOverride[] array = select.ExecuteReader(false).Select((ISoDataRecord r) => new ResourceOverride
		{
			ResourceName = r.GetString(roInfo.ResourceName),
			IsActive = (r.GetInt16(roInfo.IsActive) != 0),
			Culture = r.GetString(roInfo.Culture)
		}).ToArray();
		if (array.Length == 0 && culture != null && culture.Contains('-'))
		{
			CultureInfo cultureInfo = new CultureInfo(culture);
			return IsResourceSubstitutionActive(resourceNames, cultureInfo.TwoLetterISOLanguageName);
		}
		return array;
	}

	/// <summary>
	/// Returns false when no preference is found or its RawValue is not an integer, since TryParse
	/// then leaves 0; any nonzero integer counts as true.
	/// </summary>
	private static bool GetUserPreferenceBool(string section, string key)
	{
		using (PreferenceAgent preferenceAgent = new PreferenceAgent())
		{
			List<PreferenceSpec> list = new List<PreferenceSpec>();
			PreferenceSpec item = new PreferenceSpec
			{
				Section = section,
				Key = key
			};
			list.Add(item);
			Preference[] preferences = preferenceAgent.GetPreferences(list.ToArray());
			if (preferences.Length != 0)
			{
				int.TryParse(preferences[0].RawValue, out var result);
				return result != 0;
			}
		}
		return false;
	}

	/// <summary>
	/// Writes "1" or "0" at the given level, the format GetUserPreferenceBool parses.
	/// </summary>
	private static void SetUserPreferenceBool(string section, string key, bool value, PreferenceLevel level)
	{
		using PreferenceAgent preferenceAgent = new PreferenceAgent();
		Preference preference = new Preference
		{
			Level = level
		};
		preference.RawValue = (value ? "1" : "0");
		preference.Specification = new PreferenceSpec
		{
			Section = section,
			Key = key
		};
		preferenceAgent.SavePreferenceEntity(preference, true);
	}
}
