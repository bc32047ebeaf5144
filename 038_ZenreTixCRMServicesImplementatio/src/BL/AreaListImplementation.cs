using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    /// <summary>
    /// Holds no members.
    /// </summary>
    public static class AreaListImplementation
    {
    }
}
