using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using ZenreTix.Data;
using ZenreTix.Diagnostics;
using ZenreTix.Util;
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.Services.Implementation.DCF.Configuration
{
    public sealed partial class MenuParser
    {
        public partial class MenuConfigurationInfo
        {
            /// <summary>
            /// Reads the element "Menu" of type "Configuration" once and fills the four placeholder maps, each keyed
            /// by the xpath of its placeholder menu item:
            /// <code>
            /// &lt;menuplaceholders&gt;
            ///   &lt;autotab itemplaceholder="id" page="Contact" path="xpath of the views in that page"/&gt;
            ///   &lt;autopage itemplaceholder="id" path="xpath of the pages in the application"/&gt;
            ///   &lt;extapps itemplaceholder="id" navigation="Navigation member (optional)"/&gt;
            ///   &lt;minicardviews itemplaceholder="id" card="card id"/&gt;
            /// &lt;/menuplaceholders&gt;
            /// </code>
            /// A missing configuration leaves the maps empty, so the parser changes nothing.
            /// </summary>
            internal void Init(IConfigurationProvider provider, string application, string instance)
            {
                if (_initialized)
                {
                    return;
                }

                _autoTabs = new Dictionary<string, KeyValuePair<string, string>>();
                _autoPages = new Dictionary<string, string>();
                _extApps = new Dictionary<string, List<ExtAppRecordData>>();
                _miniCardViews = new Dictionary<string, string>();

                string config = provider.GetRawElementConfiguration(application, instance, "Menu", "Configuration");
                if (!string.IsNullOrEmpty(config))
                {
                    XmlDocument doc = new XmlDocument();
                    doc.LoadXml(config);
                    if (doc.DocumentElement.Name != "menuplaceholders")
                    {
                        SoLogger.LogWarning<MenuConfigurationInfo>("Illegal menu configuration: missing <menuplaceholders> root element; menu placeholders are searched anyway. " + doc.OuterXml);
                    }

                    foreach (XmlNode node in doc.DocumentElement.SelectNodes(".//autotab|.//autopage|.//extapps|.//minicardviews"))
                    {
                        var attributes = new Dictionary<string, string>(StringComparer.InvariantCultureIgnoreCase);
                        foreach (XmlAttribute attribute in node.Attributes)
                        {
                            attributes[attribute.Name] = attribute.Value;
                        }
                        if (!attributes.ContainsKey("itemplaceholder"))
                        {
                            SoLogger.LogWarning<MenuConfigurationInfo>("Menu placeholder without itemplaceholder attribute ignored: " + node.OuterXml);
                            continue;
                        }

                        string menuXPath = GetMenuXPath(attributes);
                        switch (node.Name)
                        {
                            case "autotab":
                                _autoTabs[menuXPath] = new KeyValuePair<string, string>(XmlUtil.SafeGetRequiredAttribute(node, "page"), XmlUtil.SafeGetRequiredAttribute(node, "path"));
                                break;
                            case "autopage":
                                _autoPages[menuXPath] = XmlUtil.SafeGetRequiredAttribute(node, "path");
                                break;
                            case "extapps":
                                _extApps[menuXPath] = GetWebExtApps(XmlUtil.SafeGetAttribute(node, "navigation"));
                                break;
                            case "minicardviews":
                                _miniCardViews[menuXPath] = XmlUtil.SafeGetRequiredAttribute(node, "card");
                                break;
                        }
                    }
                }

                _initialized = true;
            }

            /// <summary>
            /// The enabled external applications that open a url and are available in the web client, in rank
            /// order; with a navigation name, only those shown there.
            /// </summary>
            private static List<ExtAppRecordData> GetWebExtApps(string navigation)
            {
                Navigation wanted = Navigation.None;
                bool filterOnNavigation = !string.IsNullOrEmpty(navigation) && Enum.TryParse(navigation, true, out wanted);

                return global::ZenreTix.CRM.Cache.ExtAppCache.GetCurrent().GetByAppType(false)
                    .Where(r => IsActuallyUrl(r))
                    .Where(r => r.AvailableInState == AppAvailState.Always || (r.AvailableInState & AppAvailState.SalesMarketingWeb) == AppAvailState.SalesMarketingWeb)
                    .Where(r => !filterOnNavigation || r.Navigation == wanted)
                    .OrderBy(r => r.Rank)
                    .ToList();
            }
        }
    }
}
