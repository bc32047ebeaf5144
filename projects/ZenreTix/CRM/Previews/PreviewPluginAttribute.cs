using ZenreTix.Factory;

namespace ZenreTix.CRM.Previews
{
  /// <summary>
  /// Marks a class as a preview plugin and lists the hints it responds to.
  /// </summary>
  public class PreviewPluginAttribute : PrioritizedPluginAttribute
  {
    private string[] _registeredHints;

    /// <summary>
    /// The hints this plugin responds to.
    /// </summary>
    public string[] RegisteredHints
    {
      get
      {
        return _registeredHints;
      }
    }

    /// <summary>
    /// Registers a preview plugin with a given priority.
    /// </summary>
    /// <param name="name"></param>
    /// <param name="priority"></param>
    /// <param name="registerHints"></param>
    public PreviewPluginAttribute(string name, int priority, params string[] registerHints)
      : base(name, typeof(IPreviewProviderPlugin), priority)
    {
      // The params array is kept as given; PluginData copies it into a case-insensitive
      // dictionary.
      _registeredHints = registerHints;
    }

    /// <summary>
    /// Registers a preview plugin with the default priority.
    /// </summary>
    /// <param name="name"></param>
    /// <param name="registerHints"></param>
    public PreviewPluginAttribute(string name, params string[] registerHints)
      : base(name, typeof(IPreviewProviderPlugin), int.MaxValue / 2)
    {
      _registeredHints = registerHints;
    }
  }
}
