/*
 * Shared base for requests: every request derived from CentralServiceRequestModel carries one
 * CustomerInfoModel naming the customer, database, version and calling associate.
 */
namespace CentralServices.Common.Models
{
    public class CentralServiceRequestModel
    {
        public CustomerInfoModel CustomerInfoModel { get; set; }
    }

    public class CustomerInfoModel
    {
        public string CustomerName { get; set; }
        public string SerialNumber { get; set; }
        public string DatabaseName { get; set; }
        public string CentralDbTag { get; set; }
        public string ZenreTixVersion { get; set; }
        public string AssociateName { get; set; }
        /// <summary>
        /// Being an int, this reads 0 when not set.
        /// </summary>
        public int AssociateId { get; set; }
        public string LoginName { get; set; }
    }
}
