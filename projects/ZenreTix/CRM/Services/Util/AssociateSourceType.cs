using System;

namespace ZenreTix.CRM.Services.Util
{
    /// <summary>
    /// Where GetColleaguesBySource takes colleagues from; the sources are read in this order.
    /// </summary>
    [Flags]
    public enum AssociateSourceType : short
    {
        Unknown = 0,
        RecentList = 0x01,
        Grouplist = 0x02,
        Others = 0x04,
    }
}
