/*
 * Maps mail attachments to service EMailAttachment objects, copying their metadata and reading the
 * stream into a byte array. CreateDefault gives an attachment with all string fields empty.
 */
using System.IO;
using MimeKit;
using ZenreTix.CRM.Mail;
using ZenreTix.CRM.Services;

namespace ZenreTix.CRM.Services.Implementation
{
	class EMailAttachmentImplementation
	{
		public static EMailAttachment CreateDefault()
		{
			return new EMailAttachment
			{
				Id = string.Empty,
				Filename = string.Empty,
				Description = string.Empty,
				Disposition = string.Empty,
				Encoding = string.Empty,
				Type = string.Empty
			};
		}

		public static EMailAttachment GetEMailAttachment( MailAttachment attachment )
		{
			EMailAttachment eMailAttachment = null;
			// A null attachment yields null rather than a default object.
			if (attachment != null)
			{
				// Stream is read into a byte array only when it is present and CanRead is true;
				// otherwise it is left null.
				eMailAttachment = new EMailAttachment
				{
					Id = attachment.Id,
					Description = attachment.Description,
					Filename = attachment.Filename,
					Disposition = attachment.Disposition,
					Type = attachment.Type,
					Size = attachment.Size,
					Encoding = attachment.Encoding,
					Stream = attachment.Stream != null && attachment.Stream.CanRead
						? StreamExtensions.ToByteArray( attachment.Stream, 0 ) 
						: null 
				};
			}
			return eMailAttachment;
		}
	}
}
