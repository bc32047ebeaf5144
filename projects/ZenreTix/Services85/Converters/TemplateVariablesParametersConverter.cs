/*
 * Converts template-variable request parameters between the CRM.Services and Services85 shapes,
 * singly or as arrays. Each single-item method copies the identifiers, culture name, source input,
 * product key and custom tags directly. It converts Encoding and DocumentEntity through their own
 * extension methods, then calls a two-argument overload with the filled target. The array methods
 * loop over the single-item method, so both forms share the same null behaviour. No value is
 * adjusted in either direction, unlike date-bearing converters.
 */
using System;

namespace ZenreTix.Services85.Converters
{
	public static class TemplateVariablesParametersConverter
	{
		/// <summary>
		/// Maps a TemplateVariablesParameters object to a TemplateVariablesParameters_85 object. 
		/// </summary>
		/// <returns>TemplateVariablesParameters_85 object. </returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static TemplateVariablesParameters ToServices85(this CRM.Services.TemplateVariablesParameters source)
		{
			// Returning null for a null source lets the array loop and any parent converter pass
			// null values through without a check of their own.
			if (source is null)
			{
				return null;
			}			
			// Encoding and DocumentEntity are converted by their own ToServices85 extension
			// methods. Every other property is assigned as it is.
			TemplateVariablesParameters target = new TemplateVariablesParameters 
			{ 
				SourceInput = source.SourceInput, 
				Encoding = source.Encoding.ToServices85(), 
				CultureName = source.CultureName, 
				ContactId = source.ContactId, 
				PersonId = source.PersonId, 
				ProjectId = source.ProjectId, 
				SelectionId = source.SelectionId, 
				AppointmentId = source.AppointmentId, 
				DocumentId = source.DocumentId, 
				SaleId = source.SaleId, 
				QuoteLineId = source.QuoteLineId, 
				QuoteAlternativeId = source.QuoteAlternativeId, 
				ProductKey = source.ProductKey, 
				CustomTags = source.CustomTags, 
				DocumentEntity = source.DocumentEntity.ToServices85() 
			};
			// This is called only after the object initializer completes, so the overload sees
			// every property set above.
			source.ToServices85(target); 
			return target;
		}
	
		/// <summary>
		/// Maps a TemplateVariablesParameters_85 object to a  TemplateVariablesParameters object. 
		/// </summary>
		/// <returns>TemplateVariablesParameters object. </returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static CRM.Services.TemplateVariablesParameters FromServices85(this TemplateVariablesParameters source)
		{
			if (source is null)
			{
				return null;
			}			
			CRM.Services.TemplateVariablesParameters target = new CRM.Services.TemplateVariablesParameters 
			{ 
				SourceInput = source.SourceInput, 
				Encoding = source.Encoding.FromServices85(), 
				CultureName = source.CultureName, 
				ContactId = source.ContactId, 
				PersonId = source.PersonId, 
				ProjectId = source.ProjectId, 
				SelectionId = source.SelectionId, 
				AppointmentId = source.AppointmentId, 
				DocumentId = source.DocumentId, 
				SaleId = source.SaleId, 
				QuoteLineId = source.QuoteLineId, 
				QuoteAlternativeId = source.QuoteAlternativeId, 
				ProductKey = source.ProductKey, 
				CustomTags = source.CustomTags, 
				DocumentEntity = source.DocumentEntity.FromServices85() 
			};
			source.FromServices85(target); 
			return target;
		}
		
		/// <summary>
		/// Maps an array of TemplateVariablesParameters objects to an array of TemplateVariablesParameters_85 objects. 
		/// </summary>
		/// <returns>Array of TemplateVariablesParameters_85 objects. </returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static TemplateVariablesParameters[] ToServices85(this CRM.Services.TemplateVariablesParameters[] source)
		{
			if(source is null)
			{
				return null;
			}
			
			// The result is allocated at the input length. For two inputs where the second is
			// null, the loop yields a two-element array whose second entry is null, because the
			// single-item method is invoked with a null receiver and returns null.
			TemplateVariablesParameters[] target = new TemplateVariablesParameters[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				target[i] = source[i].ToServices85();
			}
			return target;
		}
		
		/// <summary>
		/// Maps an array of TemplateVariablesParameters_85 objects to an array of TemplateVariablesParameters objects. 
		/// </summary>
		/// <returns>Array of TemplateVariablesParameters objects. </returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static CRM.Services.TemplateVariablesParameters[] FromServices85(this TemplateVariablesParameters[] source)
		{
			if(source is null)
			{
				return null;
			}
			
			CRM.Services.TemplateVariablesParameters[] target = new CRM.Services.TemplateVariablesParameters[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				target[i] = source[i].FromServices85();
			}
			return target;
		}
	}
}
