/*
 * Converts preference descriptions between the CRM and Services84 models. Ids, section, key, name,
 * description, builtin flag, table name and list id are copied, while value type, the two max
 * levels and access flags go through their converters. Then CustomConverters runs, and the array
 * overloads map each element.
 */
namespace ZenreTix.Services84.Converters;




using ZenreTix.CRM.Services;
using ZenreTix.Services84;



public static class PreferenceDescriptionConverter {
	public static ZenreTix.Services84.PreferenceDescription ToServices84(this ZenreTix.CRM.Services.PreferenceDescription source) {
		if (source == null) {
			return null;
		}

		// MaxLevel and SysMaxLevel use the same PreferenceLevelConverter but read separate source
		// properties, so each keeps its own level. ValueType shares PrefDescValueTypeConverter
		// with Preference.DisplayType.
		var result = new ZenreTix.Services84.PreferenceDescription() {
			PrefDescId = source.PrefDescId,
			Section = source.Section,
			Key = source.Key,
			Name = source.Name,
			ValueType = PrefDescValueTypeConverter.ToServices84(source.ValueType),
			MaxLevel = PreferenceLevelConverter.ToServices84(source.MaxLevel),
			SysMaxLevel = PreferenceLevelConverter.ToServices84(source.SysMaxLevel),
			AccessFlags = PrefDescAccessFlagsConverter.ToServices84(source.AccessFlags),
			Description = source.Description,
			IsBuiltin = source.IsBuiltin,
			TableName = source.TableName,
			UserDefinedListId = source.UserDefinedListId,
		};

		// Runs after all twelve properties are set, so any values it assigns take precedence.
		CustomConverters.ToServices84(source, result);

		return result;
	}

	/// <summary>
	/// Mirror of the forward map, using the FromServices84 side of each converter before
	/// CustomConverters sees the new CRM object.
	/// </summary>
	public static ZenreTix.CRM.Services.PreferenceDescription FromServices84(this ZenreTix.Services84.PreferenceDescription source) {
		if (source == null) {
			return null;
		}

		var result = new ZenreTix.CRM.Services.PreferenceDescription() {
			PrefDescId = source.PrefDescId,
			Section = source.Section,
			Key = source.Key,
			Name = source.Name,
			ValueType = PrefDescValueTypeConverter.FromServices84(source.ValueType),
			MaxLevel = PreferenceLevelConverter.FromServices84(source.MaxLevel),
			SysMaxLevel = PreferenceLevelConverter.FromServices84(source.SysMaxLevel),
			AccessFlags = PrefDescAccessFlagsConverter.FromServices84(source.AccessFlags),
			Description = source.Description,
			IsBuiltin = source.IsBuiltin,
			TableName = source.TableName,
			UserDefinedListId = source.UserDefinedListId,
		};

		CustomConverters.FromServices84(source, result);

		return result;
	}

	/// <summary>
	/// A null array maps to null. Elements are converted one by one in order, and null elements
	/// stay null.
	/// </summary>
	public static ZenreTix.Services84.PreferenceDescription[] ToServices84(this ZenreTix.CRM.Services.PreferenceDescription[] source) {
		if (source == null) {
			return null;
		}

		var result = new ZenreTix.Services84.PreferenceDescription[source.Length];
		for (int i = 0; i < source.Length; i++) {
			result[i] = ToServices84(source[i]);
		}
		return result;
	}

	public static ZenreTix.CRM.Services.PreferenceDescription[] FromServices84(this ZenreTix.Services84.PreferenceDescription[] source) {
		if (source == null) {
			return null;
		}

		var result = new ZenreTix.CRM.Services.PreferenceDescription[source.Length];
		for (int i = 0; i < source.Length; i++) {
			result[i] = FromServices84(source[i]);
		}
		return result;
	}
}
