/*
 * Converts list definitions between the CRM.Services and Services84 ListEntity types both ways,
 * singly or as arrays. The single methods copy ten properties directly, with no nested conversion:
 * Id, Name, Tooltip, Deleted, Rank, the IsCustomList and IsMDOList flags, UseGroupsAndHeadings,
 * ListType and InUseByUserDefinedFields. They then pass both objects to CustomConverters. The
 * array methods apply the single conversion element by element, and nothing is shared between
 * calls.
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
    public static class ListEntityConverter
    {

		
        /// <summary>
        /// Converts type from service assembly to Services84.ListEntity assembly
        /// </summary>
        public static ZenreTix.Services84.ListEntity ToServices84(this ZenreTix.CRM.Services.ListEntity source)
        {
            // A null source returns null instead of throwing.
            if (source == null)
            {
                return null;
            }
            
            // Each property is assigned as it is, including ListType. Properties not named here
            // keep their defaults.
            var destination = 
                new ZenreTix.Services84.ListEntity()
                {
					Id = source.Id
                    , Name = source.Name
                    , Tooltip = source.Tooltip
                    , Deleted = source.Deleted
                    , Rank = source.Rank
                    , IsCustomList = source.IsCustomList
                    , IsMDOList = source.IsMDOList
                    , UseGroupsAndHeadings = source.UseGroupsAndHeadings
                    , ListType = source.ListType
                    , InUseByUserDefinedFields = source.InUseByUserDefinedFields
                };
                
            // The custom step runs after the copy, so it sees every property set and can override
            // any of them.
            CustomConverters.ToServices84(source, destination);
            
            return destination;
        }
        
        /// <summary>
        /// Converts from type ZenreTix.Services84.ListEntity to ZenreTix.CRM.Services.ListEntity
        /// </summary>
        public static ZenreTix.CRM.Services.ListEntity FromServices84(this ZenreTix.Services84.ListEntity source)
        {
            // Null gives null.
            if (source == null)
            {
                return null;
            }
            
            // This must stay in step with the ToServices84 list, or one direction drops a
            // property.
            var destination = 
                new ZenreTix.CRM.Services.ListEntity()
                {
					Id = source.Id
                    , Name = source.Name
                    , Tooltip = source.Tooltip
                    , Deleted = source.Deleted
                    , Rank = source.Rank
                    , IsCustomList = source.IsCustomList
                    , IsMDOList = source.IsMDOList
                    , UseGroupsAndHeadings = source.UseGroupsAndHeadings
                    , ListType = source.ListType
                    , InUseByUserDefinedFields = source.InUseByUserDefinedFields
                };
                
            // Applied after the copy, before return.
            CustomConverters.FromServices84(source, destination);
            
            return destination;
        }
        
        /// <summary>
        /// Converts collection of Type from service contract assembly to Services84.ListEntity
        /// </summary>
        public static ZenreTix.Services84.ListEntity[] ToServices84(this ZenreTix.CRM.Services.ListEntity[] source)
        {
            // A null array returns null.
            if (source == null)
            {
                return null;
            }
            
            // Same length as the input, so an empty input gives an empty output.
            var destination = new ZenreTix.Services84.ListEntity[source.Length];
            
            // Order is kept by index. For example, three lists with the first null give three
            // results with the first null.
            for (int i = 0; i < source.Length; i++)
            {
                destination[i] = source[i].ToServices84();
            }
            
            return destination;
        }
        
        /// <summary>
        /// Converts from collection of type ZenreTix.Services84.ListEntity to ZenreTix.CRM.Services.ListEntity.
        /// </summary>
        public static ZenreTix.CRM.Services.ListEntity[] FromServices84(this ZenreTix.Services84.ListEntity[] source)
        {
            // A null array returns null.
            if (source == null)
            {
                return null;
            }
            
            // The output has the input's length.
            var destination = new ZenreTix.CRM.Services.ListEntity[source.Length];
            
            // Converts each element at its own index, and nulls pass through as nulls.
            for (int i = 0; i < source.Length; i++)
            {
                destination[i] = source[i].FromServices84();
            }
            
            return destination;
        }
    }
}
