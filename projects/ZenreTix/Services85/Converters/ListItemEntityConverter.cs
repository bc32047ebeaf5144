/*
 * Maps ListItemEntity both ways between the CRM services type and the unqualified type, singly or
 * as arrays. Scalar methods copy Id, Name, Tooltip, Deleted, UdListDefinitionId and Rank into a
 * new object and then call CustomConverters. Array methods call the scalar method at each index.
 */
namespace ZenreTix.Services85.Converters {
	public static class ListItemEntityConverter {
		public static ListItemEntity ToServices85(this ZenreTix.CRM.Services.ListItemEntity source) {
			if (source == null) {
				return null;
			}
			ListItemEntity result = new ListItemEntity {
				Id = source.Id,
				Name = source.Name,
				Tooltip = source.Tooltip,
				Deleted = source.Deleted,
				UdListDefinitionId = source.UdListDefinitionId,
				Rank = source.Rank
			};
			// CustomConverters comes after the six-field copy, so it sees those fields already on
			// result.
			CustomConverters.ToServices85(source, result);
			return result;
		}

		public static ZenreTix.CRM.Services.ListItemEntity FromServices85(this ListItemEntity source) {
			if (source == null) {
				return null;
			}
			ZenreTix.CRM.Services.ListItemEntity result = new ZenreTix.CRM.Services.ListItemEntity {
				Id = source.Id,
				Name = source.Name,
				Tooltip = source.Tooltip,
				Deleted = source.Deleted,
				UdListDefinitionId = source.UdListDefinitionId,
				Rank = source.Rank
			};
			CustomConverters.FromServices85(source, result);
			return result;
		}

		public static ListItemEntity[] ToServices85(this ZenreTix.CRM.Services.ListItemEntity[] source) {
			if (source == null) {
				return null;
			}
			ListItemEntity[] array = new ListItemEntity[source.Length];
			for (int i = 0; i < source.Length; i++) {
				array[i] = ToServices85(source[i]);
			}
			return array;
		}

		/// <summary>
		/// A null source gives null. Otherwise {x, null} becomes {x', null}, with the same length
		/// and order and a null kept wherever the source had one.
		/// </summary>
		public static ZenreTix.CRM.Services.ListItemEntity[] FromServices85(this ListItemEntity[] source) {
			if (source == null) {
				return null;
			}
			ZenreTix.CRM.Services.ListItemEntity[] array = new ZenreTix.CRM.Services.ListItemEntity[source.Length];
			for (int i = 0; i < source.Length; i++) {
				array[i] = FromServices85(source[i]);
			}
			return array;
		}
	}
}
