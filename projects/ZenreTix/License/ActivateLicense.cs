/*
 * Declares a switch that reports and starts an accepting mode, and a service that checks or
 * performs an upgrade to a new pricelist with system user credentials.
 */
using System;
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;
using System.Threading;
using Microsoft.Extensions.Logging;
using ZenreTix.CRM;
using ZenreTix.CRM.Analytics.AuditLog;
using ZenreTix.CRM.Database.Docstore;
using ZenreTix.CRM.FreetextSearch;
using ZenreTix.CRM.Services;
using ZenreTix.License.Private;
using ZenreTix.Licensing;
using ZenreTix.Licensing.CompanyLicense.Licensing;
using ZenreTix.Util.Logging;

namespace ZenreTix.License;

public interface IAcceptingContext
{
    bool IsAccepting { get; }

    /// <summary>
    /// Returns an IDisposable, so a caller can scope it with a using block.
    /// </summary>
    IDisposable StartAccept();
}

public interface ILicenseUpgradeService
{
    Task CheckUpgradeToNewPricelistAsync(string systemUser, string password, string additionalInfo, CancellationToken cancellationToken = default);
    /// <summary>
    /// Unlike the check method, this one reports progress through estimate and step callbacks and
    /// returns a bool result.
    /// </summary>
    Task<bool> UpgradeToNewPricelistServerSideAsync(string systemUser, string password, string additionalInfo, ProgressEstimateCallback estimateCB, ProgressStepCallback stepCB, CancellationToken cancellationToken = default);
}
