/*
 * Converts temporary key information between the CRM and Services84 models. The domain value goes
 * through TemporaryKeyDomainConverter, and the target id, person id and expiry flag are copied.
 * CustomConverters then runs with source and result, and the array overloads apply the
 * single-object conversion per element.
 */
namespace ZenreTix.Services84.Converters;




using ZenreTix.CRM.Services;
using ZenreTix.Services84;



public static class TemporaryKeyInfoConverter {
	public static ZenreTix.Services84.TemporaryKeyInfo ToServices84(this ZenreTix.CRM.Services.TemporaryKeyInfo source) {
		if (source == null) {
			return null;
		}

		// IsExpired is copied, not recomputed, so the result reports whatever the source held at
		// conversion time.
		var result = new ZenreTix.Services84.TemporaryKeyInfo() {
			Domain = TemporaryKeyDomainConverter.ToServices84(source.Domain),
			TargetId = source.TargetId,
			PersonId = source.PersonId,
			IsExpired = source.IsExpired,
		};

		CustomConverters.ToServices84(source, result);

		return result;
	}

	public static ZenreTix.CRM.Services.TemporaryKeyInfo FromServices84(this ZenreTix.Services84.TemporaryKeyInfo source) {
		if (source == null) {
			return null;
		}

		var result = new ZenreTix.CRM.Services.TemporaryKeyInfo() {
			Domain = TemporaryKeyDomainConverter.FromServices84(source.Domain),
			TargetId = source.TargetId,
			PersonId = source.PersonId,
			IsExpired = source.IsExpired,
		};

		CustomConverters.FromServices84(source, result);

		return result;
	}

	/// <summary>
	/// A null array gives null. Otherwise the result has the same length and order, with null
	/// entries kept.
	/// </summary>
	public static ZenreTix.Services84.TemporaryKeyInfo[] ToServices84(this ZenreTix.CRM.Services.TemporaryKeyInfo[] source) {
		if (source == null) {
			return null;
		}

		var result = new ZenreTix.Services84.TemporaryKeyInfo[source.Length];
		for (int i = 0; i < source.Length; i++) {
			result[i] = ToServices84(source[i]);
		}
		return result;
	}

	public static ZenreTix.CRM.Services.TemporaryKeyInfo[] FromServices84(this ZenreTix.Services84.TemporaryKeyInfo[] source) {
		if (source == null) {
			return null;
		}

		var result = new ZenreTix.CRM.Services.TemporaryKeyInfo[source.Length];
		for (int i = 0; i < source.Length; i++) {
			result[i] = FromServices84(source[i]);
		}
		return result;
	}
}
