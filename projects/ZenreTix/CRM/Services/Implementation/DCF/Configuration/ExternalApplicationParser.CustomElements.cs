using System.Collections.Generic;
using System.Linq;
using ZenreTix.CRM.Cache;
using ZenreTix.Data;
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.Services.Implementation.DCF.Configuration
{
    public sealed partial class ExternalApplicationParser
    {
        /// <summary>
        /// Builds one custom element per external application that has a place in the web client, in rank order
        /// (the order the slot passes rely on). An application shown in the mini card also gets a copy, with a
        /// shifted key, for each phantom mini card, so it appears there too. With the extapp group preference on,
        /// only applications the current user's groups may see are taken. Returns null when there is no Extapp
        /// configuration or no element to insert.
        /// </summary>
        private List<CustomElement> GetCustomElements()
        {
            if (_configuration == null)
            {
                return null;
            }

            // Must run before the elements are made: their constructors place them through it.
            CustomElement.SetConfiguration(_configuration);

            ExtAppCache cache = ExtAppCache.GetCurrent();
            bool groupFilter = SoPreference.GetBool("MDOList", "extapp", false);

            var rows = new List<ExtAppRecordData>();
            foreach (ExtAppRecordData extApp in cache.GetByAppType(false).OrderBy(r => r.Rank))
            {
                rows.Add(extApp);
                if (extApp.Navigation == Navigation.Minicard)
                {
                    foreach (Navigation phantom in _phantomMiniCards.Keys)
                    {
                        var copy = new ExtAppRecordDataCopy(extApp);
                        copy.Navigation = phantom;
                        rows.Add(copy);
                    }
                }
            }

            var elements = new List<CustomElement>();
            foreach (ExtAppRecordData row in rows)
            {
                if (groupFilter && !cache.CanCurrentPrincipalSeeThisExtApp(row.ExtAppId))
                {
                    continue;
                }

                var element = new CustomElement(row);
                if (element._isValid)
                {
                    elements.Add(element);
                }
            }

            return elements.Count > 0 ? elements : null;
        }
    }
}
