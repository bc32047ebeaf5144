/*
 * Converts list items between the CRM.Services and Services84 ListItemEntity types in both
 * directions, for single items and arrays. A single conversion copies Id, Name, Tooltip, Deleted,
 * UdListDefinitionId and Rank directly, then runs CustomConverters on the source and the new
 * object. The array conversions call the single one per element, keeping length and order.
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
    public static class ListItemEntityConverter
    {

		
        /// <summary>
        /// Converts type from service assembly to Services84.ListItemEntity assembly
        /// </summary>
        public static ZenreTix.Services84.ListItemEntity ToServices84(this ZenreTix.CRM.Services.ListItemEntity source)
        {
            // Null input returns null, which lets arrays carry null items.
            if (source == null)
            {
                return null;
            }
            
            // The six properties are assigned directly. An omitted property stays at its default
            // on the result.
            var destination = 
                new ZenreTix.Services84.ListItemEntity()
                {
					Id = source.Id
                    , Name = source.Name
                    , Tooltip = source.Tooltip
                    , Deleted = source.Deleted
                    , UdListDefinitionId = source.UdListDefinitionId
                    , Rank = source.Rank
                };
                
            // Called after the copy, so anything it sets on destination overrides the copied
            // value.
            CustomConverters.ToServices84(source, destination);
            
            return destination;
        }
        
        /// <summary>
        /// Converts from type ZenreTix.Services84.ListItemEntity to ZenreTix.CRM.Services.ListItemEntity
        /// </summary>
        public static ZenreTix.CRM.Services.ListItemEntity FromServices84(this ZenreTix.Services84.ListItemEntity source)
        {
            // Null gives null.
            if (source == null)
            {
                return null;
            }
            
            // The same six properties as the other direction.
            var destination = 
                new ZenreTix.CRM.Services.ListItemEntity()
                {
					Id = source.Id
                    , Name = source.Name
                    , Tooltip = source.Tooltip
                    , Deleted = source.Deleted
                    , UdListDefinitionId = source.UdListDefinitionId
                    , Rank = source.Rank
                };
                
            // The custom step runs after the copy here as well.
            CustomConverters.FromServices84(source, destination);
            
            return destination;
        }
        
        /// <summary>
        /// Converts collection of Type from service contract assembly to Services84.ListItemEntity
        /// </summary>
        public static ZenreTix.Services84.ListItemEntity[] ToServices84(this ZenreTix.CRM.Services.ListItemEntity[] source)
        {
            // A null array gives null, not an empty array.
            if (source == null)
            {
                return null;
            }
            
            // Sized to the input. An empty input gives an empty array.
            var destination = new ZenreTix.Services84.ListItemEntity[source.Length];
            
            // Each result slot comes from the matching input slot. For example, [a, null] gives
            // [a', null].
            for (int i = 0; i < source.Length; i++)
            {
                destination[i] = source[i].ToServices84();
            }
            
            return destination;
        }
        
        /// <summary>
        /// Converts from collection of type ZenreTix.Services84.ListItemEntity to ZenreTix.CRM.Services.ListItemEntity.
        /// </summary>
        public static ZenreTix.CRM.Services.ListItemEntity[] FromServices84(this ZenreTix.Services84.ListItemEntity[] source)
        {
            // A null array returns null.
            if (source == null)
            {
                return null;
            }
            
            // Has the same length as the input.
            var destination = new ZenreTix.CRM.Services.ListItemEntity[source.Length];
            
            // Each item is converted at its own index, and nulls stay null.
            for (int i = 0; i < source.Length; i++)
            {
                destination[i] = source[i].FromServices84();
            }
            
            return destination;
        }
    }
}
