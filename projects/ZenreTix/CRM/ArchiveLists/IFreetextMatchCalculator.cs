using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Services used to find free text matches on the database.
    /// </summary>
    public interface IFreetextMatchCalculator
    {
        /// <summary>
        /// Finds freetext matches in the database and add it to the dictionary.
        /// </summary>
        Task<Dictionary<int, List<int>>> CalculateMatchesAsync(string[] wordList, string[] owners, int? searchOp = null, int? hitLim = null, 
            bool soundex = false, List<PartialMatches> partialMatches = null, bool strictSearch = false, CancellationToken cancellationToken = default);
        /// <summary>
        /// Converts matchtable numbers to corresponding table numbers and gets count of unique combinations matchTable/matchId
        /// </summary>
        Dictionary<int, int> GroupMatches(Dictionary<int, List<int>> matches);
        /// <summary>
        /// Converts table number to localized name of table.
        /// </summary>
        string TableNumberToLocalizedName(int tableNumber);
    }
}
