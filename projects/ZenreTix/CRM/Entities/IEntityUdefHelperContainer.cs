/*
 * Exposes two TableRowBase objects, UDefSmall and UDefLarge, through get-only properties.
 */
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.Entities
{
    public interface IEntityUdefHelperContainer
    {
        TableRowBase UDefSmall { get; }
        TableRowBase UDefLarge { get; }
    }
}
