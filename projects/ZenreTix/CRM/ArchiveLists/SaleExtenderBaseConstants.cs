/*
 * Holds the single column-name constant for a sale's type.
 */
namespace ZenreTix.CRM.ArchiveLists
{
    public class SaleExtenderBaseConstants
    {
        public const string ColSaleType = "saleType";
    }
}
