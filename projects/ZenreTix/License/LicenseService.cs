using Microsoft.Extensions.Options;

namespace ZenreTix.License;

public class LicenseService : WcfClientBase<ILicenseService>, INSLicenseService
{
    private string _licenseUrlOverride;
    private readonly LicenseConfiguration _configuration;

    public LicenseService(IOptions<LicenseConfiguration> licenseConfiguration)
    {
        _configuration = licenseConfiguration.Value;
    }

    public void SetLicenseUrlOverride(string licenseUrlOverride)
    {
        _licenseUrlOverride = licenseUrlOverride;
    }

    public void SetTimeout(int numSeconds)
    {
        this.Timeout = numSeconds;
    }

    /// <summary>
    /// A URL containing ".zenretix" yields to the override, then to the configured URL. Any other
    /// non-empty URL always wins. A null result becomes "".
    /// </summary>
    public string GetLicenseUrl(string url)
    {
        // The check ignores case, because the URL is lowercased first.
        if (!string.IsNullOrEmpty(url) && !url.ToLowerInvariant().Contains(".zenretix"))
        {
            // if we have a specific LicenseUrl, we'll stick with it as much as
            // possible. If the LicenseUrl is from zenretix, we allow it to
            // be overridden or taken from the configuration
            return url;
        }

        if (!string.IsNullOrEmpty(_licenseUrlOverride))
        {
            return _licenseUrlOverride;
        }

        if (!string.IsNullOrEmpty(_configuration?.LicenseUrl))
        {
            return _configuration.LicenseUrl;
        }

        return url ?? "";
    }

    public virtual CheckLicenseStatusResult PingLicenseSystem(CheckLicenseStatusRequest req)
    {
        // req.LicenseInfo must not be null, or this throws before any call is made.
        return Execute(service => service.CheckLicenseStatus(req), GetLicenseUrl(req.LicenseInfo.LicenseUrl));
    }

    public virtual GetCurrentLicenseInfoResult GetCurrentLicenseInfo(GetCurrentLicenseInfoRequest req)
    {
        return Execute(service => service.GetCurrentLicenseInfo(req), GetLicenseUrl(req.LicenseInfo.LicenseUrl));
    }

    public virtual string GetLicenseModuleDetails(string url, GetLicenseModuleDetailsRequest req)
    {
        return Execute(service => service.GetLicenseModuleDetails(req), GetLicenseUrl(url));
    }

    public virtual void AcceptLicense(AcceptLicenseRequest req)
    {
        ExecuteAction(service => service.AcceptLicense(req), GetLicenseUrl(req.LicenseInfo.LicenseUrl));
    }

    public virtual ChangeSerialNumberResult ChangeSerialNumber(ChangeSerialNumberRequest req)
    {
        return Execute(service => service.ChangeSerialNumber(req), GetLicenseUrl(req.LicenseInfo.LicenseUrl));
    }

    public virtual MakeTestLicenseResult MakeTestLicense(string url, MakeTestLicenseRequest req)
    {
        return Execute(service => service.MakeTestLicense(req), GetLicenseUrl(url));
    }

    public virtual string GetShopUrl(GetShopUrlRequest req)
    {
        return Execute(service => service.GetShopUrl(req), GetLicenseUrl(req.LicenseInfo.LicenseUrl));
    }

    public virtual UpdateLicenseResult UpdateLicense(UpdateLicenseRequest req)
    {
        return Execute(service => service.UpdateLicense(req), GetLicenseUrl(req.LicenseInfo.LicenseUrl));
    }

    public virtual GetCurrentLicenseInfoWithAssignmentsResult GetCurrentLicenseInfoWithAssignments(GetCurrentLicenseInfoWithAssignmentsRequest req)
    {
        return Execute(service => service.GetCurrentLicenseInfoWithAssignments(req), GetLicenseUrl(req.LicenseInfo.LicenseUrl));
    }
}
