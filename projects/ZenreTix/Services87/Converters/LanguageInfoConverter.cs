/*
 * Converts LanguageInfo between the CRM service model and the Services87 model, as single objects
 * or as arrays. The seven properties, including LCID and both ISO language name forms, are
 * assigned directly with no lookup or validation. CustomConverters is called last with source and
 * target, and the array overloads reuse the single-object path for each element.
 */
using System.CodeDom.Compiler;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services87.Converters
{
   ///<summary>
   ///The LanguageInfo converters
   ///</summary>
   public static class LanguageInfoConverter
   {
      ///<summary>
      ///The ToServices87 method
      ///</summary>
      public static LanguageInfo ToServices87( this ZenreTix.CRM.Services.LanguageInfo source)
      {
         if(source == null){return null;}
         // LCID and the two- and three-letter ISO names are copied separately; nothing here checks
         // that they describe the same language.
         var retour = new ZenreTix.Services87.LanguageInfo{
            LanguageInfoId = source.LanguageInfoId,
            LCID = source.LCID,
            EnglishName = source.EnglishName,
            NativeName = source.NativeName,
            ThreeLetterISOLanguageName = source.ThreeLetterISOLanguageName,
            TwoLetterISOLanguageName = source.TwoLetterISOLanguageName,
            IsBuiltIn = source.IsBuiltIn};
         // The hook receives the fully populated target and can overwrite any field.
         ZenreTix.Services87.Converters.CustomConverters.ToServices87(source, retour);
         return retour;
      }
      ///<summary>
      ///The FromServices87 method
      ///</summary>
      public static ZenreTix.CRM.Services.LanguageInfo FromServices87( this ZenreTix.Services87.LanguageInfo source)
      {
         if(source == null){return null;}
         // This is an exact mirror of ToServices87, so a property added to one initializer also
         // needs adding here.
         var retour = new ZenreTix.CRM.Services.LanguageInfo{
            LanguageInfoId = source.LanguageInfoId,
            LCID = source.LCID,
            EnglishName = source.EnglishName,
            NativeName = source.NativeName,
            ThreeLetterISOLanguageName = source.ThreeLetterISOLanguageName,
            TwoLetterISOLanguageName = source.TwoLetterISOLanguageName,
            IsBuiltIn = source.IsBuiltIn};
         ZenreTix.Services87.Converters.CustomConverters.FromServices87(source, retour);
         return retour;
      }
      ///<summary>
      ///The ToServices87 method
      ///</summary>
      public static LanguageInfo[] ToServices87( this ZenreTix.CRM.Services.LanguageInfo[] source)
      {
         if(source == null){return null;}
         // Allocated at the source's length, so empty stays empty, and a null element stays null.
         var retour = new  LanguageInfo[source.Length];
         for(var i = 0; i < source.Length; i++)
         {
            retour[i] = source[i].ToServices87();
         }
         return retour;
      }
      ///<summary>
      ///The FromServices87 method
      ///</summary>
      public static ZenreTix.CRM.Services.LanguageInfo[] FromServices87( this  LanguageInfo[] source)
      {
         if(source == null){return null;}
         var retour = new   ZenreTix.CRM.Services.LanguageInfo[source.Length];
         for(var i = 0; i < source.Length; i++)
         {
            retour[i] = source[i].FromServices87();
         }
         return retour;
      }
   }
}
