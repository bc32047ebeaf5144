/*
 * Copies ProvidedCredential objects between the CRM services type and the Services86 type, singly
 * or as arrays. Only Type, SearchName, DisplayName and CredentialId are carried over. Unlike most
 * converters here, neither direction calls CustomConverters, so nothing beyond these four
 * properties is transferred. Null inputs return null.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;


namespace ZenreTix.Services86.Converters
{
	public static class ProvidedCredentialConverter
	{
		public static ProvidedCredential ToServices86( this ZenreTix.CRM.Services.ProvidedCredential source ) 
		{
			if (source is null) return null;
			var destination = new ProvidedCredential
			{
				Type = source.Type,
				SearchName = source.SearchName,
				DisplayName = source.DisplayName,
				CredentialId = source.CredentialId
			};

			return destination;
		}

		public static ZenreTix.CRM.Services.ProvidedCredential FromServices86( this ProvidedCredential source )
		{
			if (source is null) return null;
			var destination = new ZenreTix.CRM.Services.ProvidedCredential
			{
				Type = source.Type,
				SearchName = source.SearchName,
				DisplayName = source.DisplayName,
				CredentialId = source.CredentialId
			};

			return destination;
		}

		public static ProvidedCredential[] ToServices86( this ZenreTix.CRM.Services.ProvidedCredential[] source )
		{
			if (source is null) return null;
			// Index i of the result is converted from source[i], so the length is kept and null
			// elements stay null.
			var destination = new ProvidedCredential[source.Length];
			for (int i = 0; i < source.Length; ++i)
				destination[i] = source[i].ToServices86();
			return destination;
		}

		public static ZenreTix.CRM.Services.ProvidedCredential[] FromServices86( this ProvidedCredential[] source )
		{
			if (source is null) return null;
			var destination = new ZenreTix.CRM.Services.ProvidedCredential[source.Length];
			for (int i = 0; i < source.Length; ++i)
				destination[i] = source[i].FromServices86();
			return destination;
		}	}
}
