/*
 * Lists two UI measurement units: pixels, or rows and columns.
 */
namespace ZenreTix.UI
{
    public enum UserInterfaceUnits
    {
        Pixels,
        RowsAndColums
    }
}
