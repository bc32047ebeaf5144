/*
 * Supplies the key format for database-stored configuration rows: a fixed conceptual type followed
 * by application, instance, name and type, joined by the separator and lowercased; saves are
 * passed straight to the base class.
 */
using System;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;

namespace ZenreTix.CRM.Services.Implementation.DCF.Configuration
{
    [ConfigurationProviderPlugin("Database provider", 500)]
    public class DbBlobConfigurationProvider : DbBlobConfigurationBase
    {
        private static string _boConceptualType = "WEB.GUI.CONFIG.ELEMENT";

        protected override string GetKeyString(string application, string instance, string name, string type)
        {
            ParameterBuilder res = new ParameterBuilder("", KeyElementSeparator, "", _boConceptualType, application, instance);
            res.UseDelimitersBetweenEmptyElements = true;

            res.Add(name);
            res.Add(type);

            // Lowercasing means keys differ only by content, not by case, and
            // ListConfigurationElements restores a capitalized form.
            return res.ToString().ToLowerInvariant();
        }

        public override void SetRawElementConfiguration(string application, string instance, string elementName, string elementType, string configXML)
        {
            InnerSetRawElementConfiguration(application, instance, elementName, elementType, configXML);
        }
    }

}
