/*
 * Maps EMailAttachment between the ZenreTix.CRM.Services type and the Services86 type, in both
 * directions and for arrays. All eight properties, including Stream, are copied by assignment.
 * CustomConverters then gets source and result for any further mapping. Array conversion keeps
 * length and order and turns a null element into a null slot.
 */
using System;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services86.Converters
{
	public static class EMailAttachmentConverter
	{
		

		public static EMailAttachment ToServices86(this ZenreTix.CRM.Services.EMailAttachment source)
		{
			if (source == null)
			{
				return null;
			}

			// Stream is passed by plain assignment; nothing here reads from it or moves its
			// position.
			var result = new EMailAttachment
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
			
			CustomConverters.ToServices86(source, result);
			return result;
		}

		public static ZenreTix.CRM.Services.EMailAttachment FromServices86(this EMailAttachment source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new ZenreTix.CRM.Services.EMailAttachment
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
			
			CustomConverters.FromServices86(source, result);
			return result;
		}

		public static EMailAttachment[] ToServices86(this ZenreTix.CRM.Services.EMailAttachment[] source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new EMailAttachment[source.Length];
			
			for (int i = 0; i < source.Length; i++)
			{
				// Elements are converted in index order, so result[i] always corresponds to
				// source[i].
				result[i] = source[i].ToServices86();
			}
			
			return result;
		}

		public static ZenreTix.CRM.Services.EMailAttachment[] FromServices86(this EMailAttachment[] source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new ZenreTix.CRM.Services.EMailAttachment[source.Length];
			
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices86();
			}
			
			return result;
		}
	}
}
