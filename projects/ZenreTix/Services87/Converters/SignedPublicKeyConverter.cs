/*
 * Converts SignedPublicKey in both directions between the ZenreTix.License type and the Services87
 * type, singly or as arrays. Owner name, key and signature are assigned directly. The sign and
 * expiry dates have their Kind reset to Unspecified only on the way to Services87. There is no
 * CustomConverters step, so the five properties shown are all that the conversion carries.
 */
using System;

namespace ZenreTix.Services87.Converters
{
  public static class SignedPublicKeyConverter
  {
    public static SignedPublicKey ToServices87(this ZenreTix.License.SignedPublicKey source)
    {
      if (source == null)
        return null;
      var result = new SignedPublicKey
      {
        OwnerName = source.OwnerName,
        SignDate = System.DateTime.SpecifyKind(source.SignDate, System.DateTimeKind.Unspecified),
        ExpiryDate = System.DateTime.SpecifyKind(source.ExpiryDate, System.DateTimeKind.Unspecified),
        Key = source.Key,
        Signature = source.Signature,
      };
      return result;
    }

    public static ZenreTix.License.SignedPublicKey FromServices87(this SignedPublicKey source)
    {
      if (source == null)
        return null;
      var result = new ZenreTix.License.SignedPublicKey
      {
        OwnerName = source.OwnerName,
        SignDate = source.SignDate,
        ExpiryDate = source.ExpiryDate,
        Key = source.Key,
        Signature = source.Signature,
      };
      return result;
    }

    public static SignedPublicKey[] ToServices87(this ZenreTix.License.SignedPublicKey[] source)
    {
      if (source == null)
        return null;
      // Length and order are preserved, and null elements stay null through the single-object null
      // check.
      var result = new SignedPublicKey[source.Length];
      for (int i = 0; i < source.Length; i++) {
        result[i] = source[i].ToServices87();
      }
      return result;
    }

    public static ZenreTix.License.SignedPublicKey[] FromServices87(this SignedPublicKey[] source)
    {
      if (source == null)
        return null;
      var result = new ZenreTix.License.SignedPublicKey[source.Length];
      for (int i = 0; i < source.Length; i++) {
        result[i] = source[i].FromServices87();
      }
      return result;
    }
  }

}
