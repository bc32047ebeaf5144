using System.Collections.Generic;
using System.Data;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Retrieving the result set from an archive
    /// </summary>
    public interface IArchiveProviderHasRows
    {
        /// <summary>
        /// Get the rows from an archive, using a syntax variant of Google searching rules.
        /// </summary>
        /// <remarks>
        /// The query is in two parts: row selection (1.), and post-processing (2.), which may be parsed or 
        /// interpreted by each provider.The first part of the query may contain both pure search data, and 
        /// references to views or pre - defined queries.
        /// 
        /// The qualifiers have the form: name:[value]
        /// 
        /// * Searching is matched to the whole word; *word and word* matches the beginning and end 
        /// of words, respectively.
        /// * Combining terms is left to right and is implicitly AND(&amp;) or OR(|), allowing left to 
        /// right evaluation.If you use AND and OR in the same search, use parentheses ( ) to 
        /// group.For example ’google | ( music &amp; mp3 )’ OR-es the first term with the 
        /// second.
        /// * By default, AND is stronger than OR due to bracketing.
        /// * Qualifiers limit the search to a field or column. For ex, ’format:ISBN’ will select records 
        /// using the format column.
        /// * Additionally, simple brackets provide nested hierarchical AND or OR.
        /// results = GoogleStyleSearch("find:word1 format:ISBN(100-200-00 | simple:AAPL) view:Stocks");
        /// 
        /// In addition to column qualifiers for archives, we also predefine some qualifier names
        /// * view — run named view or - cached - view connected with user
        /// * query — run arbitrary code specifed query
        /// * find — search all columns
        /// </remarks>
        /// <param name="options">Search query in the form of a google style query</param>
        /// <returns>The result table</returns>
        IEnumerable<ArchiveRow> GetRows(string options);
        /// <summary>
        /// Reader form of GetRows taking the same options string. IDataReader is IDisposable, so
        /// the caller should dispose it when done.
        /// </summary>
        IDataReader GetReader(string options);

        /// <summary>
        /// Information about the result set, kept apart from the rows themselves.
        /// </summary>
        ArchiveResultInformation GetResultInformation();

        void Close();

        /// <summary>
        /// Paging is set through this call, not through the options string passed to GetRows or
        /// GetReader; both values are plain ints.
        /// </summary>
        void SetPagingInfo(int pageSize, int pageNumber);
    }
}
