/*
 * Maps dashboard tile definitions between DashboardTileDefinitionRow database rows and
 * DashTileDefinition objects, and creates, copies, saves, loads and deletes them. Save writes the
 * row and returns the same object carrying the stored id and a provider name, while
 * PopulateFromRow builds a new object and picks its provider from the type of its primary
 * selection. HTML tiles keep per-language content as binary object links owned by the tile record.
 * CopyDashTileDefinition and Delete therefore also copy or remove that content, through
 * DashTileHtmlImplementation or direct queries, after the row itself is saved or deleted.
 */
#nullable disable
namespace ZenreTix.CRM.Services.Implementation.BL;

using System.Collections.Generic;
using System.Linq;

using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Data;
using ZenreTix.Factory;
using ZenreTix.FeatureToggles;

public class DashTileDefinitionImplementation
{
    /// <summary>
    /// The copy starts from CreateDefault, so it is a new row. Both selection ids go through
    /// DashTileImplementation.CopyTileSelection instead of being assigned directly.
    /// </summary>
    public static DashTileDefinition CopyDashTileDefinition(DashTileDefinition original)
    {
        var copy = CreateDefault();
        copy.CurrencyCode = original.CurrencyCode;
        copy.CurrencyMode = original.CurrencyMode;
        copy.DefaultHeight = original.DefaultHeight;
        copy.DefaultWidth = original.DefaultWidth;
        copy.Description = original.Description;
        copy.EntityName = original.EntityName;
        copy.EntityType = original.EntityType;
        copy.Measure = original.Measure;
        copy.MeasureField = original.MeasureField;
        copy.Name = original.Name;
        copy.ProviderName = original.ProviderName;
        copy.SecondarySelectionId = DashTileImplementation.CopyTileSelection(original.SecondarySelectionId);
        copy.SelectionId = DashTileImplementation.CopyTileSelection(original.SelectionId);
        copy.SortBy = original.SortBy;
        copy.TileType = original.TileType;
        copy.LayoutConfig = original.LayoutConfig;
        copy.MeasureByField = original.MeasureByField;
        copy.Usage = original.Usage;

        // Saving first matters because the HTML copy below needs the copy's stored id.
        // SaveDashTileHtmlList also reads TileType back from the database and writes nothing
        // unless the saved type is HTML.
        copy = Save(copy);

        if (original.TileType == DashTileType.HTML)
        {
            DashTileHtml[] htmlList = DashTileHtmlImplementation.GetDashTileHtmlList(original.DashboardTileDefinitionId);
            DashTileHtmlImplementation.SaveDashTileHtmlList(copy.DashboardTileDefinitionId, htmlList);
        }

        return copy;
    }

    public static DashTileDefinition CreateDefault()
    {
        var row = DashboardTileDefinitionRow.CreateNew();
        row.SetDefaults();
        // Usage is set explicitly after SetDefaults, so a new tile is always a dashboard tile whatever the
        // row default is.
        row.Usage = DashTileUsage.Dashboard;
        return PopulateFromRow(row);
    }

    public static DashTileDefinition Save(DashTileDefinition dashTileDefinition)
    {
        // Name and both selection ids are always written. The layout and measure fields are
        // written only for a new row or when DashImplementation.CanEditLayout allows it, and Usage
        // only when the TypicalSearchMaster toggle is also on.
        var row = DashboardTileDefinitionRow.GetFromIdxDashboardTileDefinitionId(dashTileDefinition.DashboardTileDefinitionId);
        row.Name = dashTileDefinition.Name;
        row.SelectionId = dashTileDefinition.SelectionId;
        row.SecondarySelectionId = dashTileDefinition.SecondarySelectionId;
        if (row.IsNew || DashImplementation.CanEditLayout(dashTileDefinition))
        {
            row.Description = dashTileDefinition.Description;
            row.DefaultHeight = dashTileDefinition.DefaultHeight;
            row.DefaultWidth = dashTileDefinition.DefaultWidth;
            row.TileType = dashTileDefinition.TileType;
            row.EntityName = dashTileDefinition.EntityName;
            row.LayoutConfig = dashTileDefinition.LayoutConfig;
            row.SortBy = dashTileDefinition.SortBy;
            row.MeasureByField = dashTileDefinition.MeasureByField;
            row.CurrencyMode = dashTileDefinition.CurrencyMode;
            row.CurrencyCode = dashTileDefinition.CurrencyCode;
            row.MeasureField = dashTileDefinition.MeasureField;
            row.Measure = dashTileDefinition.Measure;

            if (FeatureToggle.IsOn<TypicalSearchMaster>())
            {
                row.Usage = dashTileDefinition.Usage;
            }
        }

        row.Save();

        // The stored id is written back so the caller's object points at the saved row, which
        // matters after the first save of a new definition.
        dashTileDefinition.DashboardTileDefinitionId = row.DashboardTileDefinitionId;

        // Get info about dynamic provider
        var info = GetProviderInfo(row.EntityName);
        // Here ProviderName is always the dynamic provider, whatever the selection type, whereas
        // PopulateFromRow picks it by selection type. Without provider info, ProviderName keeps
        // its incoming value.
        if (info != null)
        {
            dashTileDefinition.ProviderName = info.DynamicProvider;
        }

        return dashTileDefinition;
    }

    public static void Delete(int dashTileDefinitionId)
    {
        var row = DashboardTileDefinitionRow.GetFromIdxDashboardTileDefinitionId(dashTileDefinitionId);
        // Only selections of system type DashboardTileSelection belong to the tile and are deleted; shared or
        // user selections are left alone.
        if (row.SelectionId > 0)
        {
            var selection = SelectionRow.GetFromIdxSelectionId(row.SelectionId);
            // The SelectionId > 0 check skips ids that no longer match a stored selection.
            if (selection.SelectionId > 0 && selection.SystemType == SelectionSystemType.DashboardTileSelection)
            {
                var entity = new SelectionEntityImplementation();
                entity.Delete(row.SelectionId);
            }
        }

        if (row.SecondarySelectionId > 0)
        {
            var selection = SelectionRow.GetFromIdxSelectionId(row.SecondarySelectionId);
            if (selection.SelectionId > 0 && selection.SystemType == SelectionSystemType.DashboardTileSelection)
            {
                var entity = new SelectionEntityImplementation();
                entity.Delete(row.SecondarySelectionId);
            }
        }

        // After the row is deleted, its in-memory values such as TileType stay readable for the
        // HTML cleanup below.
        row.Delete();

        if (row.TileType == DashTileType.HTML)
        {
            // Delete custom tile html values (in binaryobjectlink and binaryobject tables)
            IEnumerable<(int binaryObjectId, int binaryObjectLinkId)> recordIds = S.NewSelect<BinaryObjectLinkTableInfo>(t =>
                t.OwnerTable.Equal(TablesInfo.GetDashboardTileDefinitionTableInfo().Definition.TableNumber)
                .And(t.LinkType.Equal(BlobLinkType.WebHtmlFragment))
                .And(t.OwnerRecord.Equal(dashTileDefinitionId)))
                .Records(t => new FieldInfo[] { t.BinaryObjectLinkId, t.BinaryObjectId })
                .Select(r => (r.Table.BinaryObjectId[r], r.Table.BinaryObjectLinkId[r]));

            // Each link is deleted before the binary object it points to.
            foreach ((int binaryObjectId, int binaryObjectLinkId) in recordIds)
            {
                // Delete link
                S.NewDelete<BinaryObjectLinkTableInfo>(binaryObjectLinkId).ExecuteNonQuery();
                // Delete binary object
                S.NewDelete<BinaryObjectTableInfo>(binaryObjectId).ExecuteNonQuery();
            }
        }
    }

    public static DashTileDefinition GetFromId(int dashTileDefinitionId)
    {
        // A missing id yields a fresh default definition instead of null, so callers cannot detect
        // a missing tile by a null check.
        var row = (DashboardTileDefinitionRow)new DashboardTileDefinitionRow.IdxDashboardTileDefinitionId(dashTileDefinitionId);
        if (row.IsNew)
        {
            return CreateDefault();
        }

        return PopulateFromRow(row);
    }

    public static DashTileDefinition PopulateFromRow(DashboardTileDefinitionRow row)
    {
        // A null row gives null, so callers passing rows from lookups must handle a null result.
        if (row == null)
        {
            return null;
        }

        var data = new DashTileDefinition
        {
            DashboardTileDefinitionId = row.DashboardTileDefinitionId,
            Name = row.Name,
            Description = row.Description,
            DefaultHeight = row.DefaultHeight,
            DefaultWidth = row.DefaultWidth,
            TileType = row.TileType,
            EntityName = row.EntityName,
            SelectionId = row.SelectionId,
            CurrencyMode = row.CurrencyMode,
            CurrencyCode = row.CurrencyCode,
            Measure = row.Measure,
            MeasureField = row.MeasureField,
            SecondarySelectionId = row.SecondarySelectionId,
            LayoutConfig = row.LayoutConfig,
            SortBy = row.SortBy,
            MeasureByField = row.MeasureByField,
            Usage = row.Usage
        };

        // Get info about dynamic provider
        var info = GetProviderInfo(row.EntityName);

        // The selection is looked up even when SelectionId is 0. Its Seltype picks the provider,
        // for example Combined maps to CombinedProvider.
        var selectionType = SelectionRow.GetFromIdxSelectionId(row.SelectionId).Seltype;

        // Without provider info for the entity, ProviderName stays unset.
        if (info != null)
        {
            switch (selectionType)
            {
                case (short)SelectionType.Static:
                    data.ProviderName = info.StaticProvider;
                    break;
                case (short)SelectionType.Combined:
                    data.ProviderName = info.CombinedProvider;
                    break;
                case (short)SelectionType.Dynamic:
                    data.ProviderName = info.DynamicProvider;
                    break;
                // Any unlisted selection type, including the value for a missing selection, falls
                // back to the dynamic provider.
                default:
                    data.ProviderName = info.DynamicProvider;
                    break;
            }
        }

        return data;
    }

    public static DashTileDefinition CreateDefaultTileDefinitionForEntity(string entityName)
    {
        var row = DashboardTileDefinitionRow.CreateNew();
        // The asynchronous defaulting for the entity is awaited synchronously. Unlike
        // CreateDefault, Usage is not forced afterwards.
        row.SetDefaultsAsync(row, entityName).GetAwaiter().GetResult();
        return PopulateFromRow(row);
    }

    private static SelectionTypeInfo GetProviderInfo(string entityName)
    {
        // A new SelectionTypeManager is created through the class factory on every call.
        var manager = ClassFactory.Create<SelectionTypeManager>();
        return manager.GetSelectionType(entityName);
    }
}
