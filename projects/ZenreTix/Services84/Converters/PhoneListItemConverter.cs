/*
 * Converts phone-list entries between the CRM service model and the Services84 model. Both
 * directions copy the same ten values one to one, with no nested conversion, then pass source and
 * result to CustomConverters. The array overloads apply the single-item method to each element.
 */
namespace ZenreTix.Services84.Converters;




using ZenreTix.CRM.Services;
using ZenreTix.Services84;



public static class PhoneListItemConverter {
	/// <summary>
	/// Returns null for a null item. Otherwise it returns a new Services84 item holding the same
	/// numbers, email, id, name, tooltip and unique id.
	/// </summary>
	public static ZenreTix.Services84.PhoneListItem ToServices84(this ZenreTix.CRM.Services.PhoneListItem source) {
		if (source == null) {
			return null;
		}

		var result = new ZenreTix.Services84.PhoneListItem() {
			PersonDirectPhone = source.PersonDirectPhone,
			PersonCellPhone = source.PersonCellPhone,
			PersonPrivatePhone = source.PersonPrivatePhone,
			PersonFaxNumber = source.PersonFaxNumber,
			PersonPagerNumber = source.PersonPagerNumber,
			PersonEmail = source.PersonEmail,
			Id = source.Id,
			Name = source.Name,
			Tooltip = source.Tooltip,
			UniqueId = source.UniqueId,
		};

		// Called after all ten properties are set, so any change made here takes precedence over
		// the straight copy.
		CustomConverters.ToServices84(source, result);

		return result;
	}

	public static ZenreTix.CRM.Services.PhoneListItem FromServices84(this ZenreTix.Services84.PhoneListItem source) {
		if (source == null) {
			return null;
		}

		var result = new ZenreTix.CRM.Services.PhoneListItem() {
			PersonDirectPhone = source.PersonDirectPhone,
			PersonCellPhone = source.PersonCellPhone,
			PersonPrivatePhone = source.PersonPrivatePhone,
			PersonFaxNumber = source.PersonFaxNumber,
			PersonPagerNumber = source.PersonPagerNumber,
			PersonEmail = source.PersonEmail,
			Id = source.Id,
			Name = source.Name,
			Tooltip = source.Tooltip,
			UniqueId = source.UniqueId,
		};

		CustomConverters.FromServices84(source, result);

		return result;
	}

	/// <summary>
	/// A null array gives null. Otherwise the result is a same-length array in which each slot is
	/// converted on its own and null slots stay null.
	/// </summary>
	public static ZenreTix.Services84.PhoneListItem[] ToServices84(this ZenreTix.CRM.Services.PhoneListItem[] source) {
		if (source == null) {
			return null;
		}

		var result = new ZenreTix.Services84.PhoneListItem[source.Length];
		for (int i = 0; i < source.Length; i++) {
			result[i] = ToServices84(source[i]);
		}
		return result;
	}

	public static ZenreTix.CRM.Services.PhoneListItem[] FromServices84(this ZenreTix.Services84.PhoneListItem[] source) {
		if (source == null) {
			return null;
		}

		var result = new ZenreTix.CRM.Services.PhoneListItem[source.Length];
		for (int i = 0; i < source.Length; i++) {
			result[i] = FromServices84(source[i]);
		}
		return result;
	}
}
