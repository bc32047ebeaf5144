/*
 * Builds a list of ERP actor types mapped from the CRM actor types named in the list's extra info,
 * for one ERP connection. When requireAdvancedSearch is set it opens that connection and keeps
 * only actor types it reports as supporting advanced search; each item uses the enum's integer
 * value as id and its name as text.
 */
using System;
using System.Linq;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.ErpSync;
using ZenreTix.Factory;
using ZenreTix.Util;
using ZenreTix.CRM.WebLists;
namespace ZenreTix.CRM.Lists
{
    [MDOProviderPlugin("ErpActorType")]
    public class ErpActorTypeProvider: LiteralsOnlyBase
    {        
        public const string ProviderName = "ErpActorType";
        protected override void AddItems()
        {
            int connectionId = 0;
            // A missing or non-numeric connectionid leaves connectionId at 0.
            int.TryParse(CollectionOps.GetNamedValue(ExtraInfo, "connectionid"), out connectionId);
            
            var crmActorTypeStrings = CollectionOps.GetNamedValue(ExtraInfo, "crmactortype");
            // Without a crmactortype value the list stays empty.
            if (!string.IsNullOrEmpty(crmActorTypeStrings))
            {
                // The value is a comma-separated list of CrmActorType names, e.g.
                // "Person,Project"; Enum.Parse throws on a name that matches no member.
                var crmActorTypes = crmActorTypeStrings.Split(",".ToCharArray()).ToList().Select(strActorType => (CrmActorType)Enum.Parse(typeof(CrmActorType), strActorType)).ToList();
                bool requireAdvancedSearch = CollectionOps.GetNamedBoolValue(ExtraInfo, "requireAdvancedSearch");
                ErpConnectionHandlerFacade connection = null;
                if(requireAdvancedSearch)
                {
                    connection = ErpConnectionHandlerFacade.OpenConnection(connectionId);
                }

                var actors = ActorHelper.GetMappedErpActorTypes(connectionId, crmActorTypes.ToArray());
                foreach (var actor in actors)
                {
                    // Short-circuit evaluation means the connection, opened only when
                    // requireAdvancedSearch is true, is consulted only in that case.
                    if (!requireAdvancedSearch || connection.SupportsAdvancedSearch(actor))
                    { 
                        this.RawRootItems.Add(new SoListItem((int)actor, actor.ToString(), string.Empty, 0, false));
                    }
                }
            }
        }
    }
}
