/*
 * Converts e-mail attachments between the CRM services and Services87 types in both directions. It
 * copies the descriptive fields, the size and the content stream, then calls CustomConverters. The
 * array methods, which the e-mail entity converter uses for attachments, apply the single-item
 * methods per element.
 */
namespace ZenreTix.Services87.Converters
{
	public static class EMailAttachmentConverter
	{
		public static EMailAttachment ToServices87(this ZenreTix.CRM.Services.EMailAttachment source)
		{
			if(source == null)
				return null;

			// Size, Encoding and Stream are passed over as they are. Nothing here recomputes Size
			// from Stream, so the two stay as consistent as they were in the source.
			var destination = new EMailAttachment
			{
				Description = source.Description,
				Filename = source.Filename,
				Size = source.Size,
				Type = source.Type,
				Encoding = source.Encoding,
				Id = source.Id,
				Disposition = source.Disposition,
				Stream = source.Stream
			};
			// This runs after the eight assignments, so any property it writes takes precedence.
			CustomConverters.ToServices87(source, destination);

			return destination;
		}

		public static ZenreTix.CRM.Services.EMailAttachment FromServices87(this EMailAttachment source)
		{
			if(source == null)
				return null;

			var destination = new ZenreTix.CRM.Services.EMailAttachment
			{
				Description = source.Description,
				Filename = source.Filename,
				Size = source.Size,
				Type = source.Type,
				Encoding = source.Encoding,
				Id = source.Id,
				Disposition = source.Disposition,
				Stream = source.Stream
			};
			CustomConverters.FromServices87(source, destination);

			return destination;
		}

		/// <summary>
		/// A null array gives null and an empty array gives an empty array. Positions are kept, and
		/// a null attachment stays null.
		/// </summary>
		public static EMailAttachment[] ToServices87(this ZenreTix.CRM.Services.EMailAttachment[] source)
		{
			if(source == null)
				return null;

			var destination = new EMailAttachment[source.Length];
			for(var i = 0;i < source.Length;i++)
				destination[i] = ToServices87(source[i]);

			return destination;
		}

		public static ZenreTix.CRM.Services.EMailAttachment[] FromServices87(this EMailAttachment[] source)
		{
			if(source == null)
				return null;

			var destination = new ZenreTix.CRM.Services.EMailAttachment[source.Length];
			for(var i = 0;i < source.Length;i++)
				destination[i] = FromServices87(source[i]);

			return destination;
		}
	}
}
