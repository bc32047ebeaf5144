using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Factory;
using ZenreTix.IO.Files;
using ZenreTix.Threading;

namespace ZenreTix.CRM.Documents
{
    /// <summary>
    /// A stored document and the templates documents are made from. Both are kept by the document
    /// plugin (IDocumentPlugin2) that the info names: the document's ArchiveProvider, the
    /// template's TemplateStoredInPluginId. An id no installed plugin has (0: none) means the
    /// document archive on file, reached through <see cref="Document"/> and
    /// <see cref="PhysicalDocumentTemplate"/>.
    /// </summary>
    public class PhysicalDocument
    {
        private readonly IDocumentInfo _documentInfo;
        private readonly IDocumentPlugin2 _plugin;

        internal PhysicalDocument(IDocumentInfo documentInfo)
        {
            _documentInfo = documentInfo;
            _plugin = FindPlugin(documentInfo.ArchiveProvider);
        }

        public static PhysicalDocument GetDocument(int documentId)
        {
            return GetDocument(ClassFactory.Create<IDocumentInfo>(documentId));
        }

        public static PhysicalDocument GetDocument(IDocumentInfo documentInfo)
        {
            return new PhysicalDocument(documentInfo);
        }

        public IDocumentInfo DocumentInfo { get { return _documentInfo; } }

        /// <summary>
        /// The plugin that keeps the document; null for the file archive.
        /// </summary>
        public IDocumentPlugin2 Plugin { get { return _plugin; } }

        /// <summary>
        /// The installed plugin with this id, or null when there is none (the file archive).
        /// </summary>
        internal static IDocumentPlugin2 FindPlugin(int pluginId)
        {
            if (pluginId == SoDocumentType.Arc || !DocumentPlugins.HasDocumentPlugins || !DocumentPlugins.GetAllPluginIds().Contains(pluginId))
                return null;
            return DocumentPlugins.GetPlugin(pluginId);
        }

        Document ArchiveDocument(bool isNewDocument = false)
        {
            return Document.GetDocument(_documentInfo, isNewDocument);
        }

        #region Document content
        public Stream LoadDocumentStream()
        {
            return LoadDocumentStream(null);
        }

        /// <summary>
        /// The content of a version of the document; a null or empty version is the current one.
        /// The caller disposes the stream.
        /// </summary>
        public Stream LoadDocumentStream(string versionId)
        {
            if (_plugin != null)
                return _plugin.LoadDocumentStream(_documentInfo, versionId);
            return ArchiveDocument().Load();
        }

        /// <summary>
        /// Stores new content for the document.
        /// </summary>
        public ReturnInfo SaveDocumentStream(Stream content, string[] allowedReturnTypes, bool isNewDocument)
        {
            if (_plugin != null)
                return _plugin.SaveDocumentFromStream(_documentInfo, allowedReturnTypes, content);
            ArchiveDocument(isNewDocument).Save(content);
            return new ReturnInfo { Success = true, Type = ReturnType.None, ExternalReference = _documentInfo.ExternalReference };
        }

        /// <summary>
        /// Registers a new document with its plugin and returns the reference the plugin gave it;
        /// the file archive keeps documents under their file name, which is returned.
        /// </summary>
        public string CreateDocument(ref string fileName)
        {
            if (_plugin != null)
                return _plugin.CreateDocument(_documentInfo, ref fileName, new string[0], string.Empty, new string[0]);
            return fileName;
        }

        public bool Exists
        {
            get { return _plugin != null ? _plugin.Exists(_documentInfo) : ArchiveDocument().Exists; }
        }

        public long GetLength(string versionId)
        {
            if (_plugin != null)
                return _plugin.GetLength(_documentInfo, versionId);
            return ArchiveDocument().Length;
        }

        /// <summary>
        /// A URL the client can open the document with, or null when the document is to be
        /// read as a stream instead (always for the file archive).
        /// </summary>
        public string GetDocumentUrl(string versionId, bool writeableUrl)
        {
            return _plugin?.GetDocumentUrl(_documentInfo, versionId, writeableUrl);
        }

        public ReturnInfo Delete(string[] allowedReturnTypes)
        {
            if (_plugin != null)
                return _plugin.DeleteDocument(_documentInfo, allowedReturnTypes);
            ArchiveDocument().Delete();
            return new ReturnInfo { Success = true, Type = ReturnType.None };
        }

        /// <summary>
        /// Renames the stored document and returns the name it got; the file archive moves the
        /// file when the document row is saved, so the suggested name is returned as it is.
        /// </summary>
        public string Rename(string suggestedNewName)
        {
            if (_plugin != null)
                return _plugin.RenameDocument(_documentInfo, suggestedNewName);
            return suggestedNewName;
        }
        #endregion

        #region Locking, versions, properties and commands
        public CheckoutInfo GetCheckoutState()
        {
            if (_plugin != null)
                return _plugin.GetCheckoutState(_documentInfo);
            return new CheckoutInfo { State = CheckoutState.LockingNotSupported };
        }

        public ReturnInfo Checkout(string[] allowedReturnTypes)
        {
            return _plugin != null ? _plugin.CheckoutDocument(_documentInfo, allowedReturnTypes) : NotSupported();
        }

        public ReturnInfo Checkin(string[] allowedReturnTypes, string versionDescription, string[] versionExtraFields)
        {
            return _plugin != null ? _plugin.CheckinDocument(_documentInfo, allowedReturnTypes, versionDescription, versionExtraFields) : NotSupported();
        }

        public ReturnInfo UndoCheckout(string[] allowedReturnTypes)
        {
            return _plugin != null ? _plugin.UndoCheckoutDocument(_documentInfo, allowedReturnTypes) : NotSupported();
        }

        /// <summary>
        /// The stored versions; empty when the archive keeps none.
        /// </summary>
        public VersionInfo[] GetVersionList()
        {
            return _plugin?.GetVersionList(_documentInfo) ?? new VersionInfo[0];
        }

        public Dictionary<string, string> GetDocumentProperties(string[] requestedProperties)
        {
            return _plugin?.GetDocumentProperties(_documentInfo, requestedProperties) ?? new Dictionary<string, string>();
        }

        public CommandInfo[] GetDocumentCommands(string[] allowedReturnTypes)
        {
            return _plugin?.GetDocumentCommands(_documentInfo, allowedReturnTypes) ?? new CommandInfo[0];
        }

        public ReturnInfo ExecuteDocumentCommand(string versionId, string[] allowedReturnTypes, string command, params string[] additionalData)
        {
            return _plugin != null ? _plugin.ExecuteDocumentCommand(_documentInfo, versionId, allowedReturnTypes, command, additionalData) : NotSupported();
        }

        static ReturnInfo NotSupported()
        {
            return new ReturnInfo { Success = false, Type = ReturnType.None };
        }
        #endregion

        #region Plugins
        /// <summary>
        /// The plugin new templates are kept by: the first that can create templates, or the file
        /// archive (0) when none can.
        /// </summary>
        public static int GetDefaultDocumentPluginId()
        {
            if (!DocumentPlugins.HasDocumentPlugins)
                return SoDocumentType.Arc;
            return DocumentPlugins.GetCreateDocumentTemplatePlugins().DefaultIfEmpty(SoDocumentType.Arc).First();
        }

        /// <summary>
        /// The installed plugins: id to the name their DocumentPlugin2 attribute gives.
        /// </summary>
        public static Dictionary<int, string> GetPluginList()
        {
            var list = new Dictionary<int, string>();
            if (!DocumentPlugins.HasDocumentPlugins)
                return list;
            foreach (int pluginId in DocumentPlugins.GetAllPluginIds())
            {
                var plugin = DocumentPlugins.GetPlugin(pluginId);
                var attribute = plugin.GetType().GetCustomAttributes(typeof(DocumentPlugin2Attribute), true).OfType<DocumentPlugin2Attribute>().FirstOrDefault();
                list.Add(pluginId, attribute != null ? attribute.Name : plugin.GetType().Name);
            }
            return list;
        }

        public static Dictionary<string, string> GetPluginCapabilities(int pluginId)
        {
            return FindPlugin(pluginId)?.GetPluginCapabilities() ?? new Dictionary<string, string>();
        }

        /// <summary>
        /// The document types (key, name) the plugin can make a default template of.
        /// </summary>
        public static Dictionary<int, string> GetDocumentTypesForDocumentTemplates(int pluginId)
        {
            return FindPlugin(pluginId)?.GetSupportedDocumentTypesForDocumentTemplates() ?? new Dictionary<int, string>();
        }
        #endregion

        #region Templates
        static IFileAccess FileAccess
        {
            get { return ClassFactory.CreateRequired<IFileAccess>(); }
        }

        /// <summary>
        /// A template by file name: the personal copy first (when allowed), then the culture's
        /// folder, then the general templates folder. Null when none has it.
        /// </summary>
        public static async Task<Stream> LoadDocumentTemplateStreamAsync(string templateName, bool allowPersonal, string uiCulture, CancellationToken cancellationToken = default)
        {
            return await PhysicalDocumentTemplate.GetDocumentTemplate(templateName, allowPersonal).LoadAsync(uiCulture, cancellationToken);
        }

        /// <summary>
        /// The template's content in a language, falling back to the template's default language.
        /// </summary>
        public static Stream LoadDocumentTemplateStream(int documentTemplateId, string languageCode)
        {
            var templateInfo = new DocumentTemplateInfo(documentTemplateId);
            var plugin = FindPlugin(templateInfo.TemplateStoredInPluginId);
            if (plugin != null)
                return DocumentCultureHelper.CreateExecuter<Stream>(languageCode)
                    .Do(culture => plugin.LoadDocumentTemplateStream(templateInfo, culture))
                    .Until(stream => stream != null)
                    .Start();
            return SafeBlockingTasks.SafeBlock(() => PhysicalDocumentTemplate.GetDocumentTemplate(templateInfo).LoadAsync(languageCode, CancellationToken.None));
        }

        /// <summary>
        /// Stores the template's content in a language with the given plugin. Returns what the
        /// plugin reports (file name, mime type), or null for the file archive, where the file
        /// keeps the template's name.
        /// </summary>
        public static TemplateInfo SaveDocumentTemplateStream(int documentTemplateId, Stream content, string languageCode, int pluginId)
        {
            var templateInfo = new DocumentTemplateInfo(documentTemplateId);
            var plugin = FindPlugin(pluginId);
            if (plugin != null)
                return plugin.SaveDocumentTemplateStream(templateInfo, content, languageCode ?? string.Empty);
            if (string.IsNullOrEmpty(languageCode))
                SafeBlockingTasks.SafeBlock(() => PhysicalDocumentTemplate.GetDocumentTemplate(templateInfo).SaveAsync(content, CancellationToken.None));
            else
                SaveTemplateFile(templateInfo.ExternalReference, languageCode, content);
            return null;
        }

        /// <summary>
        /// Writes a template file into a culture's folder of the templates folder.
        /// </summary>
        static void SaveTemplateFile(string fileName, string languageCode, Stream content)
        {
            var fileAccess = FileAccess;
            string folder = fileAccess.PathCombine(fileAccess.TemplatesPath, languageCode);
            fileAccess.CreateDirectoryIfNotExists(folder);
            SafeBlockingTasks.SafeBlock(() => fileAccess.SaveStreamToFileAsync(content, fileAccess.PathCombine(folder, fileAccess.GetFileName(fileName)), CancellationToken.None));
        }

        /// <summary>
        /// The languages the template has its own content in; for the file archive these are the
        /// culture folders of the templates folder that hold the template's file.
        /// </summary>
        public static string[] GetTemplateLanguages(IDocumentTemplateInfo templateInfo)
        {
            var plugin = FindPlugin(templateInfo.TemplateStoredInPluginId);
            if (plugin != null)
                return plugin.GetDocumentTemplateLanguages(templateInfo) ?? new string[0];
            var fileAccess = FileAccess;
            string fileName = fileAccess.GetFileName(templateInfo.ExternalReference ?? string.Empty);
            if (string.IsNullOrEmpty(fileName) || !fileAccess.DirectoryExists(fileAccess.TemplatesPath))
                return new string[0];
            string[] files = SafeBlockingTasks.SafeBlock(() => fileAccess.DirectoryGetFilesAsync(fileAccess.TemplatesPath, fileName, true, CancellationToken.None));
            string root = fileAccess.TemplatesPath.TrimEnd('/', '\\');
            return files.Select(file => fileAccess.GetDirectoryName(file).TrimEnd('/', '\\'))
                .Where(folder => !string.Equals(folder, root, StringComparison.OrdinalIgnoreCase))
                .Select(folder => fileAccess.GetFileName(folder))
                .Distinct(StringComparer.OrdinalIgnoreCase)
                .ToArray();
        }

        /// <summary>
        /// Gives the template content of its own in a language, starting as a copy of the
        /// template's default content.
        /// </summary>
        public static void CreateDefaultDocumentTemplateLanguage(IDocumentTemplateInfo templateInfo, string languageCode)
        {
            var plugin = FindPlugin(templateInfo.TemplateStoredInPluginId);
            if (plugin != null)
            {
                using (var content = plugin.LoadDocumentTemplateStream(templateInfo, string.Empty) ?? new MemoryStream())
                    plugin.SaveDocumentTemplateStream(templateInfo, content, languageCode);
                return;
            }
            using (var content = SafeBlockingTasks.SafeBlock(() => PhysicalDocumentTemplate.GetDocumentTemplate(templateInfo).LoadAsync(CancellationToken.None)) ?? new MemoryStream())
                SaveTemplateFile(templateInfo.ExternalReference, languageCode, content);
        }

        public static void DeleteDocumentTemplateLanguage(IDocumentTemplateInfo templateInfo, string languageCode)
        {
            var plugin = FindPlugin(templateInfo.TemplateStoredInPluginId);
            if (plugin != null)
            {
                plugin.DeleteDocumentTemplateLanguage(templateInfo, languageCode, new[] { ReturnType.None.ToString(), ReturnType.Message.ToString() });
                return;
            }
            // The default content (no language) is not deleted here.
            if (string.IsNullOrEmpty(languageCode))
                return;
            var fileAccess = FileAccess;
            string path = fileAccess.PathCombine(fileAccess.TemplatesPath, languageCode, fileAccess.GetFileName(templateInfo.ExternalReference ?? string.Empty));
            SafeBlockingTasks.SafeBlock(async () =>
            {
                if (await fileAccess.FileExistsAsync(path))
                    await fileAccess.FileDeleteAsync(path);
            });
        }

        /// <summary>
        /// The file extension (with its dot) of the template's content.
        /// </summary>
        public static string GetTemplateExtension(int documentTemplateId)
        {
            return GetTemplateExtension(new DocumentTemplateInfo(documentTemplateId));
        }

        static string GetTemplateExtension(IDocumentTemplateInfo templateInfo)
        {
            var plugin = FindPlugin(templateInfo.TemplateStoredInPluginId);
            if (plugin != null)
                return plugin.GetTemplateExtension(templateInfo);
            return Path.GetExtension(templateInfo.ExternalReference ?? string.Empty);
        }

        public static string GetDocumentTemplateUrl(int documentTemplateId, bool writeableUrl, string languageCode)
        {
            var templateInfo = new DocumentTemplateInfo(documentTemplateId);
            return FindPlugin(templateInfo.TemplateStoredInPluginId)?.GetDocumentTemplateUrl(templateInfo, writeableUrl, languageCode);
        }

        public static Dictionary<string, string> GetDocumentTemplateProperties(int documentTemplateId, string[] requestedProperties)
        {
            var templateInfo = new DocumentTemplateInfo(documentTemplateId);
            return FindPlugin(templateInfo.TemplateStoredInPluginId)?.GetDocumentTemplateProperties(templateInfo, requestedProperties) ?? new Dictionary<string, string>();
        }

        /// <summary>
        /// Makes the default content of a document type for a new template and returns the file
        /// name (external reference) it is kept under; for the file archive, the name the
        /// template row already has.
        /// </summary>
        public static string CreateDefaultDocumentTemplate(string documentTypeKey, int documentTemplateId)
        {
            var templateInfo = new DocumentTemplateInfo(documentTemplateId);
            var plugin = FindPlugin(templateInfo.TemplateStoredInPluginId);
            if (plugin == null || string.IsNullOrEmpty(documentTypeKey))
                return templateInfo.ExternalReference;
            // The key is one of the plugin's document type keys, given as a number or by its name.
            int key;
            if (!int.TryParse(documentTypeKey, out key))
            {
                var match = plugin.GetSupportedDocumentTypesForDocumentTemplates()
                    .Where(type => string.Equals(type.Value, documentTypeKey, StringComparison.OrdinalIgnoreCase))
                    .Select(type => (int?)type.Key).FirstOrDefault();
                if (match == null)
                    return templateInfo.ExternalReference;
                key = match.Value;
            }
            return plugin.CreateDefaultDocumentTemplate(key, templateInfo)?.ExternalReference ?? templateInfo.ExternalReference;
        }

        /// <summary>
        /// A file name for a new template copied from the source: the new name, stripped of
        /// characters a file name cannot hold, with the source's extension.
        /// </summary>
        public static string CreateFilenameForNewTemplate(IDocumentTemplateInfo sourceTemplateInfo, string name)
        {
            var invalid = Path.GetInvalidFileNameChars();
            string baseName = new string((name ?? string.Empty).Where(c => !invalid.Contains(c)).ToArray()).Trim();
            return baseName + GetTemplateExtension(sourceTemplateInfo);
        }

        /// <summary>
        /// Copies the source template's content, its default and each language, into the target
        /// template. Returns the target's file name and mime type.
        /// </summary>
        public static TemplateInfo SetDocumentTemplateFromDocumentTemplate(IDocumentTemplateInfo sourceTemplateInfo, IDocumentTemplateInfo targetTemplateInfo)
        {
            var sourcePlugin = FindPlugin(sourceTemplateInfo.TemplateStoredInPluginId);
            var targetPlugin = FindPlugin(targetTemplateInfo.TemplateStoredInPluginId);
            TemplateInfo result = null;
            foreach (var language in new[] { string.Empty }.Concat(GetTemplateLanguages(sourceTemplateInfo)))
            {
                using (var content = LoadTemplate(sourcePlugin, sourceTemplateInfo, language))
                {
                    if (content == null)
                        continue;
                    if (targetPlugin != null)
                    {
                        var saved = targetPlugin.SaveDocumentTemplateStream(targetTemplateInfo, content, language);
                        if (string.IsNullOrEmpty(language) || result == null)
                            result = saved ?? result;
                    }
                    else if (string.IsNullOrEmpty(language))
                        SafeBlockingTasks.SafeBlock(() => PhysicalDocumentTemplate.GetDocumentTemplate(targetTemplateInfo).SaveAsync(content, CancellationToken.None));
                    else
                        SaveTemplateFile(targetTemplateInfo.ExternalReference, language, content);
                }
            }
            return result ?? new TemplateInfo
            {
                Name = targetTemplateInfo.Name,
                ExternalReference = targetTemplateInfo.ExternalReference,
                MimeType = string.IsNullOrEmpty(targetTemplateInfo.MimeType) ? sourceTemplateInfo.MimeType : targetTemplateInfo.MimeType,
                PluginId = targetTemplateInfo.TemplateStoredInPluginId,
            };
        }

        static Stream LoadTemplate(IDocumentPlugin2 plugin, IDocumentTemplateInfo templateInfo, string language)
        {
            if (plugin != null)
                return plugin.LoadDocumentTemplateStream(templateInfo, language);
            var fileAccess = FileAccess;
            string path = string.IsNullOrEmpty(language)
                ? fileAccess.PathCombine(fileAccess.TemplatesPath, fileAccess.GetFileName(templateInfo.ExternalReference ?? string.Empty))
                : fileAccess.PathCombine(fileAccess.TemplatesPath, language, fileAccess.GetFileName(templateInfo.ExternalReference ?? string.Empty));
            return SafeBlockingTasks.SafeBlock(async () => await fileAccess.FileExistsAsync(path) ? await fileAccess.OpenReadOnlyNoLockAsync(path) : null);
        }
        #endregion
    }
}
