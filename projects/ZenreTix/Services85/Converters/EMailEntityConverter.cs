/*
 * Converts e-mail message objects between the CRM.Services shape and the Services85 shape, in both
 * directions, singly or as arrays. The single-item methods copy scalar fields directly and hand
 * each nested member (recipients, sender, priority, flags, attachments, headers, reply reference)
 * to that member's own converter. They then pass the populated target to a two-argument overload.
 * The array methods call the single-item method for each element, so null handling and nested
 * conversion match in both forms.
 */
using System;

namespace ZenreTix.Services85.Converters
{
	public static class EMailEntityConverter
	{
		/// <summary>
		/// Maps a EMailEntity object to a EMailEntity_85 object. 
		/// </summary>
		/// <returns>EMailEntity_85 object. </returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static EMailEntity ToServices85(this CRM.Services.EMailEntity source)
		{
			// A null source yields null rather than an exception, so the array methods and parent
			// converters can pass null elements or null nested members straight through.
			if (source is null)
			{
				return null;
			}			
			// Sent, ReceivedAt and RepliedAt are relabelled with DateTimeKind.Unspecified.
			// SpecifyKind keeps the ticks, so a Utc value of 10:00 stays 10:00 but loses its Utc
			// marking.
			EMailEntity target = new EMailEntity 
			{ 
				To = source.To.ToServices85(), 
				Cc = source.Cc.ToServices85(), 
				Bcc = source.Bcc.ToServices85(), 
				Subject = source.Subject, 
				HTMLBody = source.HTMLBody, 
				From = source.From.ToServices85(), 
				Sent = DateTime.SpecifyKind(source.Sent, DateTimeKind.Unspecified), 
				Size = source.Size, 
				Priority = source.Priority.ToServices85(), 
				Flags = source.Flags.ToServices85(), 
				MessageID = source.MessageID, 
				PlainBody = source.PlainBody, 
				IsSent = source.IsSent, 
				EMailSOInfo = source.EMailSOInfo.ToServices85(), 
				ServerId = source.ServerId, 
				Attachments = source.Attachments.ToServices85(), 
				CustomHeaderList = source.CustomHeaderList.ToServices85(), 
				FolderName = source.FolderName, 
				EmailItemId = source.EmailItemId, 
				AccountId = source.AccountId, 
				ReceivedAt = DateTime.SpecifyKind(source.ReceivedAt, DateTimeKind.Unspecified), 
				InReplyTo = source.InReplyTo.ToServices85(), 
				RepliedAt = DateTime.SpecifyKind(source.RepliedAt, DateTimeKind.Unspecified) 
			};
			// This runs after the initializer, so the two-argument overload receives a target
			// whose fields are already set.
			source.ToServices85(target); 
			return target;
		}
	
		/// <summary>
		/// Maps a EMailEntity_85 object to a  EMailEntity object. 
		/// </summary>
		/// <returns>EMailEntity object. </returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static CRM.Services.EMailEntity FromServices85(this EMailEntity source)
		{
			if (source is null)
			{
				return null;
			}			
			// Dates are copied unchanged in this direction, so a round trip through ToServices85
			// and back returns them with Kind Unspecified.
			CRM.Services.EMailEntity target = new CRM.Services.EMailEntity 
			{ 
				To = source.To.FromServices85(), 
				Cc = source.Cc.FromServices85(), 
				Bcc = source.Bcc.FromServices85(), 
				Subject = source.Subject, 
				HTMLBody = source.HTMLBody, 
				From = source.From.FromServices85(), 
				Sent = source.Sent, 
				Size = source.Size, 
				Priority = source.Priority.FromServices85(), 
				Flags = source.Flags.FromServices85(), 
				MessageID = source.MessageID, 
				PlainBody = source.PlainBody, 
				IsSent = source.IsSent, 
				EMailSOInfo = source.EMailSOInfo.FromServices85(), 
				ServerId = source.ServerId, 
				Attachments = source.Attachments.FromServices85(), 
				CustomHeaderList = source.CustomHeaderList.FromServices85(), 
				FolderName = source.FolderName, 
				EmailItemId = source.EmailItemId, 
				AccountId = source.AccountId, 
				ReceivedAt = source.ReceivedAt, 
				InReplyTo = source.InReplyTo.FromServices85(), 
				RepliedAt = source.RepliedAt 
			};
			source.FromServices85(target); 
			return target;
		}
		
		/// <summary>
		/// Maps an array of EMailEntity objects to an array of EMailEntity_85 objects. 
		/// </summary>
		/// <returns>Array of EMailEntity_85 objects. </returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static EMailEntity[] ToServices85(this CRM.Services.EMailEntity[] source)
		{
			if(source is null)
			{
				return null;
			}
			
			// The result has the same length and order as the input, and an empty array yields an
			// empty array. A null element becomes a null entry, because the single-item method
			// accepts a null receiver and returns null.
			EMailEntity[] target = new EMailEntity[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				target[i] = source[i].ToServices85();
			}
			return target;
		}
		
		/// <summary>
		/// Maps an array of EMailEntity_85 objects to an array of EMailEntity objects. 
		/// </summary>
		/// <returns>Array of EMailEntity objects. </returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static CRM.Services.EMailEntity[] FromServices85(this EMailEntity[] source)
		{
			if(source is null)
			{
				return null;
			}
			
			CRM.Services.EMailEntity[] target = new CRM.Services.EMailEntity[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				target[i] = source[i].FromServices85();
			}
			return target;
		}
	}
}
