using System;

namespace ZenreTix.Services85.Converters
{
	/// <summary>
	/// Converts e-mail addresses with their resolved contact, person and associate both ways.
	/// </summary>
	public static class EMailAddressConverter
	{
		/// <summary>
		/// Maps a EMailAddress object to a EMailAddress_85 object. 
		/// </summary>
		/// <returns>EMailAddress_85 object. </returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static EMailAddress ToServices85(this CRM.Services.EMailAddress source)
		{
			// A null source gives a null result.
			if (source is null)
			{
				return null;
			}			
			EMailAddress target = new EMailAddress 
			{ 
				ContactId = source.ContactId, 
				ContactName = source.ContactName, 
				PersonId = source.PersonId, 
				PersonName = source.PersonName, 
				AssociateId = source.AssociateId, 
				Address = source.Address, 
				EmailId = source.EmailId, 
				DuplicatePersonIds = source.DuplicatePersonIds, 
				Name = source.Name 
			};
			// Runs after the initializer, so values set here take precedence.
			source.ToServices85(target); 
			return target;
		}
	
		/// <summary>
		/// Maps a EMailAddress_85 object to a  EMailAddress object. 
		/// </summary>
		/// <returns>EMailAddress object. </returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static CRM.Services.EMailAddress FromServices85(this EMailAddress source)
		{
			if (source is null)
			{
				return null;
			}			
			CRM.Services.EMailAddress target = new CRM.Services.EMailAddress 
			{ 
				ContactId = source.ContactId, 
				ContactName = source.ContactName, 
				PersonId = source.PersonId, 
				PersonName = source.PersonName, 
				AssociateId = source.AssociateId, 
				Address = source.Address, 
				EmailId = source.EmailId, 
				DuplicatePersonIds = source.DuplicatePersonIds, 
				Name = source.Name 
			};
			// Runs after the initializer, so values set here take precedence.
			source.FromServices85(target); 
			return target;
		}
		
		/// <summary>
		/// Maps an array of EMailAddress objects to an array of EMailAddress_85 objects. 
		/// </summary>
		/// <returns>Array of EMailAddress_85 objects. </returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static EMailAddress[] ToServices85(this CRM.Services.EMailAddress[] source)
		{
			if(source is null)
			{
				return null;
			}
			
			// The result keeps length and order, and null entries stay null. Both To and Cc lists
			// of a mail go through here.
			EMailAddress[] target = new EMailAddress[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				target[i] = source[i].ToServices85();
			}
			return target;
		}
		
		/// <summary>
		/// Maps an array of EMailAddress_85 objects to an array of EMailAddress objects. 
		/// </summary>
		/// <returns>Array of EMailAddress objects. </returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static CRM.Services.EMailAddress[] FromServices85(this EMailAddress[] source)
		{
			if(source is null)
			{
				return null;
			}
			
			// The result keeps length and order, and null entries stay null.
			CRM.Services.EMailAddress[] target = new CRM.Services.EMailAddress[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				target[i] = source[i].FromServices85();
			}
			return target;
		}
	}
}
