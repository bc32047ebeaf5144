/*
 * Holds the twelve DashboardTheme column values as plain public fields with no behaviour. Strings
 * start empty and dates start at DateTime.MinValue instead of null, and the numbers default to 0.
 */
using System;

namespace ZenreTix.CRM.Rows
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class DashboardThemeRecordData
    {
        public Int32 DashboardThemeId;
        public String Name = string.Empty;
        public String Config = string.Empty;
        public DateTime Registered = DateTime.MinValue;
        public Int32 RegisteredAssociateId;
        public DateTime Updated = DateTime.MinValue;
        public Int32 UpdatedAssociateId;
        public Int16 UpdatedCount;
        public Int16 Rank;
        public String Client = string.Empty;
        public Int16 IsBuiltIn;
        public String Style = string.Empty;
    }
}
