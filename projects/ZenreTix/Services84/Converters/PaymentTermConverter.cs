/*
 * Converts payment terms between the CRM.Services and Services84 PaymentTerm types both ways, for
 * single values and arrays. Each single conversion copies Id, Value and Tooltip directly, then
 * passes both objects to CustomConverters. The array conversions apply the single conversion to
 * every element at the same index. Nothing is shared between calls.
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
    public static class PaymentTermConverter
    {

		
        /// <summary>
        /// Converts type from service assembly to Services84.PaymentTerm assembly
        /// </summary>
        public static ZenreTix.Services84.PaymentTerm ToServices84(this ZenreTix.CRM.Services.PaymentTerm source)
        {
            // A null source converts to null.
            if (source == null)
            {
                return null;
            }
            
            // Id, Value and Tooltip are assigned directly. Other properties keep their defaults.
            var destination = 
                new ZenreTix.Services84.PaymentTerm()
                {
					Id = source.Id
                    , Value = source.Value
                    , Tooltip = source.Tooltip
                };
                
            // Called after the copy, so it can override any copied value on destination.
            CustomConverters.ToServices84(source, destination);
            
            return destination;
        }
        
        /// <summary>
        /// Converts from type ZenreTix.Services84.PaymentTerm to ZenreTix.CRM.Services.PaymentTerm
        /// </summary>
        public static ZenreTix.CRM.Services.PaymentTerm FromServices84(this ZenreTix.Services84.PaymentTerm source)
        {
            // Null gives null.
            if (source == null)
            {
                return null;
            }
            
            // The same three properties as ToServices84.
            var destination = 
                new ZenreTix.CRM.Services.PaymentTerm()
                {
					Id = source.Id
                    , Value = source.Value
                    , Tooltip = source.Tooltip
                };
                
            // The custom hook runs last, before return.
            CustomConverters.FromServices84(source, destination);
            
            return destination;
        }
        
        /// <summary>
        /// Converts collection of Type from service contract assembly to Services84.PaymentTerm
        /// </summary>
        public static ZenreTix.Services84.PaymentTerm[] ToServices84(this ZenreTix.CRM.Services.PaymentTerm[] source)
        {
            // A null array gives null.
            if (source == null)
            {
                return null;
            }
            
            // Same length as the input. An empty input gives an empty array.
            var destination = new ZenreTix.Services84.PaymentTerm[source.Length];
            
            // Order is kept. For example, [p1, p2, null] gives [p1', p2', null].
            for (int i = 0; i < source.Length; i++)
            {
                destination[i] = source[i].ToServices84();
            }
            
            return destination;
        }
        
        /// <summary>
        /// Converts from collection of type ZenreTix.Services84.PaymentTerm to ZenreTix.CRM.Services.PaymentTerm.
        /// </summary>
        public static ZenreTix.CRM.Services.PaymentTerm[] FromServices84(this ZenreTix.Services84.PaymentTerm[] source)
        {
            // A null array returns null.
            if (source == null)
            {
                return null;
            }
            
            // Sized to the input.
            var destination = new ZenreTix.CRM.Services.PaymentTerm[source.Length];
            
            // Each element maps at its own index, and nulls stay null.
            for (int i = 0; i < source.Length; i++)
            {
                destination[i] = source[i].FromServices84();
            }
            
            return destination;
        }
    }
}
