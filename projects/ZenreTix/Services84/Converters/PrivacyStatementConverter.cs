/*
 * Converts privacy statements between the CRM.Services and Services84 PrivacyStatement types in
 * both directions, for single objects and for arrays. A single conversion copies
 * PrivacyStatementId, Name and Description directly, then passes the source and the new object to
 * CustomConverters. The array conversions apply the single conversion to each element and keep the
 * input's length and order.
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
    public static class PrivacyStatementConverter
    {

		
        /// <summary>
        /// Converts type from service assembly to Services84.PrivacyStatement assembly
        /// </summary>
        public static ZenreTix.Services84.PrivacyStatement ToServices84(this ZenreTix.CRM.Services.PrivacyStatement source)
        {
            // A null source converts to null instead of throwing.
            if (source == null)
            {
                return null;
            }
            
            // The three properties are assigned as they are. Any other property stays at its
            // default.
            var destination = 
                new ZenreTix.Services84.PrivacyStatement()
                {
					PrivacyStatementId = source.PrivacyStatementId
                    , Name = source.Name
                    , Description = source.Description
                };
                
            // Runs after the copy, so any change it makes to destination overrides the copied
            // values.
            CustomConverters.ToServices84(source, destination);
            
            return destination;
        }
        
        /// <summary>
        /// Converts from type ZenreTix.Services84.PrivacyStatement to ZenreTix.CRM.Services.PrivacyStatement
        /// </summary>
        public static ZenreTix.CRM.Services.PrivacyStatement FromServices84(this ZenreTix.Services84.PrivacyStatement source)
        {
            // Null gives null.
            if (source == null)
            {
                return null;
            }
            
            // The same three properties as ToServices84. The lists must stay in step.
            var destination = 
                new ZenreTix.CRM.Services.PrivacyStatement()
                {
					PrivacyStatementId = source.PrivacyStatementId
                    , Name = source.Name
                    , Description = source.Description
                };
                
            // The custom step runs after the copy in this direction too.
            CustomConverters.FromServices84(source, destination);
            
            return destination;
        }
        
        /// <summary>
        /// Converts collection of Type from service contract assembly to Services84.PrivacyStatement
        /// </summary>
        public static ZenreTix.Services84.PrivacyStatement[] ToServices84(this ZenreTix.CRM.Services.PrivacyStatement[] source)
        {
            // A null array returns null.
            if (source == null)
            {
                return null;
            }
            
            // Sized to the input, so an empty input gives an empty array.
            var destination = new ZenreTix.Services84.PrivacyStatement[source.Length];
            
            // Result index i comes from input index i. For example, [s1, null] gives [s1', null].
            for (int i = 0; i < source.Length; i++)
            {
                destination[i] = source[i].ToServices84();
            }
            
            return destination;
        }
        
        /// <summary>
        /// Converts from collection of type ZenreTix.Services84.PrivacyStatement to ZenreTix.CRM.Services.PrivacyStatement.
        /// </summary>
        public static ZenreTix.CRM.Services.PrivacyStatement[] FromServices84(this ZenreTix.Services84.PrivacyStatement[] source)
        {
            // A null array returns null.
            if (source == null)
            {
                return null;
            }
            
            // The output has the same length as the input.
            var destination = new ZenreTix.CRM.Services.PrivacyStatement[source.Length];
            
            // Converts each element at its own index, and nulls stay null.
            for (int i = 0; i < source.Length; i++)
            {
                destination[i] = source[i].FromServices84();
            }
            
            return destination;
        }
    }
}
