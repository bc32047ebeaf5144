using System.Collections.Generic;
using ZenreTix.CRM;

namespace ZenreTix.CRM.Sale
{
    /// <summary>
    /// Holds information about the changes made to various tables (add, update and delete).
    /// </summary>
    public class PluginResponseInfoWithChanges : PluginResponseInfo
    {
        /// <summary>
        /// Each entry pairs a string name with an int id.
        /// </summary>
        public List<KeyValuePair<string, int>> Added { get; set; }


        public List<KeyValuePair<string, int>> Updated { get; set; }


        public List<KeyValuePair<string, int>> Deleted { get; set; }


        /// <summary>
        /// The lists start out empty and never null, so callers can add entries without checking;
        /// their setters can still replace them.
        /// </summary>
        public PluginResponseInfoWithChanges()
        {
            Added = new List<KeyValuePair<string, int>>();
            Updated = new List<KeyValuePair<string, int>>();
            Deleted = new List<KeyValuePair<string, int>>();
        }

        /// <summary>
        /// Url is not set by the constructor and stays null unless a caller assigns it.
        /// </summary>
        public string Url { get; set; }
    }
}
