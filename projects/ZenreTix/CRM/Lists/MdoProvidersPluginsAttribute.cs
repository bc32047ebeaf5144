using System;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Lists
{
    /// <summary>
    /// Used for List MDO Providers
    /// </summary>
    public class MDOProviderPluginAttribute : PrioritizedPluginAttribute
    {
        /// <summary>
        /// Without an explicit priority, the fixed default 1073741823 is used, which is 2^30 - 1.
        /// </summary>
        public MDOProviderPluginAttribute(string name)
        : base(name, typeof(ISoListProvider), 1073741823)
        { }

        public MDOProviderPluginAttribute(string name, int priority)
        : base(name, typeof(ISoListProvider), priority)
        { }
    }

    /// <summary>
    /// Used for Dynamic Providers
    /// </summary>
    public class DynamicMDOProviderPluginAttribute : PrioritizedPluginAttribute
    {
        /// <summary>
        /// Same default priority as the other provider attributes, but registered for
        /// IDynamicMDOProvider.
        /// </summary>
        public DynamicMDOProviderPluginAttribute(string name)
        : base(name, typeof(IDynamicMDOProvider), 1073741823)
        { }

        public DynamicMDOProviderPluginAttribute(string name, int priority)
        : base(name, typeof(IDynamicMDOProvider), priority)
        { }
    }

    /// <summary>
    /// Used for Wildcard Providers
    /// </summary>
    public class WildcardMDOProviderPluginAttribute : PrioritizedPluginAttribute
    {
        /// <summary>
        /// Same default priority, but registered for IWildcardMDOProvider.
        /// </summary>
        public WildcardMDOProviderPluginAttribute(string name)
        : base(name, typeof(IWildcardMDOProvider), 1073741823)
        { }

        public WildcardMDOProviderPluginAttribute(string name, int priority)
        : base(name, typeof(IWildcardMDOProvider), priority)
        { }
    }

    /// <summary>
    /// Attaches an integer NoSelectionId to a class.
    /// </summary>
    public class MDONoSelectionIdAttribute : Attribute
    {
        public int NoSelectionId { get; private set; }

        public MDONoSelectionIdAttribute(int noSelectionId)
        {
            NoSelectionId = noSelectionId;
        }
    }

    /// <summary>
    /// Adds additional information for a MDO list provider. Will be displayed in the MDO icon(s) in the client.
    /// This can be a separator, giving more possibilities to sort the icons into groups, or it can be
    /// a help text that helps the user interpret the additional information for that MDO item.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class MDOAdditionalInfoAttribute : Attribute
    {
        public string Name { get; private set; }
        public string Description { get; private set; }
        public object Value { get; private set; }

        public MDOAdditionalInfoAttribute(string name, string description, object value)
        {
            this.Name = name;
            this.Description = description;
            this.Value = value;
        }

        /// <summary>
        /// The info has no name; only the description and the value are set.
        /// </summary>
        public MDOAdditionalInfoAttribute(string description, object value)
        {
            this.Name = null;
            this.Description = description;
            this.Value = value;
        }
    }

    /// <summary>
    /// Adds a separator to the additional MDO icons.
    /// This can be a separator, giving more possibilities to sort the icons into groups.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class MDOAdditionalInfoSeparatorAttribute : Attribute
    {
        public string Separator { get; private set; }

        public MDOAdditionalInfoSeparatorAttribute(string separator)
        {
            Separator = separator;
        }
    }
}
