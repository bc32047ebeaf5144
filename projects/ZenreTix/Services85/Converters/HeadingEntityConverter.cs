/*
 * Maps HeadingEntity both ways between the CRM services type and the unqualified type, for one
 * object or an array. Each scalar method copies HeadingId, Name, Tooltip, Deleted, Rank and
 * UdListDefinitionId into a new object and then calls CustomConverters. The array methods apply
 * the scalar method at each index.
 */
namespace ZenreTix.Services85.Converters {
	public static class HeadingEntityConverter {
		public static HeadingEntity ToServices85(this ZenreTix.CRM.Services.HeadingEntity source) {
			if (source == null) {
				return null;
			}
			HeadingEntity result = new HeadingEntity {
				HeadingId = source.HeadingId,
				Name = source.Name,
				Tooltip = source.Tooltip,
				Deleted = source.Deleted,
				Rank = source.Rank,
				UdListDefinitionId = source.UdListDefinitionId
			};
			// Called after the six fields are copied, so CustomConverters receives a populated
			// result.
			CustomConverters.ToServices85(source, result);
			return result;
		}

		public static ZenreTix.CRM.Services.HeadingEntity FromServices85(this HeadingEntity source) {
			if (source == null) {
				return null;
			}
			ZenreTix.CRM.Services.HeadingEntity result = new ZenreTix.CRM.Services.HeadingEntity {
				HeadingId = source.HeadingId,
				Name = source.Name,
				Tooltip = source.Tooltip,
				Deleted = source.Deleted,
				Rank = source.Rank,
				UdListDefinitionId = source.UdListDefinitionId
			};
			CustomConverters.FromServices85(source, result);
			return result;
		}

		/// <summary>
		/// An empty source yields an empty array, and a null element maps to null in the same slot.
		/// </summary>
		public static HeadingEntity[] ToServices85(this ZenreTix.CRM.Services.HeadingEntity[] source) {
			if (source == null) {
				return null;
			}
			HeadingEntity[] array = new HeadingEntity[source.Length];
			for (int i = 0; i < source.Length; i++) {
				array[i] = ToServices85(source[i]);
			}
			return array;
		}

		public static ZenreTix.CRM.Services.HeadingEntity[] FromServices85(this HeadingEntity[] source) {
			if (source == null) {
				return null;
			}
			ZenreTix.CRM.Services.HeadingEntity[] array = new ZenreTix.CRM.Services.HeadingEntity[source.Length];
			for (int i = 0; i < source.Length; i++) {
				array[i] = FromServices85(source[i]);
			}
			return array;
		}
	}
}
