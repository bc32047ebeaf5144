/*
 * Converts priority values between the CRM.Services and Services84 Priority types in both
 * directions, singly and in arrays. The single methods copy Id, Value and Tooltip directly, then
 * call CustomConverters with both objects. The array methods loop over the elements, converting
 * each at the same index, and no state is kept between calls.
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
    public static class PriorityConverter
    {

		
        /// <summary>
        /// Converts type from service assembly to Services84.Priority assembly
        /// </summary>
        public static ZenreTix.Services84.Priority ToServices84(this ZenreTix.CRM.Services.Priority source)
        {
            // Returns null for a null source.
            if (source == null)
            {
                return null;
            }
            
            // Id, Value and Tooltip are assigned directly. Unlisted properties keep their
            // defaults.
            var destination = 
                new ZenreTix.Services84.Priority()
                {
					Id = source.Id
                    , Value = source.Value
                    , Tooltip = source.Tooltip
                };
                
            // Runs after the copy, and its changes to destination are part of the returned object.
            CustomConverters.ToServices84(source, destination);
            
            return destination;
        }
        
        /// <summary>
        /// Converts from type ZenreTix.Services84.Priority to ZenreTix.CRM.Services.Priority
        /// </summary>
        public static ZenreTix.CRM.Services.Priority FromServices84(this ZenreTix.Services84.Priority source)
        {
            // Null gives null.
            if (source == null)
            {
                return null;
            }
            
            // Matches the three properties of ToServices84.
            var destination = 
                new ZenreTix.CRM.Services.Priority()
                {
					Id = source.Id
                    , Value = source.Value
                    , Tooltip = source.Tooltip
                };
                
            // The custom step runs last, as in the other direction.
            CustomConverters.FromServices84(source, destination);
            
            return destination;
        }
        
        /// <summary>
        /// Converts collection of Type from service contract assembly to Services84.Priority
        /// </summary>
        public static ZenreTix.Services84.Priority[] ToServices84(this ZenreTix.CRM.Services.Priority[] source)
        {
            // A null array gives null.
            if (source == null)
            {
                return null;
            }
            
            // Same length as the input. An empty input gives an empty array.
            var destination = new ZenreTix.Services84.Priority[source.Length];
            
            // Order is kept. For example, [high, null] gives [high', null].
            for (int i = 0; i < source.Length; i++)
            {
                destination[i] = source[i].ToServices84();
            }
            
            return destination;
        }
        
        /// <summary>
        /// Converts from collection of type ZenreTix.Services84.Priority to ZenreTix.CRM.Services.Priority.
        /// </summary>
        public static ZenreTix.CRM.Services.Priority[] FromServices84(this ZenreTix.Services84.Priority[] source)
        {
            // A null array returns null.
            if (source == null)
            {
                return null;
            }
            
            // The output has the input's length.
            var destination = new ZenreTix.CRM.Services.Priority[source.Length];
            
            // Converts per index, and null elements stay null.
            for (int i = 0; i < source.Length; i++)
            {
                destination[i] = source[i].FromServices84();
            }
            
            return destination;
        }
    }
}
