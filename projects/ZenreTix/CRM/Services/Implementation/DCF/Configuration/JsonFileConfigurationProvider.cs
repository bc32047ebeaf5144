/*
 * Locates and stores JSON configuration files named by the "So" prefix, a capitalised element name
 * and type, and the ".json" extension, under an application/instance folder. The static
 * constructor fixes a base path and a list of alternate paths once per process. Reads search the
 * alternate paths before the base path and stop at the first readable match. Listing scans the top
 * folder of every path without recursion. Saving and erasing act on the base path only.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using ZenreTix.CRM.Services.ConfigurationProviders;
using Newtonsoft.Json;
using static ZenreTix.Configuration.ConfigFile;

namespace ZenreTix.CRM.Services.Implementation.DCF.Configuration
{
    [ConfigurationProviderPlugin("Json File provider", 101)]
    public class JsonFileConfigurationProvider : ConfigurationProviderBase, IConfigurationSaver, ZenreTix.Factory.IPlugin
    {
        static private string _basePath;
        static private List<string> _alternatePaths;
        static private string _extension = ".json";
        static private string _prefix = @"So";
        static private string _defaultElementName = @"<default>";

        /// <summary>
        /// The base path starts as App_Data under the application's base directory and is replaced
        /// by the configured path only when that directory exists; otherwise a warning is logged
        /// and the default is kept.
        /// </summary>
        static JsonFileConfigurationProvider()
        {
            // determine configuration directory
            _basePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"App_Data");

            // check for custom configuration
            string confPath = ClientConfigurationProvider.FilePath;
            if (!String.IsNullOrEmpty(confPath))
            {
                if (System.IO.Directory.Exists(confPath))
                {
                    _basePath = confPath;
                }
                else
                {
                    Diagnostics.SoLogger.LogWarning<SimpleFileConfigurationProvider>("Invalid configuration directory: {confPath}\r\nThe NetServer configuration file specifies a path for Web Client configuration XML files (" + confPath + "), but that path does not exist. The default path will be used instead: {basePath}", confPath, _basePath);
                }
            }

            // initialize alternate paths
            _alternatePaths = ClientConfigurationProvider.CustomPaths;

            Diagnostics.SoLogger.LogInformation<SimpleFileConfigurationProvider>("Using Web Client configuration base path: {confPath}", confPath);
        }

        private string ConstructFullPath(String application, String instance, String fileName)
        {
            return ConstructFullPathFromBase(_basePath, application, instance, fileName);
        }

        /// <summary>
        /// Returns the file path that DirSearch finds under basePath/application/instance, which
        /// may lie in any subfolder, or an empty string when no file matches.
        /// </summary>
        private string ConstructFullPathFromBase(string basePath, String application, String instance, String fileName)
        {
            string path = Path.Combine(Path.Combine(basePath, application), instance);
            string searchpattern = _prefix + fileName + _extension;
            return DirSearch(path, searchpattern);
        }

        /// <summary>
        /// Both parts are lower-cased and then given a capital first letter, so "EXTAPP" and
        /// "configuration" give "ExtappConfiguration". The "&lt;default&gt;" name becomes empty,
        /// leaving only the type. The empty-string checks stop Substring from throwing on empty
        /// input.
        /// </summary>
        private String ConstructFileName(String elementName, String elementType)
        {
            String name = elementName.ToLowerInvariant();
            String type = elementType.ToLowerInvariant();
            if (name == _defaultElementName)
            {
                name = String.Empty;
            }
            if (name != String.Empty)
            {
                name = name.Substring(0, 1).ToUpperInvariant() + name.Substring(1);
            }
            if (type != String.Empty)
            {
                type = type.Substring(0, 1).ToUpperInvariant() + type.Substring(1);
            }
            return name + type;
        }

        /// <summary>
        /// The order matters: an alternate path that holds the same file hides the one under the
        /// base path.
        /// </summary>
        private IEnumerable<string> GetPaths()
        {
            // search additional paths
            foreach (string path in _alternatePaths)
            {
                yield return path;
            }

            // always return default path last
            yield return _basePath;
        }
        
        protected override String InnerGetRawElementConfiguration(String application, String instance, String elementName, String elementType)
        {
            foreach (string basePath in GetPaths())
            {
                // Skipping missing folders before DirSearch matters because Directory.GetFiles
                // throws on a directory that does not exist.
                if (!Directory.Exists(Path.Combine(Path.Combine(basePath, application), instance)))
                {
                    continue;
                }
                String filePath = ConstructFullPathFromBase(basePath, application, instance, ConstructFileName(elementName, elementType));

                // An empty path from DirSearch fails File.Exists, so a path without a match falls
                // through to the next one. A file that exists but cannot be read does the same
                // through the empty catch.
                if (File.Exists(filePath))
                {
                    try
                    {
                        return File.ReadAllText(filePath, new UTF8Encoding());
                    }
                    catch
                    {
                        // just try the next path...
                    }
                }
            }

            return null;
        }


        /// <summary>
        /// Searches depth first: a match in sDir itself wins, and otherwise the first subdirectory
        /// that yields a non-empty result ends the search. The loop returns on its first pass, so
        /// only files[0] is ever used.
        /// </summary>
        private String DirSearch(string sDir, string filename)
        {
            string foundPath = "";
  
            string[] files = Directory.GetFiles(sDir, filename);
            // Exit from the search as soon as we find a file with the given file name
            // in the current path:

            for (int i = 0; i < files.Length; i++)
            {
                return files[i];
            }

            string[] dirs = Directory.GetDirectories(sDir);
            foreach (string d in dirs)
            {
                foundPath = DirSearch(d, filename);
                if (!string.IsNullOrEmpty(foundPath))
                {
                    break;
                }
            }

            return foundPath;
        }

        public override List<KeyValuePair<String, String>> ListConfigurationElements(String application,String instance)
        {
           List<KeyValuePair<string, string>> configElements = new List<KeyValuePair<string, string>>();
            
            // add all file names found in the configuration paths

            foreach (string path in GetPaths())
            {

                DirectoryInfo configDir = new DirectoryInfo(Path.Combine(Path.Combine(path, application), instance));
                try
                {

                    foreach (FileInfo fileInfo in configDir.GetFiles(_prefix + @"*" + _extension))
                    {
                        // Removes the prefix and extension, so "SoExtappConfiguration.json" (26
                        // characters) gives the 19-character name "ExtappConfiguration".
                        string elName = fileInfo.Name.Substring(_prefix.Length, fileInfo.Name.Length - _extension.Length - _prefix.Length);
                        // find the last capitalized letter in the name
                        int pos = elName.Length - 1;
                        // Steps back while the character is lowercase, so the scan stops at the
                        // last capital or at any character with no lowercase form. For
                        // "ExtappConfiguration" it stops at position 6, giving "Extapp" and
                        // "Configuration".
                        while (pos > 0 && elName.Substring(pos, 1) != elName.Substring(pos, 1).ToUpperInvariant())
                        {
                            --pos;
                        }
                        // A position of 0 means no capital follows the first character. The name
                        // "Configuration" therefore maps to "<default>", which ConstructFileName
                        // turns back into an empty name.
                        string element = (pos > 0) ? elName.Substring(0, pos) : _defaultElementName; // default code which means empty this will be added when set properly.
                        string elType = elName.Substring(pos);
                        KeyValuePair<string, string> pair = new KeyValuePair<string, string>(element, elType);
                        // The same pair found under several paths is listed once.
                        if (!configElements.Contains(pair))
                        {
                            configElements.Add(pair);
                        }
                    }
                }
                catch (DirectoryNotFoundException)
                {
                    continue;
                }
            }

            // The result is null rather than an empty list when no path holds a matching file.
            if (configElements.Count > 0)
            {
                return configElements;
            }

            return null;
        }

        /// <summary>
        /// Writes to or deletes the first matching file under the base path only, or the file in the
        /// application/instance folder when none matches; alternate paths are never changed. A null
        /// configXML deletes that file.
        /// </summary>
        public void SetRawElementConfiguration(String application, String instance, String elementName, String elementType, String configXML)
        {
            string fileName = ConstructFileName(elementName, elementType);
            string filePath = ConstructFullPath(application, instance, fileName);
            if (String.IsNullOrEmpty(filePath))
            {
                // The fallback names a file directly in the application/instance folder under the
                // base path, not in a subfolder.
                filePath = Path.Combine(Path.Combine(Path.Combine(_basePath, application), instance), _prefix + fileName + _extension);
            }
            if (configXML == null)
            {
                System.IO.File.Delete(filePath);
            }
            else
            {
                string fixedXML = ConfigurationSaverHelper.CleanRawElementConfiguration(configXML);
                // The text is written as UTF-8 without a byte-order mark.
                System.IO.File.WriteAllText(filePath, fixedXML, new UTF8Encoding(encoderShouldEmitUTF8Identifier:false));
            }
        }

        public void EraseElements(string application, string instance, string elementName, string elementType)
        {
            DirectoryInfo configDir = new DirectoryInfo(Path.Combine(Path.Combine(_basePath, application), instance));
            // An empty name or type becomes "*", so passing neither gives the pattern "So**.json"
            // and deletes every matching file in the base instance folder. Subfolders are not
            // searched.
            string el = ConstructFileName(String.IsNullOrEmpty(elementName) ? @"*" : elementName, String.IsNullOrEmpty(elementType) ? @"*" : elementType);
            foreach (FileInfo fileInfo in configDir.GetFiles(_prefix + el + _extension))
            {
                fileInfo.Delete();
            }
        }

    }
}
