using ZenreTix.CRM;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.SoDictionary.JalvoLorScript;
using ZenreTix.CRM.Team;
using ZenreTix.Data.Dialect;
using ZenreTix.Data.Shared.CompanyLicense.Licensing;
using ZenreTix.Licensing.CompanyLicense.Licensing;
using ZenreTix.Util.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.License;

public interface ILicenseManager
{
    /// <summary>
    /// Load the license from DB with Load() and then call this to finalize the installation.
    /// At the end, the static fields LicenseManager.IsLicenseOK, LicenseManager.ValidLicenseInfo and
    /// LicenseManager.LicenseModuleRestrictionMode will be set.
    /// </summary>
    /// <returns>true if successful</returns>
    Task<bool> UpgradeToNewPricelistAsync(string systemUser, string password, string additionalInfo, ProgressEstimateCallback estimateCB, ProgressStepCallback stepCB, CancellationToken cancellationToken = default);

    /// <summary>
    /// Validate and (If valiation passes).
    /// - Emit new/updated GroupAssignment/Centrals/Towerallocation to CompanyLicenseExtended
    /// - Update CompanyLicense.LicenseData
    /// 
    /// For NetServer only (in automation context). 
    /// </summary>
    Task ActivateLicenseInfoAsync(ExtendedLicenseInfo newLicense, bool checkSerialNumber = true, bool checkUserLicense = true, CancellationToken cancellationToken = default);

    /// <summary>
    /// Get getGrantedModuleLicenses
    /// </summary>
    /// <returns>GrantedModuleLicense []</returns>
    CRM.Services.GrantedModuleLicense[] GetGrantedModuleLicenses(int associateId);

    /// <summary>
    /// Load new license from License Server (CLOUD only, licenseUrl must be null when on-prem).
    /// Validate and store to database iff:
    /// 
    /// 1. The license's expiration date is more than 3 days in the future.
    /// 2. The license's expiraion date is greater than the current expiration date in the db for the owner
    /// 3. The license passes ValidateLicenseInfo.
    /// 
    /// Remove from DB any license which has expired more than 7 days ago
    /// For each server:
    ///   - Set ModuleLicense.RequiresUpdate to true if the per user license count changed if the  product id changed or it changed back to ProductId.None
    ///   
    /// In automation context only.
    /// </summary>
    /// <param name="additionalInfo">Must be null. Legacy Webnet code path expected this param to be passed but it not used.</param>
    Task LoadNewLicenseFromServerIfNeededAsync(string additionalInfo = null, CancellationToken cancellationToken = default);

    /// <summary>
    /// Delete from CompanyLicense all rows where OwnerName = moduleOwner.
    /// In addition all the extended data must be deleted.
    /// Set GrantedModuleLicense.ModuleId = 0 for all rows where OwnerName = moduleOwner.
    /// In automation context only.
    /// </summary>
    Task RemoveLicenseFromDBAsync(string ownerName, CancellationToken cancellationToken = default);

    /// <summary>
    /// In automation context only
    /// </summary>
    Task ChangeSerialNumberAsync(string newCompanyName, string newSerialNumber, CancellationToken cancellationToken);

    /// <summary>
    /// Get a list of one license for each owner in CompanyLicense from architected license files or database.
    /// In automation context only.
    /// </summary>
    Task<ExtendedLicenseInfo[]> GetLicenseForAllOwnersFromDBAsync(CancellationToken cancellationToken = default);

    /// <summary>
    /// Gets license for from CompanyLicense from license database..
    /// In automation context only.
    /// </summary>
    Task<ExtendedLicenseInfo> GetLicenseFromDBAsync(string ownerName, CancellationToken cancellationToken = default);

    /// <summary>
    /// Gets a license for ownerName from architected license database or from finalized license server.
    /// In automation context only.
    /// </summary>
    Task<ExtendedLicenseInfo> GetLicenseFromLicenseServerAsync(string ownerName, string additionalInfo = null, CancellationToken cancellationToken = default);

    /// <summary>
    /// Gets license information from license server. COMPANY only.
    /// </summary>
    Task<ExtendedLicenseInfoWithAssignments> GetLicenseFromLicenseServerWithAssignmentsAsync(string ownerName, bool isTestUpgrade = false, string licenseUrl = null, CancellationToken cancellationToken = default);

    /// <summary>
    /// Call license server to get state of a license for ownerName.
    /// Only works on OnDemand-servers.
    /// </summary>
    Task<CheckLicenseStatusResult> GetLicenseStateFromLicenseServerAsync(string ownerName, string additionalInfo = null, CancellationToken cancellationToken = default);

    /// <summary>
    /// Load the license information from the specified file and test if it means that a
    ///  license upgrade is available.
    /// </summary>
    /// <returns>the new license info</returns>
    Task<ExtendedLicenseInfo> GetLicenseFromFileAsync(string fileContent, CancellationToken cancellationToken);

    /// <summary>
    /// Gets the History of the Modules in the specified license from the license server
    /// </summary>
    /// <param name="licenseInfo">the license to get the modules from</param>
    /// <param name="moduleLicense">the module to get the modules from</param>
    /// <returns>xml with the history</returns>
    Task<string> GetModuleLicenseHistoryFromLicenseServerAsync(ExtendedLicenseInfo licenseInfo, ExtendedModuleLicense moduleLicense, CancellationToken cancellationToken = default);

    /// <summary>
    /// Reads the owner row for one module owner name.
    /// </summary>
    Task<CRM.Rows.ModuleOwnerRow> GetModuleOwnerAsync(string moduleOwner, CancellationToken cancellationToken);
    /// <summary>
    /// Reads every module owner row.
    /// </summary>
    Task<CRM.Rows.ModuleOwnerRow[]> GetModuleOwnersAsync(CancellationToken cancellationToken);

    /// <summary>
    /// Validates a license using all common validation rules.
    /// Throws an exception (LicenseVerificationException) if not valid.
    /// Does not check for settings that will ever cause on-prem licenses to fail validation.
    /// Does not check for settings that will ever cause on-demand licenses to fail validation.
    /// Does no checks against complicated data like TowerAllocation, ModuleAssociateCount, ModuleLicenses content.
    /// Does not check trial period against server time. The server time will increase until trial period expires anyway.
    /// </summary>
    void ValidateLicenseInfo(ExtendedLicenseInfo licenseInfo);

    /// <summary>
    /// Validates a license using all common validation rules.
    /// Throws an exception (LicenseVerificationException) if not valid.
    /// Does not check for settings that will ever cause on-prem licenses to fail validation.
    /// Does not check for settings that will ever cause on-demand licenses to fail validation.
    /// Does not check a lot of complicated data like TowerAllocation, ModuleAssociateCount, ModuleLicenses.
    /// Does not check trial period against server time. The server time will increase until trial period expires anyway.
    /// </summary>
    void ValidateLicenseInfo(LicenseInfo licenseInfo, bool checkSerialNumber = true);

    /// <summary>
    /// Tells whether the given licence is already known.
    /// </summary>
    bool LicenseExists(string license);

    /// <summary>
    /// Per-module usage counts for associates of one type; the dictionary is keyed by the module
    /// ids passed in.
    /// </summary>
    Task<System.Collections.Generic.Dictionary<int, int>> GetAssociateLicenseUsageCountAsync(ZenreTix.Data.AssociateType associateType, int[] associateModules, CancellationToken cancellationToken = default);
    /// <summary>
    /// The same count for satellite modules.
    /// </summary>
    Task<System.Collections.Generic.Dictionary<int, int>> GetSatelliteLicenseUsageCountAsync(int[] satelliteModules, CancellationToken cancellationToken = default);

    /// <summary>
    /// Returns the licence for moduleOwner together with the time it was loaded, so the caller can
    /// judge how old it is.
    /// </summary>
    Task<(LicenseInfo license, DateTime loadTime)> GetCurrentLicenseAsync(string moduleOwner, CancellationToken cancellationToken = default);

    /// <summary>
    /// Stays false until InitializeAsync has run; other members may depend on that.
    /// </summary>
    bool IsInitialized { get; }

    /// <summary>
    /// Sets up the manager; IsInitialized reports whether it has run.
    /// </summary>
    Task InitializeAsync();

    /// <summary>
    /// With fetchForCentralIfSatelliteIdIsZero, a satelliteId of 0 stands for the central server
    /// instead of no satellite.
    /// </summary>
    Task<SatelliteModuleLicenseOwner[]> GetSatelliteLicensesAsync(int satelliteId, bool fetchForCentralIfSatelliteIdIsZero, CancellationToken cancellationToken = default);
    /// <summary>
    /// Returns only licences matching allowedType for the associate.
    /// </summary>
    Task<AssociateModuleLicenseOwner[]> GetUserLicensesAsync(int associateId, UserType allowedType, CancellationToken cancellationToken = default);

    /// <summary>
    /// Builds the shop address for the owner in the given context.
    /// </summary>
    Task<string> GetShopUrlAsync(string ownerName, string context, CancellationToken cancellationToken);

    /// <summary>
    /// Maps a plain licence against database state and validates it, returning the extended form.
    /// </summary>
    Task<ExtendedLicenseInfo> MapAndValidateLicenseWithDbAsync(LicenseInfo newLicense, CancellationToken cancellationToken);
}
