/*
 * Finds, opens and writes document template files on disk under the user's impersonated identity.
 * Load tries up to three folders in order and opens the first match for reading: the personal
 * folder under the archive path named by the current associate when personal templates are
 * allowed, then an explicit template path, then the configured template folder. It returns null
 * when none matches. Save writes to either the personal folder or the template folder. Both
 * methods reject a name that resolves outside the chosen folder.
 */
using System;
using System.IO;

using ZenreTix;
using ZenreTix.Configuration;
using ZenreTix.CRM.Entities.Providers;

namespace ZenreTix.CRM.Documents
{
    /// <summary>
    /// Summary description for DocumentTemplate.
    /// </summary>
    public class DocumentTemplate : DocumentBase
    {
        /// <summary>
        /// Null when the template was built from a name instead of an info record.
        /// </summary>
        IDocumentTemplateInfo   _documentTemplateInfo = null;
        bool                    _allowPersonal = false;
        string                  _templateName = string.Empty;
        string                  _templatePath = string.Empty;

        /// <summary>
        /// Builds the info from the id and reuses the info constructor, so the name becomes that
        /// info's ExternalReference.
        /// </summary>
        internal DocumentTemplate(int documentTemplateId)
            : this(new DocumentTemplateInfo(documentTemplateId))
        {
        }

        internal DocumentTemplate(IDocumentTemplateInfo documentTemplateInfo)
        {
            _documentTemplateInfo = documentTemplateInfo;
            // With null info the template name stays empty.
            if (documentTemplateInfo != null)
                _templateName = documentTemplateInfo.ExternalReference;
        }

        /// <summary>
        /// A non-empty templatePath gives Load an extra folder to search, after the personal one
        /// and before the configured one.
        /// </summary>
        internal DocumentTemplate(string templateName, string templatePath)
        {
            _templateName = templateName;
            _templatePath = templatePath;
        }

        /// <summary>
        /// With allowPersonal true, both Load and Save use the per-associate folder under the
        /// archive path.
        /// </summary>
        internal DocumentTemplate(string templateName, bool allowPersonal)
        {
            _templateName = templateName;
            _templatePath = string.Empty;
            _allowPersonal = allowPersonal;
        }

        public static DocumentTemplate GetDocumentTemplate(IDocumentTemplateInfo documentTemplateInfo)
        {
            return new DocumentTemplate(documentTemplateInfo);
        }

        public static DocumentTemplate GetDocumentTemplate(string templateName, string templatePath)
        {
            return new DocumentTemplate(templateName, templatePath);
        }

        public static DocumentTemplate GetDocumentTemplate(string templateName, bool allowPersonal)
        {
            return new DocumentTemplate(templateName, allowPersonal);
        }

        public IDocumentTemplateInfo DocumentTemplateInfo 
        { 
            get { return _documentTemplateInfo; }
        }

        public override Stream Load()
        {
            ImpersonateUser();

            try
            {
                string fullTemplatePath = string.Empty;
                // See if we can find/use personal template
                if (_allowPersonal)
                {
                    // With no current principal the associate part is empty, so the search falls
                    // back to the archive path itself.
                    fullTemplatePath = GetFullTemplatePath(
                        Path.Combine(ConfigFile.Documents.ArchivePath, SoContext.CurrentPrincipal != null ? SoContext.CurrentPrincipal.Associate : string.Empty));
                }


                // Templated with absolute path? (name and path supplied)
                if (String.IsNullOrEmpty(fullTemplatePath) && !String.IsNullOrEmpty(_templatePath))
                {
                    // Each later step runs only while no earlier one found an existing file.
                    fullTemplatePath = GetFullTemplatePath(_templatePath);
                }

                // Attempt to load master template
                if (String.IsNullOrEmpty(fullTemplatePath))
                {
                    fullTemplatePath = GetFullTemplatePath(ConfigFile.Documents.TemplatePath);
                }

                if (!String.IsNullOrEmpty(fullTemplatePath))
                {
                    // FileShare.ReadWrite lets other handles keep the file open for reading or
                    // writing. The caller owns and must close the returned stream.
                    return File.Open(fullTemplatePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                }
                
                // Document.GetDocumentTemplateStream turns this null into an SoException.
                return null;
            }
            finally
            {
                RevertUser();
            }
        }

        /// <summary>
        /// determines if the template exists on the specified path
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        private string GetFullTemplatePath(string path)
        {
            // Returns empty, not null, both when the file does not exist and when the combined
            // name leaves the folder; callers test with IsNullOrEmpty.
            string fullTemplatePath = Path.Combine(path, _templateName);
            if (IsWithinFolder(path, fullTemplatePath) && File.Exists(fullTemplatePath))
            {
                return fullTemplatePath;
            }

            // file not found
            return string.Empty;
        }

        /// <summary>
        /// Both paths are made absolute and compared without regard to case. For example, folder
        /// C:\T and file C:\T\..\x.doc resolve to C:\T\ and C:\x.doc, so the result is false. The
        /// appended separator stops C:\T2\a from matching C:\T, and an empty folder means the
        /// current directory.
        /// </summary>
        private static bool IsWithinFolder(string folder, string filePath)
        {
            string basePath = Path.GetFullPath(String.IsNullOrEmpty(folder) ? "." : folder);
            if (!basePath.EndsWith(Path.DirectorySeparatorChar.ToString()))
                basePath += Path.DirectorySeparatorChar;
            return Path.GetFullPath(filePath).StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
        }

        public override void Save(Stream template)
        {
            // A null stream is ignored, and no impersonation happens.
            if (template == null)
                return;

            ImpersonateUser();

            try
            {
                string templatePath = string.Empty;
                if (_allowPersonal)
                    templatePath = Path.Combine(ConfigFile.Documents.ArchivePath, SoContext.CurrentPrincipal != null ? SoContext.CurrentPrincipal.Associate : string.Empty);
                else
                    templatePath = ConfigFile.Documents.TemplatePath;

                string templateFilePath = Path.Combine(templatePath, _templateName);
                // Uses the same containment test as Load, so a name such as ..\x is rejected here.
                if (!IsWithinFolder(templatePath, templateFilePath))
                    throw new ArgumentException("Invalid template name: " + _templateName);

                EnsureDirectoryExists(new DirectoryInfo(templatePath));

                // File.Create replaces any existing template with the same name.
                Stream templateFile = File.Create(templateFilePath);
                if (templateFile != null)
                {
                    // Rewinds a seekable source so the whole template is copied.
                    if (template.CanSeek && template.Position != 0) template.Position = 0;

                    // BufferSize is read as kilobytes, so a setting of 64 gives a 65536-byte
                    // buffer.
                    byte[] buffer = new byte[ConfigFile.Documents.BufferSize * 1024];
                    int    bytesRead = template.Read(buffer, 0, buffer.Length);
                    // Read returns 0 only at the end of the stream, so partial reads keep the loop
                    // going.
                    while (bytesRead != 0)
                    {
                        templateFile.Write(buffer, 0, bytesRead);
                        bytesRead = template.Read(buffer, 0, buffer.Length);
                    }

                    templateFile.Close();
                }
            }
            finally
            {
                RevertUser();
            }
        }
    }
}
