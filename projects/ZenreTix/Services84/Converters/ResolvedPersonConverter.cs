/*
 * Converts a resolved person result, made of a person and a created flag, between the CRM and
 * Services84 models. The person goes through PersonEntityConverter, so it gets the full person
 * mapping, the timestamp Kind reset and that class's CustomConverters call. Only after that does
 * CustomConverters run for this outer object itself.
 */
namespace ZenreTix.Services84.Converters;




using ZenreTix.CRM.Services;
using ZenreTix.Services84;



public static class ResolvedPersonConverter {
	public static ZenreTix.Services84.ResolvedPerson ToServices84(this ZenreTix.CRM.Services.ResolvedPerson source) {
		if (source == null) {
			return null;
		}

		// A null Person stays null because PersonEntityConverter returns null for null input.
		// PersonCreated is copied as is.
		var result = new ZenreTix.Services84.ResolvedPerson() {
			Person = PersonEntityConverter.ToServices84(source.Person),
			PersonCreated = source.PersonCreated,
		};

		CustomConverters.ToServices84(source, result);

		return result;
	}

	public static ZenreTix.CRM.Services.ResolvedPerson FromServices84(this ZenreTix.Services84.ResolvedPerson source) {
		if (source == null) {
			return null;
		}

		var result = new ZenreTix.CRM.Services.ResolvedPerson() {
			Person = PersonEntityConverter.FromServices84(source.Person),
			PersonCreated = source.PersonCreated,
		};

		CustomConverters.FromServices84(source, result);

		return result;
	}

	/// <summary>
	/// Each element maps independently, and a null array or null elements stay null.
	/// </summary>
	public static ZenreTix.Services84.ResolvedPerson[] ToServices84(this ZenreTix.CRM.Services.ResolvedPerson[] source) {
		if (source == null) {
			return null;
		}

		var result = new ZenreTix.Services84.ResolvedPerson[source.Length];
		for (int i = 0; i < source.Length; i++) {
			result[i] = ToServices84(source[i]);
		}
		return result;
	}

	public static ZenreTix.CRM.Services.ResolvedPerson[] FromServices84(this ZenreTix.Services84.ResolvedPerson[] source) {
		if (source == null) {
			return null;
		}

		var result = new ZenreTix.CRM.Services.ResolvedPerson[source.Length];
		for (int i = 0; i < source.Length; i++) {
			result[i] = FromServices84(source[i]);
		}
		return result;
	}
}
