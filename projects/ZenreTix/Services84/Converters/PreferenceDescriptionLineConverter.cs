/*
 * Converts preference description lines between the CRM and Services84 models. Six plain values
 * are copied with no nested conversion: the line id, PrefDescId, stored value, shown value,
 * description and builtin flag. CustomConverters is then called, and the array overloads map each
 * element through the single-object methods.
 */
namespace ZenreTix.Services84.Converters;




using ZenreTix.CRM.Services;
using ZenreTix.Services84;



public static class PreferenceDescriptionLineConverter {
	public static ZenreTix.Services84.PreferenceDescriptionLine ToServices84(this ZenreTix.CRM.Services.PreferenceDescriptionLine source) {
		if (source == null) {
			return null;
		}

		// PrefValue and PrefShowValue are copied as separate fields; nothing here ties one to the
		// other.
		var result = new ZenreTix.Services84.PreferenceDescriptionLine() {
			PrefDescLineId = source.PrefDescLineId,
			PrefDescId = source.PrefDescId,
			PrefValue = source.PrefValue,
			PrefShowValue = source.PrefShowValue,
			Description = source.Description,
			IsBuiltin = source.IsBuiltin,
		};

		// Runs after the copy, so any changes it makes take priority.
		CustomConverters.ToServices84(source, result);

		return result;
	}

	public static ZenreTix.CRM.Services.PreferenceDescriptionLine FromServices84(this ZenreTix.Services84.PreferenceDescriptionLine source) {
		if (source == null) {
			return null;
		}

		var result = new ZenreTix.CRM.Services.PreferenceDescriptionLine() {
			PrefDescLineId = source.PrefDescLineId,
			PrefDescId = source.PrefDescId,
			PrefValue = source.PrefValue,
			PrefShowValue = source.PrefShowValue,
			Description = source.Description,
			IsBuiltin = source.IsBuiltin,
		};

		CustomConverters.FromServices84(source, result);

		return result;
	}

	/// <summary>
	/// A null array gives null and an empty one gives an empty array. Null entries pass through as
	/// null.
	/// </summary>
	public static ZenreTix.Services84.PreferenceDescriptionLine[] ToServices84(this ZenreTix.CRM.Services.PreferenceDescriptionLine[] source) {
		if (source == null) {
			return null;
		}

		var result = new ZenreTix.Services84.PreferenceDescriptionLine[source.Length];
		for (int i = 0; i < source.Length; i++) {
			result[i] = ToServices84(source[i]);
		}
		return result;
	}

	public static ZenreTix.CRM.Services.PreferenceDescriptionLine[] FromServices84(this ZenreTix.Services84.PreferenceDescriptionLine[] source) {
		if (source == null) {
			return null;
		}

		var result = new ZenreTix.CRM.Services.PreferenceDescriptionLine[source.Length];
		for (int i = 0; i < source.Length; i++) {
			result[i] = FromServices84(source[i]);
		}
		return result;
	}
}
