/*
 * Holds three public int fields and no logic.
 */
using System.Diagnostics.CodeAnalysis;
using System.Text.Json.Serialization;
using ZenreTix.CRM.FeatureToggling;
using ZenreTix.CRM.Serialization;
using ZenreTix.CRM.Services;
using ZenreTix.Services.ServiceTools;

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public class KbSolutionFinderEntryRecordData
{
    public int KbSolutionFinderEntryId;
    /// <summary>
    /// Starts at -1, as KbEntry does, while the id above keeps the int default of 0.
    /// </summary>
    public int SolutionFinder = -1;
    public int KbEntry = -1;
}
