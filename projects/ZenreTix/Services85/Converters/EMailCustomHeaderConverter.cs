using System;

namespace ZenreTix.Services85.Converters
{
	/// <summary>
	/// Converts custom mail headers, a name with its values, both ways.
	/// </summary>
	public static class EMailCustomHeaderConverter
	{
		/// <summary>
		/// Maps a EMailCustomHeader object to a EMailCustomHeader_85 object. 
		/// </summary>
		/// <returns>EMailCustomHeader_85 object. </returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static EMailCustomHeader ToServices85(this CRM.Services.EMailCustomHeader source)
		{
			// A null source gives a null result.
			if (source is null)
			{
				return null;
			}			
			EMailCustomHeader target = new EMailCustomHeader 
			{ 
				Name = source.Name, 
				Values = source.Values 
			};
			// Runs after the initializer, so values set here take precedence.
			source.ToServices85(target); 
			return target;
		}
	
		/// <summary>
		/// Maps a EMailCustomHeader_85 object to a  EMailCustomHeader object. 
		/// </summary>
		/// <returns>EMailCustomHeader object. </returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static CRM.Services.EMailCustomHeader FromServices85(this EMailCustomHeader source)
		{
			if (source is null)
			{
				return null;
			}			
			CRM.Services.EMailCustomHeader target = new CRM.Services.EMailCustomHeader 
			{ 
				Name = source.Name, 
				Values = source.Values 
			};
			// Runs after the initializer, so values set here take precedence.
			source.FromServices85(target); 
			return target;
		}
		
		/// <summary>
		/// Maps an array of EMailCustomHeader objects to an array of EMailCustomHeader_85 objects. 
		/// </summary>
		/// <returns>Array of EMailCustomHeader_85 objects. </returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static EMailCustomHeader[] ToServices85(this CRM.Services.EMailCustomHeader[] source)
		{
			if(source is null)
			{
				return null;
			}
			
			// The result keeps length and order, so header order is preserved. Null entries stay
			// null.
			EMailCustomHeader[] target = new EMailCustomHeader[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				target[i] = source[i].ToServices85();
			}
			return target;
		}
		
		/// <summary>
		/// Maps an array of EMailCustomHeader_85 objects to an array of EMailCustomHeader objects. 
		/// </summary>
		/// <returns>Array of EMailCustomHeader objects. </returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static CRM.Services.EMailCustomHeader[] FromServices85(this EMailCustomHeader[] source)
		{
			if(source is null)
			{
				return null;
			}
			
			// The result keeps length and order, and null entries stay null.
			CRM.Services.EMailCustomHeader[] target = new CRM.Services.EMailCustomHeader[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				target[i] = source[i].FromServices85();
			}
			return target;
		}
	}
}
