/*
 * Holds one static method, GetDataRight, whose body is empty.
 */
namespace ZenreTix.CRM.Services.Implementation.BL
{
    internal static class DataRightImplementation
    {
        public static void GetDataRight(int idxDataRightId)
        {
        }
    }
}
