/*
 * Field bit flags: Email | Phone is 9, and all five together give 31.
 */
namespace ZenreTix.Data
{
    [System.FlagsAttribute()]
    public enum WidgetRequiredFields : short
    {
        None = 0,
        Email = 1,
        Name = 2,
        Company = 4,
        Phone = 8,
        Country = 16,
    }
}
