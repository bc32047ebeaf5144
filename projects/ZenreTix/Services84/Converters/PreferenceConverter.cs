/*
 * Converts single preference records between the CRM service model and Services84. Ids, raw and
 * display values, tooltip and table name are copied, while level, specification, display type and
 * tab order each go through their own converter. Both directions then pass source and result to
 * CustomConverters, and the array overloads apply this per element. PocketStartupDataConverter
 * calls this class for its PocketPreferences.
 */
namespace ZenreTix.Services84.Converters;




using ZenreTix.CRM.Services;
using ZenreTix.Services84;



public static class PreferenceConverter {
	public static ZenreTix.Services84.Preference ToServices84(this ZenreTix.CRM.Services.Preference source) {
		if (source == null) {
			return null;
		}

		// RawValue and DisplayValue are copied independently, so whatever pair the source holds is
		// what the result holds; nothing here derives one from the other.
		var result = new ZenreTix.Services84.Preference() {
			Level = PreferenceLevelConverter.ToServices84(source.Level),
			RawValue = source.RawValue,
			Specification = PreferenceSpecConverter.ToServices84(source.Specification),
			DisplayValue = source.DisplayValue,
			DisplayTooltip = source.DisplayTooltip,
			DisplayType = PrefDescValueTypeConverter.ToServices84(source.DisplayType),
			TabOrder = TabOrderConverter.ToServices84(source.TabOrder),
			TargetId = source.TargetId,
			PrefDescId = source.PrefDescId,
			TableName = source.TableName,
			UserPreferenceId = source.UserPreferenceId,
		};

		// This call runs after the mapping, so it sees a complete result.
		CustomConverters.ToServices84(source, result);

		return result;
	}

	public static ZenreTix.CRM.Services.Preference FromServices84(this ZenreTix.Services84.Preference source) {
		if (source == null) {
			return null;
		}

		var result = new ZenreTix.CRM.Services.Preference() {
			Level = PreferenceLevelConverter.FromServices84(source.Level),
			RawValue = source.RawValue,
			Specification = PreferenceSpecConverter.FromServices84(source.Specification),
			DisplayValue = source.DisplayValue,
			DisplayTooltip = source.DisplayTooltip,
			DisplayType = PrefDescValueTypeConverter.FromServices84(source.DisplayType),
			TabOrder = TabOrderConverter.FromServices84(source.TabOrder),
			TargetId = source.TargetId,
			PrefDescId = source.PrefDescId,
			TableName = source.TableName,
			UserPreferenceId = source.UserPreferenceId,
		};

		CustomConverters.FromServices84(source, result);

		return result;
	}

	/// <summary>
	/// Returns null for null. Otherwise it returns a new array of the same length, where element i
	/// is converted from source[i].
	/// </summary>
	public static ZenreTix.Services84.Preference[] ToServices84(this ZenreTix.CRM.Services.Preference[] source) {
		if (source == null) {
			return null;
		}

		var result = new ZenreTix.Services84.Preference[source.Length];
		for (int i = 0; i < source.Length; i++) {
			result[i] = ToServices84(source[i]);
		}
		return result;
	}

	public static ZenreTix.CRM.Services.Preference[] FromServices84(this ZenreTix.Services84.Preference[] source) {
		if (source == null) {
			return null;
		}

		var result = new ZenreTix.CRM.Services.Preference[source.Length];
		for (int i = 0; i < source.Length; i++) {
			result[i] = FromServices84(source[i]);
		}
		return result;
	}
}
