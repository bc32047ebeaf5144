/*
 * Converts payment types between the CRM.Services and Services84 PaymentType types in both
 * directions, singly or as arrays. The single methods copy Id, Value and Tooltip directly and then
 * call CustomConverters with the source and the new object. The array methods call the single
 * methods once per element, keeping the array's length and order.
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
    public static class PaymentTypeConverter
    {

		
        /// <summary>
        /// Converts type from service assembly to Services84.PaymentType assembly
        /// </summary>
        public static ZenreTix.Services84.PaymentType ToServices84(this ZenreTix.CRM.Services.PaymentType source)
        {
            // Null input returns null, which is how null array entries survive conversion.
            if (source == null)
            {
                return null;
            }
            
            // The three properties are assigned as they are. Anything not listed stays at its
            // default.
            var destination = 
                new ZenreTix.Services84.PaymentType()
                {
					Id = source.Id
                    , Value = source.Value
                    , Tooltip = source.Tooltip
                };
                
            // Runs after the copy, and its changes to destination are returned.
            CustomConverters.ToServices84(source, destination);
            
            return destination;
        }
        
        /// <summary>
        /// Converts from type ZenreTix.Services84.PaymentType to ZenreTix.CRM.Services.PaymentType
        /// </summary>
        public static ZenreTix.CRM.Services.PaymentType FromServices84(this ZenreTix.Services84.PaymentType source)
        {
            // Null gives null.
            if (source == null)
            {
                return null;
            }
            
            // Mirrors the three properties copied in ToServices84.
            var destination = 
                new ZenreTix.CRM.Services.PaymentType()
                {
					Id = source.Id
                    , Value = source.Value
                    , Tooltip = source.Tooltip
                };
                
            // The custom step runs after the copy here too.
            CustomConverters.FromServices84(source, destination);
            
            return destination;
        }
        
        /// <summary>
        /// Converts collection of Type from service contract assembly to Services84.PaymentType
        /// </summary>
        public static ZenreTix.Services84.PaymentType[] ToServices84(this ZenreTix.CRM.Services.PaymentType[] source)
        {
            // A null array gives null.
            if (source == null)
            {
                return null;
            }
            
            // Same length as the input, so zero gives an empty array.
            var destination = new ZenreTix.Services84.PaymentType[source.Length];
            
            // Result index i always comes from input index i. For example, [null] gives [null].
            for (int i = 0; i < source.Length; i++)
            {
                destination[i] = source[i].ToServices84();
            }
            
            return destination;
        }
        
        /// <summary>
        /// Converts from collection of type ZenreTix.Services84.PaymentType to ZenreTix.CRM.Services.PaymentType.
        /// </summary>
        public static ZenreTix.CRM.Services.PaymentType[] FromServices84(this ZenreTix.Services84.PaymentType[] source)
        {
            // A null array returns null.
            if (source == null)
            {
                return null;
            }
            
            // The output has the input's length.
            var destination = new ZenreTix.CRM.Services.PaymentType[source.Length];
            
            // Converts each element at its own index, and nulls pass through.
            for (int i = 0; i < source.Length; i++)
            {
                destination[i] = source[i].FromServices84();
            }
            
            return destination;
        }
    }
}
