/*
 * Contract for objects that can render themselves as an XML string.
 */
namespace ZenreTix.CRM.Rows
{
    public interface ITableCarrier
    {
        string ToXml();
    }
}
