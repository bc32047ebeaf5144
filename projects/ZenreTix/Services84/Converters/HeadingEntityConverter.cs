/*
 * Converts a heading entity in both directions between the CRM.Services and Services84 types, and
 * does the same for arrays of them. The single-object methods copy HeadingId, Name, Tooltip,
 * Deleted, Rank and UdListDefinitionId directly, with no nested conversion. They then hand both
 * objects to CustomConverters. The array methods loop over the single-object ones, and no state is
 * shared between calls.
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
    public static class HeadingEntityConverter
    {

		
        /// <summary>
        /// Converts type from service assembly to Services84.HeadingEntity assembly
        /// </summary>
        public static ZenreTix.Services84.HeadingEntity ToServices84(this ZenreTix.CRM.Services.HeadingEntity source)
        {
            // Returns null for a null source, so null stays null across the conversion.
            if (source == null)
            {
                return null;
            }
            
            // All six properties are assigned directly. Any property missing from this list ends
            // up at its default on the result.
            var destination = 
                new ZenreTix.Services84.HeadingEntity()
                {
					HeadingId = source.HeadingId
                    , Name = source.Name
                    , Tooltip = source.Tooltip
                    , Deleted = source.Deleted
                    , Rank = source.Rank
                    , UdListDefinitionId = source.UdListDefinitionId
                };
                
            // The custom step runs after the copy, so changes it makes to destination override
            // copied values.
            CustomConverters.ToServices84(source, destination);
            
            return destination;
        }
        
        /// <summary>
        /// Converts from type ZenreTix.Services84.HeadingEntity to ZenreTix.CRM.Services.HeadingEntity
        /// </summary>
        public static ZenreTix.CRM.Services.HeadingEntity FromServices84(this ZenreTix.Services84.HeadingEntity source)
        {
            // A null Services84 heading converts to null.
            if (source == null)
            {
                return null;
            }
            
            // This must list the same properties as ToServices84 for the two directions to match.
            var destination = 
                new ZenreTix.CRM.Services.HeadingEntity()
                {
					HeadingId = source.HeadingId
                    , Name = source.Name
                    , Tooltip = source.Tooltip
                    , Deleted = source.Deleted
                    , Rank = source.Rank
                    , UdListDefinitionId = source.UdListDefinitionId
                };
                
            // As above, the custom hook runs last, before the object is returned.
            CustomConverters.FromServices84(source, destination);
            
            return destination;
        }
        
        /// <summary>
        /// Converts collection of Type from service contract assembly to Services84.HeadingEntity
        /// </summary>
        public static ZenreTix.Services84.HeadingEntity[] ToServices84(this ZenreTix.CRM.Services.HeadingEntity[] source)
        {
            // A null array gives null.
            if (source == null)
            {
                return null;
            }
            
            // The output array is sized to the input, and zero length gives an empty array.
            var destination = new ZenreTix.Services84.HeadingEntity[source.Length];
            
            // Keeps position. For example, two headings where the second is null give two entries
            // where the second is null.
            for (int i = 0; i < source.Length; i++)
            {
                destination[i] = source[i].ToServices84();
            }
            
            return destination;
        }
        
        /// <summary>
        /// Converts from collection of type ZenreTix.Services84.HeadingEntity to ZenreTix.CRM.Services.HeadingEntity.
        /// </summary>
        public static ZenreTix.CRM.Services.HeadingEntity[] FromServices84(this ZenreTix.Services84.HeadingEntity[] source)
        {
            // A null array gives null.
            if (source == null)
            {
                return null;
            }
            
            // Sized to match the input.
            var destination = new ZenreTix.CRM.Services.HeadingEntity[source.Length];
            
            // Each element maps through FromServices84 at the same index, and null elements stay
            // null.
            for (int i = 0; i < source.Length; i++)
            {
                destination[i] = source[i].FromServices84();
            }
            
            return destination;
        }
    }
}
