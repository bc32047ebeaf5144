using CentralServices.Common.Models;

namespace CentralServices.Models.Pocket
{
    /// <summary>
    /// Inherits CustomerInfoModel, so each scan carries the customer and user it belongs to.
    /// </summary>
    public class ScanBusinessCardRequestModel : CentralServiceRequestModel
    {
        // Base64 encoded
        public string ImageData { get; set; }

        // Language code to prioritize from. To make scans that aren't latin based work better.
        // Ex: "ja"
        public string LanguageCode { get; set; }
    }

    public class ScanBusinessCardResponseModel
    {
        /// <summary>
        /// Lines of text read from the image. The count and order come from the scanning service.
        /// </summary>
        public string[] Text { get; set; }
    }
}
