namespace ZenreTix.CRM.ArchiveLists.Archive___ListItems
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Globalization;
    using System.Linq;
    using ZenreTix.CRM.Documents;
    using ZenreTix.Diagnostics;

    /// <summary>
    /// Archive: Template Languages
    /// </summary>
    [ArchiveProvider("TemplateLanguage", 1073741823)]
    public class TemplateLanguageProvider : IArchiveProvider, IArchiveProviderHasRows, IArchiveProviderHasColumns, IArchiveProviderHasEntities, ZenreTix.Factory.IPlugin
    {
        /// <summary>
        /// This value is passed as the row type for every row, and it matches the name in the
        /// ArchiveProvider attribute.
        /// </summary>
        public const string ProviderName = "TemplateLanguage";

        /// <summary>
        /// The columns available from this archive
        /// </summary>
        private List<ArchiveColumnInfo> _columns;

        /// <summary>
        /// The _col id
        /// </summary>
        private ArchiveColumnInfo _colId = new ArchiveColumnInfo("id", "id", string.Empty, "string", false, false, "10%");
        private ArchiveColumnInfo _colLanguage = new ArchiveColumnInfo("name", "name", string.Empty, "string", false, true, "100%");

        /// <summary>
        /// Total number of matching rows on the archive
        /// (including paging)
        /// </summary>
        private int _rowCount;

        /// <summary>
        /// Holds comma-separated list of options
        /// Some possible option values are:
        /// rowcount - to return number of matching
        /// rows along with the requested row data
        /// </summary>
        private string _options;

        /// <summary>
        /// Template Id
        /// </summary>
        private int _templateId;

        /// <summary>
        /// Order By Info
        /// </summary>
        private ArchiveOrderByInfo[] _orderBy;

        public TemplateLanguageProvider()
        {
            // The capacity of 2 matches the two columns, id and name, added below.
            _columns = new List<ArchiveColumnInfo>(2);
            _columns.Add(_colId);
            _columns.Add(_colLanguage);
        }

        /// <summary>
        /// Get the language rows of the restricted template, sorted by native name
        /// </summary>
        /// <param name="options">
        /// Options
        /// </param>
        /// <returns>
        /// One row per template language
        /// </returns>
        public IEnumerable<ArchiveRow> GetRows(string options)
        {
            // Each language string becomes a CultureInfo, so rows are sorted by the culture's
            // native name rather than the stored code. A name that CultureInfo rejects is logged
            // and skipped, so the remaining languages are still listed.
            var languages = PhysicalDocument.GetTemplateLanguages(new DocumentTemplateInfo(_templateId)).Select(l => GetCultureOrNull(l, options)).Where(l => l != null).OrderBy(l => l.NativeName);
            foreach (var lang in languages)
            {
                ArchiveRow row = null;
                try
                {
                    row = new ArchiveRow(ProviderName, lang.LCID);
                    // The link hint carries the LCID so that navigation from the row opens that
                    // template language.
                    row.AddLinkHint("nav=templatelanguage&templatelanguage_id=" + lang.LCID);

                    // Despite its name, this holds the LCID text for the id column; the raw value
                    // keeps the number itself for sorting and filtering.
                    var nativeNameColumnData = new ArchiveColumnData(lang.LCID.ToString());
                    row.AddOverlappingColumn(_colId.Name, nativeNameColumnData).SetRawValue(lang.LCID);

                    // The shown text is capitalised for display, while the raw value keeps the
                    // native name exactly as the culture returns it.
                    var languageColumnData = new ArchiveColumnData(lang.NativeName.FirstToUpper());
                    row.AddOverlappingColumn(_colLanguage.Name, languageColumnData).SetRawValue(lang.NativeName);
                }
                catch (ArgumentException ex)
                {
                    // A row that fails to build is logged and skipped rather than ending the whole
                    // list, so one bad language leaves the rest visible.
                    SoLogger.LogWarning<TemplateLanguageProvider>(ex, "GetRows {options}", options);

                    continue;
                }

                // The yield sits outside the try because C# forbids yield return inside a try that
                // has a catch clause.
                yield return row;
            }
        }

        private static CultureInfo GetCultureOrNull(string name, string options)
        {
            try
            {
                return new CultureInfo(name);
            }
            catch (ArgumentException ex)
            {
                SoLogger.LogWarning<TemplateLanguageProvider>(ex, "GetRows {options}", options);
                return null;
            }
        }

        public System.Data.IDataReader GetReader(string options)
        {
            return new ProviderToReaderWrapper(this, options);
        }

        public ArchiveResultInformation GetResultInformation()
        {
            ArchiveResultInformation info = new ArchiveResultInformation();
            // If the requested rowcount then return the
            // total number of rows matching the GetRows parameters
            // without regard for paging
            if (ZenreTix.Util.CollectionOps.GetNamedBoolValue(_options, "rowcount"))
            {
                // _rowCount is never assigned in this class, so the reported count stays 0 even
                // when rowcount is requested.
                info.RowCount = _rowCount;
            }
            return info;
        }

        public void Close()
        {
            //no op
        }

        public void SetPagingInfo(int pageSize, int pageNumber)
        {
        }

        public System.Collections.Generic.List<ArchiveColumnInfo> GetAvailableColumns()
        {
            return _columns;
        }

        public void SetDesiredColumns(params string[] columnIds)
        {
        }

        public void SetOrderBy(params ArchiveOrderByInfo[] orderBy)
        {
            //save ordering info
            _orderBy = orderBy;
        }

        public bool SetRestriction(params ArchiveRestrictionInfo[] restrictions)
        {
            // A missing or non-numeric restriction leaves _templateId at 0, because TryParse
            // writes 0 on failure. The method returns true whatever the restriction holds.
            int.TryParse(TemplateLanguageProviderHelper.GetValueFromRestriction("documenttemplateid", restrictions), out _templateId);

            return true;
        }

        public System.Collections.Generic.List<ArchiveRowTypeInfo> GetAvailableEntities()
        {
            return new List<ArchiveRowTypeInfo>()
            {
                new ArchiveRowTypeInfo("templatelanguage", "(templatelanguage)", false),
            };
        }

        public void SetDesiredEntities(params string[] entities)
        {
        }
    }
}
