/*
 * Reads, validates, stores and removes the licences held in the CRM database, and answers which
 * module licences associates and satellites hold. Validation checks key, signatures and serial
 * number, and mapping compares a proposed licence with the stored one module by module, producing
 * the ExtendedLicenseInfo that activation and file import act on. Activation writes the owner row
 * before its module rows and keeps existing module rows by name so their link rows survive. Reads
 * rebuild a LicenseInfo from owner and module rows through ToLicenseInfo, while
 * GetGrantedModuleLicenses and LicenseExists read LicenseCache instead. Each async member has a
 * synchronous twin that runs it through SafeBlockingTasks.SafeBlock.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using ZenreTix.CRM;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Exceptions;
using ZenreTix.Threading;

namespace ZenreTix.License;

/// <summary>
/// The licences of this installation as the CRM database holds them: one ModuleOwner row per
/// licence owner, its ModuleLicense rows, and the LicenseAssocLink / LicenseSatlLink rows that give
/// module licences to associates and satellites. A licence counts only when its signature passes
/// <see cref="SignatureValidator"/>. Nothing here talks to the licence server: members that need it
/// throw a <see cref="SoLicenseException"/>.
/// </summary>
public sealed partial class LicenseManager : ILicenseManager
{
    /// <summary>
    /// Set only by InitializeAsync and never cleared.
    /// </summary>
    private bool _isInitialized;

    #region Statics used by NsWinHelper

    /// <summary>
    /// Moving to the new price list needs a licence from the licence server, so this refuses.
    /// </summary>
    public static void CheckUpgradeToNewPricelist(string systemUser, string password, string additionalInfo)
    {
        // Throws on every call; there is no path that returns normally.
        throw NoLicenseServer("Checking for an upgrade to the new price list");
    }

    /// <summary>
    /// Moving to the new price list needs a licence from the licence server, so this refuses.
    /// </summary>
    public static bool UpgradeToNewPricelistServerSide(string systemUser, string password, string additionalInfo, ProgressEstimateCallback estimateCB, ProgressStepCallback stepCB)
    {
        // UpgradeToNewPricelistAsync throws while being called rather than returning a faulted
        // task, so the exception is raised inside the lambda handed to SafeBlock.
        return SafeBlockingTasks.SafeBlock(() => GetCurrent().UpgradeToNewPricelistAsync(systemUser, password, additionalInfo, estimateCB, stepCB));
    }

    /// <summary>
    /// Reads the signed public key stored with a licence owner (the ModuleOwner.signedPublicKey
    /// blob: the key's data contract XML, or that XML in Base64 as the import file writes it) into
    /// <paramref name="licenseInfo"/>. A null stream leaves the licence without a key.
    /// </summary>
    public static void PopulateSignedPublicKey(LicenseInfo licenseInfo, Stream publicKeyStream)
    {
        // The key is written into this object, so there is nowhere to put it without one.
        if (licenseInfo == null)
            throw new ArgumentNullException(nameof(licenseInfo));

        // Cleared first, so an empty stream, empty text or a read that throws part way leaves no
        // key from an earlier read behind.
        licenseInfo.PublicKey = null;
        if (publicKeyStream == null)
            return;

        // The stream may belong to a cached record, so it is copied and rewound, never closed.
        if (publicKeyStream.CanSeek)
            publicKeyStream.Position = 0;
        // The whole blob is read into memory because the text has to be inspected before deciding
        // how to parse it.
        byte[] bytes;
        using (var copy = new MemoryStream())
        {
            publicKeyStream.CopyTo(copy);
            bytes = copy.ToArray();
        }
        if (publicKeyStream.CanSeek)
            publicKeyStream.Position = 0;

        // GetString keeps a leading byte-order mark as the character U+FEFF and Trim does not drop
        // it, so it is stripped on its own; without that the '<' test below would fail on XML
        // saved with a mark.
        string text = Encoding.UTF8.GetString(bytes).Trim().TrimStart('\uFEFF');
        if (text.Length == 0)
            return;
        // Text not starting with '<' is taken as Base64 and decoded once, then cleaned the same
        // way; text that is not valid Base64 makes Convert.FromBase64String throw a
        // FormatException, which GetGrantedModuleLicenses catches.
        if (!text.StartsWith("<", StringComparison.Ordinal))
            text = Encoding.UTF8.GetString(Convert.FromBase64String(text)).Trim().TrimStart('\uFEFF');

        // DTDs are refused and no resolver is set, so the key XML cannot pull in declarations or
        // outside content while being read.
        using (var reader = XmlReader.Create(new StringReader(text), new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
        {
            // A document that is not a SignedPublicKey data contract makes ReadObject throw, and
            // the key then stays null as set above.
            licenseInfo.PublicKey = (SignedPublicKey)new DataContractSerializer(typeof(SignedPublicKey)).ReadObject(reader);
        }
    }

    #endregion

    #region Initialization

    /// <summary>
    /// Reports only whether InitializeAsync has been called on this instance.
    /// </summary>
    public bool IsInitialized
    {
        get { return _isInitialized; }
    }

    public Task InitializeAsync()
    {
        // Initialising does no work beyond setting the flag, so calling it more than once changes
        // nothing.
        _isInitialized = true;
        return Task.CompletedTask;
    }

    #endregion

    #region Licence server (not reachable here)

    /// <summary>
    /// Throws before any task is created, so callers see the exception at the call rather than on
    /// await.
    /// </summary>
    public Task<bool> UpgradeToNewPricelistAsync(string systemUser, string password, string additionalInfo, ProgressEstimateCallback estimateCB, ProgressStepCallback stepCB, CancellationToken cancellationToken = default)
    {
        throw NoLicenseServer("Upgrading to the new price list");
    }

    public Task ChangeSerialNumberAsync(string newCompanyName, string newSerialNumber, CancellationToken cancellationToken)
    {
        // Every module signature covers the serial number, so a new one needs licences signed
        // for it by the licence server.
        throw NoLicenseServer("Changing the serial number");
    }

    /// <summary>
    /// Synchronous form of ChangeSerialNumberAsync; it ends in the same exception.
    /// </summary>
    public void ChangeSerialNumber(string newCompanyName, string newSerialNumber)
    {
        SafeBlockingTasks.SafeBlock(() => ChangeSerialNumberAsync(newCompanyName, newSerialNumber, CancellationToken.None));
    }

    public Task<ExtendedLicenseInfo> GetLicenseFromLicenseServerAsync(string ownerName, string additionalInfo = null, CancellationToken cancellationToken = default)
    {
        throw NoLicenseServer("Getting the licence of '" + ownerName + "'");
    }

    /// <summary>
    /// Synchronous form of GetLicenseFromLicenseServerAsync, which always throws here.
    /// </summary>
    public ExtendedLicenseInfo GetLicenseFromLicenseServer(string ownerName, string additionalInfo = null)
    {
        return SafeBlockingTasks.SafeBlock(() => GetLicenseFromLicenseServerAsync(ownerName, additionalInfo));
    }

    public Task<ExtendedLicenseInfoWithAssignments> GetLicenseFromLicenseServerWithAssignmentsAsync(string ownerName, bool isTestUpgrade = false, string licenseUrl = null, CancellationToken cancellationToken = default)
    {
        throw NoLicenseServer("Getting the licence of '" + ownerName + "' with its assignments");
    }

    public Task<CheckLicenseStatusResult> GetLicenseStateFromLicenseServerAsync(string ownerName, string additionalInfo = null, CancellationToken cancellationToken = default)
    {
        throw NoLicenseServer("Getting the licence state of '" + ownerName + "'");
    }

    public CheckLicenseStatusResult GetLicenseStateFromLicenseServer(string ownerName, string additionalInfo = null)
    {
        return SafeBlockingTasks.SafeBlock(() => GetLicenseStateFromLicenseServerAsync(ownerName, additionalInfo));
    }

    public Task<string> GetModuleLicenseHistoryFromLicenseServerAsync(ExtendedLicenseInfo licenseInfo, ExtendedModuleLicense moduleLicense, CancellationToken cancellationToken = default)
    {
        throw NoLicenseServer("Getting the history of a module licence");
    }

    public string GetModuleLicenseHistoryFromLicenseServer(ExtendedLicenseInfo licenseInfo, ExtendedModuleLicense moduleLicense)
    {
        return SafeBlockingTasks.SafeBlock(() => GetModuleLicenseHistoryFromLicenseServerAsync(licenseInfo, moduleLicense));
    }

    /// <summary>
    /// The shop address comes from the licence server, so this refuses.
    /// </summary>
    public Task<string> GetShopUrlAsync(string ownerName, string context, CancellationToken cancellationToken)
    {
        throw NoLicenseServer("Getting the shop address of '" + ownerName + "'");
    }

    public string GetShopUrl(string ownerName, string context)
    {
        return SafeBlockingTasks.SafeBlock(() => GetShopUrlAsync(ownerName, context, CancellationToken.None));
    }

    /// <summary>
    /// Only owners with a licence URL (on-demand) ever load from the licence server; that is due
    /// once their next check date has passed. When a load is due this refuses, since there is no
    /// licence server here.
    /// </summary>
    public async Task LoadNewLicenseFromServerIfNeededAsync(string additionalInfo = null, CancellationToken cancellationToken = default)
    {
        // Owners are read fresh from the database on each call, not from LicenseCache.
        foreach (var owner in await GetModuleOwnersAsync(cancellationToken))
        {
            // An owner with an empty LicenseUrl is skipped whatever its NextCheckDate; for example
            // an on-demand owner whose next check date was yesterday is due, one whose date is
            // tomorrow is not.
            if (!string.IsNullOrEmpty(owner.LicenseUrl) && owner.NextCheckDate <= DateTime.Now)
            {
                // The first due owner ends the loop with this exception, so later owners are not
                // looked at; when no owner is due the method completes having changed nothing.
                throw NoLicenseServer("Loading the new licence of '" + owner.OwnerName + "' from " + owner.LicenseUrl);
            }
        }
    }

    public void LoadNewLicenseFromServerIfNeeded(string additionalInfo = null)
    {
        SafeBlockingTasks.SafeBlock(() => LoadNewLicenseFromServerIfNeededAsync(additionalInfo));
    }

    /// <summary>
    /// Builds the exception without throwing it, so each caller writes throw NoLicenseServer(...)
    /// and members that must return a value need no return statement after it.
    /// </summary>
    private static SoLicenseException NoLicenseServer(string what)
    {
        return new SoLicenseException(what + " needs the licence server, which this installation cannot reach.");
    }

    #endregion

    #region Validation

    public void ValidateLicenseInfo(ExtendedLicenseInfo licenseInfo)
    {
        // A missing wrapper and a wrapper without a new licence are reported the same way.
        if (licenseInfo == null || licenseInfo.New == null)
            throw new SoLicenseException("There is no new licence to validate.");

        // Only the proposed licence is checked, with the serial number check on; Current is not
        // looked at.
        ValidateLicenseInfo(licenseInfo.New);
    }

    /// <summary>
    /// Throws a <see cref="SoLicenseException"/> unless the public key is signed by the licence
    /// issuer, the licence and each granting module carry a valid signature made with that key,
    /// the serial number is well formed and (with <paramref name="checkSerialNumber"/>) it is the
    /// serial number of this database.
    /// </summary>
    public void ValidateLicenseInfo(LicenseInfo licenseInfo, bool checkSerialNumber = true)
    {
        // The checks run in a fixed order and the first failure throws, so a licence with several
        // faults reports only the first: key missing, key not signed, licence signature, module
        // signatures, serial format, serial match.
        if (licenseInfo == null)
            throw new SoLicenseException("There is no licence to validate.");
        if (licenseInfo.PublicKey == null)
            throw new SoLicenseException("The licence of '" + licenseInfo.OwnerName + "' has no public key.");

        var validator = new SignatureValidator(licenseInfo.PublicKey);
        // A null PublicKey on the validator is taken as a key the issuer did not sign, as the
        // message says.
        if (validator.PublicKey == null)
            throw new SoLicenseException("The public key of the licence of '" + licenseInfo.OwnerName + "' is not signed by the licence issuer.");
        if (!validator.Validate(licenseInfo))
            throw new SoLicenseException("The signature of the licence of '" + licenseInfo.OwnerName + "' is not valid.");

        // A licence without a module array is treated as having no modules rather than failing.
        foreach (var module in licenseInfo.ModuleLicenses ?? new ModuleLicense[0])
        {
            // Modules with no licences and not unrestricted grant nothing, so their signatures are
            // not checked; a module with 5 licences or with Unrestricted set must carry a
            // signature that validates against the serial number and company name of the licence.
            if ((module.NumberOfLicenses > 0 || module.Unrestricted) && !validator.Validate(licenseInfo.SerialNr, licenseInfo.CompanyName, module))
                throw new SoLicenseException("The signature of the module licence '" + licenseInfo.OwnerName + "." + module.ModuleName + "' is not valid.");
        }

        // The format check comes after the signatures, so a licence with both a bad signature and
        // a bad serial reports the signature.
        if (!SerialNr.IsValidSerialNr(licenseInfo.SerialNr))
            throw new SoLicenseException("The serial number '" + licenseInfo.SerialNr + "' of the licence is not valid.");

        if (checkSerialNumber)
        {
            string serialNumber = QuadaDor.GetCurrent().SerialNumber;
            // The comparison ignores case, so a licence for "abc" passes on a database whose
            // serial number is "ABC". ActivateLicenseInfoAsync turns this off with
            // checkSerialNumber false.
            if (!string.Equals(serialNumber, licenseInfo.SerialNr, StringComparison.OrdinalIgnoreCase))
                throw new SoLicenseException("The licence is for serial number '" + licenseInfo.SerialNr + "', this database has '" + serialNumber + "'.");
        }
    }

    public async Task<ExtendedLicenseInfo> MapAndValidateLicenseWithDbAsync(LicenseInfo newLicense, CancellationToken cancellationToken)
    {
        // Validates with the serial number check on before anything is read, so an invalid licence
        // throws instead of producing a result with CanBeActivated false.
        ValidateLicenseInfo(newLicense);

        // Null when the owner is not in the database; every module of the new licence then counts
        // as added with nothing in use.
        var current = await GetLicenseFromDBAsync(newLicense.OwnerName, cancellationToken);
        var currentModules = current?.ExtendedModuleLicenses ?? new ExtendedModuleLicense[0];
        var newModules = newLicense.ModuleLicenses ?? new ModuleLicense[0];
        var reasons = new List<string>();
        var modules = new List<ExtendedModuleLicense>();

        foreach (var existing in currentModules)
        {
            // Modules are matched by name ignoring case; a stored module the new licence lacks
            // gets a null New and a new total of 0, so if it is in use it fails the check below.
            var module = newModules.FirstOrDefault(m => string.Equals(m.ModuleName, existing.Current.ModuleName, StringComparison.OrdinalIgnoreCase));
            modules.Add(Extend(existing.Current, module, existing.NumberOfLicensesInUse));
        }
        foreach (var module in newModules)
        {
            // The second pass adds modules found only in the new licence, with nothing in use, so
            // each module name appears once in the result.
            if (!currentModules.Any(m => string.Equals(m.Current.ModuleName, module.ModuleName, StringComparison.OrdinalIgnoreCase)))
                modules.Add(Extend(null, module, 0));
        }

        // Modules in use must keep enough licences for the holders they are assigned to.
        foreach (var module in modules.Where(m => m.NumberOfLicensesInUse > 0 && !(m.New?.Unrestricted ?? false) && m.NumberOfLicensesNewTotal < m.NumberOfLicensesInUse))
        {
            // Example: a stored module in use 5 times whose new licence grants 3 and is not
            // unrestricted adds "Module 'X' is in use 5 times, the new licence grants 3." and
            // blocks activation; an unrestricted new module never does.
            var name = (module.Current ?? module.New).ModuleName;
            reasons.Add("Module '" + name + "' is in use " + module.NumberOfLicensesInUse + " times, the new licence grants " + module.NumberOfLicensesNewTotal + ".");
        }
        // An expired licence is still mapped and returned, but with a reason that blocks
        // activation.
        if (HasExpired(newLicense))
            reasons.Add("The licence expired on " + newLicense.ExpiryDate.ToShortDateString() + ".");

        // CanBeActivated is true only when no reason was collected, and Reason joins all of them
        // with spaces so the caller sees every problem at once.
        return new ExtendedLicenseInfo
        {
            New = newLicense,
            Current = current?.Current,
            ExtendedModuleLicenses = modules.ToArray(),
            CanBeActivated = reasons.Count == 0,
            Reason = string.Join(" ", reasons),
            AccumulatedNextCheckDate = newLicense.NextCheckDate,
        };
    }

    public ExtendedLicenseInfo MapAndValidateLicenseWithDb(LicenseInfo newLicense)
    {
        return SafeBlockingTasks.SafeBlock(() => MapAndValidateLicenseWithDbAsync(newLicense, CancellationToken.None));
    }

    public Task<ExtendedLicenseInfo> GetLicenseFromFileAsync(string fileContent, CancellationToken cancellationToken)
    {
        if (string.IsNullOrEmpty(fileContent))
            throw new ArgumentNullException(nameof(fileContent));

        var licenseInfo = LicenseInfoHelper.LoadFromXml(fileContent);
        if (licenseInfo == null)
            throw new SoLicenseException("The file holds no licence.");

        return MapAndValidateLicenseWithDbAsync(licenseInfo, cancellationToken);
    }

    public ExtendedLicenseInfo GetLicenseFromFile(string fileContent)
    {
        return SafeBlockingTasks.SafeBlock(() => GetLicenseFromFileAsync(fileContent, CancellationToken.None));
    }

    /// <summary>
    /// A licence with no expiry date (DateTime.MinValue) never expires; otherwise it holds until
    /// the later of its expiry and grace dates.
    /// </summary>
    private static bool HasExpired(LicenseInfo licenseInfo)
    {
        // The empty DateTime value marks a licence without an expiry date.
        if (licenseInfo.ExpiryDate == DateTime.MinValue)
            return false;

        // Example: expiry 10 days ago and grace date 5 days ahead gives an end 5 days ahead, so
        // the licence is not yet expired; a grace date earlier than the expiry is ignored.
        var end = licenseInfo.GraceDate > licenseInfo.ExpiryDate ? licenseInfo.GraceDate : licenseInfo.ExpiryDate;
        return DateTime.Now > end;
    }

    private static ExtendedModuleLicense Extend(ModuleLicense current, ModuleLicense newModule, int inUse)
    {
        // A missing side counts as 0 licences, which is how added and removed modules are handled.
        int total = current?.NumberOfLicenses ?? 0;
        int newTotal = newModule?.NumberOfLicenses ?? 0;
        // Free is clamped at 0 but NewFree is not, so a shortfall shows there. Example: 10 held,
        // 12 in use, 8 in the new licence gives Free 0, NewFree -4 and Added -2.
        return new ExtendedModuleLicense
        {
            Current = current,
            New = newModule,
            NumberOfLicensesInUse = inUse,
            NumberOfLicensesTotal = total,
            NumberOfLicensesFree = Math.Max(0, total - inUse),
            NumberOfLicensesNewTotal = newTotal,
            NumberOfLicensesNewFree = newTotal - inUse,
            NumberOfLicensesAdded = newTotal - total,
        };
    }

    #endregion

    #region Licences in the database

    public async Task ActivateLicenseInfoAsync(ExtendedLicenseInfo newLicense, bool checkSerialNumber = true, bool checkUserLicense = true, CancellationToken cancellationToken = default)
    {
        // Reported as an argument error here, whereas ValidateLicenseInfo(ExtendedLicenseInfo)
        // reports the same case as a licence error.
        if (newLicense == null || newLicense.New == null)
            throw new ArgumentNullException(nameof(newLicense));

        var licenseInfo = newLicense.New;
        // This rejects a licence without a public key, so the ToXml call below always has a key to
        // write.
        ValidateLicenseInfo(licenseInfo, checkSerialNumber);

        if (checkUserLicense)
        {
            // The licence is mapped against the database again rather than trusting the caller's
            // counts.
            var mapped = await MapAndValidateLicenseWithDbAsync(licenseInfo, cancellationToken);
            if (!mapped.CanBeActivated)
                throw new SoLicenseException(mapped.Reason);
        }

        // An owner not yet stored gets a new row; an existing one is overwritten field by field,
        // so nothing from the old licence survives on the owner.
        var owner = await GetModuleOwnerAsync(licenseInfo.OwnerName, cancellationToken) ?? ModuleOwnerRow.CreateNew();
        owner.OwnerName = licenseInfo.OwnerName;
        owner.OwnerDescription = licenseInfo.OwnerDescription ?? string.Empty;
        owner.LicenseUrl = licenseInfo.LicenseUrl ?? string.Empty;
        owner.LicenseVersion = licenseInfo.LicenseVersion ?? string.Empty;
        // The key is stored as its XML, which PopulateSignedPublicKey reads back directly since it
        // starts with '<'.
        owner.SignedPublicKey = new MemoryStream(Encoding.UTF8.GetBytes(licenseInfo.PublicKey.ToXml()));
        owner.Signature = licenseInfo.Signature ?? string.Empty;
        owner.DeploymentType = licenseInfo.DeploymentType;
        owner.ProductType = licenseInfo.ProductType ?? string.Empty;
        owner.ProductTypeDescription = licenseInfo.ProductDescription ?? string.Empty;
        owner.ExtraFlags = (uint)licenseInfo.ExtraFlags;
        owner.ExtraInfo = licenseInfo.ExtraInfo ?? string.Empty;
        owner.Expiration = licenseInfo.ExpiryDate;
        owner.GraceTo = licenseInfo.GraceDate;
        owner.MaintenanceTo = licenseInfo.MaintenanceDate;
        owner.NextCheckDate = licenseInfo.NextCheckDate;
        owner.AdminWarningDate = licenseInfo.AdminWarningDate;
        // The owner is saved before any module row, so the ModuleOwnerId written into each row
        // belongs to the stored owner.
        await owner.SaveAsync();

        // Existing rows are fetched once, before any module is saved, so rows created below never
        // count as existing.
        var existing = await GetModuleLicenseRowsAsync(owner.ModuleOwnerId, cancellationToken);
        var kept = new List<ModuleLicenseRow>();
        foreach (var module in licenseInfo.ModuleLicenses ?? new ModuleLicense[0])
        {
            // Reusing a row with the same name, ignoring case, keeps its ModuleLicenseId, so the
            // LicenseAssocLink and LicenseSatlLink rows keyed on that id keep pointing at it and
            // assignments survive a licence update.
            var row = existing.FirstOrDefault(r => string.Equals(r.ModuleName, module.ModuleName, StringComparison.OrdinalIgnoreCase)) ?? ModuleLicenseRow.CreateNew();
            row.ModuleName = module.ModuleName;
            row.ModuleDescription = module.ModuleDescription ?? string.Empty;
            row.ModuleVersion = module.ModuleVersion ?? string.Empty;
            row.Tooltip = module.ModuleTooltip ?? string.Empty;
            row.LicenseType = module.LicenseType;
            row.LicenseNumber = (uint)module.NumberOfLicenses;
            row.AllowedAssocsMask = (uint)module.AllowedUserType;
            row.ExtraFlags = (uint)module.ExtraFlags;
            row.ExtraInfo = module.ExtraInfo ?? string.Empty;
            row.ModuleOwnerId = owner.ModuleOwnerId;
            row.SortOrder = module.SortOrder;
            row.Signature = module.Signature ?? string.Empty;
            row.Unrestricted = (short)(module.Unrestricted ? 1 : 0);
            row.Hidden = (short)(module.IsHidden ? 1 : 0);
            row.PrerequisiteModule = module.PrerequisiteModuleName ?? string.Empty;
            await row.SaveAsync();
            kept.Add(row);
        }

        // Modules the new licence no longer has go, together with their assignments.
        foreach (var row in existing.Where(r => !kept.Contains(r)))
            await DeleteModuleLicenseAsync(row, cancellationToken);
    }

    public void ActivateLicenseInfo(ExtendedLicenseInfo newLicense, bool checkSerialNumber = true, bool checkUserLicense = true)
    {
        SafeBlockingTasks.SafeBlock(() => ActivateLicenseInfoAsync(newLicense, checkSerialNumber, checkUserLicense));
    }

    /// <summary>
    /// Deletes the owner row, its module licences and their assignments to associates and
    /// satellites. An unknown owner leaves the database as it is.
    /// </summary>
    public async Task RemoveLicenseFromDBAsync(string ownerName, CancellationToken cancellationToken = default)
    {
        // A null or empty name yields no owner, so it also returns without change.
        var owner = await GetModuleOwnerAsync(ownerName, cancellationToken);
        if (owner == null)
            return;

        // Module rows and their links go before the owner row, so no link or module row is left
        // pointing at a deleted row.
        foreach (var row in await GetModuleLicenseRowsAsync(owner.ModuleOwnerId, cancellationToken))
            await DeleteModuleLicenseAsync(row, cancellationToken);

        await owner.DeleteAsync();
    }

    public void RemoveLicenseFromDB(string ownerName)
    {
        SafeBlockingTasks.SafeBlock(() => RemoveLicenseFromDBAsync(ownerName));
    }

    /// <summary>
    /// Each link result is copied into an array before deleting, so the deletes run over a fixed
    /// set of rows; links go before the module row they refer to.
    /// </summary>
    private static async Task DeleteModuleLicenseAsync(ModuleLicenseRow row, CancellationToken cancellationToken)
    {
        foreach (var link in (await LicenseAssocLinkRows.GetFromIdxModuleLicenseIdAsync(row.ModuleLicenseId, cancellationToken)).ToArray())
            await link.DeleteAsync();
        foreach (var link in (await LicenseSatlLinkRows.GetFromIdxModuleLicenseIdAsync(row.ModuleLicenseId, cancellationToken)).ToArray())
            await link.DeleteAsync();
        await row.DeleteAsync();
    }

    /// <summary>
    /// Uses the row overload, so each owner is read once rather than looked up again by name; the
    /// result follows the order GetModuleOwnersAsync returns.
    /// </summary>
    public async Task<ExtendedLicenseInfo[]> GetLicenseForAllOwnersFromDBAsync(CancellationToken cancellationToken = default)
    {
        var result = new List<ExtendedLicenseInfo>();
        foreach (var owner in await GetModuleOwnersAsync(cancellationToken))
            result.Add(await GetLicenseFromDBAsync(owner, cancellationToken));
        return result.ToArray();
    }

    public ExtendedLicenseInfo[] GetLicenseForAllOwnersFromDB()
    {
        return SafeBlockingTasks.SafeBlock(() => GetLicenseForAllOwnersFromDBAsync());
    }

    /// <summary>
    /// The stored licence of <paramref name="ownerName"/> as the current one, with the use of each
    /// module; null when the owner has no licence in the database.
    /// </summary>
    public async Task<ExtendedLicenseInfo> GetLicenseFromDBAsync(string ownerName, CancellationToken cancellationToken = default)
    {
        // No name and an unknown name both give null rather than an exception.
        var owner = await GetModuleOwnerAsync(ownerName, cancellationToken);
        return owner == null ? null : await GetLicenseFromDBAsync(owner, cancellationToken);
    }

    public ExtendedLicenseInfo GetLicenseFromDB(string ownerName)
    {
        return SafeBlockingTasks.SafeBlock(() => GetLicenseFromDBAsync(ownerName));
    }

    private async Task<ExtendedLicenseInfo> GetLicenseFromDBAsync(ModuleOwnerRow owner, CancellationToken cancellationToken)
    {
        // The licence is rebuilt from the database rows, not from LicenseCache, so it shows what
        // was last saved.
        var rows = await GetModuleLicenseRowsAsync(owner.ModuleOwnerId, cancellationToken);
        // The rebuilt licence carries the database's company name and serial number, not values
        // stored with the owner.
        var licenseInfo = ToLicenseInfo(owner.ToRecordData(), rows.Select(r => r.ToRecordData()));
        var modules = new List<ExtendedModuleLicense>();
        foreach (var row in rows)
        {
            // Every row has a module built from it in ToLicenseInfo, so this lookup finds one;
            // names are compared with case here.
            var module = licenseInfo.ModuleLicenses.First(m => m.ModuleName == row.ModuleName);
            modules.Add(Extend(module, null, await CountInUseAsync(row, cancellationToken)));
        }

        // There is nothing to compare against here, so New stays null, CanBeActivated is false and
        // Reason is empty.
        return new ExtendedLicenseInfo
        {
            Current = licenseInfo,
            ExtendedModuleLicenses = modules.ToArray(),
            CanBeActivated = false,
            Reason = string.Empty,
            AccumulatedNextCheckDate = licenseInfo.NextCheckDate,
        };
    }

    /// <summary>
    /// The stored licence of <paramref name="moduleOwner"/> and the time it was read from the
    /// database; a null licence when the owner has none.
    /// </summary>
    public async Task<(LicenseInfo license, DateTime loadTime)> GetCurrentLicenseAsync(string moduleOwner, CancellationToken cancellationToken = default)
    {
        // Taken before the read, so the reported time is never later than the moment the data was
        // fetched.
        var loadTime = DateTime.Now;
        var license = await GetLicenseFromDBAsync(moduleOwner, cancellationToken);
        // With no stored licence the time is DateTime.MinValue, so a caller comparing it with a
        // maximum age treats it as stale.
        return (license?.Current, license == null ? DateTime.MinValue : loadTime);
    }

    /// <summary>
    /// Synchronous form that hands the load time back through an out parameter instead of a tuple.
    /// </summary>
    public LicenseInfo GetCurrentLicense(string moduleOwner, out DateTime loadTime)
    {
        var (license, time) = SafeBlockingTasks.SafeBlock(() => GetCurrentLicenseAsync(moduleOwner));
        loadTime = time;
        return license;
    }

    /// <summary>
    /// Tells whether a licence owner ("owner") or a module licence ("owner.module") is in the
    /// database.
    /// </summary>
    public bool LicenseExists(string license)
    {
        // Null or empty names never exist.
        if (string.IsNullOrEmpty(license))
            return false;

        var cache = LicenseCache.GetCurrent();
        // Any dot sends the name to the module lookup, so "Owner.Module" asks for a module and
        // "Owner" for an owner. Both read LicenseCache, not the database.
        return license.IndexOf('.') >= 0 ? cache.GetModule(license) != null : cache.GetOwner(license) != null;
    }

    public async Task<ModuleOwnerRow> GetModuleOwnerAsync(string moduleOwner, CancellationToken cancellationToken)
    {
        if (string.IsNullOrEmpty(moduleOwner))
            return null;

        // Looks the owner up by its name index.
        var row = await ModuleOwnerRow.GetFromIdxOwnerNameAsync(moduleOwner, cancellationToken);
        // A row that comes back new rather than read from the table is treated as not found.
        return row == null || row.IsNew ? null : row;
    }

    public async Task<ModuleOwnerRow[]> GetModuleOwnersAsync(CancellationToken cancellationToken)
    {
        var search = new ModuleOwnerRows.CustomSearch();
        // Only owner rows with an id above 0 are returned.
        search.Restriction = search.TableInfo.ModuleOwnerId.GreaterThan(S.Parameter(0));
        return (await ModuleOwnerRows.GetFromCustomSearchAsync(search, cancellationToken)).ToArray();
    }

    public ModuleOwnerRow[] GetModuleOwners()
    {
        return SafeBlockingTasks.SafeBlock(() => GetModuleOwnersAsync(CancellationToken.None));
    }

    private static async Task<ModuleLicenseRow[]> GetModuleLicenseRowsAsync(int moduleOwnerId, CancellationToken cancellationToken)
    {
        var search = new ModuleLicenseRows.CustomSearch();
        // All module licence rows of one owner, of every licence type.
        search.Restriction = search.TableInfo.ModuleOwnerId.Equal(S.Parameter(moduleOwnerId));
        return (await ModuleLicenseRows.GetFromCustomSearchAsync(search, cancellationToken)).ToArray();
    }

    /// <summary>
    /// How many associates (user licences) or satellites (satellite licences) hold the module; a
    /// site licence is held by the site and counts 0.
    /// </summary>
    private static async Task<int> CountInUseAsync(ModuleLicenseRow row, CancellationToken cancellationToken)
    {
        // The count is the number of link rows with a licence number above 0. Example: three links
        // with licence numbers 1, 0 and 1 give 2.
        switch (row.LicenseType)
        {
            case LicenseType.UserLicense:
                // Counts associates holding the module regardless of their associate type.
                return (await LicenseAssocLinkRows.GetFromIdxModuleLicenseIdAsync(row.ModuleLicenseId, cancellationToken)).ToArray().Count(r => r.LicenseNumber > 0);
            case LicenseType.SatelliteLicense:
                return (await LicenseSatlLinkRows.GetFromIdxModuleLicenseIdAsync(row.ModuleLicenseId, cancellationToken)).ToArray().Count(r => r.LicenseNumber > 0);
            default:
                return 0;
        }
    }

    public async Task<Dictionary<int, int>> GetAssociateLicenseUsageCountAsync(AssociateType associateType, int[] associateModules, CancellationToken cancellationToken = default)
    {
        // Associate types come from AssociateCache, while link rows are read from the database.
        var associates = AssociateCache.GetCurrent();
        var result = new Dictionary<int, int>();
        // The ids are used as ModuleLicenseId values; a null array gives an empty dictionary, and
        // an id passed twice writes the same key twice with the same count.
        foreach (int moduleId in associateModules ?? new int[0])
        {
            var links = (await LicenseAssocLinkRows.GetFromIdxModuleLicenseIdAsync(moduleId, cancellationToken)).ToArray();
            // A link counts only when it holds a licence and its associate has the requested type;
            // an unknown module id gives 0.
            result[moduleId] = links.Count(l => l.LicenseNumber > 0 && associates.GetAssociateType(l.AssocId) == associateType);
        }
        return result;
    }

    public async Task<Dictionary<int, int>> GetSatelliteLicenseUsageCountAsync(int[] satelliteModules, CancellationToken cancellationToken = default)
    {
        var result = new Dictionary<int, int>();
        foreach (int moduleId in satelliteModules ?? new int[0])
        {
            var links = (await LicenseSatlLinkRows.GetFromIdxModuleLicenseIdAsync(moduleId, cancellationToken)).ToArray();
            // Same counting rule as CountInUseAsync for satellite links, keyed by the ids passed
            // in.
            result[moduleId] = links.Count(l => l.LicenseNumber > 0);
        }
        return result;
    }

    #endregion

    #region Licences of associates and satellites

    /// <summary>
    /// The module licences the associate holds: the site licences and the user licences assigned
    /// to the associate (LicenseAssocLink). Only owners whose licence is valid and not expired
    /// grant anything, and only modules with a valid signature and licences to give.
    /// </summary>
    public CRM.Services.GrantedModuleLicense[] GetGrantedModuleLicenses(int associateId)
    {
        // Reads from LicenseCache rather than the database.
        var cache = LicenseCache.GetCurrent();
        // A set, so the check per module below does not scan the associate's assignments each
        // time.
        var assigned = new HashSet<int>(LicenseAssocLinkCache.GetCurrent().GetAssignedModuleLicenseIds(associateId));
        var result = new List<CRM.Services.GrantedModuleLicense>();

        foreach (var owner in cache.GetOwners())
        {
            var records = cache.GetModules(owner.OwnerName).ToArray();
            LicenseInfo licenseInfo;
            try
            {
                // ToLicenseInfo fills in the database's own serial number, so the serial match is
                // turned off here; module signatures are still checked, and one bad module makes
                // the whole owner grant nothing.
                licenseInfo = ToLicenseInfo(owner, records);
                ValidateLicenseInfo(licenseInfo, false);
            }
            catch (Exception ex) when (ex is SoLicenseException || ex is SerializationException || ex is XmlException || ex is FormatException)
            {
                // An owner whose stored licence does not read or does not validate grants nothing.
                continue;
            }
            // Expiry counts the grace date, as HasExpired defines it.
            if (HasExpired(licenseInfo))
                continue;

            foreach (var record in records)
            {
                // Site licences are held by every associate, user licences only when assigned to
                // this one; satellite licences and any other type are never granted here.
                bool held = record.LicenseType == LicenseType.SiteLicense || (record.LicenseType == LicenseType.UserLicense && assigned.Contains(record.ModuleLicenseId));
                // A held module with 0 licences is skipped unless it is unrestricted.
                if (!held || (record.LicenseNumber == 0 && record.Unrestricted == 0))
                    continue;

                result.Add(new CRM.Services.GrantedModuleLicense
                {
                    OwnerId = owner.ModuleOwnerId,
                    OwnerName = owner.OwnerName,
                    OwnerDescription = owner.OwnerDescription,
                    ModuleId = record.ModuleLicenseId,
                    Name = record.ModuleName,
                    Description = record.ModuleDescription,
                    Version = record.ModuleVersion,
                    LicenseType = record.LicenseType,
                    ExtraFlags = (int)record.ExtraFlags,
                    ExtraInfo = record.ExtraInfo,
                    SortOrder = record.SortOrder,
                    LicenseNumber = (int)record.LicenseNumber,
                    IsHidden = record.Hidden != 0,
                    IsUnrestricted = record.Unrestricted != 0,
                    ExpiryDate = licenseInfo.ExpiryDate,
                });
            }
        }

        return result.ToArray();
    }

    /// <summary>
    /// For each licence owner, its user licences meant for <paramref name="allowedType"/>, with the
    /// associate's link rows and how many associates hold each module.
    /// </summary>
    public async Task<AssociateModuleLicenseOwner[]> GetUserLicensesAsync(int associateId, UserType allowedType, CancellationToken cancellationToken = default)
    {
        // The associate's links are read once and matched to modules by ModuleLicenseId below.
        var search = new LicenseAssocLinkRows.CustomSearch();
        search.Restriction = search.TableInfo.AssocId.Equal(S.Parameter(associateId));
        var links = (await LicenseAssocLinkRows.GetFromCustomSearchAsync(search, cancellationToken)).ToArray();

        var result = new List<AssociateModuleLicenseOwner>();
        // Every owner is added, including one with no matching modules.
        foreach (var ownerRow in await GetModuleOwnersAsync(cancellationToken))
        {
            var owner = new AssociateModuleLicenseOwner(ownerRow, associateId);
            foreach (var row in await GetModuleLicenseRowsAsync(ownerRow.ModuleOwnerId, cancellationToken))
            {
                // The mask must equal allowedType exactly, so a module whose mask allows more
                // types than the one asked for is left out.
                if (row.LicenseType != LicenseType.UserLicense || (UserType)row.AllowedAssocsMask != allowedType)
                    continue;

                var module = new AssociateModuleLicenseLink(row);
                // Null when the associate has no link row for this module.
                module.Link = links.FirstOrDefault(l => l.ModuleLicenseId == row.ModuleLicenseId);
                // InUse counts every associate holding the module, not only this one.
                module.InUse = await CountInUseAsync(row, cancellationToken);
                owner.AddModule(module);
            }
            result.Add(owner);
        }
        return result.ToArray();
    }

    public AssociateModuleLicenseOwner[] GetUserLicenses(int associateId, UserType allowedType)
    {
        return SafeBlockingTasks.SafeBlock(() => GetUserLicensesAsync(associateId, allowedType));
    }

    /// <summary>
    /// For each licence owner, its satellite licences with the satellite's link rows. Satellite id
    /// 0 is no satellite, and gives nothing, unless <paramref name="fetchForCentralIfSatelliteIdIsZero"/>
    /// makes it the central server.
    /// </summary>
    public async Task<SatelliteModuleLicenseOwner[]> GetSatelliteLicensesAsync(int satelliteId, bool fetchForCentralIfSatelliteIdIsZero, CancellationToken cancellationToken = default)
    {
        // Without the flag, id 0 returns no owners at all.
        if (satelliteId == 0 && !fetchForCentralIfSatelliteIdIsZero)
            return new SatelliteModuleLicenseOwner[0];

        var search = new LicenseSatlLinkRows.CustomSearch();
        // With the flag, id 0 selects the link rows stored with satellite id 0.
        search.Restriction = search.TableInfo.SatelliteId.Equal(S.Parameter(satelliteId));
        var links = (await LicenseSatlLinkRows.GetFromCustomSearchAsync(search, cancellationToken)).ToArray();

        var result = new List<SatelliteModuleLicenseOwner>();
        foreach (var ownerRow in await GetModuleOwnersAsync(cancellationToken))
        {
            var owner = new SatelliteModuleLicenseOwner(ownerRow, satelliteId);
            foreach (var row in await GetModuleLicenseRowsAsync(ownerRow.ModuleOwnerId, cancellationToken))
            {
                // Only satellite licences are listed, whatever their allowed associate mask.
                if (row.LicenseType != LicenseType.SatelliteLicense)
                    continue;

                var module = new SatelliteModuleLicenseLink(row);
                module.Link = links.FirstOrDefault(l => l.ModuleLicenseId == row.ModuleLicenseId);
                module.InUse = await CountInUseAsync(row, cancellationToken);
                owner.AddModule(module);
            }
            result.Add(owner);
        }
        return result.ToArray();
    }

    public SatelliteModuleLicenseOwner[] GetSatelliteLicenses(int satelliteId, bool fetchForCentralIfSatelliteIdIsZero)
    {
        return SafeBlockingTasks.SafeBlock(() => GetSatelliteLicensesAsync(satelliteId, fetchForCentralIfSatelliteIdIsZero));
    }

    #endregion

    /// <summary>
    /// The licence of one owner from its ModuleOwner and ModuleLicense data; company name and
    /// serial number are the database's, as the signatures cover them.
    /// </summary>
    private static LicenseInfo ToLicenseInfo(ModuleOwnerRecordData owner, IEnumerable<ModuleLicenseRecordData> modules)
    {
        // Company name and serial number come from the current database, so the serial comparison
        // in ValidateLicenseInfo compares this value with itself.
        var database = QuadaDor.GetCurrent();
        var licenseInfo = new LicenseInfo
        {
            CompanyName = database.CompanyName,
            SerialNr = database.SerialNumber,
            OwnerName = owner.OwnerName,
            OwnerDescription = owner.OwnerDescription,
            NextCheckDate = owner.NextCheckDate,
            MaintenanceDate = owner.MaintenanceTo,
            AdminWarningDate = owner.AdminWarningDate,
            ExpiryDate = owner.Expiration,
            GraceDate = owner.GraceTo,
            ExtraFlags = (int)owner.ExtraFlags,
            ExtraInfo = owner.ExtraInfo,
            LicenseUrl = owner.LicenseUrl,
            LicenseVersion = owner.LicenseVersion,
            DeploymentType = owner.DeploymentType,
            ProductType = owner.ProductType,
            ProductDescription = owner.ProductTypeDescription,
            Signature = owner.Signature,
            ModuleLicenses = modules.Select(m => new ModuleLicense
            {
                OwnerName = owner.OwnerName,
                ModuleName = m.ModuleName,
                ModuleDescription = m.ModuleDescription,
                ModuleTooltip = m.Tooltip,
                ModuleVersion = m.ModuleVersion,
                LicenseType = m.LicenseType,
                Unrestricted = m.Unrestricted != 0,
                AllowedUserType = (UserType)m.AllowedAssocsMask,
                NumberOfLicenses = (int)m.LicenseNumber,
                ExtraFlags = (int)m.ExtraFlags,
                ExtraInfo = m.ExtraInfo,
                SortOrder = m.SortOrder,
                IsHidden = m.Hidden != 0,
                PrerequisiteModuleName = m.PrerequisiteModule,
                Signature = m.Signature,
            }).ToArray(),
        };
        // Key reading throws on a malformed blob, which GetGrantedModuleLicenses catches per
        // owner; GetLicenseFromDBAsync lets it through.
        PopulateSignedPublicKey(licenseInfo, owner.SignedPublicKey);
        return licenseInfo;
    }
}
