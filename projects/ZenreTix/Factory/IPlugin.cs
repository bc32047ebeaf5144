namespace ZenreTix.Factory
{
    /// <summary>
    /// Marks an interface or class as a plugin: a type that <see cref="PluginFactory"/> finds through
    /// the <see cref="PluginAttribute"/> on its implementation.
    /// </summary>
    public interface IPlugin
    {
    }
}
