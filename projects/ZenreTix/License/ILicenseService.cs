/*
 * Declares the WCF license contract; each operation takes one request object, and most return a
 * matching result type, while GetLicenseModuleDetails and GetShopUrl return a string and
 * AcceptLicense returns nothing.
 */
using System.ServiceModel;

namespace ZenreTix.License
{
    /// <summary>
    /// With no Name set, the contract name is the interface name, ILicenseService.
    /// </summary>
    [ServiceContract(Namespace = "http://license.zenretix.example/1.0")]
    public interface ILicenseService
    {
        [OperationContract]
        CheckLicenseStatusResult CheckLicenseStatus(CheckLicenseStatusRequest req);

        [OperationContract]
        GetCurrentLicenseInfoResult GetCurrentLicenseInfo(GetCurrentLicenseInfoRequest req);

        [OperationContract]
        string GetLicenseModuleDetails(GetLicenseModuleDetailsRequest req);

        /// <summary>
        /// Not one-way, so the caller still waits for the reply or fault.
        /// </summary>
        [OperationContract]
        void AcceptLicense(AcceptLicenseRequest req);

        [OperationContract]
        ChangeSerialNumberResult ChangeSerialNumber(ChangeSerialNumberRequest req);

        [OperationContract]
        MakeTestLicenseResult MakeTestLicense(MakeTestLicenseRequest req);

        [OperationContract]
        string GetShopUrl(GetShopUrlRequest req);

        [OperationContract]
        UpdateLicenseResult UpdateLicense(UpdateLicenseRequest req);

        [OperationContract]
        GetCurrentLicenseInfoWithAssignmentsResult GetCurrentLicenseInfoWithAssignments(GetCurrentLicenseInfoWithAssignmentsRequest req);
    }
}
