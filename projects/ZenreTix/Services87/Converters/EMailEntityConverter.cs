/*
 * Converts a whole e-mail message between the CRM services and Services87 models in both
 * directions. Text, size, flags and identifier fields are copied or passed to small converters.
 * From, To, Cc and Bcc go through the e-mail address converter, and attachments and custom headers
 * through their own converters. InReplyTo goes through the envelope converter, and the calendar
 * method and reply status through theirs. CustomConverters then receives both objects, and the
 * array methods reuse the single-message methods.
 */
namespace ZenreTix.Services87.Converters
{
	using System;

	public static class EMailEntityConverter
	{
		/// <summary>
		/// In this direction, Sent, ReceivedAt and RepliedAt are re-marked as
		/// DateTimeKind.Unspecified by SpecifyKind. The ticks stay the same, so a Utc time keeps
		/// its clock reading but loses the Utc marking.
		/// </summary>
		public static EMailEntity ToServices87(this ZenreTix.CRM.Services.EMailEntity source)
		{
			if(source == null)
				return null;

			// The address, attachment and header fields take the same null-returning converters
			// shown in the other files. Priority, Flags, EMailSOInfo, CalMethod and CalReplyStatus
			// each use their own converter, while HasCalendarData, IsSent and the identifiers are
			// plain copies.
			var destination = new EMailEntity
			{
				To = EMailAddressConverter.ToServices87(source.To),
				Cc = EMailAddressConverter.ToServices87(source.Cc),
				Bcc = EMailAddressConverter.ToServices87(source.Bcc),
				Subject = source.Subject,
				HTMLBody = source.HTMLBody,
				From = EMailAddressConverter.ToServices87(source.From),
				Sent = System.DateTime.SpecifyKind(source.Sent, System.DateTimeKind.Unspecified),
				Size = source.Size,
				Priority = EMailPriorityConverter.ToServices87(source.Priority),
				Flags = EMailFlagsConverter.ToServices87(source.Flags),
				MessageID = source.MessageID,
				PlainBody = source.PlainBody,
				IsSent = source.IsSent,
				EMailSOInfo = EMailSOInfoConverter.ToServices87(source.EMailSOInfo),
				ServerId = source.ServerId,
				Attachments = EMailAttachmentConverter.ToServices87(source.Attachments),
				CustomHeaderList = EMailCustomHeaderConverter.ToServices87(source.CustomHeaderList),
				FolderName = source.FolderName,
				EmailItemId = source.EmailItemId,
				AccountId = source.AccountId,
				ReceivedAt = System.DateTime.SpecifyKind(source.ReceivedAt, System.DateTimeKind.Unspecified),
				InReplyTo = EMailEnvelopeConverter.ToServices87(source.InReplyTo),
				RepliedAt = System.DateTime.SpecifyKind(source.RepliedAt, System.DateTimeKind.Unspecified),
				HasCalendarData = source.HasCalendarData,
				CalMethod = CalMethodConverter.ToServices87(source.CalMethod),
				CalReplyStatus = CalReplyStatusConverter.ToServices87(source.CalReplyStatus)
			};
			// This is called after every nested conversion has finished, so it sees the complete
			// converted message.
			CustomConverters.ToServices87(source, destination);

			return destination;
		}

		/// <summary>
		/// The reverse direction copies Sent, ReceivedAt and RepliedAt with their Kind unchanged,
		/// so Unspecified values come back Unspecified.
		/// </summary>
		public static ZenreTix.CRM.Services.EMailEntity FromServices87(this EMailEntity source)
		{
			if(source == null)
				return null;

			// This mirrors the forward initializer, calling each nested converter's FromServices87
			// overload for the same fields.
			var destination = new ZenreTix.CRM.Services.EMailEntity
			{
				To = EMailAddressConverter.FromServices87(source.To),
				Cc = EMailAddressConverter.FromServices87(source.Cc),
				Bcc = EMailAddressConverter.FromServices87(source.Bcc),
				Subject = source.Subject,
				HTMLBody = source.HTMLBody,
				From = EMailAddressConverter.FromServices87(source.From),
				Sent = source.Sent,
				Size = source.Size,
				Priority = EMailPriorityConverter.FromServices87(source.Priority),
				Flags = EMailFlagsConverter.FromServices87(source.Flags),
				MessageID = source.MessageID,
				PlainBody = source.PlainBody,
				IsSent = source.IsSent,
				EMailSOInfo = EMailSOInfoConverter.FromServices87(source.EMailSOInfo),
				ServerId = source.ServerId,
				Attachments = EMailAttachmentConverter.FromServices87(source.Attachments),
				CustomHeaderList = EMailCustomHeaderConverter.FromServices87(source.CustomHeaderList),
				FolderName = source.FolderName,
				EmailItemId = source.EmailItemId,
				AccountId = source.AccountId,
				ReceivedAt = source.ReceivedAt,
				InReplyTo = EMailEnvelopeConverter.FromServices87(source.InReplyTo),
				RepliedAt = source.RepliedAt,
				HasCalendarData = source.HasCalendarData,
				CalMethod = CalMethodConverter.FromServices87(source.CalMethod),
				CalReplyStatus = CalReplyStatusConverter.FromServices87(source.CalReplyStatus)
			};
			// This runs after the reverse initializer, just as the forward hook does.
			CustomConverters.FromServices87(source, destination);

			return destination;
		}

		/// <summary>
		/// A null array gives null. Otherwise each message is converted at the same index, so
		/// length and order are kept and null messages stay null.
		/// </summary>
		public static EMailEntity[] ToServices87(this ZenreTix.CRM.Services.EMailEntity[] source)
		{
			if(source == null)
				return null;

			var destination = new EMailEntity[source.Length];
			for(var i = 0;i < source.Length;i++)
				destination[i] = ToServices87(source[i]);

			return destination;
		}

		/// <summary>
		/// This is the same element-by-element loop in the reverse direction, with the same
		/// handling of a null array and null elements.
		/// </summary>
		public static ZenreTix.CRM.Services.EMailEntity[] FromServices87(this EMailEntity[] source)
		{
			if(source == null)
				return null;

			var destination = new ZenreTix.CRM.Services.EMailEntity[source.Length];
			for(var i = 0;i < source.Length;i++)
				destination[i] = FromServices87(source[i]);

			return destination;
		}
	}
}
