/*
 * Converts language descriptions between the CRM.Services and Services84 LanguageInfo types in
 * both directions, for single objects and for arrays. A single conversion copies the id, LCID, the
 * English and native names, the two ISO language codes and IsBuiltIn directly. It then lets
 * CustomConverters adjust the result. Array conversion applies the single conversion to each
 * element in order, and no state is held between calls.
 */
using System;
using System.Web.Compilation;
using System.Xml.Serialization;
using BraviVan;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Data.Schema.Tables;
using ZenreTix.Misc;
using ZenreTix.Search;
using System.Web.UI.WebControls;
using ZenreTix.Util;

namespace ZenreTix.Services84.Converters
{
    /// <summary>
    /// Helper class for 84 API
    /// </summary>
    public static class LanguageInfoConverter
    {

		
        /// <summary>
        /// Converts type from service assembly to Services84.LanguageInfo assembly
        /// </summary>
        public static ZenreTix.Services84.LanguageInfo ToServices84(this ZenreTix.CRM.Services.LanguageInfo source)
        {
            // Null input returns null, which the array method relies on for null elements.
            if (source == null)
            {
                return null;
            }
            
            // Every property is copied as is, with no nested conversion. A property omitted here
            // is left at its default.
            var destination = 
                new ZenreTix.Services84.LanguageInfo()
                {
					LanguageInfoId = source.LanguageInfoId
                    , LCID = source.LCID
                    , EnglishName = source.EnglishName
                    , NativeName = source.NativeName
                    , ThreeLetterISOLanguageName = source.ThreeLetterISOLanguageName
                    , TwoLetterISOLanguageName = source.TwoLetterISOLanguageName
                    , IsBuiltIn = source.IsBuiltIn
                };
                
            // The custom step runs after the copy, with both objects. Anything it sets on
            // destination is what the caller receives.
            CustomConverters.ToServices84(source, destination);
            
            return destination;
        }
        
        /// <summary>
        /// Converts from type ZenreTix.Services84.LanguageInfo to ZenreTix.CRM.Services.LanguageInfo
        /// </summary>
        public static ZenreTix.CRM.Services.LanguageInfo FromServices84(this ZenreTix.Services84.LanguageInfo source)
        {
            // Returns null when given null.
            if (source == null)
            {
                return null;
            }
            
            // The same seven properties as in ToServices84, so the two directions stay symmetric.
            var destination = 
                new ZenreTix.CRM.Services.LanguageInfo()
                {
					LanguageInfoId = source.LanguageInfoId
                    , LCID = source.LCID
                    , EnglishName = source.EnglishName
                    , NativeName = source.NativeName
                    , ThreeLetterISOLanguageName = source.ThreeLetterISOLanguageName
                    , TwoLetterISOLanguageName = source.TwoLetterISOLanguageName
                    , IsBuiltIn = source.IsBuiltIn
                };
                
            // Applied last, after the plain copy, as in the other direction.
            CustomConverters.FromServices84(source, destination);
            
            return destination;
        }
        
        /// <summary>
        /// Converts collection of Type from service contract assembly to Services84.LanguageInfo
        /// </summary>
        public static ZenreTix.Services84.LanguageInfo[] ToServices84(this ZenreTix.CRM.Services.LanguageInfo[] source)
        {
            // A null array converts to null, not to an empty array.
            if (source == null)
            {
                return null;
            }
            
            // Same length as the input. An empty array gives an empty array.
            var destination = new ZenreTix.Services84.LanguageInfo[source.Length];
            
            // Result index i always comes from input index i, so order is unchanged. For example,
            // [en, null] gives [en', null].
            for (int i = 0; i < source.Length; i++)
            {
                destination[i] = source[i].ToServices84();
            }
            
            return destination;
        }
        
        /// <summary>
        /// Converts from collection of type ZenreTix.Services84.LanguageInfo to ZenreTix.CRM.Services.LanguageInfo.
        /// </summary>
        public static ZenreTix.CRM.Services.LanguageInfo[] FromServices84(this ZenreTix.Services84.LanguageInfo[] source)
        {
            // A null array returns null.
            if (source == null)
            {
                return null;
            }
            
            // The output has the input's length.
            var destination = new ZenreTix.CRM.Services.LanguageInfo[source.Length];
            
            // Each element is converted at its own index, and nulls stay null.
            for (int i = 0; i < source.Length; i++)
            {
                destination[i] = source[i].FromServices84();
            }
            
            return destination;
        }
    }
}
