/*
 * Adds the current user's dashboards to a page configuration whose root page id is
 * "DashboardPage". For each dashboard it takes the raw view template named after the dashboard's
 * layout and fills its placeholders from the dashboard and its first four tiles. It then parses
 * the result, resolves its references and inserts it into the DashboardMain card's views ahead of
 * the first existing view. Text values go into CDATA sections, and tile settings are serialized as
 * JSON with type names. An SoException is caught, so the page keeps any views added before it.
 */
#region

using System;
using System.Xml;
using Newtonsoft.Json;
using ZenreTix;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Implementation.DCF.Configuration;
using ZenreTix.Exceptions;
using ZenreTix.Util;

#endregion

namespace ZenreTix.DCF.Services.Implementation.DCF.Configuration
{
    [ConfigurationParserPlugin("Dashboard parser", 100)]
    public class DashboardParser : ConfigurationParserBase
    {
        /// <summary>
        /// One resolver serves every template; AddDashboards gives it the current provider,
        /// application and instance before any resolving.
        /// </summary>
        private readonly ReferenceResolver _resolver = new ReferenceResolver();

        /// <summary>
        /// Acts only when the root page element's id is "DashboardPage"; other pages pass through
        /// unchanged.
        /// </summary>
        protected override void DoParse(XmlDocument configuration)
        {
            // should contain dashboard reference;
            var dashboardReference = configuration
                .SelectSingleNode("page")
                .SafeGetAttribute("id")
                .Equals("DashboardPage");

            if (dashboardReference)
            {
                using (var agent = new DashboardAgent())
                {
                    try
                    {
                        // Loads the dashboards of the current principal's associate; an
                        // SoException here or while adding them is caught and ignored.
                        var dashboards = agent.GetDashboards(SoContext.CurrentPrincipal.AssociateId);
                        AddDashboards(configuration, dashboards);
                    }
                    catch (SoException)
                    {
                        // Noop
                    }
                }
            }
        }

        /// <summary>
        /// TypeNameHandling.Objects writes a "$type" property on each object, so the JSON records
        /// the concrete .NET type of every tile.
        /// </summary>
        public static string SerializeToJson(object obj)
        {
            var settings = new JsonSerializerSettings();
            settings.TypeNameHandling = TypeNameHandling.Objects;
            return JsonConvert.SerializeObject(obj, settings);
        }

        public void AddDashboards(XmlDocument configuration, Dashboard[] dashboards)
        {
            // Passes the inherited provider, application and instance fields to the resolver
            // before any template is resolved.
            _resolver.SetProviderInformation(_provider, _application, _instance);

            // Both nodes are looked up once, and every new view goes before the same reference
            // view, so the new views keep the order of the dashboards array. When no view exists
            // the reference is null and InsertBefore appends at the end.
            var parentNode = configuration.SelectSingleNode("page/panels/panel/cards/card[@id='DashboardMain']/views");
            // view node for reference
            var referenceNode = configuration.SelectSingleNode("page/panels/panel/cards/card[@id='DashboardMain']/views/view");

            var count = 0;
            foreach (var dashboard in dashboards)
            {
                var tmpDoc = new XmlDocument();

                // The template name joins "Dashboard" with the layout, e.g. a layout of 2 gives
                // "Dashboard2"; a missing or empty template skips that dashboard.
                var instanceConfigurationAsXml = _provider.GetRawElementConfiguration(_application, _instance, "Dashboard" + dashboard.Layout, "view");

                if (string.IsNullOrEmpty(instanceConfigurationAsXml)) continue;

                // Handle template
                instanceConfigurationAsXml = instanceConfigurationAsXml.Replace("[DASHBOARD_CAPTION]", Encoding.HtmlEncode(dashboard.Caption));
                // The caption above is encoded before insertion, while the numeric id needs no
                // escaping.
                instanceConfigurationAsXml = instanceConfigurationAsXml.Replace("{{dashboard_id}}", dashboard.DashboardId.ToString());

                // Only the first four tiles fill placeholders; indexes the dashboard lacks are
                // replaced with empty text.
                instanceConfigurationAsXml = instanceConfigurationAsXml.Replace("{{tileid0}}", dashboard.Tiles.Length > 0 ? (dashboard.Tiles[0].DashboardTileId.ToString() ?? "") : "");
                instanceConfigurationAsXml = instanceConfigurationAsXml.Replace("{{tileid1}}", dashboard.Tiles.Length > 1 ? (dashboard.Tiles[1].DashboardTileId.ToString() ?? "") : "");
                instanceConfigurationAsXml = instanceConfigurationAsXml.Replace("{{tileid2}}", dashboard.Tiles.Length > 2 ? (dashboard.Tiles[2].DashboardTileId.ToString() ?? "") : "");
                instanceConfigurationAsXml = instanceConfigurationAsXml.Replace("{{tileid3}}", dashboard.Tiles.Length > 3 ? (dashboard.Tiles[3].DashboardTileId.ToString() ?? "") : "");

                // Tile JSON is wrapped in CDATA so that characters such as < or & do not break the
                // XML parsed below.
                instanceConfigurationAsXml = instanceConfigurationAsXml.Replace("{{tileconfig0}}", dashboard.Tiles.Length > 0 ? cdatawrap(SerializeToJson(dashboard.Tiles[0])) : "");
                instanceConfigurationAsXml = instanceConfigurationAsXml.Replace("{{tileconfig1}}", dashboard.Tiles.Length > 1 ? cdatawrap(SerializeToJson(dashboard.Tiles[1])) : "");
                instanceConfigurationAsXml = instanceConfigurationAsXml.Replace("{{tileconfig2}}", dashboard.Tiles.Length > 2 ? cdatawrap(SerializeToJson(dashboard.Tiles[2])) : "");
                instanceConfigurationAsXml = instanceConfigurationAsXml.Replace("{{tileconfig3}}", dashboard.Tiles.Length > 3 ? cdatawrap(SerializeToJson(dashboard.Tiles[3])) : "");

                // A missing tile, or a tile without a caption, gets the "[SR_SELECT_TILE]" text
                // instead.
                instanceConfigurationAsXml = instanceConfigurationAsXml.Replace("{{tiletitle0}}", dashboard.Tiles.Length > 0 && dashboard.Tiles[0].Caption != null ? cdatawrap(dashboard.Tiles[0].Caption) : "[SR_SELECT_TILE]");
                instanceConfigurationAsXml = instanceConfigurationAsXml.Replace("{{tiletitle1}}", dashboard.Tiles.Length > 1 && dashboard.Tiles[1].Caption != null ? cdatawrap(dashboard.Tiles[1].Caption) : "[SR_SELECT_TILE]");
                instanceConfigurationAsXml = instanceConfigurationAsXml.Replace("{{tiletitle2}}", dashboard.Tiles.Length > 2 && dashboard.Tiles[2].Caption != null ? cdatawrap(dashboard.Tiles[2].Caption) : "[SR_SELECT_TILE]");
                instanceConfigurationAsXml = instanceConfigurationAsXml.Replace("{{tiletitle3}}", dashboard.Tiles.Length > 3 && dashboard.Tiles[3].Caption != null ? cdatawrap(dashboard.Tiles[3].Caption) : "[SR_SELECT_TILE]");

                // The tooltip uses the description when it is not empty, falls back to the
                // caption, and is empty when neither exists or the tile is missing.
                instanceConfigurationAsXml = instanceConfigurationAsXml.Replace("{{tiletooltip0}}", dashboard.Tiles.Length > 0 ? (!string.IsNullOrEmpty(dashboard.Tiles[0].Description) ? cdatawrap(dashboard.Tiles[0].Description) : (dashboard.Tiles[0].Caption != null ? cdatawrap(dashboard.Tiles[0].Caption) : "")) : "");
                instanceConfigurationAsXml = instanceConfigurationAsXml.Replace("{{tiletooltip1}}", dashboard.Tiles.Length > 1 ? (!string.IsNullOrEmpty(dashboard.Tiles[1].Description) ? cdatawrap(dashboard.Tiles[1].Description) : (dashboard.Tiles[1].Caption != null ? cdatawrap(dashboard.Tiles[1].Caption) : "")) : "");
                instanceConfigurationAsXml = instanceConfigurationAsXml.Replace("{{tiletooltip2}}", dashboard.Tiles.Length > 2 ? (!string.IsNullOrEmpty(dashboard.Tiles[2].Description) ? cdatawrap(dashboard.Tiles[2].Description) : (dashboard.Tiles[2].Caption != null ? cdatawrap(dashboard.Tiles[2].Caption) : "")) : "");
                instanceConfigurationAsXml = instanceConfigurationAsXml.Replace("{{tiletooltip3}}", dashboard.Tiles.Length > 3 ? (!string.IsNullOrEmpty(dashboard.Tiles[3].Description) ? cdatawrap(dashboard.Tiles[3].Description) : (dashboard.Tiles[3].Caption != null ? cdatawrap(dashboard.Tiles[3].Caption) : "")) : "");

                // Any placeholder text that still breaks the XML
                // makes LoadXml throw here.
                tmpDoc.LoadXml(instanceConfigurationAsXml);

                // References are resolved on the standalone document before its root is imported.
                _resolver.ResolveReferences(tmpDoc);

                if (parentNode != null)
                {
                    // A node from another XmlDocument cannot be inserted directly, so the
                    // template's first node is deep-copied into the page document.
                    XmlNode newNode = configuration.ImportNode(tmpDoc.FirstChild, true);
                    parentNode.InsertBefore(newNode, referenceNode);

                }

                count++;
            }
        }

        /// <summary>
        /// Splits any "]]&gt;" inside str across two CDATA sections so it cannot end the section early.
        /// </summary>
        private string cdatawrap(string str)
        {
            // E.g. "a]]>b" becomes "<![CDATA[a]]]]><![CDATA[>b]]>", which the parser reads back as
            // "a]]>b".
            return "<![CDATA[" + str.Replace("]]>", "]]]]><![CDATA[>") + "]]>";
        }
    }
}
