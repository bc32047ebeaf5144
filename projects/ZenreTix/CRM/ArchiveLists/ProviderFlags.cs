using System;
using List = System.Collections.Generic.List<System.String>;
using System.Collections.Generic;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.Schema;
using ZenreTix.Data.Schema.Tables;


namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Flags for properties of columns, gathered into a list capability object in
    /// ProviderCapabilities. Used extensively for derived / virtual columns.
    /// </summary>
    [Flags]
    public enum ProviderFlags
    {
        // columns with extra stuff or transformations or variant searches
        None = 0,

        // Fetch the column as is, don't set a special display value
        // set this flag for performance reasons when you don't want special DisplayFormat
        //  treatment of columns, for instance with GUIDs.
        // Also set this for code columns, where you only want the data value.
        InhibitDisplayValues = 1,

        // Due to implementation limits we can only process StringTables one at a
        // time. In other words, only if the phase-1 query includes all StringTables.
        InhibitTooltips = 2,

        // Due to the way .NET DS works and the column re-ordering
        // that occurs, as well as the dependencies on 4-table Orders
        // breaking ArchiveSchema queries, it's too much work
        // to keep track of all the tables, so we run all Orders queries
        // one-at-a-time.
        InhibitTwoPhase = 4
    }
}
