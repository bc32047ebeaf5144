/*
 * Lists .sxf export templates found in two folders: first the current associate's own subfolder of
 * the document archive, then the shared template folder. Both folders are read under a
 * document-archive impersonation context. Items from the two folders share one running counter for
 * ids and ranks, and a separator item goes between the groups.
 */
using System;
using System.IO;

using ZenreTix;
using ZenreTix.CRM.Globalization;
using ZenreTix.Security.Util;

namespace ZenreTix.CRM.Lists
{
    /// <summary>
    /// DMO: ExportTemplate provider
    /// </summary>
    /// <example>ExportTemplate provider
    /// <code>MDO5("list", "ExportTemplate");</code>
    /// </example>
    [MDOProviderPlugin(ProviderName)]
    public class ExportTemplateProvider : LiteralsOnlyBase
    {
        public const string ProviderName = "ExportTemplate";
        const string SearchPattern = "*.sxf";
        /// <summary>
        /// Shared by both folder passes so ids and ranks keep counting across them. It starts at 1,
        /// so file items always have positive ids.
        /// </summary>
        private int _id = 1;

        #region ILiteralsOnlyProvider Members
        protected override void AddItems()
        {
            using (new DocumentArchiveFileImpersonationContext())
            {
                AddUserItems();
                AddTemplateItems();
            }
        }

        private void AddTemplateItems()
        {
            AddItems(ZenreTix.Configuration.ConfigFile.Documents.TemplatePath);
        }

        private void AddUserItems()
        {
            AddItems(Path.Combine(ZenreTix.Configuration.ConfigFile.Documents.ArchivePath, SoContext.CurrentPrincipal.Associate));
        }
        
        private void AddItems(string path)
        {
            if (Directory.Exists(path))
            {
                // Any error while listing or reading files is swallowed, keeping whatever items
                // were added before it.
                try
                {
                    string[] files = Directory.GetFiles(path, SearchPattern);
                    Array.Sort(files);
                    if (files.Length > 0)
                    {
                        // A separator is added only when a file item precedes it. Separators get
                        // int.MinValue plus the counter, a negative id, so a second separator
                        // never directly follows one. Example: two user files get ids 1 and 2; the
                        // template folder then adds a separator with rank 3, and its files start
                        // at id 4.
                        if (RawRootItems.Count > 0 && RawRootItems[RawRootItems.Count - 1].Id > 0)
                        {
                            // separator
                            RawRootItems.Add(new SoListItem(int.MinValue + _id, String.Empty, String.Empty, (short)_id, false, String.Empty, 0, String.Empty, "separator", string.Empty, ""));
                            _id++;
                        }
                    }
                    foreach (string file in files)
                    {
                        string name = Path.GetFileName(file);
                        string fullName = Path.GetFullPath(file);
                        DateTime lastWriteTime = File.GetLastWriteTime(fullName);
                        RawRootItems.Add(new SoListItem(_id, name, CultureDataFormatter.EncodeDateTime(lastWriteTime), (short)_id, false, String.Empty, 0, string.Empty, string.Empty, fullName, ""));
                        _id++;
                    }
                }
                catch
                {
                }
            }
        }
        #endregion
    }
}
