/*
 * Maps ListEntity both ways between the CRM services type and the unqualified type, for one object
 * or an array. Scalar methods copy ten fields into a new object and then call CustomConverters.
 * Array methods apply the scalar method at each index, keeping length and order.
 */
namespace ZenreTix.Services85.Converters {
	public static class ListEntityConverter {
		public static ListEntity ToServices85(this ZenreTix.CRM.Services.ListEntity source) {
			if (source == null) {
				return null;
			}
			// ListType is assigned directly, with no nested converter, so the ListType properties
			// on the two sides must be assignment-compatible. IsCustomList, IsMDOList,
			// UseGroupsAndHeadings and InUseByUserDefinedFields are copied the same way.
			ListEntity result = new ListEntity {
				Id = source.Id,
				Name = source.Name,
				Tooltip = source.Tooltip,
				Deleted = source.Deleted,
				Rank = source.Rank,
				IsCustomList = source.IsCustomList,
				IsMDOList = source.IsMDOList,
				UseGroupsAndHeadings = source.UseGroupsAndHeadings,
				ListType = source.ListType,
				InUseByUserDefinedFields = source.InUseByUserDefinedFields
			};
			// Called after the copy, so CustomConverters receives a result with all ten fields
			// set.
			CustomConverters.ToServices85(source, result);
			return result;
		}

		public static ZenreTix.CRM.Services.ListEntity FromServices85(this ListEntity source) {
			if (source == null) {
				return null;
			}
			ZenreTix.CRM.Services.ListEntity result = new ZenreTix.CRM.Services.ListEntity {
				Id = source.Id,
				Name = source.Name,
				Tooltip = source.Tooltip,
				Deleted = source.Deleted,
				Rank = source.Rank,
				IsCustomList = source.IsCustomList,
				IsMDOList = source.IsMDOList,
				UseGroupsAndHeadings = source.UseGroupsAndHeadings,
				ListType = source.ListType,
				InUseByUserDefinedFields = source.InUseByUserDefinedFields
			};
			CustomConverters.FromServices85(source, result);
			return result;
		}

		public static ListEntity[] ToServices85(this ZenreTix.CRM.Services.ListEntity[] source) {
			if (source == null) {
				return null;
			}
			ListEntity[] array = new ListEntity[source.Length];
			for (int i = 0; i < source.Length; i++) {
				array[i] = ToServices85(source[i]);
			}
			return array;
		}

		public static ZenreTix.CRM.Services.ListEntity[] FromServices85(this ListEntity[] source) {
			if (source == null) {
				return null;
			}
			ZenreTix.CRM.Services.ListEntity[] array = new ZenreTix.CRM.Services.ListEntity[source.Length];
			for (int i = 0; i < source.Length; i++) {
				array[i] = FromServices85(source[i]);
			}
			return array;
		}
	}
}
