/*
 * Copies ProvidedCredential objects in both directions between the ZenreTix.CRM.Services type and
 * the Services87 type of the same name, one object or a whole array at a time. The single-object
 * methods copy the four properties one to one and have no CustomConverters step. The array methods
 * call the single-object methods once per element.
 */
using ZenreTix.CRM.Services;
using System;

namespace ZenreTix.Services87.Converters
{
  public static class ProvidedCredentialConverter
  {
    public static ProvidedCredential ToServices87(this ZenreTix.CRM.Services.ProvidedCredential source)
    {
      // A null source gives a null result instead of an exception.
      if (source == null)
        return null;
      var result = new ProvidedCredential
      {
        Type = source.Type,
        SearchName = source.SearchName,
        DisplayName = source.DisplayName,
        CredentialId = source.CredentialId,
      };
      return result;
    }

    public static ZenreTix.CRM.Services.ProvidedCredential FromServices87(this ProvidedCredential source)
    {
      if (source == null)
        return null;
      var result = new ZenreTix.CRM.Services.ProvidedCredential
      {
        Type = source.Type,
        SearchName = source.SearchName,
        DisplayName = source.DisplayName,
        CredentialId = source.CredentialId,
      };
      return result;
    }

    public static ProvidedCredential[] ToServices87(this ZenreTix.CRM.Services.ProvidedCredential[] source)
    {
      if (source == null)
        return null;
      // The result has the same length and order as the input. A null element goes through the
      // single-object extension method, hits its null check and stays null. An empty array gives a
      // new empty array.
      var result = new ProvidedCredential[source.Length];
      for (int i = 0; i < source.Length; i++) {
        result[i] = source[i].ToServices87();
      }
      return result;
    }

    public static ZenreTix.CRM.Services.ProvidedCredential[] FromServices87(this ProvidedCredential[] source)
    {
      if (source == null)
        return null;
      // Works like the forward array method: same length and order, and null elements stay null.
      var result = new ZenreTix.CRM.Services.ProvidedCredential[source.Length];
      for (int i = 0; i < source.Length; i++) {
        result[i] = source[i].FromServices87();
      }
      return result;
    }
  }

}
