using System.Collections.Generic;
using ZenreTix.Factory;
using System.Globalization;

namespace ZenreTix.Globalization
{
    /// <summary>
    /// interface used by a plugin providing content to be appended or overwritten to the core resources
    /// </summary>
    public interface IResourceProvider : IPlugin
    {
        /// <summary>
        /// Called only after CanInitialize returns true.
        /// </summary>
        void Initialize();
        /// <summary>
        /// Lets the host skip a provider that cannot load its resources.
        /// </summary>
        bool CanInitialize();
        CultureInfo[] GetSupportedLanguages();
        string GetResource(string name);
        /// <summary>
        /// The overload without a culture name uses a culture chosen by the implementation.
        /// </summary>
        string GetResource(string name, string cultureName);
    }

    /// <summary>
    /// To be used where clients or server need to access a big resource table (probably more than 100, 000 records)
    /// </summary>
    public interface IUnfilteredResourceProvider : IPlugin
    {
        /// <summary>
        /// Returns every entry for one culture in one call, keyed by resource name.
        /// </summary>
        Dictionary<string, string> GetUnfilteredResourcesForCulture(string cultureName);
        string GetUnfilteredResourceForCulture(string name, string cultureName);
    }

    /// <summary>
    /// Interface used by plugin providing the content for a {0} in a MessageBox in english and translated. Used in the ShowTranslatedMessageBox function. 
    /// Used to get all info in all cultures, to enable searching for things based on english content and translate them ensuring they go through all code.
    /// </summary>
    public interface ITranslatedResourceProvider : IPlugin
    {
        /// <summary>
        /// Returns the resource strings for one culture, so English content can be searched and
        /// matched to its translations.
        /// </summary>
        string[] GetAllTranslatedResourceStrings(string cultureName);
        /// <summary>
        /// Reloads the provider's content so later calls see changes.
        /// </summary>
        void Refresh();
    }

    /// <summary>
    /// interface to be used by a resource provider that allows searching resources based on a substring
    /// </summary>
    public interface ISearchableResourceProvider : IPlugin
    {        
        /// <summary>
        /// Returns resource strings for the culture whose content matches the search string.
        /// </summary>
        string [] FindResourceStrings(string searchString, string cultureName);
    }
}
