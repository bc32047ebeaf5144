namespace ZenreTix.CRM.Services.Implementation
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using ZenreTix.CRM.Administration;
    using ZenreTix.CRM.Cache;
    using ZenreTix.CRM.Rows;
    using ZenreTix.Exceptions;
    using ZenreTix.Factory;
    using ZenreTix.License;

    /// <summary>
    /// Implementation of licensing services in ZenreTix CRM web services.
    /// </summary>
    public static class LicenseImplementation
    {
        /// <summary>
        /// Gets the license for all owners from DB.
        /// </summary>
        /// <returns>the list of extended licenses for all owners.</returns>
        public static ExtendedLicenseInfo[] GetLicenseForAllOwnersFromDB()
        {
            // Rejects both a missing principal and satellite callers; any other user type may read
            // the licences of all owners.
            if (SoContext.CurrentPrincipal == null ||
                SoContext.CurrentPrincipal.UserType == UserType.Satellite)
            {
                throw new UnauthorizedAccessException(@"[SA_ERR_ACCESS_DENIED]");
            }

            return ClassFactory.CreateRequired<ILicenseManager>().GetLicenseForAllOwnersFromDBAsync().GetAwaiter().GetResult();
        }

        /// <summary>
        /// Gets the license from DB.
        /// </summary>
        /// <param name="ownerName">The owner name.</param>
        /// <returns>the license.</returns>
        public static ExtendedLicenseInfo GetLicenseFromDB(string ownerName)
        {
            if (SoContext.CurrentPrincipal == null ||
                SoContext.CurrentPrincipal.UserType == UserType.Satellite)
            {
                throw new UnauthorizedAccessException(@"[SA_ERR_ACCESS_DENIED]");
            }

            ExtendedLicenseInfo licenseInfo = ClassFactory.CreateRequired<ILicenseManager>().GetLicenseFromDBAsync(ownerName).GetAwaiter().GetResult();
            // A record that has neither a current nor a new licence is reported as null, so
            // callers treat it the same as an owner with no licence row.
            if (licenseInfo != null && licenseInfo.Current == null && licenseInfo.New == null)
            {
                licenseInfo = null;
            }

            return licenseInfo;
        }

        /// <summary>
        /// Gets the license from the file ment to be uploaded.
        /// </summary>
        /// <param name="fileContent">The content of the license file.</param>
        /// <returns>the license info stored in the file.</returns>
        public static ExtendedLicenseInfo GetLicenseFromFile(string fileContent)
        {
            return ClassFactory.CreateRequired<ILicenseManager>().GetLicenseFromFileAsync(fileContent, default).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Gets the license from license server.
        /// </summary>
        /// <param name="ownerName">The owner name.</param>
        /// <returns>the license.</returns>
        public static ExtendedLicenseInfo GetLicenseFromLicenseServer(string ownerName)
        {
            if (SoContext.CurrentPrincipal == null ||
                SoContext.CurrentPrincipal.UserType == UserType.Satellite)
            {
                throw new UnauthorizedAccessException(@"[SA_ERR_ACCESS_DENIED]");
            }

            // The second argument is passed as null here; the same call shape is used by the
            // status lookup below.
            return ClassFactory.CreateRequired<ILicenseManager>().GetLicenseFromLicenseServerAsync(ownerName, null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Gets license state from license server.
        /// </summary>
        /// <param name="ownerName">The owner name.</param>
        /// <returns>The state.</returns>
        public static CheckLicenseStatusResult GetLicenseStatusFromLicenseServer(string ownerName)
        {
            // Unlike the other server lookups, this one does no principal or satellite check
            // before calling the licence server.
            return ClassFactory.CreateRequired<ILicenseManager>().GetLicenseStateFromLicenseServerAsync(ownerName, null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Changes the master serial number.
        /// </summary>
        /// <param name="newCompanyName">New name of the company.</param>
        /// <param name="newSerialNumber">The new master serial number.</param>
        /// <returns>The LicenseResult.</returns>
        /// <exception cref="UnauthorizedAccessException">When not allowed.</exception>
        public static LicenseResult ChangeSerialNumber(string newCompanyName, string newSerialNumber)
        {
            // Check if user has the AllowAdministratorLicense
            if (!SoContext.CurrentPrincipal.HasFunctionRight("admin-all") &&
                !SoContext.CurrentPrincipal.HasFunctionRight("admin-users"))
            {
                // Either admin-all or admin-users is enough. This throws instead of returning a
                // failed LicenseResult, so permission failures reach the caller as exceptions.
                throw new UnauthorizedAccessException("[SR_ACCESS_NO_FUNCTION_PERMISSION]");
            }

            // Any failure in the manager is turned into a failed result carrying the exception
            // message, so callers must check Succeeded rather than catch.
            try
            {
                ClassFactory.CreateRequired<ILicenseManager>().ChangeSerialNumberAsync(newCompanyName, newSerialNumber, default).GetAwaiter().GetResult();
                return new LicenseResult { Succeeded = true, Reason = string.Empty };
            }
            catch (Exception ex)
            {
                return new LicenseResult { Succeeded = false, Reason = ex.Message };
            }
        }

        /// <summary>
        /// Gets the history of a module license from the license server.
        /// </summary>
        /// <param name="licenseInfo">The license info.</param>
        /// <param name="moduleLicense">The module license.</param>
        /// <returns>The history.</returns>
        public static string GetModuleLicenseHistoryFromLicenseServer(ExtendedLicenseInfo licenseInfo, ExtendedModuleLicense moduleLicense)
        {
            if (SoContext.CurrentPrincipal == null ||
                SoContext.CurrentPrincipal.UserType == UserType.Satellite)
            {
                throw new UnauthorizedAccessException(@"[SA_ERR_ACCESS_DENIED]");
            }

            return ClassFactory.CreateRequired<ILicenseManager>().GetModuleLicenseHistoryFromLicenseServerAsync(licenseInfo, moduleLicense).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Validates the license information.
        /// </summary>
        /// <param name="licenseInfo">The license information.</param>
        /// <returns>the license result.</returns>
        public static LicenseResult ValidateLicenseInfo(ExtendedLicenseInfo licenseInfo)
        {
            // Validation needs no permission check; a validation error comes back as Succeeded
            // false with the message as Reason.
            try
            {
                ClassFactory.CreateRequired<ILicenseManager>().ValidateLicenseInfo(licenseInfo);
                return new LicenseResult { Succeeded = true, Reason = string.Empty };
            }
            catch (Exception ex)
            {
                return new LicenseResult { Succeeded = false, Reason = ex.Message };
            }
        }

        /// <summary>
        /// Inserts the license info into DB.
        /// </summary>
        /// <param name="licenseInfo">The license info.</param>
        /// <exception cref="UnauthorizedAccessException">When not allowed.</exception>
        /// <returns>The LicenseResult.</returns>
        public static LicenseResult ActivateLicenseInfo(ExtendedLicenseInfo licenseInfo)
        {
            // Check if user has the AllowAdministratorLicense
            if (!SoContext.CurrentPrincipal.HasFunctionRight("admin-all") &&
                !SoContext.CurrentPrincipal.HasFunctionRight("admin-users"))
            {
                throw new UnauthorizedAccessException("[SR_ACCESS_NO_FUNCTION_PERMISSION]");
            }

            try
            {
                // Both flags are passed as true on every activation made through this service.
                ClassFactory.CreateRequired<ILicenseManager>().ActivateLicenseInfoAsync(licenseInfo, true, true).GetAwaiter().GetResult();
                return new LicenseResult { Succeeded = true, Reason = string.Empty };
            }
            catch (Exception ex)
            {
                return new LicenseResult { Succeeded = false, Reason = ex.Message };
            }
        }

        /// <summary>
        /// Removes the license from DB.
        /// </summary>
        /// <param name="ownerName">The owner name.</param>
        /// <returns>the license result.</returns>
        public static LicenseResult RemoveLicenseFromDB(string ownerName)
        {
            // Check if user has the AllowAdministratorLicense
            if (!SoContext.CurrentPrincipal.HasFunctionRight("admin-all") &&
                !SoContext.CurrentPrincipal.HasFunctionRight("admin-users"))
            {
                throw new UnauthorizedAccessException("[SR_ACCESS_NO_FUNCTION_PERMISSION]");
            }

            try
            {
                ClassFactory.CreateRequired<ILicenseManager>().RemoveLicenseFromDBAsync(ownerName).GetAwaiter().GetResult();
                return new LicenseResult { Succeeded = true, Reason = string.Empty };
            }
            catch (Exception ex)
            {
                return new LicenseResult { Succeeded = false, Reason = ex.Message };
            }
        }

        /// <summary>
        /// Get the licensing information of a user (the associate record).
        /// </summary>
        /// <param name="associateId">The associate.</param>
        /// <returns>the results.</returns>
        public static LicenseOwner[] GetUserLicenses(int associateId)
        {
            if (SoContext.CurrentPrincipal == null ||
                SoContext.CurrentPrincipal.UserType == UserType.Satellite)
            {
                throw new UnauthorizedAccessException(@"[SA_ERR_ACCESS_DENIED]");
            }

            // The associate's stored type is mapped to a UserType first, because the manager needs
            // it to pick the licences that apply to that kind of user.
            UserType associateType = UserTypeHelper.GetUserType(
                AssociateCache.GetCurrent().GetAssociateType(associateId));

            ModuleLicenseOwnerBase<AssociateModuleLicenseLink, LicenseAssocLinkRow>[] userLicenses =
                ClassFactory.CreateRequired<ILicenseManager>().GetUserLicensesAsync(associateId, associateType).GetAwaiter().GetResult();

            return LicenseConvertionHelper.ConvertToLicenseOwner(userLicenses);
        }

        /// <summary>
        /// Get the licensing information of a satellite.
        /// </summary>
        /// <param name="satelliteId">The satellite.</param>
        /// <returns>the results.</returns>
        public static LicenseOwner[] GetSatelliteLicenses(int satelliteId)
        {
            if (SoContext.CurrentPrincipal == null ||
                SoContext.CurrentPrincipal.UserType == UserType.Satellite)
            {
                throw new UnauthorizedAccessException(@"[SA_ERR_ACCESS_DENIED]");
            }

            ModuleLicenseOwnerBase<SatelliteModuleLicenseLink, LicenseSatlLinkRow>[] satelliteLicenses =
                ClassFactory.CreateRequired<ILicenseManager>().GetSatelliteLicensesAsync(satelliteId, true).GetAwaiter().GetResult();

            return LicenseConvertionHelper.ConvertToLicenseOwner(satelliteLicenses);
        }

        /// <summary>
        /// Gets the shop URL.
        /// </summary>
        /// <param name="moduleOwner">The module owner.</param>
        /// <returns>The shop URL.</returns>
        public static string GetShopUrl(string moduleOwner)
        {
            return ClassFactory.CreateRequired<ILicenseManager>().GetShopUrlAsync(moduleOwner, string.Empty, default).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Gets the user licenses as a list of selectable items.
        /// </summary>
        /// <returns>The list.</returns>
        public static SelectableMDOListItem[] GetUserLicensesMDOList()
        {
            List<SelectableMDOListItem> list = new List<SelectableMDOListItem>();
            ILicenseManager licenseManager = ClassFactory.CreateRequired<ILicenseManager>();
            var mods = licenseManager.GetModuleOwnersAsync(default).GetAwaiter().GetResult();
            // The running counter gives every list item, including the "all" item, owner rows and
            // module rows, a unique id starting at 1.
            int indexOffset;
            indexOffset = 0;
            SelectableMDOListItem itemAll = new SelectableMDOListItem();
            itemAll.Id = ++indexOffset;
            itemAll.Name = "[SR_VFC_ALL]";
            itemAll.ToolTip = "[SR_USERS_ALL_USERS]";
            itemAll.ExtraInfo = "all";

            list.Add(itemAll);

            foreach (var mod in mods)
            {
                SelectableMDOListItem item = new SelectableMDOListItem();
                item.Id = ++indexOffset;
                item.Name = mod.OwnerName;
                item.ToolTip = mod.OwnerDescription;
                item.StyleHint = "bold";

                // This assumes every module owner has a licence in the database; a null result
                // here would fail on ExtendedModuleLicenses.
                var ownerInfo = licenseManager.GetLicenseFromDBAsync(mod.OwnerName).GetAwaiter().GetResult();
                var itemDict = new Dictionary<string, SelectableMDOListItem>();
                var dependencies = new Dictionary<string, string>();
                foreach (ExtendedModuleLicense eml in ownerInfo.ExtendedModuleLicenses)
                {
                    ModuleLicense license = eml.Current;
                    // Only visible module licences for ordinary user types are listed; satellite,
                    // satellite mail merge, replication and administrator licences are left out.
                    if (license.LicenseType == LicenseType.ModuleLicense &&
                        ((license.AllowedUserType != UserType.Satellite) &&
                        (license.AllowedUserType != UserType.SatelliteMailMerge) &&
                        (license.AllowedUserType != UserType.Replication)) &&
                        (license.AllowedUserType != UserType.Administrator) &&
                        !license.IsHidden)
                    {
                        // Modules with zero licences are skipped unless they are unrestricted.
                        if (license.NumberOfLicenses > 0 || license.Unrestricted)
                        {
                            SelectableMDOListItem mi = new SelectableMDOListItem();
                            mi.Id = ++indexOffset;

                            if (!license.Unrestricted)
                            {
                                // Restricted modules show their total in the name, for example
                                // "Sales (25)"; unrestricted ones show the description alone.
                                mi.Name = string.Format("{0} ({1})", license.ModuleDescription, eml.NumberOfLicensesTotal);
                            }
                            else
                            {
                                mi.Name = license.ModuleDescription;
                            }

                            mi.Rank = license.SortOrder;
                            // ExtraInfo joins the lower-cased owner name and the module name, for
                            // example owner "Acme" and module "crm" give "acme_crm".
                            mi.ExtraInfo = mod.OwnerName.ToLowerInvariant() + "_" + license.ModuleName;
                            mi.ToolTip = license.ModuleTooltip;

                            mi.ToolTip += "\n" + "[SR_ADMIN_USERS_INUSE]" + ": " + eml.NumberOfLicensesInUse;
                            if (!license.Unrestricted)
                            {
                                // The free count is shown only for restricted modules, since an
                                // unrestricted module has no limit to count against.
                                mi.ToolTip += "\n" + "[SR_ADMIN_STATUS_FREE]" + ": " + eml.NumberOfLicensesFree;
                            }

                            // Dictionary.Add throws if one owner lists the same module name twice
                            // among the shown modules.
                            itemDict.Add(license.ModuleName, mi);
                            dependencies.Add(license.ModuleName, license.PrerequisiteModuleName);
                        }
                    }
                }

                // mark root item
                foreach (var dependency in dependencies.Where(
                            dependency => !itemDict.ContainsKey(dependency.Value))
                            .Select(dependency => dependency.Key)
                            .ToArray())
                {
                    dependencies[dependency] = "ROOT";
                }

                // Builds each owner's child tree from the ROOT marker down, following the
                // prerequisite links.
                SortDependens("ROOT", item, itemDict, dependencies, new List<string>());

                list.Add(item);
            }

            return list.ToArray();
        }

        /// <summary>
        /// Recursively sets each item's children to the modules whose prerequisite is the given
        /// name. Children keep dictionary enumeration order, not Rank order.
        /// </summary>
        private static void SortDependens(string name, SelectableMDOListItem item, Dictionary<string, SelectableMDOListItem> items, Dictionary<string, string> dependencies, List<string> loopDetect)
        {
            // loopDetect is shared across the whole walk, so a prerequisite cycle stops the
            // recursion instead of overflowing the stack; a name already visited gets no children
            // set again.
            if (loopDetect.Contains(name))
            {
                return;
            }

            loopDetect.Add(name);

            List<SelectableMDOListItem> kids = new List<SelectableMDOListItem>();
            foreach (var d in dependencies)
            {
                if (d.Value == name)
                {
                    SelectableMDOListItem kid = items[d.Key];
                    SortDependens(d.Key, kid, items, dependencies, loopDetect);
                    kids.Add(kid);
                }
            }

            item.ChildItems = kids.ToArray();
        }

        /// <summary>
        /// Gets the third party license assignments.
        /// </summary>
        /// <param name="associateId">The associate.</param>
        /// <returns>the results.</returns>
        public static ModuleLicenseLink[] GetThirdPartyLicenseAssignments(int associateId, string moduleOwner)
        {
            SoUser user;
            AssociateModuleLicenseOwner licenseOwner;

            // An unknown owner or associate gives an empty array rather than an exception, and
            // does so before any permission check.
            if (!TryGetUserAndLicenseOwner(associateId, moduleOwner, out user, out licenseOwner))
            {
                return new ModuleLicenseLink[0];
            }

            // Check permission
            user.DemandPermission(SoUser.PermissionType.UserChange);

            return licenseOwner.Modules.Select(m => LicenseConvertionHelper.ConvertToModuleLicenseLink<AssociateModuleLicenseLink, LicenseAssocLinkRow>(m)).ToArray();
        }

        private static bool TryGetUserAndLicenseOwner(int associateId, string moduleOwner, out SoUser user, out AssociateModuleLicenseOwner licenseOwner)
        {
            user = null;
            licenseOwner = null;

            // An empty owner name and the built-in "zenretix" owner, in any case, are never
            // handled as third-party owners.
            if (string.IsNullOrWhiteSpace(moduleOwner) || moduleOwner.ToLowerInvariant() == "zenretix")
            {
                return false;
            }

            user = SoUser.ManageUser(associateId);

            // If no associate found
            if (user.AssociateId == 0)
            {
                return false;
            }

            // Get module owner
            licenseOwner = user.GetLicenseOwner(moduleOwner);
            if (licenseOwner == null)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Assigns the third party licenses.
        /// </summary>
        /// <param name="associateId">The associate.</param>
        /// <param name="moduleLicenseNames">All module licenses.</param>
        /// <returns>The 3rd party licenses for the user.</returns>
        public static ModuleLicenseLink[] AssignThirdPartyLicenses(int associateId, string moduleOwner, string[] moduleLicenseNames)
        {
            SoUser user;
            AssociateModuleLicenseOwner licenseOwner;
            if (!TryGetUserAndLicenseOwner(associateId, moduleOwner, out user, out licenseOwner))
            {
                return new ModuleLicenseLink[0];
            }

            // Check permission
            user.DemandPermission(SoUser.PermissionType.ModuleModify);

            // Assign
            foreach (var mod in licenseOwner.Modules)
            {
                // OR-assignment only adds modules; modules not named keep their current
                // assignment. Names match without regard to case.
                mod.Assigned |= moduleLicenseNames.Contains(mod.License.ModuleName, StringComparer.InvariantCultureIgnoreCase);
            }

            // Changes apply to the user's in-memory modules and are only stored when the user is
            // saved.
            user.Save();

            return licenseOwner.Modules.Select(m => LicenseConvertionHelper.ConvertToModuleLicenseLink<AssociateModuleLicenseLink, LicenseAssocLinkRow>(m)).ToArray();
        }

        /// <summary>
        /// Unassigns the third party licenses.
        /// </summary>
        /// <param name="associateId">The associate.</param>
        /// <param name="moduleLicenseNames">The module license array.</param>
        /// <returns>The 3rd party licenses for the user.</returns>
        public static ModuleLicenseLink[] UnassignThirdPartyLicenses(int associateId, string moduleOwner, string[] moduleLicenseNames)
        {
            SoUser user;
            AssociateModuleLicenseOwner licenseOwner;
            if (!TryGetUserAndLicenseOwner(associateId, moduleOwner, out user, out licenseOwner))
            {
                return new ModuleLicenseLink[0];
            }

            // Check permission
            user.DemandPermission(SoUser.PermissionType.ModuleModify);

            // Unassign
            foreach (var mod in licenseOwner.Modules)
            {
                // AND with the negation only clears the named modules; all others keep their
                // state.
                mod.Assigned &= !moduleLicenseNames.Contains(mod.License.ModuleName, StringComparer.InvariantCultureIgnoreCase);
            }

            user.Save();

            return licenseOwner.Modules.Select(m => LicenseConvertionHelper.ConvertToModuleLicenseLink<AssociateModuleLicenseLink, LicenseAssocLinkRow>(m)).ToArray();
        }

        /// <summary>
        /// Loads and activates license info from uploaded file.
        /// </summary>
        /// <param name="fileContent">Content of the file.</param>
        /// <returns>The license info.</returns>
        /// <Exception cref="ArgumentNullException">When file content null.</Exception>
        /// <Exception cref="ArgumentException">When license info cannot be activated.</Exception>
        /// <Exception cref="SoIllegalOperationException">When license activation failed.</Exception>
        public static ExtendedLicenseInfo AddLicenseFromFile(string fileContent)
        {
            if (string.IsNullOrEmpty(fileContent))
            {
                // An empty string is rejected with the same exception as null.
                throw new ArgumentNullException("fileContent");
            }

            ExtendedLicenseInfo licenseFile = GetLicenseFromFile(fileContent);

            // Checked before activating so that the licence's own Reason text reaches the caller.
            if (!licenseFile.CanBeActivated)
            {
                throw new ArgumentException(licenseFile.Reason);
            }

            // This goes through the public activation method, so the admin-all or admin-users
            // check applies and can throw UnauthorizedAccessException.
            LicenseResult result = ActivateLicenseInfo(licenseFile);

            if (result != null && result.Succeeded)
            {
                return licenseFile;
            }

            throw new SoIllegalOperationException(result.Reason);
        }

        /// <summary>
        /// Gets the module license from database.
        /// </summary>
        /// <param name="ownerName">Name of the module owner.</param>
        /// <param name="moduleName">Name of the module.</param>
        /// <returns>Module license.</returns>
        public static ModuleLicense GetModuleLicenseFromDB(string ownerName, string moduleName)
        {
            var licenseInfo = GetLicenseFromDB(ownerName);
            // A licence that has only a new part and no current one gives null here.
            if ((licenseInfo == null) || (licenseInfo.Current == null))
            {
                return null;
            }

            var moduleLicense =
                licenseInfo.Current.ModuleLicenses.Where(ml => string.Compare(ml.ModuleName, moduleName, true) == 0).
                    FirstOrDefault();

            if (moduleLicense == null)
            {
                return null;
            }

            return moduleLicense;
        }
    }
}
