using System;
using System.Linq;
using System.Reflection;
using System.Diagnostics;

using ZenreTix.Diagnostics;

namespace ZenreTix.Factory {
    /// <summary>
    /// Contains information about a plugin.
    /// </summary>
    public sealed class PluginInfo {

        PluginAttribute _attribute;
        Type _pluginType;
        Type _pluginImplementationType;
        Version _assemblyVersion;
        FileVersionInfo _fileVersion;
        Func<IPlugin> _factory;

        private PluginInfo(Type type) {
            _pluginImplementationType = type;
            // Callers reach this only through Create(Type), which has already checked that the
            // attribute exists, so taking element 0 is safe here; a direct call on an unmarked
            // type would fail at this index.
            _attribute = type.GetCustomAttributes(typeof(PluginAttribute), false)[0] as PluginAttribute;
            _pluginType = _attribute.PluginInterface;
            // The version comes from the assembly that declares the plugin interface, not the
            // implementing type, while the file version below comes from the implementing
            // assembly.
            _assemblyVersion = _pluginType.Assembly.GetName().Version;
            _fileVersion = FileVersionInfo.GetVersionInfo(type.Assembly.Location);
        }

        /// <summary>
        /// Generates a PluginInfo from a given type.
        /// </summary>
        /// <param name="type">The Type to generate PluginInfo from</param>
        /// <returns>PluginInfo, or null if it should not be registered via plugins</returns>
        internal static PluginInfo Create(Type type) {
            // Returning null rather than throwing lets a scan over every type of an assembly skip
            // non-plugins.
            if (!(typeof(IPlugin).IsAssignableFrom(type))) {
                return null;
            }
            if (type.GetCustomAttributes(typeof(PluginAttribute), false).Length == 0) {
                return null;
            }
            return new PluginInfo(type);
        }

        /// <summary>
        /// Generates a PluginInfo for a plugin registered with the service collection; its instances
        /// come from <paramref name="factory"/>.
        /// </summary>
        internal static PluginInfo Create(Type type, Func<IPlugin> factory) {
            PluginInfo info = Create(type);
            if (info != null) {
                info._factory = factory;
            }
            return info;
        }

        /// <summary>
        /// Checks if a type is a plugin whose attribute also meets <paramref name="attributeCondition"/>.
        /// </summary>
        public static bool IsValidPlugin(Type type, Func<PluginAttribute, bool> attributeCondition) {
            return IsValidPlugin(type) && attributeCondition((PluginAttribute)type.GetCustomAttributes(typeof(PluginAttribute), false)[0]);
        }

        /// <summary>
        /// Checks if a type is a plugin
        /// </summary>
        /// <param name="type">The type to check for plugin</param>
        /// <returns>true if the type is a plugin</returns>
        public static bool IsValidPlugin(Type type) {
            if (!(typeof(IPlugin).IsAssignableFrom(type))) {
                return false;
            }

            Object[] attributes = type.GetCustomAttributes(typeof(PluginAttribute), false);
            if (attributes.Length == 0) {
                return false;
            }
            PluginAttribute attribute = attributes[0] as PluginAttribute;
            if (attribute == null) {
                return false;
            }
            // Unlike Create(Type), this also rejects a type whose attribute names an interface the
            // type does not implement.
            if (!(attribute.PluginInterface.IsAssignableFrom(type))) {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Gets the Version of the assembly which defined the interface which this plugin implements
        /// </summary>
        public Version AssemblyVersion {
            get {
                return _assemblyVersion;
            }
        }

        /// <summary>
        /// Gets the FileVersionInfo of the assembly this plugin is defined in
        /// </summary>
        public FileVersionInfo FileVersion {
            get {
                return _fileVersion;
            }
        }

        /// <summary>
        /// Gets the interface which this plugin implements
        /// </summary>
        public Type PluginType {
            get {
                return _pluginType;
            }
        }
        
        /// <summary>
        /// Gets the type which implements this plugin
        /// </summary>
        public Type PluginImplementationType {
            get {
                return _pluginImplementationType;
            }
        }

        /// <summary>
        /// Gets the attribute which defines this plugin
        /// </summary>
        public PluginAttribute Attribute {
            get {
                return _attribute;
            }
        }

        /// <summary>
        /// Gets the name of this plugin
        /// </summary>
        public string Name {
            get {
                return Attribute.Name;
            }
        }

        /// <summary>
        /// Creates a new instance of this plugin, using the default parameterless constructor.
        /// </summary>
        /// <returns>A new instance of this plugin, or null if no default constructor was found</returns>
        public IPlugin Create() {
            if (_factory != null) {
                return _factory();
            }
            // NonPublic is included so plugins may hide their constructors from direct
            // construction; the result is null when the type does not implement IPlugin.
            ConstructorInfo ci = PluginImplementationType.GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, new ParameterModifier[0]);
            if (ci != null) {
                return ci.Invoke(null) as IPlugin;
            }
            return null;
        }

        /// <summary>
        /// Creates a new instance of this plugin through the service provider, which supplies the
        /// constructor's parameters, as PluginFactory.Create does.
        /// </summary>
        public IPlugin Create(IServiceProvider serviceProvider) {
            if (_factory != null) {
                return _factory();
            }
            // The service provider only uses public constructors; a plugin with none (the list providers with
            // internal ones) is made by its parameterless one.
            if (PluginImplementationType.GetConstructors().Length == 0) {
                return Create();
            }
            return Microsoft.Extensions.DependencyInjection.ActivatorUtilities.CreateInstance(serviceProvider, PluginImplementationType) as IPlugin;
        }

        /// <summary>
        /// Creates a new instance of this plugin, using the parameterized constructor taking a string as a parameter.
        /// </summary>
        /// <param name="id">string ID to pass to the constructor</param>
        /// <returns>A new instance of this plugin, or null if no parameterized constructor taking a string as a parameter exists</returns>
        public IPlugin Create(string id) {
            // Only an exact single string parameter matches; a constructor taking object or
            // optional extra parameters is not found.
            ConstructorInfo ci = PluginImplementationType.GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(string) }, new ParameterModifier[0]);
            if (ci != null) {
                return ci.Invoke(new object[] { id }) as IPlugin;
            }
            return null;
        }

        /// <summary>
        /// Creates a new instance of this plugin, passing the context to the constructor whose single parameter
        /// is of the context's type (a string, an archive kind, ...); a null context uses the parameterless constructor.
        /// </summary>
        /// <returns>A new instance of this plugin, or null if no such constructor exists</returns>
        public IPlugin Create(object context) {
            if (context == null) {
                return Create();
            }
            ConstructorInfo ci = PluginImplementationType.GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { context.GetType() }, new ParameterModifier[0]);
            if (ci != null) {
                return ci.Invoke(new object[] { context }) as IPlugin;
            }
            return null;
        }

        /// <summary>
        /// Given an instance of a plugin, gets the Name of the plugin
        /// </summary>
        /// <param name="pluginInstance">Plugin worker instance to get the Plugin Name from</param>
        /// <returns>Plugin Name (from PluginAttribute)</returns>
        public static string GetNameFromPluginInstance(IPlugin pluginInstance, bool logErrors) {
            return GetNameFromPluginInstance(pluginInstance.GetType(), logErrors);
        }

        /// <summary>
        /// Given a type of a plugin, gets the Name of the plugin
        /// </summary>
        /// <param name="pluginType">Type to get the Plugin Name from</param>
        /// <returns>Plugin Name (from PluginAttribute)</returns>
        public static string GetNameFromPluginInstance(Type pluginType, bool logErrors) {
            // Inherit is true here, unlike the checks above, so a subclass of a marked plugin
            // still yields the base plugin's name.
            object[] attributes = pluginType.GetCustomAttributes(typeof(PluginAttribute), true);
            // Array.Find returns the first attribute of PluginAttribute or a derived type, so with
            // several attributes the order reflection returns decides the name.
            object pluginAttribute = Array.Find(attributes, delegate(object item) { return typeof(PluginAttribute).IsAssignableFrom(item.GetType()); });
            if (pluginAttribute != null) {
                return (pluginAttribute as PluginAttribute).Name;
            }
            if (logErrors) {
                // Logging stays optional so callers that only probe a type can ask for a name
                // without writing errors.
                SoLogger.LogError(typeof(PluginInfo), "Class " + pluginType.Name + " is a plugin, but does not have the required Plugin attribute (or one derived from it)", string.Empty);
            }
            return null;
        }

        /// <summary>
        /// Gets a human readable string describing this plugin
        /// </summary>
        /// <returns>description containing the type of this plugin and relevant version information</returns>
        public override string ToString() {
            // This reads the fields directly, so it shows the interface assembly version next to
            // the implementing file version.
            return string.Format("{0} \"{1}\" ({2}) file {3} assembly {4}: Attribute {5}",
                _pluginType.ToString(), _attribute.Name, _pluginImplementationType.ToString(), _fileVersion.ToString(), _assemblyVersion.ToString(),
                _attribute.ToString());
        }
    }
}
