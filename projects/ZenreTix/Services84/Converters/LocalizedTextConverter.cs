/*
 * Converts localized text entries between the CRM.Services and Services84 LocalizedText types in
 * both directions, for single entries and arrays. A single conversion copies LanguageId,
 * ResourceId, Text, LocalizedTextId and IsBuiltIn directly. It passes Type through that property's
 * own ToServices84 or FromServices84 extension, then hands both objects to CustomConverters. Array
 * conversion applies the single conversion to each element in order.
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
    public static class LocalizedTextConverter
    {

		
        /// <summary>
        /// Converts type from service assembly to Services84.LocalizedText assembly
        /// </summary>
        public static ZenreTix.Services84.LocalizedText ToServices84(this ZenreTix.CRM.Services.LocalizedText source)
        {
            // A null source returns null.
            if (source == null)
            {
                return null;
            }
            
            // Type is the only property converted through an extension method, and the rest are
            // assigned as they are. Properties not listed keep their defaults.
            var destination = 
                new ZenreTix.Services84.LocalizedText()
                {
					LanguageId = source.LanguageId
                    , ResourceId = source.ResourceId
                    , Text = source.Text
                    , Type = source.Type.ToServices84()
                    , LocalizedTextId = source.LocalizedTextId
                    , IsBuiltIn = source.IsBuiltIn
                };
                
            // Runs after the copy, including the converted Type, so its changes to destination are
            // applied on top.
            CustomConverters.ToServices84(source, destination);
            
            return destination;
        }
        
        /// <summary>
        /// Converts from type ZenreTix.Services84.LocalizedText to ZenreTix.CRM.Services.LocalizedText
        /// </summary>
        public static ZenreTix.CRM.Services.LocalizedText FromServices84(this ZenreTix.Services84.LocalizedText source)
        {
            // Null in gives null out.
            if (source == null)
            {
                return null;
            }
            
            // This mirrors the ToServices84 list, converting Type with FromServices84 in the
            // reverse direction.
            var destination = 
                new ZenreTix.CRM.Services.LocalizedText()
                {
					LanguageId = source.LanguageId
                    , ResourceId = source.ResourceId
                    , Text = source.Text
                    , Type = source.Type.FromServices84()
                    , LocalizedTextId = source.LocalizedTextId
                    , IsBuiltIn = source.IsBuiltIn
                };
                
            // The custom step again runs last.
            CustomConverters.FromServices84(source, destination);
            
            return destination;
        }
        
        /// <summary>
        /// Converts collection of Type from service contract assembly to Services84.LocalizedText
        /// </summary>
        public static ZenreTix.Services84.LocalizedText[] ToServices84(this ZenreTix.CRM.Services.LocalizedText[] source)
        {
            // A null array gives null.
            if (source == null)
            {
                return null;
            }
            
            // Same length as the input, so zero elements gives an empty array.
            var destination = new ZenreTix.Services84.LocalizedText[source.Length];
            
            // Keeps order by index. For example, [t1, null, t3] gives [t1', null, t3'].
            for (int i = 0; i < source.Length; i++)
            {
                destination[i] = source[i].ToServices84();
            }
            
            return destination;
        }
        
        /// <summary>
        /// Converts from collection of type ZenreTix.Services84.LocalizedText to ZenreTix.CRM.Services.LocalizedText.
        /// </summary>
        public static ZenreTix.CRM.Services.LocalizedText[] FromServices84(this ZenreTix.Services84.LocalizedText[] source)
        {
            // A null array gives null.
            if (source == null)
            {
                return null;
            }
            
            // The output matches the input length.
            var destination = new ZenreTix.CRM.Services.LocalizedText[source.Length];
            
            // Each entry is converted at its own index, and null entries stay null.
            for (int i = 0; i < source.Length; i++)
            {
                destination[i] = source[i].FromServices84();
            }
            
            return destination;
        }
    }
}
