/*
 * Defines a fixed set of document plugin values, each an id and a lowercase name, and maps stored
 * ids or names back to these shared instances. Lookups fall back to the archive plugin. Name
 * lookups return the Online instance instead when ConfigFile.IsOnline is set. Both lookups only
 * ever return the static instances, so callers can compare results by reference.
 */
using System;

using ZenreTix.Configuration;

namespace ZenreTix.Util
{
    /// <summary>
    /// This is a type-safe implementation of the Enumeration class.
    /// </summary>
    public class SoDocumentPlugin 
    {
        private const string nameSoArc = "so archive";
        private const string nameSharepoint = "sharepoint";
        private const string nameGoogle = "google";

        private const int idSoArc = 0;
        private const int idOnline = 32767;
        private const int idSharepoint = 54473;
        private const int idGoogle = 60061;
        
        public static readonly SoDocumentPlugin SoArc = new SoDocumentPlugin { Id = idSoArc, Name = nameSoArc };
        /// <summary>
        /// Online shares the archive name, so GetForName never matches it by name and reaches it
        /// only through the online default.
        /// </summary>
        public static readonly SoDocumentPlugin Online = new SoDocumentPlugin { Id = idOnline, Name = nameSoArc };
        public static readonly SoDocumentPlugin Sharepoint = new SoDocumentPlugin { Id = idSharepoint, Name = nameSharepoint };
        public static readonly SoDocumentPlugin Google = new SoDocumentPlugin { Id = idGoogle, Name = nameGoogle };

        public int Id { get; private set; }

        public string Name { get; private set; }

        /// <summary>
        /// Gets the document plugin for the specified plugin id.
        /// </summary>
        /// <returns>The plugin for the id, or the archive plugin when the id is unknown.</returns>
        public static SoDocumentPlugin GetForId(int pluginId)
        {
            switch (pluginId)
            {
                case idOnline: return Online;
                case idSharepoint: return Sharepoint;
                case idGoogle: return Google;
            }
            // Every id not listed, including idSoArc itself, maps to the archive plugin.
            return SoArc;
        }

        public static SoDocumentPlugin GetForName(string pluginName)
        {
            pluginName = pluginName ?? "";

            // Matching ignores case, so "SharePoint" returns Sharepoint. Null becomes "" and takes
            // the default branch.
            switch (pluginName.ToLowerInvariant())
            {
                case nameSharepoint: return Sharepoint;
                case nameGoogle: return Google;
                default:
                    if (ConfigFile.IsOnline)
                        return Online;
                    break;
            }
            return SoArc;
        }
    }
}
