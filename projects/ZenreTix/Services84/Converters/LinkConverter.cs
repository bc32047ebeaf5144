/*
 * Converts link records between the CRM.Services and Services84 Link types in both directions, for
 * single links and arrays. A single conversion copies EntityName, Id, Description, ExtraInfo and
 * LinkId directly, then passes both objects to CustomConverters. The array methods call the
 * single-link methods once per element. No state is kept between calls.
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
    public static class LinkConverter
    {

		
        /// <summary>
        /// Converts type from service assembly to Services84.Link assembly
        /// </summary>
        public static ZenreTix.Services84.Link ToServices84(this ZenreTix.CRM.Services.Link source)
        {
            // Null input returns null, and the array conversion depends on this for null entries.
            if (source == null)
            {
                return null;
            }
            
            // All five properties are assigned directly. A property missing here is left at its
            // default.
            var destination = 
                new ZenreTix.Services84.Link()
                {
					EntityName = source.EntityName
                    , Id = source.Id
                    , Description = source.Description
                    , ExtraInfo = source.ExtraInfo
                    , LinkId = source.LinkId
                };
                
            // The custom step runs after the copy, and the returned object includes its changes.
            CustomConverters.ToServices84(source, destination);
            
            return destination;
        }
        
        /// <summary>
        /// Converts from type ZenreTix.Services84.Link to ZenreTix.CRM.Services.Link
        /// </summary>
        public static ZenreTix.CRM.Services.Link FromServices84(this ZenreTix.Services84.Link source)
        {
            // Returns null for null.
            if (source == null)
            {
                return null;
            }
            
            // The same five properties as the other direction.
            var destination = 
                new ZenreTix.CRM.Services.Link()
                {
					EntityName = source.EntityName
                    , Id = source.Id
                    , Description = source.Description
                    , ExtraInfo = source.ExtraInfo
                    , LinkId = source.LinkId
                };
                
            // The custom step runs last, as in ToServices84.
            CustomConverters.FromServices84(source, destination);
            
            return destination;
        }
        
        /// <summary>
        /// Converts collection of Type from service contract assembly to Services84.Link
        /// </summary>
        public static ZenreTix.Services84.Link[] ToServices84(this ZenreTix.CRM.Services.Link[] source)
        {
            // A null array gives null.
            if (source == null)
            {
                return null;
            }
            
            // Same length as the input. Zero elements gives an empty array.
            var destination = new ZenreTix.Services84.Link[source.Length];
            
            // Index i maps to index i, keeping order. For example, [null, b] gives [null, b'].
            for (int i = 0; i < source.Length; i++)
            {
                destination[i] = source[i].ToServices84();
            }
            
            return destination;
        }
        
        /// <summary>
        /// Converts from collection of type ZenreTix.Services84.Link to ZenreTix.CRM.Services.Link.
        /// </summary>
        public static ZenreTix.CRM.Services.Link[] FromServices84(this ZenreTix.Services84.Link[] source)
        {
            // A null array gives null.
            if (source == null)
            {
                return null;
            }
            
            // Sized to the input.
            var destination = new ZenreTix.CRM.Services.Link[source.Length];
            
            // Each link is converted at its own index, and null stays null.
            for (int i = 0; i < source.Length; i++)
            {
                destination[i] = source[i].FromServices84();
            }
            
            return destination;
        }
    }
}
