using System;

namespace ZenreTix.Services85.Converters
{
	/// <summary>
	/// Converts contact-or-person lookups for an e-mail address both ways, field for field.
	/// </summary>
	public static class ContactOrPersonFromEmailConverter
	{
		/// <summary>
		/// Maps a ContactOrPersonFromEmail object to a ContactOrPersonFromEmail_85 object. 
		/// </summary>
		/// <returns>ContactOrPersonFromEmail_85 object. </returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static ContactOrPersonFromEmail ToServices85(this CRM.Services.ContactOrPersonFromEmail source)
		{
			// A null source gives a null result.
			if (source is null)
			{
				return null;
			}			
			ContactOrPersonFromEmail target = new ContactOrPersonFromEmail 
			{ 
				PersonId = source.PersonId, 
				FullName = source.FullName, 
				EmailAddress = source.EmailAddress, 
				ContactId = source.ContactId, 
				ContactName = source.ContactName, 
				ContactDepartment = source.ContactDepartment, 
				SortName = source.SortName 
			};
			// Runs after the initializer, so values set here override the plain copies above.
			source.ToServices85(target); 
			return target;
		}
	
		/// <summary>
		/// Maps a ContactOrPersonFromEmail_85 object to a  ContactOrPersonFromEmail object. 
		/// </summary>
		/// <returns>ContactOrPersonFromEmail object. </returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static CRM.Services.ContactOrPersonFromEmail FromServices85(this ContactOrPersonFromEmail source)
		{
			if (source is null)
			{
				return null;
			}			
			// This mirrors ToServices85. A field added to either type must be listed in both.
			CRM.Services.ContactOrPersonFromEmail target = new CRM.Services.ContactOrPersonFromEmail 
			{ 
				PersonId = source.PersonId, 
				FullName = source.FullName, 
				EmailAddress = source.EmailAddress, 
				ContactId = source.ContactId, 
				ContactName = source.ContactName, 
				ContactDepartment = source.ContactDepartment, 
				SortName = source.SortName 
			};
			// Runs after the initializer, so values set here override the plain copies above.
			source.FromServices85(target); 
			return target;
		}
		
		/// <summary>
		/// Maps an array of ContactOrPersonFromEmail objects to an array of ContactOrPersonFromEmail_85 objects. 
		/// </summary>
		/// <returns>Array of ContactOrPersonFromEmail_85 objects. </returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static ContactOrPersonFromEmail[] ToServices85(this CRM.Services.ContactOrPersonFromEmail[] source)
		{
			if(source is null)
			{
				return null;
			}
			
			// The result keeps length and order, and null entries stay null.
			ContactOrPersonFromEmail[] target = new ContactOrPersonFromEmail[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				target[i] = source[i].ToServices85();
			}
			return target;
		}
		
		/// <summary>
		/// Maps an array of ContactOrPersonFromEmail_85 objects to an array of ContactOrPersonFromEmail objects. 
		/// </summary>
		/// <returns>Array of ContactOrPersonFromEmail objects. </returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static CRM.Services.ContactOrPersonFromEmail[] FromServices85(this ContactOrPersonFromEmail[] source)
		{
			if(source is null)
			{
				return null;
			}
			
			// The result keeps length and order, and null entries stay null.
			CRM.Services.ContactOrPersonFromEmail[] target = new CRM.Services.ContactOrPersonFromEmail[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				target[i] = source[i].FromServices85();
			}
			return target;
		}
	}
}
