/*
 * Runs code in a separate, shadow-copying AppDomain and forwards calls into it. Construction
 * builds the domain setup, derives a configuration file for the domain, creates the domain,
 * creates a SoRemoteLoader inside it, and then loads default assemblies through that loader. The
 * configuration file is a cached copy in the temporary path. It is regenerated from the effective
 * configuration whenever it is stale or any override exists, with session settings adjusted for a
 * domain that has no HTTP context. The public methods only forward to the loader, and Dispose
 * unloads the domain.
 */
using System;
using System.IO;
using System.Reflection;
using System.Security;
using System.Xml;
using ZenreTix.Configuration;
using ZenreTix.Diagnostics;
using ZenreTix.Security.Util;

namespace ZenreTix.ApplicationDomain
{
    /// <summary>
    /// Encapsulate access to an AppDomain
    /// </summary>
    public class PrivoFenDomain : MarshalByRefObject, IDisposable
    {
        private AppDomain _appDomain;
        /// <summary>
        /// Loader created inside _appDomain. Every public method goes through it, so it must be set
        /// before anything is loaded.
        /// </summary>
        private SoRemoteLoader _remoteLoader;

        /// <summary>
        /// Initializes a new instance of the <see cref="PrivoFenDomain"/> class.
        /// </summary>
        /// <param name="applicationName">Name of the application.</param>
        internal PrivoFenDomain(string applicationName = "PrivoFenDomain")
        {
            InitAppDomain(applicationName);
        }

        /// <summary>
        /// Behaves the same as CreateScriptAppDomain: both just construct with the given name.
        /// </summary>
        public static PrivoFenDomain CreateDefault(string applicationName)
        {
            return new PrivoFenDomain(applicationName);
        }

        public static PrivoFenDomain CreateScriptAppDomain(string applicationName)
        {
            return new PrivoFenDomain(applicationName);
        }

        /// <summary>
        /// Initializes the application domain.
        /// </summary>
        /// <param name="applicationName">Name of the application.</param>
        protected void InitAppDomain(string applicationName)
        {
            var relativePath = Environment.CurrentDirectory;
            // RelativeSearchPath is null unless the host set one, for example a web application's
            // bin folder. The base directory is then used for probing and for the default
            // assemblies.
            var binPath = AppDomain.CurrentDomain.RelativeSearchPath ?? AppDomain.CurrentDomain.BaseDirectory;

            // Shadow copying copies assemblies into CachePath before loading them, so the files in
            // the current directory, the only shadow-copied directory, are not locked.
            var info = new AppDomainSetup
            {
                ApplicationName = applicationName,
                ApplicationBase = AppDomain.CurrentDomain.BaseDirectory,
                PrivateBinPath = binPath,
                CachePath = Path.Combine(relativePath, "cache" + Path.DirectorySeparatorChar),
                ShadowCopyFiles = "true",
                ShadowCopyDirectories = relativePath,
            };

            string configFile = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
            string derivedConfigFile = GetConfigFile(configFile, info.ApplicationName);
            // The setup must carry the config file before CreateDomain, because the domain takes
            // its configuration from the setup it is created with.
            info.ConfigurationFile = derivedConfigFile;

            _appDomain = AppDomain.CreateDomain(applicationName, null, info);

            // Instantiates the loader from this assembly inside the new domain. This has to happen
            // before the LoadAssembly calls below, which dereference _remoteLoader.
            _remoteLoader = (SoRemoteLoader)_appDomain.CreateInstanceAndUnwrap(typeof(PrivoFenDomain).Assembly.FullName, typeof(SoRemoteLoader).FullName);

            // Load assemblies by default

            LoadAssembly(Path.Combine(binPath, "quadador.dll"));
            LoadAssembly(Path.Combine(binPath, "bravivan.dll"));
            LoadAssembly(Path.Combine(binPath, "ZenreTix.Plugins.dll"));
        }

        private string GetConfigFile(string baseConfigFile, string applicationName)
        {
            // The name is appended with no separator. For example, web.config with the name Script
            // gives TemporaryPath\webScript.config.
            string tempFile = string.Format("{0}{1}.{2}", Path.Combine(ConfigFile.Documents.TemporaryPath, Path.GetFileNameWithoutExtension(baseConfigFile)), applicationName, "config");
            string[,] overrideValues = ConfigFile.GetAllOverrides();

            // Length on a two-dimensional array counts every cell, so a single override forces
            // regeneration even when the cached file is newer than the base config.
            if ((File.Exists(tempFile)) && (File.GetLastWriteTime(tempFile) > File.GetLastWriteTime(baseConfigFile)) && overrideValues.Length == 0)
            {
                return tempFile;
            }

            XmlDocument newConfigTree;
            newConfigTree = GenerateConfig();

            return WriteConfig(newConfigTree, tempFile);
        }

        /// <summary>
        /// Writess the config.
        /// </summary>
        /// <param name="configDoc">The config document.</param>
        /// <param name="suggestedFileName">Name of the suggested file.</param>
        /// <param name="retries">The retries.</param>
        /// <returns></returns>
        private string WriteConfig(XmlDocument configDoc, string suggestedFileName, int retries = 0)
        {
            // Each retry n is named from the suggested name, not from the previous attempt. For
            // example, retry 2 writes webScript-2.config, and the name returned is the one the
            // domain gets.
            var actualFileName = suggestedFileName;

            if (retries != 0)
            {
                string path = Path.GetDirectoryName(suggestedFileName);
                string filename = Path.GetFileNameWithoutExtension(suggestedFileName) + "-" + retries + ".config";
                actualFileName = Path.Combine(path, filename);
            }

            try
            {
                using (new DocumentArchiveFileImpersonationContext())
                {
                    if (File.Exists(actualFileName))
                    {
                        File.Delete(actualFileName);
                    }

                    configDoc.Save(actualFileName);
                    return actualFileName;
                }
            }
            catch (IOException)
            {
                // Any IOException, including one from Delete, moves on to the next name. Values 0
                // to 11 give twelve attempts, and the twelfth failure is rethrown.
                if (retries > 10)
                    throw;

                retries++;

                return WriteConfig(configDoc, suggestedFileName, retries);
            }
        }

        private XmlDocument GenerateConfig()
        {
            var newConfigTree = new XmlDocument();

            // initialize with complete configuration
            newConfigTree.LoadXml(ConfigFile.GetEffectiveConfig());

            string defaultNameSpace = newConfigTree.DocumentElement.NamespaceURI;
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(newConfigTree.NameTable);
            // XPath needs a prefix to match elements in a default namespace, so ds is bound to the
            // root element's namespace for every query below.
            nsmgr.AddNamespace("ds", defaultNameSpace);

            // Change access to httpcontext, as it won't work in a new AppDomain.
            XmlNode newChildNode = newConfigTree.SelectSingleNode("ds:configuration/ds:ZenreTix/ds:Data/ds:Session/ds:add[@key='Mode']", nsmgr);

            if (newChildNode != null)
            {
                // Compared case-insensitively, so HttpContext or HTTPCONTEXT also becomes Thread.
                // Other modes stay unchanged.
                if (newChildNode.Attributes["value"].Value != null && newChildNode.Attributes["value"].Value.ToLowerInvariant() == "httpcontext")
                    newChildNode.Attributes["value"].Value = "Thread";
            }

            // Turn off reauthentication by deserialization
            newChildNode = newConfigTree.SelectSingleNode("ds:configuration/ds:ZenreTix/ds:Data/ds:Session/ds:add[@key='ReauthenticateOnDeserialization']", nsmgr);

            // When the key is absent, a new add element with that key is appended under Session,
            // in the document's namespace.
            if (newChildNode == null)
            {
                XmlNode parent = newConfigTree.SelectSingleNode("ds:configuration/ds:ZenreTix/ds:Data/ds:Session", nsmgr);
                var add = newConfigTree.CreateElement("add", defaultNameSpace);
                parent.AppendChild(add);

                newChildNode = add;

                var keyAttr = newConfigTree.CreateAttribute("key");
                keyAttr.Value = "ReauthenticateOnDeserialization";
                newChildNode.Attributes.Append(keyAttr);

                newChildNode = add;
            }

            var valueAttr = (XmlAttribute)newChildNode.Attributes.GetNamedItem("value");
            if (valueAttr == null)
            {
                valueAttr = newConfigTree.CreateAttribute("value");
                newChildNode.Attributes.Append(valueAttr);
            }

            // Whether the entry was found or created, and whatever its previous value, it ends up
            // false.
            valueAttr.Value = "false";

            return newConfigTree;
        }

        #region Public Methods

        public object CallStaticMethod(string typeName, string methodName, Type[] parameterTypes, object[] methodParams)
        {
            return _remoteLoader.CallStaticMethod(typeName, methodName, parameterTypes, methodParams);
        }

        /// <summary>
        /// The caller receives whatever array the loader leaves in methodParams.
        /// </summary>
        public object CallStaticMethodByRefParams(string typeName, string methodName, Type[] parameterTypes, ref object[] methodParams)
        {
            return _remoteLoader.CallStaticMethodByRefParams(typeName, methodName, parameterTypes, ref methodParams);
        }

        public MarshalByRefObject CreateInstance(string typeName, BindingFlags bindingFlags, object[] constructorParams)
        {
            return _remoteLoader.CreateInstance(typeName, bindingFlags, constructorParams);
        }

        public void LoadAssembly(string filename)
        {
            _remoteLoader.LoadAssembly(filename);
        }

        #endregion Public Methods

        /// <summary>
        /// Releases unmanaged resources and performs other cleanup operations before the
        /// <see cref="T:PrivoFenDomain"/> is reclaimed by garbage collection.
        /// </summary>
        public void Dispose()
        {
            AppDomain.Unload(_appDomain);
            _appDomain = null;
        }
    }
}
