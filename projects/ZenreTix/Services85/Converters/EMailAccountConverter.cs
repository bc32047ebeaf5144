using System;

namespace ZenreTix.Services85.Converters
{
	/// <summary>
	/// Converts e-mail accounts both ways. Both credential objects go through the connection-info
	/// converter.
	/// </summary>
	public static class EMailAccountConverter
	{
		/// <summary>
		/// Maps a EMailAccount object to a EMailAccount_85 object. 
		/// </summary>
		/// <returns>EMailAccount_85 object. </returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static EMailAccount ToServices85(this CRM.Services.EMailAccount source)
		{
			// A null source gives a null result.
			if (source is null)
			{
				return null;
			}			
			EMailAccount target = new EMailAccount 
			{ 
				EMailAccountId = source.EMailAccountId, 
				EMailAddress = source.EMailAddress, 
				AssociateId = source.AssociateId, 
				IncomingCredentials = source.IncomingCredentials.ToServices85(), 
				OutgoingCredentials = source.OutgoingCredentials.ToServices85(), 
				AccountStatus = source.AccountStatus, 
				ErrorCount = source.ErrorCount, 
				ErrorReason = source.ErrorReason 
			};
			// Runs after the initializer, so this overload can override the copied fields.
			source.ToServices85(target); 
			return target;
		}
	
		/// <summary>
		/// Maps a EMailAccount_85 object to a  EMailAccount object. 
		/// </summary>
		/// <returns>EMailAccount object. </returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static CRM.Services.EMailAccount FromServices85(this EMailAccount source)
		{
			if (source is null)
			{
				return null;
			}			
			CRM.Services.EMailAccount target = new CRM.Services.EMailAccount 
			{ 
				EMailAccountId = source.EMailAccountId, 
				EMailAddress = source.EMailAddress, 
				AssociateId = source.AssociateId, 
				IncomingCredentials = source.IncomingCredentials.FromServices85(), 
				OutgoingCredentials = source.OutgoingCredentials.FromServices85(), 
				AccountStatus = source.AccountStatus, 
				ErrorCount = source.ErrorCount, 
				ErrorReason = source.ErrorReason 
			};
			// Runs after the initializer, so this overload can override the copied fields.
			source.FromServices85(target); 
			return target;
		}
		
		/// <summary>
		/// Maps an array of EMailAccount objects to an array of EMailAccount_85 objects. 
		/// </summary>
		/// <returns>Array of EMailAccount_85 objects. </returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static EMailAccount[] ToServices85(this CRM.Services.EMailAccount[] source)
		{
			if(source is null)
			{
				return null;
			}
			
			// The result keeps length and order, and null entries stay null.
			EMailAccount[] target = new EMailAccount[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				target[i] = source[i].ToServices85();
			}
			return target;
		}
		
		/// <summary>
		/// Maps an array of EMailAccount_85 objects to an array of EMailAccount objects. 
		/// </summary>
		/// <returns>Array of EMailAccount objects. </returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static CRM.Services.EMailAccount[] FromServices85(this EMailAccount[] source)
		{
			if(source is null)
			{
				return null;
			}
			
			// The result keeps length and order, and null entries stay null.
			CRM.Services.EMailAccount[] target = new CRM.Services.EMailAccount[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				target[i] = source[i].FromServices85();
			}
			return target;
		}
	}
}
