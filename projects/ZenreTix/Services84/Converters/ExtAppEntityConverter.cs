/*
 * Maps an external-application entity in both directions between the CRM.Services type and the
 * Services84 type, as extension methods on each type and on arrays of each. Each single-object
 * method copies the listed properties straight across. ShowState, VisibleIn and ExecuteOnEvent are
 * instead run through their own ToServices84 or FromServices84 extension. The method then passes
 * the source and the new object to CustomConverters for any further adjustment. The array methods
 * call the single-object methods once per element. The class holds no fields, so no call depends
 * on an earlier one.
 */
using System;
using System.IO;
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
    public static class ExtAppEntityConverter
    {

		
        /// <summary>
        /// Converts type from service assembly to Services84.ExtAppEntity assembly
        /// </summary>
        public static ZenreTix.Services84.ExtAppEntity ToServices84(this ZenreTix.CRM.Services.ExtAppEntity source)
        {
            // A null source yields null rather than an exception, and the array methods below rely
            // on this to carry null elements through.
            if (source == null)
            {
                return null;
            }
            
            // Three properties go through their own extension methods, and the rest are assigned
            // as they are. A property left out of this initializer keeps its default value on the
            // new object, so a property added to either type must be added here too.
            var destination = 
                new ZenreTix.Services84.ExtAppEntity()
                {
					ExtAppId = source.ExtAppId
                    , Name = source.Name
                    , Tooltip = source.Tooltip
                    , Deleted = source.Deleted
                    , Rank = source.Rank
                    , Filename = source.Filename
                    , Parameters = source.Parameters
                    , Workdir = source.Workdir
                    , ShowState = source.ShowState.ToServices84()
                    , VisibleIn = source.VisibleIn.ToServices84()
                    , OnCentral = source.OnCentral
                    , OnSatellite = source.OnSatellite
                    , OnTravel = source.OnTravel
                    , OnSalesMarketingPocket = source.OnSalesMarketingPocket
                    , ShowInMenuBar = source.ShowInMenuBar
                    , ShowInToolBar = source.ShowInToolBar
                    , ShowInAddressBar = source.ShowInAddressBar
                    , ShowInStatusBar = source.ShowInStatusBar
                    , Icon = source.Icon
                    , WaitToFinish = source.WaitToFinish
                    , ExecuteOnEvent = source.ExecuteOnEvent.ToServices84()
                    , Path = source.Path
                };
                
            // This runs only after every property has been set, so CustomConverters sees a filled
            // destination. Anything it sets on destination replaces the plain copy and is part of
            // what is returned.
            CustomConverters.ToServices84(source, destination);
            
            return destination;
        }
        
        /// <summary>
        /// Converts from type ZenreTix.Services84.ExtAppEntity to ZenreTix.CRM.Services.ExtAppEntity
        /// </summary>
        public static ZenreTix.CRM.Services.ExtAppEntity FromServices84(this ZenreTix.Services84.ExtAppEntity source)
        {
            // Same null rule as the other direction: null in, null out.
            if (source == null)
            {
                return null;
            }
            
            // This mirrors the list in ToServices84. If the two lists drift apart, a value
            // converted one way and back loses whichever property only one direction copies.
            var destination = 
                new ZenreTix.CRM.Services.ExtAppEntity()
                {
					ExtAppId = source.ExtAppId
                    , Name = source.Name
                    , Tooltip = source.Tooltip
                    , Deleted = source.Deleted
                    , Rank = source.Rank
                    , Filename = source.Filename
                    , Parameters = source.Parameters
                    , Workdir = source.Workdir
                    , ShowState = source.ShowState.FromServices84()
                    , VisibleIn = source.VisibleIn.FromServices84()
                    , OnCentral = source.OnCentral
                    , OnSatellite = source.OnSatellite
                    , OnTravel = source.OnTravel
                    , OnSalesMarketingPocket = source.OnSalesMarketingPocket
                    , ShowInMenuBar = source.ShowInMenuBar
                    , ShowInToolBar = source.ShowInToolBar
                    , ShowInAddressBar = source.ShowInAddressBar
                    , ShowInStatusBar = source.ShowInStatusBar
                    , Icon = source.Icon
                    , WaitToFinish = source.WaitToFinish
                    , ExecuteOnEvent = source.ExecuteOnEvent.FromServices84()
                    , Path = source.Path
                };
                
            // The Services84 object is now the source, and the custom step again runs after the
            // plain copy.
            CustomConverters.FromServices84(source, destination);
            
            return destination;
        }
        
        /// <summary>
        /// Converts collection of Type from service contract assembly to Services84.ExtAppEntity
        /// </summary>
        public static ZenreTix.Services84.ExtAppEntity[] ToServices84(this ZenreTix.CRM.Services.ExtAppEntity[] source)
        {
            // A null array returns null, not an empty array.
            if (source == null)
            {
                return null;
            }
            
            // The result always has the input's length, so an empty input gives a new empty array.
            var destination = new ZenreTix.Services84.ExtAppEntity[source.Length];
            
            // Each index in the result holds the conversion of the same index in the input, so
            // order is kept. For example, an input of [a, null, c] gives [a', null, c'], because
            // the single-item method returns null for null.
            for (int i = 0; i < source.Length; i++)
            {
                destination[i] = source[i].ToServices84();
            }
            
            return destination;
        }
        
        /// <summary>
        /// Converts from collection of type ZenreTix.Services84.ExtAppEntity to ZenreTix.CRM.Services.ExtAppEntity.
        /// </summary>
        public static ZenreTix.CRM.Services.ExtAppEntity[] FromServices84(this ZenreTix.Services84.ExtAppEntity[] source)
        {
            // A null array returns null here as well.
            if (source == null)
            {
                return null;
            }
            
            // The result has the same length as the input.
            var destination = new ZenreTix.CRM.Services.ExtAppEntity[source.Length];
            
            // Converts element by element at the same index. A null element stays null through
            // FromServices84.
            for (int i = 0; i < source.Length; i++)
            {
                destination[i] = source[i].FromServices84();
            }
            
            return destination;
        }
    }
}
