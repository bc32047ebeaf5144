/*
 * Maps Link both ways between the CRM services type and the unqualified type, singly or as arrays.
 * Scalar methods copy EntityName, Id, Description, ExtraInfo and LinkId and then call
 * CustomConverters. Array methods convert each index with the scalar method.
 */
namespace ZenreTix.Services85.Converters {
	public static class LinkConverter {
		public static Link ToServices85(this ZenreTix.CRM.Services.Link source) {
			if (source == null) {
				return null;
			}
			// Id and LinkId are separate fields and are copied independently; neither is derived
			// from the other here.
			Link result = new Link {
				EntityName = source.EntityName,
				Id = source.Id,
				Description = source.Description,
				ExtraInfo = source.ExtraInfo,
				LinkId = source.LinkId
			};
			CustomConverters.ToServices85(source, result);
			return result;
		}

		public static ZenreTix.CRM.Services.Link FromServices85(this Link source) {
			if (source == null) {
				return null;
			}
			ZenreTix.CRM.Services.Link result = new ZenreTix.CRM.Services.Link {
				EntityName = source.EntityName,
				Id = source.Id,
				Description = source.Description,
				ExtraInfo = source.ExtraInfo,
				LinkId = source.LinkId
			};
			CustomConverters.FromServices85(source, result);
			return result;
		}

		/// <summary>
		/// The result has source.Length slots, and a null element stays null.
		/// </summary>
		public static Link[] ToServices85(this ZenreTix.CRM.Services.Link[] source) {
			if (source == null) {
				return null;
			}
			Link[] array = new Link[source.Length];
			for (int i = 0; i < source.Length; i++) {
				array[i] = ToServices85(source[i]);
			}
			return array;
		}

		public static ZenreTix.CRM.Services.Link[] FromServices85(this Link[] source) {
			if (source == null) {
				return null;
			}
			ZenreTix.CRM.Services.Link[] array = new ZenreTix.CRM.Services.Link[source.Length];
			for (int i = 0; i < source.Length; i++) {
				array[i] = FromServices85(source[i]);
			}
			return array;
		}
	}
}
