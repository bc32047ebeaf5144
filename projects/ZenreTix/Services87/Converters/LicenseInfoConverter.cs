/*
 * Converts LicenseInfo between the ZenreTix.License model and the Services87 model, one object at
 * a time or as arrays. Each single-object method returns null for null and copies the company,
 * owner, product and version properties. It converts ModuleLicenses through ModuleLicenseConverter
 * and PublicKey through SignedPublicKeyConverter, and relabels all five dates with an Unspecified
 * DateTimeKind on the way into Services87 only. Unlike the other converters in this set, it calls
 * no CustomConverters hook, so the result is exactly what the initializer builds.
 */
using System;
using System.CodeDom.Compiler;
using ZenreTix.License;

namespace ZenreTix.Services87.Converters
{
   ///<summary>
   ///The LicenseInfo converters
   ///</summary>
   public static class LicenseInfoConverter
   {
      ///<summary>
      ///The ToServices87 method
      ///</summary>
      public static LicenseInfo ToServices87( this ZenreTix.License.LicenseInfo source)
      {
         if(source == null){return null;}
         // NextCheckDate, MaintenanceDate, AdminWarningDate, ExpiryDate and GraceDate each keep
         // their ticks under SpecifyKind, so 09:00 Utc becomes 09:00 Unspecified. Signature is a
         // direct assignment, while PublicKey goes through its own converter.
         var retour = new ZenreTix.Services87.LicenseInfo{
            CompanyName = source.CompanyName,
            SerialNr = source.SerialNr,
            OwnerName = source.OwnerName,
            OwnerDescription = source.OwnerDescription,
            NextCheckDate = System.DateTime.SpecifyKind(source.NextCheckDate,System.DateTimeKind.Unspecified),
            MaintenanceDate = System.DateTime.SpecifyKind(source.MaintenanceDate,System.DateTimeKind.Unspecified),
            AdminWarningDate = System.DateTime.SpecifyKind(source.AdminWarningDate,System.DateTimeKind.Unspecified),
            ExpiryDate = System.DateTime.SpecifyKind(source.ExpiryDate,System.DateTimeKind.Unspecified),
            GraceDate = System.DateTime.SpecifyKind(source.GraceDate,System.DateTimeKind.Unspecified),
            ExtraFlags = source.ExtraFlags,
            LicenseUrl = source.LicenseUrl,
            LicenseVersion = source.LicenseVersion,
            DeploymentType = source.DeploymentType,
            ProductType = source.ProductType,
            ProductDescription = source.ProductDescription,
            ModuleLicenses = ZenreTix.Services87.Converters.ModuleLicenseConverter.ToServices87(source.ModuleLicenses),
            PublicKey = ZenreTix.Services87.Converters.SignedPublicKeyConverter.ToServices87(source.PublicKey),
            Signature = source.Signature};
         // The object is returned straight from the initializer with no further adjustment step.
         return retour;
      }
      ///<summary>
      ///The FromServices87 method
      ///</summary>
      public static ZenreTix.License.LicenseInfo FromServices87( this ZenreTix.Services87.LicenseInfo source)
      {
         if(source == null){return null;}
         // The five dates are assigned back without SpecifyKind, so after a round trip they carry
         // Kind Unspecified.
         var retour = new ZenreTix.License.LicenseInfo{
            CompanyName = source.CompanyName,
            SerialNr = source.SerialNr,
            OwnerName = source.OwnerName,
            OwnerDescription = source.OwnerDescription,
            NextCheckDate = source.NextCheckDate,
            MaintenanceDate = source.MaintenanceDate,
            AdminWarningDate = source.AdminWarningDate,
            ExpiryDate = source.ExpiryDate,
            GraceDate = source.GraceDate,
            ExtraFlags = source.ExtraFlags,
            LicenseUrl = source.LicenseUrl,
            LicenseVersion = source.LicenseVersion,
            DeploymentType = source.DeploymentType,
            ProductType = source.ProductType,
            ProductDescription = source.ProductDescription,
            ModuleLicenses = ZenreTix.Services87.Converters.ModuleLicenseConverter.FromServices87(source.ModuleLicenses),
            PublicKey = ZenreTix.Services87.Converters.SignedPublicKeyConverter.FromServices87(source.PublicKey),
            Signature = source.Signature};
         return retour;
      }
      ///<summary>
      ///The ToServices87 method
      ///</summary>
      public static LicenseInfo[] ToServices87( this ZenreTix.License.LicenseInfo[] source)
      {
         if(source == null){return null;}
         // The output has the source's length, and each slot comes from the single-object
         // overload, so null elements stay null.
         var retour = new  LicenseInfo[source.Length];
         for(var i = 0; i < source.Length; i++)
         {
            retour[i] = source[i].ToServices87();
         }
         return retour;
      }
      ///<summary>
      ///The FromServices87 method
      ///</summary>
      public static ZenreTix.License.LicenseInfo[] FromServices87( this  LicenseInfo[] source)
      {
         if(source == null){return null;}
         var retour = new   ZenreTix.License.LicenseInfo[source.Length];
         for(var i = 0; i < source.Length; i++)
         {
            // Index i of the result always holds the conversion of index i of the source.
            retour[i] = source[i].FromServices87();
         }
         return retour;
      }
   }
}
