/*
 * Declares how freetext indexes are rebuilt. The public interface rebuilds either every indexed
 * entity or only chosen tables. The internal extension also stores the indexed words for a single
 * row.
 */
using System.Data.Common;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using ZenreTix.CRM.FreetextSearch;
using ZenreTix.CRM.Logging;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.FeatureToggles;
using ZenreTix.Factory;
using ZenreTix.Util.Logging;

namespace ZenreTix.Data.Private;

public interface IFreetextRebuilder
{
    /// <summary>
    /// Rebuilds all existing indexed entities
    /// </summary>
    Task RebuildAsync(CRM.Entities.ProgressCallbackAsync progressCallbackAsync = null, CancellationToken cancellationToken = default);

    /// <summary>
    /// Works like RebuildAsync but only for the given tables, with the same optional progress
    /// callback.
    /// </summary>
    Task RebuildTablesAsync(SoTable[] tables, CRM.Entities.ProgressCallbackAsync progressCallbackAsync = null, CancellationToken cancellationToken = default);
}

internal interface IFreetextRebuilderInternal: IFreetextRebuilder
{
    /// <summary>
    /// Takes the same parameters as IFreetextIndexerPlugin.SaveIndexDataAsync: source table and id,
    /// owner table and id, contact id and the words.
    /// </summary>
    Task SaveIndexDataAsync(TableInfo sourceTable, int sourceId, TableInfo ownerTable, int ownerId, int contactId, string[] words);
}
