/*
 * Plain property holders describing a default dashboard: its name, description, column count and
 * identifier, plus tiles that each carry a size, a rank, a tile definition and two sets of archive
 * restriction groups.
 */
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.Services;
using System;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    public class DefaultDashboardTile
    {
        public int Width { get; set; }
        public int Height { get; set; }
        public short Rank { get; set; }
        public DashTileDefinition DashTileDefinition { get; set; }
        public ArchiveRestrictionGroup[] RestrictionGroups { get; set; }
        public ArchiveRestrictionGroup[] SecondaryRestrictionGroups { get; set; }
    }

    public class DefaultDashboard
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public int Columns { get; set; }
        public string Guid { get; set; }
        public DefaultDashboardTile[] Tiles { get; set; }
    }
}
