/*
 * The kinds of extra data field value: plain string, URL or image.
 */
namespace ZenreTix.CRM
{
    public enum ExtraDataFieldTypeInfo
    {
        String,
        Url,
        Image
    }
}
