/*
 * Converts legal-basis records between the CRM.Services and Services84 LegalBase types, one at a
 * time or as arrays. The single conversions copy LegalBaseId, Name, Tooltip, Rank, Key and Deleted
 * directly, then call CustomConverters with the source and the new object. The array conversions
 * call the single ones per element and keep length and order.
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
    public static class LegalBaseConverter
    {

		
        /// <summary>
        /// Converts type from service assembly to Services84.LegalBase assembly
        /// </summary>
        public static ZenreTix.Services84.LegalBase ToServices84(this ZenreTix.CRM.Services.LegalBase source)
        {
            // A null source converts to null.
            if (source == null)
            {
                return null;
            }
            
            // The six properties are assigned directly. Anything not listed keeps its default on
            // the new object.
            var destination = 
                new ZenreTix.Services84.LegalBase()
                {
					LegalBaseId = source.LegalBaseId
                    , Name = source.Name
                    , Tooltip = source.Tooltip
                    , Rank = source.Rank
                    , Key = source.Key
                    , Deleted = source.Deleted
                };
                
            // Runs after the copy, so its changes to destination take effect over the copied
            // values.
            CustomConverters.ToServices84(source, destination);
            
            return destination;
        }
        
        /// <summary>
        /// Converts from type ZenreTix.Services84.LegalBase to ZenreTix.CRM.Services.LegalBase
        /// </summary>
        public static ZenreTix.CRM.Services.LegalBase FromServices84(this ZenreTix.Services84.LegalBase source)
        {
            // Null in gives null out.
            if (source == null)
            {
                return null;
            }
            
            // This matches the property list of ToServices84, and the two lists must be kept in
            // step.
            var destination = 
                new ZenreTix.CRM.Services.LegalBase()
                {
					LegalBaseId = source.LegalBaseId
                    , Name = source.Name
                    , Tooltip = source.Tooltip
                    , Rank = source.Rank
                    , Key = source.Key
                    , Deleted = source.Deleted
                };
                
            // The custom hook runs after the copy in this direction too.
            CustomConverters.FromServices84(source, destination);
            
            return destination;
        }
        
        /// <summary>
        /// Converts collection of Type from service contract assembly to Services84.LegalBase
        /// </summary>
        public static ZenreTix.Services84.LegalBase[] ToServices84(this ZenreTix.CRM.Services.LegalBase[] source)
        {
            // A null array returns null.
            if (source == null)
            {
                return null;
            }
            
            // Sized to the input length, so an empty input gives an empty result.
            var destination = new ZenreTix.Services84.LegalBase[source.Length];
            
            // Keeps order by index. For example, [x, y, null] gives [x', y', null].
            for (int i = 0; i < source.Length; i++)
            {
                destination[i] = source[i].ToServices84();
            }
            
            return destination;
        }
        
        /// <summary>
        /// Converts from collection of type ZenreTix.Services84.LegalBase to ZenreTix.CRM.Services.LegalBase.
        /// </summary>
        public static ZenreTix.CRM.Services.LegalBase[] FromServices84(this ZenreTix.Services84.LegalBase[] source)
        {
            // A null array returns null.
            if (source == null)
            {
                return null;
            }
            
            // The output has the same length as the input.
            var destination = new ZenreTix.CRM.Services.LegalBase[source.Length];
            
            // Converts each element in place of its index, and null elements stay null.
            for (int i = 0; i < source.Length; i++)
            {
                destination[i] = source[i].FromServices84();
            }
            
            return destination;
        }
    }
}
