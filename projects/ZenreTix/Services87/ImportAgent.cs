using System;
using ZenreTix.CRM.Entities;
using ZenreTix.Services87;
using ZenreTix.Services87.Converters;

namespace ZenreTix.Services87
{
    /// <summary>
    /// Import Agent is responsible for the support of importing data into ZenreTix from an external
    /// source. Currently only external tables (such as the ZenreTix ERP Product table in the CRM5
    /// database) or semi-flat text documents (CSV) are supported. The Import Agent supports a flat
    /// importing for all contact entity classes in ZenreTix CRM, and will manage an entity hierarchy.
    /// Information is provided with an ImportLine-instance (see relevant documentation). When doing large
    /// scale imports, a typical approach would be to do flat-imports of 10.000 records at a time inside
    /// a try { } catch { } / on-exception-retry-("i=i-1") context
    /// </summary>
    public class ImportAgent : AgentBase<ZenreTix.CRM.Services.IImportAgent>, IImportAgent
    {
        /// <summary>
        /// Imports one or more lines into database. Can be used for both simple and complex import.
        /// See import-methods of SoStandardList for more information about the necessary ImportLine settings.
        /// </summary>
        /// <param name="importLines">Lines to import</param>
        /// <param name="columnDefinition">Columns of import document</param>
        /// <param name="culture">The culture to use in the import process</param>
        /// <param name="context">Localized context for use in ImportResults</param>
        /// <returns>ImportLines after execution (results are available in ImportResults)</returns>
        public ZenreTix.Services87.ImportLine[] PreviewImport (ZenreTix.Services87.ImportLine[] importLines, System.String[] columnDefinition, string culture, string context)
        {
            // The lines are converted to core types for the preview, and the processed lines come
            // back converted, with results on each line; columnDefinition, culture and context
            // pass through unchanged.
            return ImportLineConverter.ToServices87(InnerAgent.PreviewImport(ImportLineConverter.FromServices87(importLines), columnDefinition, culture, context));
        }


        /// <summary>
        /// Saves one or more lines into database. The operator to use is described in ImportLines
        /// OperatorCode attribute.
        /// 
        /// Can be used for both simple and complex import
        /// 
        /// See import-methods of SoStandardList for more information about the necessary ImportLine settings.
        /// </summary>
        /// <param name="importLines">Lines to import</param>
        /// <param name="columnDefinition">Columns of import document</param>
        /// <param name="createSelection">
        /// Whether a selection should be created with all unique ids of the contactentity in question contained
        /// in the imported import lines
        /// </param>
        /// <param name="culture">The culture to use in the import process</param>
        /// <param name="context">Localized context for use in ImportResults</param>
        /// <returns>An array with ints that point to created contactentities - -1 if not found
        /// An empty array if no import lines were given
        /// </returns>
        public System.Int32[] SaveImport (ZenreTix.Services87.ImportLine[] importLines, System.String[] columnDefinition, bool createSelection, string culture, string context)
        {
            // The core returns plain ints, so only the input lines are converted and the ID array
            // is returned as is; the summary above describes -1 for entries not found and an empty
            // array for no lines.
            return InnerAgent.SaveImport(ImportLineConverter.FromServices87(importLines), columnDefinition, createSelection, culture, context);
        }


        /// <summary>
        /// Creates a default import line on the server, and returns it on the client so that
        /// it can be populated
        /// </summary>
        /// <param name="countColumns">
        /// The intended number of columns in this import line.
        /// </param>
        /// <returns>A populated import line that is intended to be imported, but has no operator set</returns>
        public ZenreTix.Services87.ImportLine CreateDefaultImportLine (int countColumns)
        {
            // The column count fixes the size of the default line created by the core; the
            // returned line has no operator set yet.
            return ImportLineConverter.ToServices87(InnerAgent.CreateDefaultImportLine(countColumns));
        }


        /// <summary>
        /// Create the definition for anERP import set
        /// </summary>
        /// <param name="restriction">The archive restrictions that define the item set to import</param>
        /// <param name="columns">Explicit column-names</param>
        /// <param name="connectionId">The id of the ERP connection (as mirrored in CRM5)</param>
        /// <param name="erpActorType">The type of the ERP entity to use as actor</param>
        /// <returns>The populated import document</returns>
        public ZenreTix.Services87.ImportErpData CreateErpImportData (ZenreTix.Services87.ArchiveRestrictionInfo[] restriction, System.String[] columns, int connectionId, ZenreTix.Services87.ErpActorType erpActorType)
        {
            // Both the restriction array and the ERP actor type enum have to be converted to core
            // types before the call, while the columns and connection ID pass through unchanged.
            return ImportErpDataConverter.ToServices87(InnerAgent.CreateErpImportData(ArchiveRestrictionInfoConverter.FromServices87(restriction), columns, connectionId, ErpActorTypeConverter.FromServices87(erpActorType)));
        }
    }
}
