/*
 * Converts product families between the CRM.Services and Services84 ProductFamily types in both
 * directions, singly or as arrays. A single conversion copies Id, Value and Tooltip directly, then
 * lets CustomConverters adjust the new object using the source. The array methods apply the single
 * conversion per element at the same index. No state is shared between calls.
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
using ZenreTix.Util;
using System.Web.UI.WebControls;

namespace ZenreTix.Services84.Converters
{
    /// <summary>
    /// Helper class for 84 API
    /// </summary>
    public static class ProductFamilyConverter
    {

		
        /// <summary>
        /// Converts type from service assembly to Services84.ProductFamily assembly
        /// </summary>
        public static ZenreTix.Services84.ProductFamily ToServices84(this ZenreTix.CRM.Services.ProductFamily source)
        {
            // Returns null for a null source.
            if (source == null)
            {
                return null;
            }
            
            // Id, Value and Tooltip are assigned directly. Other properties keep their defaults.
            var destination = 
                new ZenreTix.Services84.ProductFamily()
                {
					Id = source.Id
                    , Value = source.Value
                    , Tooltip = source.Tooltip
                };
                
            // Called after the copy, and its changes to destination are returned.
            CustomConverters.ToServices84(source, destination);
            
            return destination;
        }
        
        /// <summary>
        /// Converts from type ZenreTix.Services84.ProductFamily to ZenreTix.CRM.Services.ProductFamily
        /// </summary>
        public static ZenreTix.CRM.Services.ProductFamily FromServices84(this ZenreTix.Services84.ProductFamily source)
        {
            // Null gives null.
            if (source == null)
            {
                return null;
            }
            
            // Mirrors the three properties copied in ToServices84.
            var destination = 
                new ZenreTix.CRM.Services.ProductFamily()
                {
					Id = source.Id
                    , Value = source.Value
                    , Tooltip = source.Tooltip
                };
                
            // The custom step runs after the copy.
            CustomConverters.FromServices84(source, destination);
            
            return destination;
        }
        
        /// <summary>
        /// Converts collection of Type from service contract assembly to Services84.ProductFamily
        /// </summary>
        public static ZenreTix.Services84.ProductFamily[] ToServices84(this ZenreTix.CRM.Services.ProductFamily[] source)
        {
            // A null array gives null.
            if (source == null)
            {
                return null;
            }
            
            // Same length as the input, so an empty input gives an empty array.
            var destination = new ZenreTix.Services84.ProductFamily[source.Length];
            
            // Order is kept. For example, [null, f] gives [null, f'].
            for (int i = 0; i < source.Length; i++)
            {
                destination[i] = source[i].ToServices84();
            }
            
            return destination;
        }
        
        /// <summary>
        /// Converts from collection of type ZenreTix.Services84.ProductFamily to ZenreTix.CRM.Services.ProductFamily.
        /// </summary>
        public static ZenreTix.CRM.Services.ProductFamily[] FromServices84(this ZenreTix.Services84.ProductFamily[] source)
        {
            // A null array returns null.
            if (source == null)
            {
                return null;
            }
            
            // The output has the input's length.
            var destination = new ZenreTix.CRM.Services.ProductFamily[source.Length];
            
            // Converts each element at its own index, and null elements stay null.
            for (int i = 0; i < source.Length; i++)
            {
                destination[i] = source[i].FromServices84();
            }
            
            return destination;
        }
    }
}
