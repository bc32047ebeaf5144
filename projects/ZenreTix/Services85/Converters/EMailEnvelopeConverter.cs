using System;

namespace ZenreTix.Services85.Converters
{
	/// <summary>
	/// Converts mail envelopes, the header summary of a message without body or attachments, both
	/// ways.
	/// </summary>
	public static class EMailEnvelopeConverter
	{
		/// <summary>
		/// Maps a EMailEnvelope object to a EMailEnvelope_85 object. 
		/// </summary>
		/// <returns>EMailEnvelope_85 object. </returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static EMailEnvelope ToServices85(this CRM.Services.EMailEnvelope source)
		{
			// A null source gives a null result.
			if (source is null)
			{
				return null;
			}			
			EMailEnvelope target = new EMailEnvelope 
			{ 
				ServerId = source.ServerId, 
				MessageId = source.MessageId, 
				Subject = source.Subject, 
				From = source.From.ToServices85(), 
				To = source.To.ToServices85(), 
				Sent = DateTime.SpecifyKind(source.Sent, DateTimeKind.Unspecified), 
				Priority = source.Priority.ToServices85(), 
				Flags = source.Flags.ToServices85(), 
				Size = source.Size, 
				EMailSOInfo = source.EMailSOInfo.ToServices85() 
			};
			// Runs after the initializer, so values set here take precedence.
			source.ToServices85(target); 
			return target;
		}
	
		/// <summary>
		/// Maps a EMailEnvelope_85 object to a  EMailEnvelope object. 
		/// </summary>
		/// <returns>EMailEnvelope object. </returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static CRM.Services.EMailEnvelope FromServices85(this EMailEnvelope source)
		{
			if (source is null)
			{
				return null;
			}			
			CRM.Services.EMailEnvelope target = new CRM.Services.EMailEnvelope 
			{ 
				ServerId = source.ServerId, 
				MessageId = source.MessageId, 
				Subject = source.Subject, 
				From = source.From.FromServices85(), 
				To = source.To.FromServices85(), 
				Sent = source.Sent, 
				Priority = source.Priority.FromServices85(), 
				Flags = source.Flags.FromServices85(), 
				Size = source.Size, 
				EMailSOInfo = source.EMailSOInfo.FromServices85() 
			};
			// Runs after the initializer, so values set here take precedence.
			source.FromServices85(target); 
			return target;
		}
		
		/// <summary>
		/// Maps an array of EMailEnvelope objects to an array of EMailEnvelope_85 objects. 
		/// </summary>
		/// <returns>Array of EMailEnvelope_85 objects. </returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static EMailEnvelope[] ToServices85(this CRM.Services.EMailEnvelope[] source)
		{
			if(source is null)
			{
				return null;
			}
			
			// The result keeps length and order, and null entries stay null.
			EMailEnvelope[] target = new EMailEnvelope[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				target[i] = source[i].ToServices85();
			}
			return target;
		}
		
		/// <summary>
		/// Maps an array of EMailEnvelope_85 objects to an array of EMailEnvelope objects. 
		/// </summary>
		/// <returns>Array of EMailEnvelope objects. </returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static CRM.Services.EMailEnvelope[] FromServices85(this EMailEnvelope[] source)
		{
			if(source is null)
			{
				return null;
			}
			
			// The result keeps length and order, and null entries stay null.
			CRM.Services.EMailEnvelope[] target = new CRM.Services.EMailEnvelope[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				target[i] = source[i].FromServices85();
			}
			return target;
		}
	}
}
